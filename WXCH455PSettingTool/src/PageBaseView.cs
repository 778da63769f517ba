/*
 * A base user control for setting pages. It keeps a list of PageData and offers virtual hooks that
 * derived pages override to fill their controls, read data back, rebuild data and move focus.
 * PageBaseViewEvent lets a hosting container listen for events from the page.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    public partial class PageBaseView : UserControl
    {
        public delegate void PageBaseViewEventHandler(object sender, WX_CH455PEventArgs e);
        public event PageBaseViewEventHandler PageBaseViewEvent;

        public List<PageData> PageDataList { get; set; }

        public PageBaseView()
        {
        }

        /// <summary>
        /// ページデータの再構築.
        /// </summary>
        /// <returns>成功／失敗</returns>
        public virtual bool RemakePageData()
        {
            return false;
        }

        /// <summary>
        /// ページデータをセットする.
        /// </summary>
        /// <param name="pageData"></param>
        public void SetPageData(List<PageData> pageData)
        {
            PageDataList = pageData;
            // The list is stored before the hook runs, so an override can read the new data from
            // PageDataList.
            SetPageData();
        }

        protected virtual void SetPageData()
        {
        }

        /// <summary>
        /// By default this leaves pageData unchanged and reports success.
        /// </summary>
        public virtual bool GetPageData(ref PageData pageData)
        {
            return true;
        }

        /// <summary>
        /// コントロールにフォーカスを移す.
        /// </summary>
        /// <param name="itemID"></param>
        public virtual void SetFocus(int itemID)
        {
        }
        protected virtual void OnPageBaseViewEvent(WX_CH455PEventArgs e)
        {
            // With no subscribers, nothing is raised.
            if (PageBaseViewEvent != null)
            {
                PageBaseViewEvent(this, e);
            }
        }
    }
}
