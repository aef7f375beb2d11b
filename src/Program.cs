/*
 * Starts the Windows Forms application: turns on visual styles, turns off compatible text
 * rendering, then runs frmMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace IntraNetCheck {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
