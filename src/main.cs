/*
 * Entry point: enables visual styles and GDI text rendering before any window exists, then runs
 * the message loop with a frmMain as the main form.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// ネットワーク診断アプリ
/// </summary>
namespace IntraNetCheck
{
    static class main
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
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
