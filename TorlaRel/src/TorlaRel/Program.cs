using System;
using System.Windows.Forms;

namespace TorlaRel
{
    internal static class Program
    {
        /// <summary>
        /// 프로그램 진입점: 메인 화면이 로그인 창부터 연다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
