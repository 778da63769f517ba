using System;
using System.Windows.Forms;

namespace WX_CH455P_Console
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリー ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // ビジュアル スタイルを有効にする
            Application.EnableVisualStyles();
            // 既定のテキスト描画方式 (GDI) を使用する
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainView());
        }
    }
}
