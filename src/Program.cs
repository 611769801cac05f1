/*
 * Entry point: turns on DevExpress form skins and visual styles, shows the login dialog modally,
 * and starts the main form with the dialog's LoginId.
 */
using System;
using System.Windows.Forms;

namespace FenleRex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            DevExpress.Skins.SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmLogin d = new frmLogin();
            // Any result other than OK, including closing the dialog, skips Application.Run and
            // the process ends.
            if (d.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmMain(d.LoginId));
            }
        }
    }
}
