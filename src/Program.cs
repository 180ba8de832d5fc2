/*
 * Starts the program: if the saved registration code fails frmReg.VerifyReg, the registration
 * dialog is shown modally and the program exits unless it returns OK; only then does the main
 * window run.
 */
using System;
using System.Windows.Forms;
using FindDupContent.Properties;

namespace FindDupContent
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before the registration
            // dialog.
            Application.SetCompatibleTextRenderingDefault(false);
            //未注册则先注册，不注册就退出
            if (!frmReg.VerifyReg(Settings.Default.RegCode))
            {
                using (frmReg frm = new frmReg())
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
                }
            }
            Application.Run(new frmMain());
        }
    }
}
