/*
 * Drives the login dialog from its Shown event: a wrong password and then an empty account are
 * each refused, and then the configured common pair is accepted. The accepted account must then
 * appear in the main window's title.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FenleRex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenleRex.Tests
{
    public class LoginTests
    {
        [Fact]
        public void ConfiguredPairLogsInAndMainWindowShowsIt()
        {
            frmLogin d = new frmLogin();
            List<DialogResult> refused = new List<DialogResult>();
            d.Shown += (s, e) =>
            {
                // The controls are looked up by their designer Name.
                TextBox acc = (TextBox)d.Controls["textacc"];
                TextBox pss = (TextBox)d.Controls["textpss"];
                Button login = (Button)d.Controls["btnLogin"];
                acc.Text = Options.Comacc;
                pss.Text = "wrong";
                login.PerformClick();
                // A refused click leaves DialogResult at None, so the dialog stays open for the
                // next attempt.
                refused.Add(d.DialogResult);
                acc.Text = "";
                pss.Text = Options.Compss;
                login.PerformClick();
                refused.Add(d.DialogResult);
                acc.Text = Options.Comacc;
                login.PerformClick();
                // Closing on failure keeps ShowDialog from blocking forever, and the OK assertion
                // below then fails.
                if (d.DialogResult != DialogResult.OK)
                    d.Close();
            };

            Assert.Equal(DialogResult.OK, d.ShowDialog());
            Assert.Equal(new[] { DialogResult.None, DialogResult.None }, refused.ToArray());
            Assert.Equal(Options.Comacc, d.LoginId);
            using (frmMain main = new frmMain(d.LoginId))
                Assert.Contains(d.LoginId, main.Text);
        }
    }
}
