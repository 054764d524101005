/*
 * Dialog that chooses a partial or a full count, where a full count can be narrowed to styles
 * picked in NewTBusPandLocalSelStylesForm. OK validates the choice and writes the type, the
 * all-styles flag and the styles into PandGlobal before closing. Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// NewTBusPandLocalTypeForm 选择盘点类型: 部分盘, 或全盘(全部款式或选定的款式).
	/// 确定时结果也记入 PandGlobal.
	/// </summary>
	public class NewTBusPandLocalTypeForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rbPart;
		private System.Windows.Forms.RadioButton rbAll;
		private System.Windows.Forms.Button btnSelStyles;
		private System.Windows.Forms.Label lblStyles;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// 全盘时是否全部款式
		/// </summary>
		public bool _IsSelAllStyles = true;
		/// <summary>
		/// Keeps the last picked styles even while _IsSelAllStyles is true; SelStyles hides them in
		/// that case.
		/// </summary>
		private string[] _selstyles = null;

		public NewTBusPandLocalTypeForm()
		{
			InitializeComponent();
			ShowStyles();
		}

		private void InitializeComponent()
		{
			this.rbPart = new System.Windows.Forms.RadioButton();
			this.rbAll = new System.Windows.Forms.RadioButton();
			this.btnSelStyles = new System.Windows.Forms.Button();
			this.lblStyles = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.rbPart.Checked = true;
			this.rbPart.Location = new System.Drawing.Point(24, 16);
			this.rbPart.Name = "rbPart";
			this.rbPart.Size = new System.Drawing.Size(300, 24);
			this.rbPart.Text = "部分盘点 (只比较盘到的条码)";
			this.rbPart.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			this.rbAll.Location = new System.Drawing.Point(24, 46);
			this.rbAll.Name = "rbAll";
			this.rbAll.Size = new System.Drawing.Size(300, 24);
			this.rbAll.Text = "全盘 (比较店仓全部库存)";
			this.rbAll.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			this.btnSelStyles.Enabled = false;
			this.btnSelStyles.Location = new System.Drawing.Point(44, 78);
			this.btnSelStyles.Name = "btnSelStyles";
			this.btnSelStyles.Size = new System.Drawing.Size(90, 24);
			this.btnSelStyles.Text = "选择款式...";
			this.btnSelStyles.Click += new System.EventHandler(this.btnSelStyles_Click);
			this.lblStyles.Location = new System.Drawing.Point(140, 82);
			this.lblStyles.Name = "lblStyles";
			this.lblStyles.Size = new System.Drawing.Size(200, 20);
			this.btnOk.Location = new System.Drawing.Point(96, 120);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 26);
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(186, 120);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 26);
			this.btnCancel.Text = "取消";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(356, 160);
			this.Controls.Add(this.rbPart);
			this.Controls.Add(this.rbAll);
			this.Controls.Add(this.btnSelStyles);
			this.Controls.Add(this.lblStyles);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewTBusPandLocalTypeForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "盘点类型";
			this.ResumeLayout(false);
		}

		public LocalPandType SelectedPandType
		{
			get { return rbAll.Checked ? LocalPandType.All : LocalPandType.Part; }
		}

		/// <summary>
		/// 全盘时选定的款式; 全部款式时为 null.
		/// </summary>
		public string[] SelStyles
		{
			get { return _IsSelAllStyles ? null : _selstyles; }
		}

		private void ShowStyles()
		{
			if(_IsSelAllStyles || _selstyles == null) lblStyles.Text = "全部款式";
			else lblStyles.Text = "已选 " + _selstyles.Length.ToString() + " 个款式";
		}

		private void rb_CheckedChanged(object sender, System.EventArgs e)
		{
			// Styles can only be picked for a full count; going back to a partial count keeps
			// earlier picks but disables the button.
			btnSelStyles.Enabled = rbAll.Checked;
		}

		private void btnSelStyles_Click(object sender, System.EventArgs e)
		{
			using(NewTBusPandLocalSelStylesForm frm = new NewTBusPandLocalSelStylesForm())
			{
				if(frm.ShowDialog(this) == DialogResult.OK)
				{
					// A selection dialog that returns no style list counts as all styles.
					_IsSelAllStyles = frm._IsSelAllStyles || frm.RetStyles == null;
					_selstyles = frm.RetStyles;
					ShowStyles();
				}
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// A full count limited to chosen styles needs at least one style; a null or empty list
			// keeps the dialog open.
			if(SelectedPandType == LocalPandType.All && !_IsSelAllStyles && (_selstyles == null || _selstyles.Length == 0))
			{
				MessageBox.Show("请选择款式.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			PandGlobal.Pandtype = SelectedPandType;
			// A partial count always records IsSelAll as true.
			PandGlobal.IsSelAll = SelectedPandType != LocalPandType.All || _IsSelAllStyles;
			PandGlobal.Selstyles = SelStyles;
			// btnOk has no DialogResult of its own, so the dialog closes only from here, after
			// validation.
			this.DialogResult = DialogResult.OK;
		}
	}
}
