/*
 * Checks WindowOp against this machine and real WinForms controls. The configured MAC must belong
 * to an adapter that is up, and the disk serial must be non-empty. Copied click handlers must fire
 * from both menu items, and removed handlers must not fire at all. A collapsed split panel must
 * come back at its distance, and a bitmap's region must match its opaque pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenleRex;
using Xunit;

namespace FenleRex.Tests
{
    public class WindowOpTests
    {
        [Fact]
        public void HardwareIdsComeFromThisMachine()
        {
            // The adapters are read as ManagementClass.GetInstances reads them: operstate must be
            // up, and the address is trimmed and upper-cased, so an exact string match works.
            string[] upMacs = Directory.GetDirectories("/sys/class/net")
                .Where(dir => File.ReadAllText(Path.Combine(dir, "operstate")).Trim() == "up")
                .Select(dir => File.ReadAllText(Path.Combine(dir, "address")).Trim().ToUpperInvariant())
                .ToArray();
            Assert.Contains(Options.Mac, upMacs);
            Assert.NotEmpty(WindowOp.GetDiskVolumeSerialNumber());
        }

        [Fact]
        public void CopyClickEventRunsTheSourceHandlersOnBothItems()
        {
            ToolStripMenuItem source = new ToolStripMenuItem();
            ToolStripMenuItem target = new ToolStripMenuItem();
            int clicks = 0;
            source.Click += (s, e) => clicks++;

            WindowOp.CopyClickEvent(source, target);
            target.PerformClick();
            source.PerformClick();

            // Only source registers a handler, so firing each item once yields 2 only if target
            // got a copy and source kept its own.
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void RemoveEventDropsEveryHandler()
        {
            ToolStripComboBox combo = new ToolStripComboBox();
            combo.Items.AddRange(new object[] { "a", "b" });
            int changes = 0;
            combo.SelectedIndexChanged += (s, e) => changes++;

            // The handler is removed by this string key; without the removal, moving SelectedIndex
            // from -1 to 1 would count one change.
            WindowOp.RemoveEvent(combo, "SelectedIndexChangedEvent");
            combo.SelectedIndex = 1;

            Assert.Equal(0, changes);
        }

        [Fact]
        public void AnimateSplitContainerShowsCollapsedPanelAtItsDistance()
        {
            using (Form form = new Form { ClientSize = new Size(300, 300) })
            {
                SplitContainer sc = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
                form.Controls.Add(sc);
                // The form is shown first so the docked container is laid out at the form's size
                // before the distance is set.
                form.Show();
                sc.SplitterDistance = 100;
                sc.Panel2Collapsed = true;

                WindowOp.AnimateSplitContainer(sc, sc.Panel2);

                Assert.False(sc.Panel2Collapsed);
                Assert.Equal(100, sc.SplitterDistance);
            }
        }

        [Fact]
        public void GetRegionHoldsExactlyTheNonTransparentPixels()
        {
            // Magenta is the transparent colour: all 12 pixels start as magenta, and five are then
            // painted black.
            Color trans = Color.FromArgb(255, 0, 255);
            using (Bitmap bmp = new Bitmap(4, 3))
            {
                for (int y = 0; y < 3; y++)
                    for (int x = 0; x < 4; x++)
                        bmp.SetPixel(x, y, trans);
                // A run reaching the right edge, a lone pixel in the last column, and a run inside.
                bmp.SetPixel(2, 0, Color.Black);
                bmp.SetPixel(3, 0, Color.Black);
                bmp.SetPixel(3, 1, Color.Black);
                bmp.SetPixel(0, 2, Color.Black);
                bmp.SetPixel(1, 2, Color.Black);

                Region region = WindowOp.GetRegion(bmp, trans);

                // Every pixel is checked both ways, so the region may neither miss a black pixel
                // nor cover a magenta one.
                for (int y = 0; y < 3; y++)
                    for (int x = 0; x < 4; x++)
                        Assert.True(region.IsVisible(x, y) == (bmp.GetPixel(x, y) != trans), "pixel " + x + "," + y);
            }
        }
    }
}
