/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, then runs
 * frmMain's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace TmsConvertInterface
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
