/*
 * Creates, edits or shows one member record. Load fills the member-type list, reads the TDefVip
 * row for _vipno into _vipdata, and then either takes a new number from GetNewVipNo (New) or
 * copies the row into the controls. Save copies the controls back into a row, builds a TAccVip
 * table that holds an enter-date row only for a new member, and sends the changed rows and that
 * table to SaveData. When the save fails, the local row change is undone.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.ServerAccessEntity;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TDefVipEditForm 会员资料: 新会员取本店的下一个会员号 (VipArchiveInfo.GetNewVipNo); 保存写入总部的 TDefVip, 新会员还写入 TAccVip (入会日期).
	/// </summary>
	public class TDefVipEditForm : System.Windows.Forms.Form
	{
		private VipBillState _state;
		private string _vipno;
		/// <summary>
		/// Holds a single table renamed to TDefVip; it stays null when loading failed, and Save is
		/// then disabled.
		/// </summary>
		private DataSet _vipdata = null;

		private System.Windows.Forms.TextBox txtVipNo;
		private System.Windows.Forms.TextBox txtCardNo;
		private System.Windows.Forms.TextBox txtVipName;
		private System.Windows.Forms.ComboBox cbSex;
		private System.Windows.Forms.ComboBox cbVipType;
		private System.Windows.Forms.DateTimePicker dtBirthday;
		private System.Windows.Forms.TextBox txtMobil;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;

		/// <summary>
		/// Used for New, where the number is assigned on Load.
		/// </summary>
		public TDefVipEditForm(VipBillState state) : this(state, string.Empty)
		{
		}

		public TDefVipEditForm(VipBillState state, string vipno)
		{
			_state = state;
			_vipno = vipno == null ? string.Empty : vipno;
			InitializeComponent();
		}

		/// <summary>
		/// Creates a text box and places it together with its label in the layout grid.
		/// </summary>
		private TextBox AddField(string label, int row, int col)
		{
			TextBox t = new TextBox();
			AddLabeled(label, t, row, col);
			return t;
		}

		/// <summary>
		/// Lays fields out in cells 280 px wide and 32 px tall; for row 2, column 1 the label goes
		/// to (292, 80) and the control to (364, 76).
		/// </summary>
		private void AddLabeled(string label, Control c, int row, int col)
		{
			Label l = new Label();
			l.Text = label;
			l.Location = new System.Drawing.Point(12 + col * 280, 16 + row * 32);
			l.Size = new System.Drawing.Size(70, 20);
			c.Location = new System.Drawing.Point(84 + col * 280, 12 + row * 32);
			c.Size = new System.Drawing.Size(180, 21);
			this.Controls.Add(l);
			this.Controls.Add(c);
		}

		/// <summary>
		/// cbSex index 0 is 女 and index 1 is 男, and btnSave stores that index directly as Sex.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.txtVipNo = AddField("会员号", 0, 0);
			this.txtVipNo.ReadOnly = true;
			this.txtCardNo = AddField("卡号", 0, 1);
			this.txtVipName = AddField("姓名", 1, 0);
			this.cbSex = new ComboBox();
			this.cbSex.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbSex.Items.AddRange(new object[] { "女", "男" });
			AddLabeled("性别", this.cbSex, 1, 1);
			this.cbVipType = new ComboBox();
			this.cbVipType.DropDownStyle = ComboBoxStyle.DropDownList;
			AddLabeled("会员类型", this.cbVipType, 2, 0);
			this.dtBirthday = new DateTimePicker();
			this.dtBirthday.Format = DateTimePickerFormat.Short;
			AddLabeled("生日", this.dtBirthday, 2, 1);
			this.txtMobil = AddField("手机", 3, 0);
			this.txtPhone = AddField("电话", 3, 1);
			this.txtEmail = AddField("Email", 4, 0);
			this.txtAddress = AddField("地址", 4, 1);
			this.btnSave = new Button();
			this.btnSave.Location = new System.Drawing.Point(360, 180);
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnClose = new Button();
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(446, 180);
			this.btnClose.Size = new System.Drawing.Size(75, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(560, 220);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "TDefVipEditForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "会员资料";
			this.Load += new System.EventHandler(this.TDefVipEditForm_Load);
			this.ResumeLayout(false);
		}

		private static string SqlText(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		private void TDefVipEditForm_Load(object sender, System.EventArgs e)
		{
			this.Text = "会员资料-" + (_state == VipBillState.New ? "新增" : (_state == VipBillState.Edit ? "修改" : "查看"));
			try
			{
				// The types are bound before the record is read, so cbVipType already has a
				// DataSource when its SelectedValue is set below.
				DataSet types = new ProxyTDefVipManager().GetAllVipType();
				if(types != null && types.Tables["TDefVipType"] != null)
				{
					cbVipType.DisplayMember = "VipTypeName";
					cbVipType.ValueMember = "VipType";
					cbVipType.DataSource = types.Tables["TDefVipType"];
				}
				// 新会员取空表的结构, 修改和查看读出这个会员
				_vipdata = new ProxyTTDbHelper().ExecuteDataSet("select * from TDefVip where VipNo='" + SqlText(_vipno) + "'");
			}
			catch
			{
				_vipdata = null;
			}
			// New accepts an empty result because it only needs the table's columns; Edit and View
			// need the member's row.
			if(_vipdata == null || _vipdata.Tables.Count == 0 || (_state != VipBillState.New && _vipdata.Tables[0].Rows.Count == 0))
			{
				MessageBox.Show("获取数据失败.");
				btnSave.Enabled = false;
				return;
			}
			_vipdata.Tables[0].TableName = "TDefVip";
			if(_state == VipBillState.New)
			{
				// If no number comes back, Save is disabled but the form still fills and shows.
				_vipno = VipArchiveInfo.GetNewVipNo(GlobalVars.StoreId);
				if(_vipno.Length == 0)
				{
					MessageBox.Show("取新会员号失败.");
					btnSave.Enabled = false;
				}
				txtVipNo.Text = _vipno;
				// The card number defaults to the member number and can be changed.
				txtCardNo.Text = _vipno;
				cbSex.SelectedIndex = 0;
			}
			else
			{
				DataRow r = _vipdata.Tables[0].Rows[0];
				txtVipNo.Text = Convert.ToString(r["VipNo"]);
				txtCardNo.Text = Convert.ToString(r["CardNo"]);
				txtVipName.Text = Convert.ToString(r["VipName"]);
				// Sex 1 selects index 1; any other value, including null, selects index 0.
				cbSex.SelectedIndex = r["Sex"] != DBNull.Value && Convert.ToInt32(r["Sex"]) == 1 ? 1 : 0;
				if(r["VipType"] != DBNull.Value && cbVipType.DataSource != null) cbVipType.SelectedValue = Convert.ToInt16(r["VipType"]);
				if(r["Birthday"] != DBNull.Value) dtBirthday.Value = Convert.ToDateTime(r["Birthday"]);
				txtMobil.Text = Convert.ToString(r["Mobil"]);
				txtPhone.Text = Convert.ToString(r["Phone"]);
				txtEmail.Text = Convert.ToString(r["Email"]);
				txtAddress.Text = Convert.ToString(r["Address"]);
			}
			// txtVipNo is skipped, so it stays read-only in every state; combo boxes and the date
			// picker are disabled in View.
			bool canEdit = _state != VipBillState.View;
			foreach(Control c in this.Controls)
			{
				if(c is TextBox && c != txtVipNo) ((TextBox)c).ReadOnly = !canEdit;
				if(c is ComboBox || c is DateTimePicker) c.Enabled = canEdit;
			}
			btnSave.Visible = canEdit;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Card number, name and member type are required; a missing type shows as a null
			// SelectedValue.
			if(txtVipName.Text.Trim().Length == 0 || txtCardNo.Text.Trim().Length == 0 || cbVipType.SelectedValue == null)
			{
				MessageBox.Show("请填写卡号、姓名和会员类型.", "提示");
				return;
			}
			DataTable t = _vipdata.Tables[0];
			// For New the row is created detached and is only added at the end, after every field
			// has been set.
			DataRow r = _state == VipBillState.New ? t.NewRow() : t.Rows[0];
			r["VipNo"] = txtVipNo.Text.Trim();
			r["CardNo"] = txtCardNo.Text.Trim();
			r["VipName"] = txtVipName.Text.Trim();
			r["Sex"] = cbSex.SelectedIndex;
			r["VipType"] = Convert.ToInt16(cbVipType.SelectedValue);
			// Only the date part is stored, without a time.
			r["Birthday"] = dtBirthday.Value.Date;
			r["Mobil"] = txtMobil.Text.Trim();
			r["Phone"] = txtPhone.Text.Trim();
			r["Email"] = txtEmail.Text.Trim();
			r["Address"] = txtAddress.Text.Trim();
			r["Store"] = GlobalVars.StoreId;
			r["Checker"] = GlobalVars.UserId;
			r["CheckDate"] = DateTime.Now;
			if(_state == VipBillState.New) t.Rows.Add(r);
			DataSet acc = new DataSet();
			// In Edit this table stays empty and is still sent to SaveData.
			DataTable at = acc.Tables.Add("TAccVip");
			at.Columns.Add("VipNo", typeof(string));
			at.Columns.Add("EnterDate", typeof(DateTime));
			if(_state == VipBillState.New)
			{
				DataRow ar = at.NewRow();
				ar["VipNo"] = r["VipNo"];
				ar["EnterDate"] = DateTime.Now;
				at.Rows.Add(ar);
			}
			bool ok = false;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// GetChanges holds only the added or modified member row.
				ok = new ProxyTDefVipManager().SaveData(_vipdata.GetChanges(), acc);
			}
			catch
			{
				ok = false;
			}
			this.Cursor = Cursors.Default;
			MessageBox.Show(ok ? "保存成功！" : "保存失败！", "提示");
			if(!ok)
			{
				// Removes the unsaved new row, or rolls the edited row back to its loaded values;
				// the controls keep the user's input, so a retry writes it again.
				if(_state == VipBillState.New) t.Rows.Remove(r); else t.RejectChanges();
				return;
			}
			// Returning OK closes the dialog, and the list form reloads its rows.
			this.DialogResult = DialogResult.OK;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			if(!this.Modal) this.Close();
		}
	}
}
