/*
 * Starts the settings tool's Windows Forms UI. It hooks both unhandled-exception events so an
 * escaping error is shown in a message box before the program ends. A named mutex limits the tool
 * to one running instance, and only the instance that creates it builds the main controller and
 * shows its window.
 */
using System;
using System.Windows.Forms;
using WX_CH455P_SettingTool.Properties;

namespace WX_CH455P_SettingTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションの2重起動判定用
        /// </summary>
        private const string MutexName = "WX-CH455";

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

            // UIスレッドの未処理の例外を捉える
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            //未処理の例外を捉える
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // 2重起動時のエラー送出
            bool createdNew = false;
            // Passing true asks for initial ownership; createdNew is false when another process
            // already holds this name.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, MutexName, out createdNew);
            if (!createdNew)
            {
                MessageBox.Show(Resources.WordID_Msg_MultiActivate,
                    Resources.WordID_AppName, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);
                // Only closed, not released, because this instance never gained ownership.
                mutex.Close();
                return;
            }
            try
            {
                WX_CH455P_MainController controller = new WX_CH455P_MainController();
                // The finally below runs once ShowWindow returns or throws, so the mutex is held
                // for as long as that call runs.
                controller.ShowWindow();
            }
            finally
            {
                // ReleaseMutex must run on the owning thread, which is the same thread that
                // created the mutex above.
                mutex.ReleaseMutex();
                mutex.Close();
            }
        }

        /// <summary>
        /// 未処理のエラーリクエストを処理します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">エラー情報とスレッドのエラートリガー状態メッセージを含むオブジェクト</param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Application.Exit runs even if showing the message fails.
            try
            {
                // エラー情報を表示
                MessageBox.Show(e.Exception.Message,
                    Resources.WordID_AppName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // アプリケーションを終了
                Application.Exit();
            }
        }

        /// <summary>
        /// 未処理のエラーリクエストを処理します。
        /// </summary>
        /// <param name="e">エラー情報とスレッドのエラートリガー状態メッセージを含むオブジェクト</param>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The finally ends the process with exit code 1 in every case, including when the cast
            // fails because ExceptionObject is not an Exception.
            try
            {
                // エラー情報を表示
                MessageBox.Show(((Exception)e.ExceptionObject).Message,
                    Resources.WordID_AppName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // アプリケーションを終了
                System.Environment.Exit(1);
            }
        }
    }
}
