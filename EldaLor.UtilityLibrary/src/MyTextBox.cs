/*
 * Single-line TextBox that can turn Enter into Tab so focus moves to the next control. The
 * behavior is off by default and is switched through IsUsedEnterNext, which the key handler reads
 * on each command key.
 */
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的TextBox,可将按回车时焦点跳下一个控件.
    /// </summary>
    public class MyTextBox : System.Windows.Forms.TextBox, IControlCommon
    {
        private bool _isusedenternext = false;
        /// <summary>
        /// 构造全局的MyTextBox
        /// </summary>
        public MyTextBox()
            : base()
        {
            if (this.DesignMode)
                return;
        }
        public bool IsUsedEnterNext
        {
            get
            {
                return _isusedenternext;
            }
            set
            {
                _isusedenternext = value;
            }
        }

        /// <summary>
        /// 处理按键消息
        /// </summary>
        /// <param name="msg">According parameter</param>
        /// <param name="keyData">According parameter</param>
        /// <returns>is return True show handled or not handled</returns>
        /// <remarks>按回车键执行TAB效果。</remarks>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Multiline boxes and a switched-off flag fall through, so Enter keeps its normal
            // handling there.
            if (IsUsedEnterNext && keyData == Keys.Return && this.Multiline == false)
            {
                SendKeys.Send("{TAB}");
                // Returning true marks the Enter key handled so the base control never sees it.
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
