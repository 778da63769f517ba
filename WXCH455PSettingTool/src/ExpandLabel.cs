/*
 * A user control holding one auto-sized red label; the label keeps its designer text until a
 * caller replaces it through SetLabelMessage.
 */
using System;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    public partial class ExpandLabel : UserControl
    {
        //===========================================================================================
        //	コンストラクタ
        //===========================================================================================
        public ExpandLabel()
        {
            this.InitializeComponent();
            
        }

        //===========================================================================================
        //	エラーメッセージの設定
        //===========================================================================================
        public void SetLabelMessage(String message)
        {
            // Because the label auto-sizes, longer text widens the label, while the control's own
            // size stays as the designer set it.
            this.lbl_WarningMsg.Text = message;
        }

    }
}
