/*
 * Hosts setting pages as tabs of one tab control and funnels their events into the single
 * SetupMainViewEvent. SetSettingTab adds a tab and links the page's PageBaseViewEvent to a private
 * relay, which re-raises it with the page as sender. Before the user leaves a tab, subscribers are
 * asked through a deselecting event and can veto the switch. ClearPage removes and disposes every
 * tab, and GetCurrentTabpage finds the page view on the selected tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    public partial class SetupMainView : UserControl
    {
        public delegate void SetupMainViewEventHandler(object sender, WX_CH455PEventArgs e);
        public event SetupMainViewEventHandler SetupMainViewEvent;

        public SetupMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null dispPage still adds an empty tab, but nothing is linked for it.
        /// </summary>
        public void SetSettingTab(string tabTitle, PageBaseView dispPage)
        {
            TabPage tabPage = new TabPage();
            tabPage.Text = tabTitle;
            this.tabCtrlSetup.TabPages.Add(tabPage);
            if (dispPage != null)
            {
                tabPage.Controls.Add(dispPage);
                dispPage.PageBaseViewEvent += this.PageBaseViewEvent;
            }
        }

        public void ClearPage()
        {
            // The removed pages are disposed, and with them the page views on them.
            TabPage[] tabPages = this.tabCtrlSetup.TabPages.Cast<TabPage>().ToArray();
            // Without the array taken above, the pages could no longer be reached for disposal
            // once the collection is cleared.
            this.tabCtrlSetup.TabPages.Clear();
            foreach (TabPage tabPage in tabPages)
            {
                tabPage.Dispose();
            }
        }

        public PageBaseView GetCurrentTabpage()
        {
            PageBaseView pageView = null;

            int selIndex = this.tabCtrlSetup.SelectedIndex;
            // -1 means no tab is selected, for example when there are no tabs.
            if (selIndex == -1)
            {
                return pageView;
            }

            TabPage tabPage = this.tabCtrlSetup.TabPages[selIndex];
            // The first PageBaseView among the tab's controls is returned, or null if the tab
            // holds none.
            foreach (Control ctrl in tabPage.Controls)
            {
                if (ctrl is PageBaseView)
                {
                    pageView = (PageBaseView)ctrl;
                    break;
                }
            }
            return pageView;
        }

        private void tabCtrlSetup_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // With no subscribers, the tab switch always goes ahead.
            if (SetupMainViewEvent != null)
            {
                WX_CH455PEventArgs param = new WX_CH455PEventArgs();
                param.EventID = (int)WX_CH455P_EventID.SetupMainView_TabDeselecting;
                this.SetupMainViewEvent(this, param);
                // 中止可の場合は、抜ける
                if (!param.ResultBool)
                {
                    // If ResultBool is false after the handlers run, the switch is cancelled and
                    // the current tab stays selected.
                    e.Cancel = true;
                }
            }
            return;
        }

        private void tabCtrlSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SetupMainViewEvent != null)
            {
                WX_CH455PEventArgs param = new WX_CH455PEventArgs();
                param.EventID = (int)WX_CH455P_EventID.SetupMainView_TabChange;
                this.SetupMainViewEvent(this, param);
                return;
            }
        }

        private void PageBaseViewEvent(object sender, WX_CH455PEventArgs e)
        {
            if (SetupMainViewEvent != null)
            {
                // The original sender is passed on, so subscribers can tell which page raised the
                // event.
                SetupMainViewEvent(sender, e);
            }
        }

    }
}
