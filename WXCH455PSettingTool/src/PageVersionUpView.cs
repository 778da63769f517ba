/*
 * A page with two identical groups, BBIC and DSP, each holding a read-only path box, a Browse
 * button and an Update button. SetPageData fills the group titles and button captions from the
 * page data list. No button click does work here: each one raises an event carrying its own ID.
 * Chosen paths enter only through the SetHexFilePath setters, because the boxes are read-only, and
 * leave through the getters. SetControlEnable gates only the two Update buttons.
 */
using System;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    public partial class PageVersionUpView : PageBaseView
    {
        //===========================================================================================
        //	コンストラクタ
        //===========================================================================================
        public PageVersionUpView()
        {
            this.InitializeComponent();
        }

        //===========================================================================================
        //	ページ情報の設定
        //===========================================================================================
        protected override void SetPageData()
        {

            // Reused for every item: the Browse and Update button captions.
            string[] buttonCaptions = null;

            // Items with an ItemID other than VersionupBBIC or VersionupDSP are ignored, and a group
            // whose item is absent keeps its designer text.
            foreach (PageData pageData in this.PageDataList)
            {
                // ItemID is an int, so each enum case is cast to int for the comparison.
                switch(pageData.ItemID)
                {
                    case (int)Define.ITEM_ID.VersionupBBIC:
                        {
                            //<グループ>
                            gb_BBIC.Text = pageData.Title;

                            //<参照ボタンの文字列>
                            buttonCaptions = (string[])pageData.SelectedRange;
                            // SelectedRange holds the captions as a string array, with index 0 for
                            // Browse and index 1 for Update. A value that is not a string[] throws
                            // InvalidCastException, and null throws NullReferenceException at the
                            // index. Fewer than two entries throw IndexOutOfRangeException, which
                            // leaves any later groups unset.
                            btn_BBIC_Browse.Text = buttonCaptions[0];

                            //<更新ボタンの文字列>
                            btn_BBIC_Update.Text = buttonCaptions[1];

                            // If the list carries the same ItemID twice, the later item's texts
                            // overwrite the earlier ones.
                            break;
                        }
                    case (int)Define.ITEM_ID.VersionupDSP:
                        {
                            //<グループ>
                            gb_DSP.Text = pageData.Title;

                            //<参照ボタンの文字列>
                            buttonCaptions = (string[])pageData.SelectedRange;
                            // The layout matches the BBIC case, captions[0] for Browse and
                            // captions[1] for Update, and a bad array raises the same exceptions.
                            btn_DSP_Browse.Text = buttonCaptions[0];

                            //<更新ボタンの文字列>
                            btn_DSP_Update.Text = buttonCaptions[1];

                            break;
                        }
                }
            }

        }

        //===========================================================================================
        // [Browse]BBICボタンクリック
        //===========================================================================================
        private void btn_BBIC_Browse_Click(object sender, EventArgs e)
        {
            //<ファイル選択要求イベント発生>
            WX_CH455PEventArgs eventArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageVersionUpView_BBIC_Browse);
            // The page only raises the request; it opens no dialog itself.
            OnPageBaseViewEvent(eventArgs);
        }

        //===========================================================================================
        // [Browse]DSPボタンクリック
        //===========================================================================================
        private void btn_DSP_Browse_Click(object sender, EventArgs e)
        {
            //<ファイル選択要求イベント発生>
            WX_CH455PEventArgs eventArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageVersionUpView_DSP_Browse);
            // Only the event ID differs from the BBIC handler, so the listener tells the two file
            // requests apart by that number alone.
            OnPageBaseViewEvent(eventArgs);
        }

        //===========================================================================================
        // [Update]BBICボタンクリック
        //===========================================================================================
        private void btn_BBIC_Update_Click(object sender, EventArgs e)
        {
            //<バージョンアップ開始要求イベント発生>
            WX_CH455PEventArgs eventArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageVersionUpView_BBIC_Update);
            // The event carries only an ID and not the path; the path stays readable through
            // GetHexFilePath_BBIC.
            OnPageBaseViewEvent(eventArgs);
        }

        //===========================================================================================
        // [Update]DSPボタンクリック
        //===========================================================================================
        private void btn_DSP_Update_Click(object sender, EventArgs e)
        {
            //<バージョンアップ開始要求イベント発生>
            WX_CH455PEventArgs eventArgs = new WX_CH455PEventArgs((int)WX_CH455P_EventID.PageVersionUpView_DSP_Update);
            // As with the BBIC update, only the DSP ID is sent, and the path is read from
            // GetHexFilePath_DSP.
            OnPageBaseViewEvent(eventArgs);
        }

        //===========================================================================================
        // 選択したバイナリファイルの設定
        //===========================================================================================
        public void SetHexFilePath_BBIC(String filePath)
        {
            // The box is read-only to the user, so this setter is the only way the path changes.
            // The value is shown as given, with no check that the file exists.
            this.txt_BBIC_FilePath.Text = filePath;
        }
        //===========================================================================================
        // 選択したバイナリファイルの設定
        //===========================================================================================
        public void SetHexFilePath_DSP(String filePath)
        {
            this.txt_DSP_FilePath.Text = filePath;
        }

        //===========================================================================================
        // 選択したバイナリファイルの取得
        //===========================================================================================
        public String GetHexFilePath_BBIC()
        {
            // Returns exactly what the box shows, which is whatever SetHexFilePath_BBIC last
            // stored.
            return this.txt_BBIC_FilePath.Text;
        }
        //===========================================================================================
        // 選択したバイナリファイルの取得
        //===========================================================================================
        public String GetHexFilePath_DSP()
        {
            return this.txt_DSP_FilePath.Text;
        }

        //===========================================================================================
        // コントロール有効/無効の切り替え
        //===========================================================================================
        public void SetControlEnable(bool connection)
        {
            // The Browse buttons are left alone, so files can still be chosen while Update is
            // disabled.
            this.btn_BBIC_Update.Enabled = connection;
            this.btn_DSP_Update.Enabled = connection;

        }
    }
}
