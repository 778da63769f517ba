using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WX_CH455P_Console
{
    /// <summary>
    /// 入力文字制限付きテキストボックス
    /// </summary>
    public class TextBoxExt : TextBox
    {
        /// <summary>
        /// Regular expression one typed character must match, such as "[a-zA-Z0-9 ]". Empty lets
        /// every character through.
        /// </summary>
        public string Mask { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control keys such as Backspace and Enter always pass.
            if (!string.IsNullOrEmpty(this.Mask) && !char.IsControl(e.KeyChar)
                && !Regex.IsMatch(e.KeyChar.ToString(), "^" + this.Mask + "$"))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
