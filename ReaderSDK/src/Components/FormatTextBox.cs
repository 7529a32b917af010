/*
 * A TextBox that checks each key press against InputMask at the caret position, refusing
 * characters that do not fit there, with an optional beep.
 */
using System.Windows.Forms;

namespace ReaderSDK.Components
{
    /// <summary>
    /// 按输入掩码限制输入的文本框: 掩码中为InputChar的位置只能输入数字, 其它位置只能输入掩码中的字符
    /// </summary>
    public class FormatTextBox : TextBox
    {
        /// <summary>
        /// 掩码类型
        /// </summary>
        public enum InputMaskType
        {
            /// <summary>
            /// 用InputMask
            /// </summary>
            Custom,
        }

        private string inputMask = "";

        /// <summary>
        /// 掩码类型
        /// </summary>
        public InputMaskType StdInputMask { get; set; }

        /// <summary>
        /// 掩码中表示数字位的字符
        /// </summary>
        public char InputChar { get; set; } = '0';

        /// <summary>
        /// 拒绝输入时响铃
        /// </summary>
        public bool ErrorInvalid { get; set; }

        /// <summary>
        /// 输入掩码, 如 "000"; 也限定最大长度
        /// </summary>
        public string InputMask
        {
            get { return inputMask; }
            set
            {
                inputMask = value;
                // The mask length caps the text, so "000" allows at most three characters.
                MaxLength = value.Length;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int position = SelectionStart;
            // With the default empty mask, or the caret at or past the mask end, fits is false and
            // every non-control key is refused: for mask "000" and caret 3, '4' is refused.
            bool fits = position < inputMask.Length
                && (inputMask[position] == InputChar ? char.IsDigit(e.KeyChar) : inputMask[position] == e.KeyChar);
            // Control characters such as backspace always pass, whatever the mask.
            if (!char.IsControl(e.KeyChar) && !fits)
            {
                e.Handled = true;
                if (ErrorInvalid) { System.Media.SystemSounds.Beep.Play(); }
            }
            base.OnKeyPress(e);
        }
    }
}
