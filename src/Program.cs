namespace Localviewer {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// アプリケーションの開始点
    /// </summary>
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new InitForm());
        }
    }
}
