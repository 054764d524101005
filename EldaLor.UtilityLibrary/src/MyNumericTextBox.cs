using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的数字输入框,按InputType限制可键入的字符.
    /// </summary>
    public class MyNumericTextBox : MyTextBox
    {
        /// <summary>
        /// 数字输入类型
        /// </summary>
        public enum NumericTextBoxType
        {
            /// <summary>小数，可为负</summary>
            Decimal,
            /// <summary>货币，可为负，最多两位小数</summary>
            Currency,
            /// <summary>金额，可为负，最多两位小数</summary>
            Money,
            /// <summary>非负小数</summary>
            PositiveDecimal
        }

        private NumericTextBoxType _inputType = NumericTextBoxType.Decimal;

        public MyNumericTextBox()
            : base()
        {
        }

        /// <summary>
        /// 输入类型
        /// </summary>
        public NumericTextBoxType InputType
        {
            get
            {
                return _inputType;
            }
            set
            {
                _inputType = value;
            }
        }

        /// <summary>
        /// 键入的字符只有在使文本仍为(未完成的)合法数字时才被接受.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters (Backspace, Ctrl+C and the like) pass. A printable character is
            // tried in place of the selection; e.g. "12.3" accepts '4' as Decimal but not as Money
            // once two decimals stand, and '-' only at the start and never for PositiveDecimal.
            if (!char.IsControl(e.KeyChar))
            {
                string newText = this.Text.Remove(this.SelectionStart, this.SelectionLength)
                    .Insert(this.SelectionStart, e.KeyChar.ToString());
                if (!Regex.IsMatch(newText, GetPattern(_inputType)))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        private static string GetPattern(NumericTextBoxType type)
        {
            switch (type)
            {
                case NumericTextBoxType.PositiveDecimal:
                    return @"^\d*\.?\d*$";
                case NumericTextBoxType.Currency:
                case NumericTextBoxType.Money:
                    return @"^-?\d*(\.\d{0,2})?$";
                default:
                    return @"^-?\d*\.?\d*$";
            }
        }
    }
}
