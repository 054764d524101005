/*
 * Edits a bill remark in a multi-line box capped at 200 characters. The box is seeded from the
 * constructor, and Remark returns the text trimmed after the dialog closes with OK or Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 单据备注(F12)
    /// </summary>
    public class RemarkForm : Form
    {
        private Label lblRemark;
        private TextBox txtRemark;
        private Button btnOk;
        private Button btnCancel;

        public RemarkForm(string remark)
        {
            InitializeComponent();
            txtRemark.Text = remark;
        }

        /// <summary>
        /// 备注内容
        /// </summary>
        public string Remark
        {
            get { return txtRemark.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.lblRemark = new Label();
            this.txtRemark = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblRemark.Location = new Point(16, 14);
            this.lblRemark.Size = new Size(200, 18);
            this.lblRemark.Text = "备注：";
            this.txtRemark.Location = new Point(16, 36);
            this.txtRemark.Size = new Size(330, 90);
            this.txtRemark.Multiline = true;
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Name = "txtRemark";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(180, 138);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(270, 138);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(364, 176);
            this.Controls.AddRange(new Control[] { this.lblRemark, this.txtRemark, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemarkForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "单据备注";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
