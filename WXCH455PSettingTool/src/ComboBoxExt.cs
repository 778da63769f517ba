using System.Windows.Forms;

namespace WX_CH455P_SettingTool
{
    /// <summary>
    /// 内部値付きコンボボックス: each item carries the value it stands for, so the list order
    /// need not follow the values.
    /// </summary>
    public class ComboBoxExt : ComboBox
    {
        public ComboBoxExt()
        {
            this.DisplayMember = "ValueString";
        }

        public void Add(int value, string text)
        {
            this.Items.Add(new ComboItemInfo(value, text));
        }

        /// <summary>
        /// Selects the item of that value; a value no item has leaves the selection as it is.
        /// </summary>
        public void SetInternalVal(int value)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (((ComboItemInfo)this.Items[i]).Value == value)
                {
                    this.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// The selected item's value, or -1 when nothing is selected.
        /// </summary>
        public int GetInternalVal()
        {
            ComboItemInfo item = this.SelectedItem as ComboItemInfo;
            return (item == null) ? -1 : item.Value;
        }
    }
}
