/*
 * Looks up members at headquarters by part of their number, card, name or mobile, showing each
 * member's profile and running totals. The chosen member's posted retail bills appear in a lower
 * grid. LoadVips runs on the button or on Enter and clears the bill grid; changing the selection
 * in the member grid calls LoadBills for that row's VipNo. ShowOtherStoreVip is asked on every
 * search whether members of other stores may be included.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// VipMessageQueryForm VIP信息查询: 按会员号、卡号、姓名或手机的一部分在总部查会员资料和累计消费
	/// (本店的, 或参数 P005 允许时所有店的); 下方列出所选会员的已记账零售单.
	/// </summary>
	public class VipMessageQueryForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DataGridView gridVip;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.DataGridView gridBill;

		public VipMessageQueryForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both grids are read-only with single full-row selection and no blank new row, so the
		/// current row is always a data row, never the add-new row.
		/// </summary>
		private System.Windows.Forms.DataGridView NewGrid(string name)
		{
			DataGridView g = new DataGridView();
			g.AllowUserToAddRows = false;
			g.AllowUserToDeleteRows = false;
			g.MultiSelect = false;
			g.Name = name;
			g.ReadOnly = true;
			g.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			return g;
		}

		private void InitializeComponent()
		{
			this.panelTop = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.gridVip = NewGrid("gridVip");
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.gridBill = NewGrid("gridBill");
			((System.ComponentModel.ISupportInitialize)(this.gridVip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridBill)).BeginInit();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(130, 20);
			this.label1.Text = "会员号/卡号/姓名/手机";
			this.txtKey.Location = new System.Drawing.Point(140, 9);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(150, 21);
			this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
			this.btnQuery.Location = new System.Drawing.Point(300, 7);
			this.btnQuery.Size = new System.Drawing.Size(70, 26);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.btnClose.Location = new System.Drawing.Point(376, 7);
			this.btnClose.Size = new System.Drawing.Size(70, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.panelTop.Controls.Add(this.label1);
			this.panelTop.Controls.Add(this.txtKey);
			this.panelTop.Controls.Add(this.btnQuery);
			this.panelTop.Controls.Add(this.btnClose);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Size = new System.Drawing.Size(800, 42);
			this.gridVip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridVip.SelectionChanged += new System.EventHandler(this.gridVip_SelectionChanged);
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridBill.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridBill.Height = 200;
			this.ClientSize = new System.Drawing.Size(800, 540);
			this.Controls.Add(this.gridVip);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.gridBill);
			this.Controls.Add(this.panelTop);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "VipMessageQueryForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "VIP信息查询";
			((System.ComponentModel.ISupportInitialize)(this.gridVip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridBill)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 总部参数 P005 (显示其它店的会员); 读不到时不允许.
		/// </summary>
		private static bool ShowOtherStoreVip()
		{
			// Any exception while reading the setting counts as not allowed, which limits the
			// search to this store's members.
			try
			{
				return TDefVipClientHelper.IsShowOtherStoreVIP;
			}
			catch
			{
				return false;
			}
		}

		private static void SetHeaders(DataGridView grid, string[] heads)
		{
			// heads alternates column name and header text, so it is read in pairs; names the grid
			// does not have are skipped.
			for(int i = 0; i < heads.Length; i += 2)
			{
				if(grid.Columns.Contains(heads[i])) grid.Columns[heads[i]].HeaderText = heads[i + 1];
			}
		}

		private void LoadVips()
		{
			// The trimmed key, after SqlText, is used in four like '%key%' tests, so a match on
			// any part of any of the four fields is enough.
			string key = OnLineQueryHelper.SqlText(txtKey.Text.Trim());
			if(key.Length == 0)
			{
				MessageBox.Show("请输入会员号、卡号、姓名或手机.", "提示");
				txtKey.Focus();
				return;
			}
			string sql = "select v.VipNo, v.CardNo, v.VipName, x.SexName, v.Mobil, v.Birthday, t.VipTypeName, v.Score, s.StoreName, v.ValidDate,"
				+ " c.TAmount, c.TTimes, c.LastDate"
				+ " from TDefVip v left join VDefSex x on x.Sex = v.Sex left join TDefVipType t on t.VipType = v.VipType"
				+ " left join TDefStore s on s.Store = v.Store left join TAccVip c on c.VipNo = v.VipNo"
				+ " where (v.VipNo like '%" + key + "%' or v.CardNo like '%" + key + "%' or v.VipName like '%" + key + "%' or v.Mobil like '%" + key + "%')";
			// Without permission, only members whose issuing store is this store are returned.
			if(!ShowOtherStoreVip()) sql += " and v.Store = '" + OnLineQueryHelper.SqlText(GlobalVars.StoreId) + "'";
			sql += " order by v.VipNo";
			this.Cursor = Cursors.WaitCursor;
			DataTable vips = OnLineQueryHelper.HqTable(sql, "TDefVip");
			this.Cursor = Cursors.Default;
			if(vips == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The bill grid is cleared first so bills of an earlier member never stay under a new
			// member list.
			gridBill.DataSource = null;
			gridVip.DataSource = vips;
			SetHeaders(gridVip, new string[] { "VipNo", "会员号", "CardNo", "卡号", "VipName", "姓名", "SexName", "性别", "Mobil", "手机",
				"Birthday", "生日", "VipTypeName", "会员类型", "Score", "积分", "StoreName", "发卡店铺", "ValidDate", "有效期",
				"TAmount", "累计消费", "TTimes", "消费次数", "LastDate", "最近消费" });
			// An empty result still replaces the member grid, leaving both grids empty.
			if(vips.Rows.Count == 0) MessageBox.Show("没有找到会员.", "提示");
		}

		private void LoadBills()
		{
			// Returns when there is no current row, or when no search has yet bound a VipNo
			// column.
			if(gridVip.CurrentRow == null || !gridVip.Columns.Contains("VipNo")) return;
			string vipno = Convert.ToString(gridVip.CurrentRow.Cells["VipNo"].Value);
			// Bills come from every store, not only this one, newest first.
			DataTable bills = OnLineQueryHelper.HqTable("select a.MasterId, a.BillDate, s.StoreName, a.TPayAmount from TBusRetail a"
				+ " left join TDefStore s on s.Store = a.Store where a.Charged = 1 and a.VipNo = '" + OnLineQueryHelper.SqlText(vipno) + "'"
				+ " order by a.BillDate desc", "TBusRetail");
			// A failed query binds null, which empties the bill grid without a message.
			gridBill.DataSource = bills;
			if(bills != null) SetHeaders(gridBill, new string[] { "MasterId", "单据号", "BillDate", "日期", "StoreName", "店铺", "TPayAmount", "实收金额" });
		}

		private void gridVip_SelectionChanged(object sender, EventArgs e) { LoadBills(); }
		private void txtKey_KeyDown(object sender, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) LoadVips(); }
		private void btnQuery_Click(object sender, System.EventArgs e) { LoadVips(); }
		private void btnClose_Click(object sender, System.EventArgs e) { Close(); }
	}
}
