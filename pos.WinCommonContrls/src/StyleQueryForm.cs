/*
 * A modal dialog that wraps a StyleQueryControl and hands back the styles chosen in it. OK sets
 * DialogResult to OK and copies the control's MakeSelectedStyles result into selStyles; Close sets
 * Cancel and closes, leaving selStyles as it was.
 */
using System;
using System.Windows.Forms;
using pos.ClientDataModel;

namespace pos.WinCommonContrls {
    /// <summary>
    /// 款式筛选窗口
    /// </summary>
    public partial class StyleQueryForm : EldaLor.BaseModule.PopupModalFormBase {
        /// <summary>
        /// Stays empty unless OK is pressed.
        /// </summary>
        public string selStyles = "";   //返回值
        public StyleQueryForm() {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="styleType"></param>
        public StyleQueryForm(StyleType styleType) 
            : this() {
        }

        private void StyleQueryForm_Load(object sender, EventArgs e) {
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            // No Close call is made here, so ending the dialog relies on the DialogResult set just
            // above.
            selStyles = this.styleQueryControl1.MakeSelectedStyles();
        }
    }
}
