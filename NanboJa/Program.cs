/*
 * Starts the app: enables visual styles and GDI text rendering, which must come before any form is
 * created, then runs frmNamboja until it closes.
 */
using System;
using System.Windows.Forms;

namespace NanboJa
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmNamboja());
        }
    }
}
