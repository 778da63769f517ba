namespace WX_CH455P_SettingTool
{
    /// <summary>
    /// コンボボックスの項目 (内部値と表示文字列)
    /// </summary>
    public class ComboItemInfo
    {
        public int Value { get; set; }

        /// <summary>
        /// ComboBoxExt shows this text because its DisplayMember names this property.
        /// </summary>
        public string ValueString { get; set; }

        public ComboItemInfo(int value, string valueString)
        {
            this.Value = value;
            this.ValueString = valueString;
        }
    }
}
