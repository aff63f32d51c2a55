/*
 * Entry point: a modal login must end with OK before StartMain, which the tests also call, builds
 * the shared controllers and FormMain.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Define.FrmLogin = new FormLogin();
            // Any result other than OK, closing the login box included, ends the program without
            // showing the main window.
            if (Define.FrmLogin.ShowDialog() != DialogResult.OK)
                return;

            Application.Run(StartMain());
        }

        // RegisterController, MonitorData는 생성 시 LoginId를 읽는다.
        internal static FormMain StartMain()
        {
            Define.RegControl = new RegisterController();
            Define.MonData = new MonitorData();
            Define.FrmMain = new FormMain();
            return Define.FrmMain;
        }
    }
}
