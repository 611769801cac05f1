/*
 * Static WinForms helpers that share no state. They animate windows through the user32
 * AnimateWindow call, copy or remove event handlers held in a component's non-public Events list
 * by reflection, and read the MAC address and the C: volume serial through WMI. They also step a
 * SplitContainer's splitter to give a sliding effect, and build a window Region from a bitmap's
 * non-transparent pixels. Options.Mac reads its value through GetNetCardMacAddress.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Management;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace FenleRex
{
    public class WindowOp
    {
        /// <summary>  
        /// 指定窗口从不可见变为可见或从可见变为不可见的特效  
        /// </summary>  
        /// <param name="hwnd">动画所要显示或隐藏的窗口句柄。</param>  
        /// <param name="dwTime">动画的持续时间。</param>  
        /// <param name="dwFlags">动画的特效标志。如果调用该方法是用于显示窗口，则不能指定AW_HIDE标志。如果调用该方法是用于隐藏窗口，则不能指定AW_ACTIVATE标志。</param>  
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
        private const int AW_HOR_POSITIVE = 0x00000001;//该标志使窗口从左向右打开（或隐藏）  
        private const int AW_HOR_NEGATIVE = 0x00000002;//该标志使窗口从右向左打开（或隐藏）  
        private const int AW_VER_POSITIVE = 0x00000004;//该标志使窗口从上向下打开（或隐藏）  
        private const int AW_VER_NEGATIVE = 0x00000008;//该标志使窗口从下向上打开（或隐藏）  
        private const int AW_CENTER = 0x00000010;//该标志使窗口看起来好像从里边向外扩张或向里收缩  
        private const int AW_HIDE = 0x00010000;//该标志隐藏窗口，缺省则显示窗口  
        private const int AW_ACTIVATE = 0x00020000;//该标志激活窗口，仅在与AW_HIDE标志同时使用时可用  
        private const int AW_SLIDE = 0x00040000;//该标志使用滑动动画效果显示或隐藏窗口。缺省是使用滚动动画效果  
        private const int AW_BLEND = 0x00080000;//该标志使用淡入淡出效果显示或隐藏窗口  

        /// <summary>
        /// 拷贝event
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="c2"></param>
        public static void CopyClickEvent(ToolStripItem c1, ToolStripItem c2)
        {
            Type cType = c1.GetType();
            // Click handlers live in the non-public Events list, keyed by the static EventClick
            // object on ToolStripItem (ClickEvent under Mono), so only reflection reaches them.
            PropertyInfo pInfo = cType.GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
            EventHandlerList eList = (EventHandlerList)pInfo.GetValue(c1, null);
            FieldInfo fInfo = typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)
                ?? typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);
            // Indexing by the key returns the combined multicast delegate, or null when c1 has no
            // Click handler, in which case nothing is copied.
            Delegate cDelegate = eList[fInfo.GetValue(null)];

            if (cDelegate != null)
            {
                Delegate[] delegates = cDelegate.GetInvocationList();

                // Each delegate in the invocation list is added to c2 under the same key, so c2
                // gains c1's handlers after any it already had, and c1 keeps its own.
                for (int i = 0; i < delegates.Length; i++)
                {
                    Delegate cDeh = delegates[i];
                    Type cType2 = c2.GetType();
                    PropertyInfo pInfo2 = cType2.GetProperty("Events",
                        BindingFlags.Instance | BindingFlags.NonPublic);
                    EventHandlerList eList2 = (EventHandlerList)pInfo2.GetValue(c2, null);
                    eList2.AddHandler(fInfo.GetValue(null), cDeh);
                }
            }
        }

        /// <summary>
        /// Detaches every handler c1 has under the event key kept in the static non-public field
        /// named eventName on ToolStripComboBox; if no such field is found, fInfo is null and the
        /// call throws.
        /// </summary>
        public static void RemoveEvent(ToolStripComboBox c1, string eventName)
        {
            Type cType = c1.GetType();
            PropertyInfo pInfo = cType.GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
            EventHandlerList eList = (EventHandlerList)pInfo.GetValue(c1, null);
            FieldInfo fInfo = typeof(ToolStripComboBox).GetField(eventName, BindingFlags.Static |
                                                                                   BindingFlags.NonPublic);
            Delegate cDelegate = eList[fInfo.GetValue(null)];

            if (cDelegate != null)
            {
                Delegate[] delegates = cDelegate.GetInvocationList();

                for (int i = 0; i < delegates.Length; i++)
                {
                    Delegate cDeh = delegates[i];
                    // The invocation array is taken before the loop, so removing one delegate at a
                    // time does not disturb the iteration and leaves the key with no handlers.
                    eList.RemoveHandler(fInfo.GetValue(null), cDeh);
                }
            }
        }

        /// <summary>  
        /// 淡入  
        /// </summary>  
        /// <param name="form"></param>  
        /// <param name="delay"></param>  
        public static void FadeIn(Form form, int delay)
        {
            // Without AW_HIDE the call shows the window, blending it in over delay milliseconds.
            AnimateWindow(form.Handle, delay, AW_VER_NEGATIVE | AW_BLEND);
        }

        /// <summary>  
        /// 淡出  
        /// </summary>  
        /// <param name="form"></param>  
        /// <param name="delay"></param>  
        public static void FadeOut(Form form, int delay)
        {
            // Adding AW_HIDE makes the same blend hide the window instead.
            AnimateWindow(form.Handle, delay, AW_HIDE | AW_VER_NEGATIVE | AW_BLEND);
        }

        /// <summary>
        /// Walks all WMI Win32_NetworkAdapterConfiguration instances and keeps the MacAddress of
        /// the last one with IPEnabled true. With several active adapters the result depends on
        /// enumeration order, and with none it is an empty string.
        /// </summary>
        public static string GetNetCardMacAddress()
        {
            string str = "";
            using (ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            {
                foreach (ManagementObject mo in moc)
                {
                    // Each enumerated object is disposed once its properties have been read.
                    using (mo)
                    {
                        if ((bool)mo["IPEnabled"] == true)
                            str = mo["MacAddress"].ToString();
                    }
                }
            }
            return str;
        }
        //磁盘
        public static string GetDiskVolumeSerialNumber()
        {
            // Binds to the WMI logical disk whose DeviceID is C:. Get loads its properties before
            // VolumeSerialNumber is read and returned as text.
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            disk.Get();
            return disk.GetPropertyValue("VolumeSerialNumber").ToString();
        }

        /// <summary>
        /// 动画显示
        /// </summary>
        /// <param name="sc"></param>
        /// <param name="sp"></param>
        public static void AnimateSplitContainer(SplitContainer sc, SplitterPanel sp)
        {
            // The starting distance is saved so it can be restored at the end; the intermediate
            // steps only produce the on-screen motion.
            int parentCtrlSize = sc.SplitterDistance;
            //要显示的panel之前的状态
            bool isHideSP = (sp.Height == 0 || sp.Width == 0);
            int move_speed = 3;
            int indexEnd = 2;
            int endSize = (sc.Orientation == Orientation.Horizontal) ? sc.Height : sc.Width;

            // Any panel other than Panel2 takes the else branch.
            if (sc.Panel2 == sp)//panel2是DockStyle.Bottom的，即由下向上移动显示部分
            {
                if (isHideSP)//如果隐藏的，则移动
                {
                    // Hidden Panel2 case: the splitter jumps to near the far edge, then moves back
                    // in shrinking steps. Example: endSize 600 and start 300 give 570, then move
                    // 90, 30, 10 and 3, reaching 437, and the loop stops once move is 1.
                    sc.SplitterDistance = endSize - 30;
                    sc.Panel2Collapsed = false;
                    int move = (sc.SplitterDistance - parentCtrlSize) / move_speed;
                    while (move > indexEnd)
                    {
                        sc.SplitterDistance -= move;
                        move = move / move_speed;
                    }
                }
                else
                {
                    // Visible Panel2 case: the splitter moves toward the far edge in shrinking
                    // steps, squeezing the panel before the final restore.
                    int move = (endSize - parentCtrlSize) / move_speed;
                    while (move > indexEnd)
                    {
                        sc.SplitterDistance += move;
                        move = move / move_speed;
                    }
                }
            }
            else//panel2是DockStyle.Top的，即由上向下移动显示部分
            {
                move_speed = 3;
                if (isHideSP)
                {
                    // Hidden first-panel case: two equal steps open it from 30. A start of 300
                    // gives totalMove 90, so the splitter goes 30, 120, 210.
                    sc.SplitterDistance = 30;
                    sc.Panel1Collapsed = false;
                    int totalMove = (parentCtrlSize - 30) / move_speed;
                    int index = 1;
                    while (index < move_speed)
                    {
                        sc.SplitterDistance += totalMove;
                        index++;
                    }
                }
                else
                {
                    // Visible first-panel case: two steps of a third of the start. For 300 the
                    // splitter goes 200, then 100, before it is restored.
                    int totalMove = (parentCtrlSize) / move_speed;
                    int index = 1;
                    while (index < move_speed)
                    {
                        sc.SplitterDistance -= totalMove;
                        index++;
                    }
                }
            }
            // Every path ends at the saved distance, so the method leaves the layout where it
            // started apart from clearing a collapsed flag.
            sc.SplitterDistance = parentCtrlSize;

        }

        /// <summary>
        /// 获得不规则窗体
        /// </summary>
        /// <param name="bitMap">GetBitMap()方法生成的位图</param>
        /// <param name="transColor">透明色</param>
        /// <returns></returns>
        public static Region GetRegion(Bitmap bitMap, Color transColor)
        {
            // Scans each row and unions a one-pixel-high rectangle for every run of pixels that do
            // not match transColor. In the row T O O T O the runs are X=1 width 2 and X=4 width 1.
            int r_width = bitMap.Width;
            int r_height = bitMap.Height;
            Region region = new Region();
            region.MakeEmpty();
            bool inTransArea = false;
            Color pColor;
            Rectangle pRect = new Rectangle();
            pRect.Height = 1;
            int x0 = 0;
            for (int y0 = 0; y0 < r_height; y0++)
            {
                // Starting each row as transparent lets a run that begins at column 0 open
                // normally.
                inTransArea = true;
                for (x0 = 0; x0 <= r_width; x0++)
                {
                    // One column past the right edge counts as transparent, so it closes a run
                    // that touches the edge, last pixel included.
                    pColor = (x0 < r_width) ? bitMap.GetPixel(x0, y0) : transColor;
                    if (pColor == transColor)
                    {
                        if (!inTransArea)
                        {
                            pRect.Width = x0 - pRect.X;
                            region.Union(pRect);
                        }
                    }
                    else
                    {
                        if (inTransArea)
                        {
                            pRect.X = x0; pRect.Y = y0;
                        }
                    }
                    // Tracks whether the previous column was transparent, so that a run opens on a
                    // transparent-to-opaque change and closes on the reverse.
                    inTransArea = (pColor == transColor);
                }
            }
            return region;
        }
    }
}
