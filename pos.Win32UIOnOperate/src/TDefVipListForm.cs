/*
 * Lists members from TDefVip that match a keyword and opens TDefVipEditForm to create, edit or
 * view one. LoadVips builds the query text, limits it to the current store unless showing other
 * stores is allowed, and binds the result to the grid. ShowVip takes the selected row's number,
 * checks edit permission with CanEditVip, shows the edit form modally and reloads the list when it
 * returns OK. Nothing is loaded until the user queries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TDefVipListForm 会员档案: 按卡号、姓名或手机查会员 (本店的, 或参数 P005 允许时所有店的); 新增、修改、查看.
	/// 其它店的会员只在参数 P006 允许时可修改.
	/// </summary>
	public class TDefVipListForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnView;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DataGridView grid;

		public TDefVipListForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Creates a 70×26 button at horizontal position x in the top panel and attaches its click
		/// handler.
		/// </summary>
		private Button NewButton(string text, int x, EventHandler click)
		{
			Button b = new Button();
			b.Location = new System.Drawing.Point(x, 7);
			b.Size = new System.Drawing.Size(70, 26);
			b.Text = text;
			b.Click += click;
			panelTop.Controls.Add(b);
			return b;
		}

		private void InitializeComponent()
		{
			this.panelTop = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.grid = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "卡号/姓名/手机";
			this.txtKey.Location = new System.Drawing.Point(110, 9);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(150, 21);
			this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
			this.panelTop.Controls.Add(this.label1);
			this.panelTop.Controls.Add(this.txtKey);
			this.btnQuery = NewButton("查询", 270, new System.EventHandler(this.btnQuery_Click));
			this.btnNew = NewButton("新增", 344, new System.EventHandler(this.btnNew_Click));
			this.btnEdit = NewButton("修改", 418, new System.EventHandler(this.btnEdit_Click));
			this.btnView = NewButton("查看", 492, new System.EventHandler(this.btnView_Click));
			this.btnClose = NewButton("关闭", 566, new System.EventHandler(this.btnClose_Click));
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Size = new System.Drawing.Size(760, 42);
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.MultiSelect = false;
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
			this.ClientSize = new System.Drawing.Size(760, 500);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.panelTop);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "TDefVipListForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "会员档案";
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 本店之外的会员能否修改: 参数 P006 不为 NO 时可以.
		/// </summary>
		public static bool CanEditVip(string vipStore, string curStore, bool isEditOtherStoreVip)
		{
			// Compares the trimmed member store with curStore, ignoring case, so "s01 " matches
			// "S01"; curStore itself is not trimmed, and a null member store is compared as empty.
			return string.Compare(vipStore == null ? string.Empty : vipStore.Trim(), curStore, true) == 0 || isEditOtherStoreVip;
		}

		/// <summary>
		/// 总部参数 P005 (显示其它店的会员) 或 P006 (修改其它店的会员); 读不到时都不允许.
		/// </summary>
		private static bool VipSetting(bool showOther)
		{
			// Any exception while reading the setting counts as not allowed.
			try
			{
				return showOther ? TDefVipClientHelper.IsShowOtherStoreVIP : TDefVipClientHelper.IsEditOtherStoreVIP;
			}
			catch
			{
				return false;
			}
		}

		private void LoadVips()
		{
			// Single quotes are doubled; the keyword sits inside LIKE patterns, so % or _ typed by
			// the user act as wildcards.
			string key = txtKey.Text.Trim().Replace("'", "''");
			string sql = "select VipNo,CardNo,VipName,Sex,Mobil,Phone,Birthday,Store,ValidDate from TDefVip where 1=1";
			// Without permission to show other stores' members, only the current store's members
			// are listed.
			if(!VipSetting(true)) sql += " and Store='" + GlobalVars.StoreId.Replace("'", "''") + "'";
			// An empty keyword lists every member in scope; otherwise the keyword is matched as a
			// substring of number, card, name or mobile.
			if(key.Length != 0) sql += " and (VipNo like '%" + key + "%' or CardNo like '%" + key + "%' or VipName like '%" + key + "%' or Mobil like '%" + key + "%')";
			sql += " order by VipNo";
			DataSet ds = null;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ds = new ProxyTTDbHelper().ExecuteDataSet(sql);
			}
			catch
			{
				ds = null;
			}
			this.Cursor = Cursors.Default;
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据失败！");
				return;
			}
			// The grid generates its columns from the table, and the header loop renames only the
			// columns that exist.
			grid.DataSource = ds.Tables[0];
			string[] heads = new string[] { "VipNo", "会员号", "CardNo", "卡号", "VipName", "姓名", "Sex", "性别", "Mobil", "手机", "Phone", "电话", "Birthday", "生日", "Store", "店铺", "ValidDate", "有效期" };
			// The array holds column-name and header pairs, hence the step of 2.
			for(int i = 0; i < heads.Length; i += 2)
			{
				if(grid.Columns.Contains(heads[i])) grid.Columns[heads[i]].HeaderText = heads[i + 1];
			}
		}

		private string CurVipNo()
		{
			// Returns empty when no row is selected, for example before the first query.
			if(grid.CurrentRow == null) return string.Empty;
			return Convert.ToString(grid.CurrentRow.Cells["VipNo"].Value);
		}

		private void ShowVip(VipBillState state)
		{
			string vipno = state == VipBillState.New ? string.Empty : CurVipNo();
			// Edit and View do nothing unless a row is selected.
			if(state != VipBillState.New && vipno.Length == 0) return;
			// CurrentRow is not null here because a non-empty number was just read from it.
			if(state == VipBillState.Edit && !CanEditVip(Convert.ToString(grid.CurrentRow.Cells["Store"].Value), GlobalVars.StoreId, VipSetting(false)))
			{
				MessageBox.Show("不能修改其它店铺的会员.", "提示");
				return;
			}
			using(TDefVipEditForm frm = new TDefVipEditForm(state, vipno))
			{
				// The list is reloaded only after a successful save, not after closing the form.
				if(frm.ShowDialog(this) == DialogResult.OK) LoadVips();
			}
		}

		private void txtKey_KeyDown(object sender, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) LoadVips(); }
		private void btnQuery_Click(object sender, System.EventArgs e) { LoadVips(); }
		private void btnNew_Click(object sender, System.EventArgs e) { ShowVip(VipBillState.New); }
		private void btnEdit_Click(object sender, System.EventArgs e) { ShowVip(VipBillState.Edit); }
		private void btnView_Click(object sender, System.EventArgs e) { ShowVip(VipBillState.View); }
		/// <summary>
		/// Row index -1 is the header row, so double-clicking a column header opens nothing.
		/// </summary>
		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if(e.RowIndex >= 0) ShowVip(VipBillState.View); }
		private void btnClose_Click(object sender, System.EventArgs e) { Close(); }
	}
}
