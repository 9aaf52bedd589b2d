/*
 * Starts WinForms and runs DBHelper.Init. It then shows the sign-in dialog and runs the main
 * window only if that dialog returns OK; any other result ends the program.
 */
using SysaLix.Authority;
using SysaLix.GapDetectSystem.Tool;
using System;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem
{
    internal static class Program
    {
        /// <summary>
        /// Signs the user in, then runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DBHelper.Init();
            using (var login = new FrmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new FrmMain());
        }
    }
}
