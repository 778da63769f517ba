/*
 * A fixed-size dialog with no control box that shows a message, a progress bar and a hidden debug
 * label. Each label and the bar is updated through a setter that repaints at once. The window
 * procedure swallows the Alt+F4 key, so the user cannot close the dialog from the keyboard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    public partial class ProgressView : Form
    {
        //===========================================================================================
        //	コンストラクタ
        //===========================================================================================
        public ProgressView()
        {
            //■画面初期化
            this.InitializeComponent();

            //■フォント設定
            String tempFontFamilyName;
            float tempFontSize;
            tempFontFamilyName = "MS UI Gothic";
            tempFontSize = 13;
            // The size is in pixels, so 13 is not converted from points; the labels have no font
            // of their own and take this form font.
            this.Font = new Font(tempFontFamilyName, tempFontSize, GraphicsUnit.Pixel);
        }

        //===========================================================================================
        // ダイアログのタイトルを設定
        //===========================================================================================
        public void SetTitle(String title)
        {
            this.Text = title;
        }

        //===========================================================================================
        // プログレスバーの表示方法を設定する
        //===========================================================================================
        public void SetProgressBarStyle(ProgressBarStyle style)
        {
            // Marquee style animates with no value, while Blocks or Continuous show the value set
            // by SetProgress.
            this.progressBar.Style = style;
        }

        //===========================================================================================
        // メッセージを設定する
        //===========================================================================================
        public void SetMessage(String message)
        {
            this.lbl_Message.Text = message;
            // Refresh repaints the label at once instead of waiting for the message loop, so the
            // text shows even while the caller keeps the UI thread busy.
            this.lbl_Message.Refresh();
        }

        //===========================================================================================
        // 進捗率を設定する（0～100）
        //===========================================================================================
        public void SetProgress(int percent)
        {
            // The bar keeps its default Minimum of 0 and Maximum of 100, so any value outside that
            // range throws ArgumentOutOfRangeException.
            this.progressBar.Value = percent;
            this.progressBar.Refresh();
        }

        //===========================================================================================
        // デバッグメッセージ表示（TheBBICのアップデートの時のみ。通常使用しない。）
        //===========================================================================================
        public void SetDebugMessage(string message)
        {
            // The designer hides this label, so the text shows only if the label is made visible.
            this.lbl_DebugMessage.Text = message;
            this.lbl_DebugMessage.Refresh();
        }

        #region 各イベントハンドラ
        //<各イベントハンドラ>

        //===========================================================================================
        //	システムメッセージ受信処理（Alt+F4 を無効にする）
        //===========================================================================================
        protected override void WndProc(ref Message m)
        {
            
            if(m.Msg == 0x0104)         //WM_SYSKEYDOWN
            {
                if(m.WParam.ToInt32() == 0x73)      //VK_F4
                {
                    // Returning with a zero result before base.WndProc keeps the default handling
                    // from turning the key into a close request. Every other message, including
                    // other system keys, goes on to the base.
                    m.Result = new System.IntPtr(0);
                    return;
                }
            }

            base.WndProc(ref m);

        }

        #endregion

    }
}
