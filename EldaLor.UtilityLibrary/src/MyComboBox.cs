using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyComboBox,可设置文本只读(只能从列表中选择).
    /// </summary>
    public class MyComboBox : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Defaults to false, so the box behaves like a plain ComboBox until a caller turns this on.
        /// </summary>
        private bool _myreadonly = false;

        public MyComboBox()
            : base()
        {
        }

        /// <summary>
        /// 文本只读：不能键入或删除文字，只能从下拉列表中选择。
        /// </summary>
        public bool MyReadOnly
        {
            get
            {
                return _myreadonly;
            }
            set
            {
                _myreadonly = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Typed characters, Backspace included, never reach the text.
            if (_myreadonly)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete edits the text without a KeyPress, so it is stopped here; the arrow keys still
            // move through the list.
            if (_myreadonly && e.KeyCode == Keys.Delete)
                e.Handled = true;
            base.OnKeyDown(e);
        }
    }
}
