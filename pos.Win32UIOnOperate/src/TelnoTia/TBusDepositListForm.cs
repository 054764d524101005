/*
 * Lists stored-value cards from TBusDeposit and shows one card's log in the print preview. The
 * grid is refilled on load, on the query button and on Enter in the search box, all through
 * LoadCards. LoadCards reads the cards, adds a computed RemainAmount column, binds the grid and
 * renames the headers. ShowLog takes CustomerNo from the current grid row, reads that card's
 * TBusDepositLog rows and opens TBusDepositPrint2Form modally over them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.TelnoTia
{
	/// <summary>
	/// TBusDepositListForm 储值卡: 卡的金额、已用和余额; 查看并打印一张卡的消费明细 (TBusDepositPrint2Form).
	/// </summary>
	public class TBusDepositListForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCardNo;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Button btnLog;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DataGridView grid;
		/// <summary>
		/// Holds the last table bound to the grid; it is replaced on every successful query and
		/// left as it was when a query fails.
		/// </summary>
		private DataTable _cards = null;

		public TBusDepositListForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panelTop = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCardNo = new System.Windows.Forms.TextBox();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnLog = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grid = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(80, 20);
			this.label1.Text = "卡号或姓名";
			this.txtCardNo.Location = new System.Drawing.Point(90, 9);
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.Size = new System.Drawing.Size(160, 21);
			this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
			this.btnQuery.Location = new System.Drawing.Point(260, 7);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 26);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.btnLog.Location = new System.Drawing.Point(342, 7);
			this.btnLog.Name = "btnLog";
			this.btnLog.Size = new System.Drawing.Size(90, 26);
			this.btnLog.Text = "消费明细";
			this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
			this.btnClose.Location = new System.Drawing.Point(440, 7);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.panelTop.Controls.Add(this.label1);
			this.panelTop.Controls.Add(this.txtCardNo);
			this.panelTop.Controls.Add(this.btnQuery);
			this.panelTop.Controls.Add(this.btnLog);
			this.panelTop.Controls.Add(this.btnClose);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Size = new System.Drawing.Size(700, 42);
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.MultiSelect = false;
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
			this.ClientSize = new System.Drawing.Size(700, 480);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.panelTop);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "TBusDepositListForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "储值卡";
			this.Load += new System.EventHandler(this.TBusDepositListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 每张卡的余额 = 金额 - 已用 (空值按 0).
		/// </summary>
		public static void AddRemain(DataTable cards)
		{
			// The column is added only once, so calling this again on the same table just
			// recomputes the values.
			if(!cards.Columns.Contains("RemainAmount")) cards.Columns.Add("RemainAmount", typeof(decimal));
			foreach(DataRow r in cards.Rows)
			{
				// A DBNull amount or used value counts as 0; other values go through
				// Convert.ToDecimal and throw if not numeric.
				decimal amt = r["Amount"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Amount"]);
				decimal used = r["UseAmount"] == DBNull.Value ? 0m : Convert.ToDecimal(r["UseAmount"]);
				// Example: Amount 500 and UseAmount 120.5 give 379.5; Amount 200 with UseAmount
				// null gives 200.
				r["RemainAmount"] = amt - used;
			}
		}

		private void LoadCards()
		{
			// Single quotes are doubled because the key is pasted into a SQL string literal.
			string key = txtCardNo.Text.Trim().Replace("'", "''");
			string sql = "select CustomerNo,CustomerName,Amount,UseAmount,Status from TBusDeposit";
			// An empty key lists every card; otherwise the key is matched as a substring of either
			// the number or the name.
			if(key.Length != 0) sql += " where CustomerNo like '%" + key + "%' or CustomerName like '%" + key + "%'";
			sql += " order by CustomerNo";
			DataSet ds = null;
			try
			{
				ds = new ProxyTTDbHelper().ExecuteDataSet(sql);
			}
			catch
			{
				ds = null;
			}
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据失败！");
				return;
			}
			_cards = ds.Tables[0];
			// Must run before binding so the grid creates a RemainAmount column for the header
			// loop to rename.
			AddRemain(_cards);
			grid.DataSource = _cards;
			// Pairs of column name and header text, read two at a time by the loop below.
			string[] heads = new string[] { "CustomerNo", "卡号", "CustomerName", "姓名", "Amount", "金额", "UseAmount", "已用", "Status", "状态", "RemainAmount", "余额" };
			for(int i = 0; i < heads.Length; i += 2)
			{
				// Columns missing from the grid are skipped, so a column absent from the result
				// does not throw.
				if(grid.Columns.Contains(heads[i])) grid.Columns[heads[i]].HeaderText = heads[i + 1];
			}
		}

		private void ShowLog()
		{
			// With no row selected, both the button and the double click do nothing.
			if(grid.CurrentRow == null) return;
			string cardNo = Convert.ToString(grid.CurrentRow.Cells["CustomerNo"].Value);
			DataSet ds = null;
			try
			{
				ds = new ProxyTTDbHelper().ExecuteDataSet("select CardNo,LogDate,Active,Amt,Memo from TBusDepositLog where CardNo='"
					+ cardNo.Replace("'", "''") + "' order by LogDate");
			}
			catch
			{
				ds = null;
			}
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据失败！");
				return;
			}
			// The preview is shown modally and disposed when it closes, which also disposes its
			// report document through PrintBaseForm.Dispose.
			using(TBusDepositPrint2Form frm = new TBusDepositPrint2Form(ds))
			{
				frm.ShowDialog(this);
			}
		}

		private void TBusDepositListForm_Load(object sender, System.EventArgs e) { LoadCards(); }
		private void btnQuery_Click(object sender, System.EventArgs e) { LoadCards(); }
		private void txtCardNo_KeyDown(object sender, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) LoadCards(); }
		private void btnLog_Click(object sender, System.EventArgs e) { ShowLog(); }
		/// <summary>
		/// RowIndex is -1 for a header double click, which must not open the log.
		/// </summary>
		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if(e.RowIndex >= 0) ShowLog(); }
		private void btnClose_Click(object sender, System.EventArgs e) { Close(); }
	}
}
