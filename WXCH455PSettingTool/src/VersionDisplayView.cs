using System;
using System.Drawing;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    public partial class VersionDisplayView : Form
    {
        //===========================================================================================
        //　コンストラクタ
        //===========================================================================================
        public VersionDisplayView()
        {
            //■画面初期化
            this.InitializeComponent();

            //■フォント設定
            String tempFontFamilyName;
            float tempFontSize;
            tempFontFamilyName = "MS UI Gothic";
            tempFontSize = 13;

            //<Form初期化>
            this.Font = new Font(tempFontFamilyName, tempFontSize, GraphicsUnit.Pixel);

            //<ラベル：アプリケーション名とバージョン>
            tempFontSize = 16;
            // This label has its own designer font, so it must be set separately; here it is made
            // larger, at 16 pixels.
            this.lbl_AppNameAndVer.Font = new Font(tempFontFamilyName, tempFontSize, GraphicsUnit.Pixel);
        }

        //===========================================================================================
        //　ダイアログのタイトルを設定
        //===========================================================================================
        public void SetDialogTitle(string title)
        {
            this.Text = title;
        }

        //===========================================================================================
        //　アプリケーション名とバージョン情報を設定
        //===========================================================================================
        public void SetAppNameAndVersion(string text)
        {
            // The label auto-sizes from a fixed left position, so longer text grows to the right.
            this.lbl_AppNameAndVer.Text = text;
        }

        //===========================================================================================
        //　著作権情報を設定
        //===========================================================================================
        public void SetCopyright(string copyright)
        {
            this.lbl_Copyright.Text = copyright;
        }
    }
}
