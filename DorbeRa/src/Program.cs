/*
 * Starts the update program. Visual styles and GDI text rendering are set before any window
 * exists, then UpdateForm runs until it closes.
 */
using System;
using System.Windows.Forms;

namespace DorbeRa
{
    internal static class Program
    {
        /// <summary>
        /// 업데이트 프로그램 진입점
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UpdateForm());
        }
    }
}
