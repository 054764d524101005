/*
 * Fixed-size modal notice with a large red headline and a detail line; Enter and Esc both press
 * the single OK button, which closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// NewTBusPandLocalMessageForm 扫描出错提示: 醒目的两行文字, 回车或确定关闭 (扫描枪连续输入时不易漏看).
	/// </summary>
	public class NewTBusPandLocalMessageForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblDetail;
		private System.Windows.Forms.Button btnOk;

		public NewTBusPandLocalMessageForm(string message, string detail)
		{
			InitializeComponent();
			lblMessage.Text = message;
			lblDetail.Text = detail;
		}

		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblDetail = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblMessage.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
			this.lblMessage.ForeColor = System.Drawing.Color.Red;
			this.lblMessage.Location = new System.Drawing.Point(12, 16);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(396, 40);
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDetail.Font = new System.Drawing.Font("宋体", 12F);
			this.lblDetail.Location = new System.Drawing.Point(12, 64);
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.Size = new System.Drawing.Size(396, 28);
			this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(170, 104);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 28);
			this.btnOk.Text = "确定";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(420, 144);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lblDetail);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewTBusPandLocalMessageForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "提示";
			this.ResumeLayout(false);
		}
	}
}
