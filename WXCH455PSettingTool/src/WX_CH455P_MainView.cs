using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    /// <summary>
    /// WX-CH455Pメインビュー: the menu, the status view above and the setup tabs below. Every
    /// user action is passed to the controller through MainViewEvent.
    /// </summary>
    public partial class WX_CH455P_MainView : Form
    {
        public delegate void MainViewEventHandler(object sender, WX_CH455PEventArgs e);
        public event MainViewEventHandler MainViewEvent;

        public WX_CH455P_MainView()
        {
            InitializeComponent();
        }

        // ステータスビュー登録 (メニューの下)
        public void SetStatusView(StatusView statusView)
        {
            statusView.Location = new Point(0, 24);
            this.Controls.Add(statusView);
        }

        // 設定ビュー登録 (ステータスビューの下)
        public void SetSetupView(SetupMainView setupView)
        {
            setupView.Location = new Point(0, 134);
            this.Controls.Add(setupView);
        }

        public void SetAppTitle(string title)
        {
            this.Text = title;
        }

        // メニューの表示文字列を設定
        public void SetPageData(List<PageData> pageDataList)
        {
            foreach (PageData data in pageDataList)
            {
                switch (data.ItemID)
                {
                    case (int)Define.ITEM_ID.MenuFile:
                        this.fileToolStripMenuItem.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.MenuOpen:
                        this.openToolStripMenuItem.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.MenuSave:
                        this.saveToolStripMenuItem.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.MenuSaveAs:
                        this.saveAsToolStripMenuItem.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.MenuExit:
                        this.exitToolStripMenuItem.Text = data.Title;
                        break;
                    case (int)Define.ITEM_ID.MenuHelp:
                        this.helpToolStripMenuItem.Text = data.Title;
                        break;
                }
            }
        }

        // イベント通知 (戻り値: ハンドラの ResultBool)
        private bool OnMainViewEvent(WX_CH455P_EventID eventID)
        {
            WX_CH455PEventArgs param = new WX_CH455PEventArgs((int)eventID);
            if (MainViewEvent != null)
            {
                MainViewEvent(this, param);
            }
            return param.ResultBool;
        }

        private void WX_CH455P_MainView_Shown(object sender, EventArgs e)
        {
            OnMainViewEvent(WX_CH455P_EventID.WX_CH455PMainView_Open);
        }

        private void WX_CH455P_MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close goes ahead only when the handler allows it.
            if (!OnMainViewEvent(WX_CH455P_EventID.WX_CH455PMainView_Closing))
            {
                e.Cancel = true;
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnMainViewEvent(WX_CH455P_EventID.WX_CH455PMainView_OpenFile);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnMainViewEvent(WX_CH455P_EventID.WX_CH455PMainView_SaveFile);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnMainViewEvent(WX_CH455P_EventID.WX_CH455PMainView_SaveAsFile);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnMainViewEvent(WX_CH455P_EventID.WX_CH455PMainView_Exit);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnMainViewEvent(WX_CH455P_EventID.WX_CH455PMainView_Help);
        }
    }
}
