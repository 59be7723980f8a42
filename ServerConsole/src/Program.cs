/*
 * Starts the Windows Forms application and runs its message loop with MainDialog as the main form
 * until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    //============================================================
    /// <summary>
    /// アプリケーションのメインエントリクラス
    /// </summary>
    internal static class Program
    {
        //============================================================
        /// <summary>
        /// アプリケーションのメインエントリ
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so that controls default to GDI text
            // rendering.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainDialog());
        }
    }
}
