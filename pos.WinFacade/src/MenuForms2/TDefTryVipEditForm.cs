/*
 * Edits one trial VIP card in the local TDefTryVip table. Load fills the VIP type and clerk lists
 * and fetches the card by _tryid, or starts an empty dataset in New mode. btnSave_Click checks the
 * input, copies the fields into a row and inserts or updates it through tdeftryvipBL. A new card
 * reuses its card number as member number and is stamped with the store, current time and
 * not-transferred flags. After a good save the form returns OK when IsCloseOnOK is set, otherwise
 * a new-card form clears for the next card.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;

namespace pos.WinFacade
{
	/// <summary>
	/// TDefTryVipEditForm 体验VIP: 新增、修改或查看本地表 TDefTryVip 的一张体验卡 (tdeftryvipBL).
	/// 新卡的会员号取卡号, 标为体验卡 (IsTry), 未上传 (IsTransfered); 会员类型取本地 VIP 级别, 营业员取本店员工.
	/// IsCloseOnOK 为真时保存成功即关闭, 否则清空后接着录下一张.
	/// </summary>
	public class TDefTryVipEditForm : Form
	{
		private VipBillState _state;
		/// <summary>
		/// Passed to GetDataByCardNo on load; in New mode it stays 0 and is not read.
		/// </summary>
		private Int64 _tryid;
		/// <summary>
		/// Stays null after a failed load, and the save button is then disabled.
		/// </summary>
		private TryVipData _data = null;

		/// <summary>
		/// 保存成功后是否关闭窗口
		/// </summary>
		public bool IsCloseOnOK = false;

		private TextBox txtCardNo;
		private TextBox txtVipName;
		private ComboBox cbSex;
		private ComboBox cbVipType;
		private DateTimePicker dtBirthday;
		private DateTimePicker dtValidDate;
		private TextBox txtMobil;
		private TextBox txtPhone;
		private TextBox txtEmail;
		private TextBox txtAddress;
		private ComboBox cbSaler;
		private Button btnSave;
		private Button btnClose;

		public TDefTryVipEditForm(VipBillState state) : this(state, 0)
		{
		}

		public TDefTryVipEditForm(VipBillState state, Int64 tryid)
		{
			_state = state;
			_tryid = tryid;
			InitializeComponent();
		}

		/// <summary>
		/// Lays controls on a two-column grid with 280 px columns and 32 px rows, e.g. row 2, col 1
		/// puts the label at (292, 80) and the control at (364, 76).
		/// </summary>
		private void AddLabeled(string label, Control c, int row, int col)
		{
			Label l = new Label();
			l.Text = label;
			l.Location = new Point(12 + col * 280, 16 + row * 32);
			l.Size = new Size(70, 20);
			c.Location = new Point(84 + col * 280, 12 + row * 32);
			c.Size = new Size(180, 21);
			this.Controls.Add(l);
			this.Controls.Add(c);
		}

		private TextBox AddField(string label, int row, int col)
		{
			TextBox t = new TextBox();
			AddLabeled(label, t, row, col);
			return t;
		}

		private ComboBox AddCombo(string label, int row, int col)
		{
			ComboBox c = new ComboBox();
			// DropDownList restricts the user to listed items, so SelectedValue comes from the
			// bound table.
			c.DropDownStyle = ComboBoxStyle.DropDownList;
			AddLabeled(label, c, row, col);
			return c;
		}

		private DateTimePicker AddDate(string label, int row, int col)
		{
			DateTimePicker d = new DateTimePicker();
			d.Format = DateTimePickerFormat.Short;
			AddLabeled(label, d, row, col);
			return d;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.txtCardNo = AddField("体验卡号", 0, 0);
			this.txtVipName = AddField("姓名", 0, 1);
			this.cbSex = AddCombo("性别", 1, 0);
			this.cbSex.Items.AddRange(new object[] { "女", "男" });
			this.cbVipType = AddCombo("会员类型", 1, 1);
			this.dtBirthday = AddDate("生日", 2, 0);
			this.dtValidDate = AddDate("有效期", 2, 1);
			this.txtMobil = AddField("手机", 3, 0);
			this.txtPhone = AddField("电话", 3, 1);
			this.txtEmail = AddField("Email", 4, 0);
			this.txtAddress = AddField("地址", 4, 1);
			this.cbSaler = AddCombo("营业员", 5, 0);
			this.btnSave = new Button();
			this.btnSave.Location = new Point(360, 212);
			this.btnSave.Size = new Size(75, 26);
			this.btnSave.Text = "保存";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.btnClose = new Button();
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(446, 212);
			this.btnClose.Size = new Size(75, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(560, 252);
			this.Font = new Font("宋体", 9F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "TDefTryVipEditForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "体验VIP";
			this.Load += new EventHandler(this.TDefTryVipEditForm_Load);
			this.ResumeLayout(false);
		}

		private void TDefTryVipEditForm_Load(object sender, EventArgs e)
		{
			this.Text = "体验VIP-" + (_state == VipBillState.New ? "新增" : (_state == VipBillState.Edit ? "修改" : "查看"));
			try
			{
				tc_vipData types = new tc_vipBL().GetDataAll();
				if(types != null)
				{
					cbVipType.DisplayMember = "type_name";
					cbVipType.ValueMember = "disc_type";
					cbVipType.DataSource = types.Tables[0];
				}
				tc_stuffData stuff = new tc_stuffBL().GetDataAll();
				if(stuff != null)
				{
					cbSaler.DisplayMember = "emp_name";
					cbSaler.ValueMember = "emp_id";
					cbSaler.DataSource = stuff.Tables[0];
				}
				// A missing card is caught by the row-count check below, not by an exception.
				_data = _state == VipBillState.New ? new TryVipData() : new tdeftryvipBL().GetDataByCardNo(_tryid);
			}
			catch
			{
				_data = null;
			}
			// Any exception above, including a failed type or clerk list, ends here before the
			// fields are set read-only.
			if(_data == null || (_state != VipBillState.New && _data.TDefTryVip.Rows.Count == 0))
			{
				MessageBox.Show("获取数据失败.");
				btnSave.Enabled = false;
				return;
			}
			if(_state == VipBillState.New)
				ClearFields();
			else
				ShowRow(_data.TDefTryVip[0]);
			bool canEdit = _state != VipBillState.View;
			// Only direct children are visited; every field is added straight to the form, so all
			// are covered while buttons are untouched.
			foreach(Control c in this.Controls)
			{
				if(c is TextBox) ((TextBox)c).ReadOnly = !canEdit;
				if(c is ComboBox || c is DateTimePicker) c.Enabled = canEdit;
			}
			// 卡号是体验卡的标识, 建卡后不改
			txtCardNo.ReadOnly = _state != VipBillState.New;
			btnSave.Visible = canEdit;
		}

		private void ClearFields()
		{
			foreach(Control c in this.Controls)
				if(c is TextBox) c.Text = string.Empty;
			// Defaults: 女, birthday today, valid until one year from today.
			cbSex.SelectedIndex = 0;
			dtBirthday.Value = DateTime.Today;
			dtValidDate.Value = DateTime.Today.AddYears(1);
			txtCardNo.Focus();
		}

		private void ShowRow(DataRow r)
		{
			txtCardNo.Text = Convert.ToString(r[TryVipData.m_CardNo]);
			txtVipName.Text = Convert.ToString(r[TryVipData.m_VipName]);
			// Sex 1 selects 男; DBNull or any other value falls back to 女.
			cbSex.SelectedIndex = r[TryVipData.m_Sex] != DBNull.Value && Convert.ToInt32(r[TryVipData.m_Sex]) == 1 ? 1 : 0;
			SelectByValue(cbVipType, r[TryVipData.m_VipType]);
			// A null date leaves the picker at its current value, since a DateTimePicker cannot
			// hold an empty value.
			if(r[TryVipData.m_Birthday] != DBNull.Value) dtBirthday.Value = Convert.ToDateTime(r[TryVipData.m_Birthday]);
			if(r[TryVipData.m_ValidDate] != DBNull.Value) dtValidDate.Value = Convert.ToDateTime(r[TryVipData.m_ValidDate]);
			txtMobil.Text = Convert.ToString(r[TryVipData.m_Mobil]);
			txtPhone.Text = Convert.ToString(r[TryVipData.m_Phone]);
			txtEmail.Text = Convert.ToString(r[TryVipData.m_Email]);
			txtAddress.Text = Convert.ToString(r[TryVipData.m_Address]);
			SelectByValue(cbSaler, r[TryVipData.m_Saler]);
		}

		/// <summary>
		/// 按值的文字选中下拉项 (本地库读出的数字列类型不定, 不用 SelectedValue 直接比较).
		/// </summary>
		private static void SelectByValue(ComboBox cb, object value)
		{
			if(value == null || value == DBNull.Value || !(cb.DataSource is DataTable)) return;
			DataTable t = (DataTable)cb.DataSource;
			for(int i = 0; i < t.Rows.Count; i++)
			{
				// Compares trimmed text ignoring case, so a stored 3 matches a list value 3
				// whatever numeric or string type either side has; no match leaves the selection
				// unchanged.
				if(string.Compare(Convert.ToString(t.Rows[i][cb.ValueMember]).Trim(), Convert.ToString(value).Trim(), true) == 0)
				{
					cb.SelectedIndex = i;
					return;
				}
			}
		}

		/// <summary>
		/// 新卡的卡号不能为空, 也不能与本地已有的体验卡相同 (不区分大小写). 返回空串表示通过.
		/// </summary>
		public static string CheckNewCard(string cardno, TryVipData all)
		{
			// Null or blank numbers fail before any lookup; a null list skips the duplicate check.
			if(cardno == null || cardno.Trim().Length == 0) return "请输入体验卡号.";
			if(all != null)
			{
				foreach(DataRow r in all.TDefTryVip.Rows)
					if(string.Compare(Convert.ToString(r[TryVipData.m_CardNo]).Trim(), cardno.Trim(), true) == 0)
						return "体验卡号" + cardno.Trim() + "已存在.";
			}
			return string.Empty;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Name and type are required in every mode; the card-number check runs only for new
			// cards.
			if(txtVipName.Text.Trim().Length == 0 || cbVipType.SelectedValue == null)
			{
				MessageBox.Show("请填写姓名和会员类型.", "提示");
				return;
			}
			if(_state == VipBillState.New)
			{
				// Reloads all local cards at save time, so a duplicate saved after this form
				// opened is also caught.
				string msg = CheckNewCard(txtCardNo.Text, new tdeftryvipBL().GetDataAll(new TryVipData()));
				if(msg.Length != 0)
				{
					MessageBox.Show(msg, "提示");
					return;
				}
			}
			// The new row is passed to InsertRow without being added to _data; an edit changes row
			// 0 of _data in place.
			TryVipData.TDefTryVipRow r = _state == VipBillState.New ? _data.TDefTryVip.NewTDefTryVipRow() : _data.TDefTryVip[0];
			if(_state == VipBillState.New)
			{
				r[TryVipData.m_CardNo] = txtCardNo.Text.Trim();
				r[TryVipData.m_VipNo] = txtCardNo.Text.Trim();
				r[TryVipData.m_Store] = GlobalVars.StoreId;
				r[TryVipData.m_IsTry] = true;
				r[TryVipData.m_IsGrpCard] = false;
				r[TryVipData.m_IsTransfered] = false;
				r[TryVipData.m_CardDate] = DateTime.Now;
				r[TryVipData.m_EnterDate] = DateTime.Now;
			}
			r[TryVipData.m_VipName] = txtVipName.Text.Trim();
			r[TryVipData.m_Sex] = cbSex.SelectedIndex;
			// SelectedValue is the chosen row's disc_type.
			r[TryVipData.m_VipType] = Convert.ToInt32(cbVipType.SelectedValue);
			r[TryVipData.m_Birthday] = dtBirthday.Value.Date;
			r[TryVipData.m_ValidDate] = dtValidDate.Value.Date;
			r[TryVipData.m_Mobil] = txtMobil.Text.Trim();
			r[TryVipData.m_Phone] = txtPhone.Text.Trim();
			r[TryVipData.m_Email] = txtEmail.Text.Trim();
			r[TryVipData.m_Address] = txtAddress.Text.Trim();
			// Stores the emp_id text, or DBNull when no clerk list loaded or none is selected.
			r[TryVipData.m_Saler] = cbSaler.SelectedValue == null ? (object)DBNull.Value : Convert.ToString(cbSaler.SelectedValue);
			r[TryVipData.m_Checker] = GlobalVars.UserId;
			r[TryVipData.m_CheckDate] = DateTime.Now;
			bool ok = false;
			try
			{
				ok = _state == VipBillState.New ? new tdeftryvipBL().InsertRow(r) : new tdeftryvipBL().UpdateRow(r);
			}
			catch
			{
				ok = false;
			}
			MessageBox.Show(ok ? "保存成功！" : "保存失败！", "提示");
			if(!ok)
			{
				// Undoes the in-place changes to row 0 so it matches the stored data again; a
				// failed new row was never added to _data.
				if(_state != VipBillState.New) _data.RejectChanges();
				return;
			}
			if(IsCloseOnOK)
			{
				this.DialogResult = DialogResult.OK;
				// Under ShowDialog, setting DialogResult already closes the form; Close is needed
				// only when shown modelessly.
				if(!this.Modal) this.Close();
			}
			else if(_state == VipBillState.New)
			{
				ClearFields();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// A modal form is closed by the button's Cancel DialogResult.
			if(!this.Modal) this.Close();
		}
	}
}
