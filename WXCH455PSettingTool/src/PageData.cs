/*
 * Holds one settings page's item id, title and selected value.
 */
namespace WX_CH455P_SettingTool
{
    public class PageData
    {
        public int ItemID { get; set; }

        public string Title { get; set; }

        public object SelectedRange { get; set; }
    }
}
