/*
 * Shows this store's posted retail quantity and amount per day over a date range, with a total
 * row, and opens the item detail for one day. btnQuery_Click fetches the daily totals through the
 * ProxyCommonQuery service and makes BillDate a text column so the total row can hold its label.
 * It then appends the total with AddTotalRow and binds the grid. The view button and a double
 * click on the grid both go to btnView_Click, which fetches that day's items and shows them in a
 * BillDtViewForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// WareSalesDayTotalViewForm 商品零售按日查询: 一段日期内本店已记账零售的每日数量和金额, 末行合计;
	/// 明细显示一天的零售商品.
	/// </summary>
	public class WareSalesDayTotalViewForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtBegin;
		private System.Windows.Forms.DateTimePicker dtEnd;
		/// <summary>
		/// Last result set; after a successful query its first table is the one bound to the grid.
		/// </summary>
		private DataSet _data = null;

		public WareSalesDayTotalViewForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtBegin = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(60, 23);
			this.label1.Text = "日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBegin.Location = new System.Drawing.Point(80, 16);
			this.dtBegin.Size = new System.Drawing.Size(140, 21);
			this.dtBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(240, 16);
			this.dtEnd.Size = new System.Drawing.Size(140, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtBegin);
			this.panel1.Controls.Add(this.dtEnd);
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			this.ListGrid.DoubleClick += new System.EventHandler(this.btnView_Click);
			this.Name = "WareSalesDayTotalViewForm";
			this.Text = "商品零售按日查询";
			this.Load += new System.EventHandler(this.WareSalesDayTotalViewForm_Load);
		}

		private void WareSalesDayTotalViewForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("BillDate", "日期", 120);
			ListGrid.AddTextColumn("Qty", "零售数量", 100);
			ListGrid.AddTextMoneyColumns("FAmount", "零售金额", 150);
		}

		/// <summary>
		/// 在末尾加合计行 (日期为"合计").
		/// </summary>
		public static void AddTotalRow(DataTable t)
		{
			int qty = 0;
			double amount = 0;
			foreach(DataRow r in t.Rows)
			{
				// Deleted rows are skipped because reading their fields throws. DBNull quantities
				// and amounts count as zero.
				if(r.RowState == DataRowState.Deleted) continue;
				// Quantities are summed as int, so Convert.ToInt32 rounds any fractional quantity.
				// For example, 2, 3 and null give 5.
				if(r["Qty"] != DBNull.Value) qty += Convert.ToInt32(r["Qty"]);
				if(r["FAmount"] != DBNull.Value) amount += Convert.ToDouble(r["FAmount"]);
			}
			DataRow total = t.NewRow();
			// BillDate must be a string column for this label; btnQuery_Click makes sure of that
			// before calling.
			total["BillDate"] = "合计";
			total["Qty"] = qty;
			total["FAmount"] = amount;
			t.Rows.Add(total);
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				_data = new ProxyCommonQuery().GetDataRetialStoreTotal(StrFormat.GetDateShortDateString(dtBegin.Value),
					StrFormat.GetDateShortDateString(dtEnd.Value), GlobalVars.StoreId);
			}
			catch
			{
				// Any exception from the service call is treated the same as an empty reply.
				_data = null;
			}
			if(_data == null || _data.Tables.Count == 0)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			_data.Tables[0].TableName = "QueryTable";
			// A column's DataType cannot be changed once the table holds rows. So an empty clone
			// gets the string type, and the rows are imported into it.
			if(!_data.Tables[0].Columns["BillDate"].DataType.Equals(typeof(string)))
			{
				// 合计行的日期是文字
				DataTable t = _data.Tables[0].Clone();
				t.Columns["BillDate"].DataType = typeof(string);
				foreach(DataRow r in _data.Tables[0].Rows) t.ImportRow(r);
				// The converted table replaces the original, so from here on Tables[0] is the copy
				// with text dates.
				_data.Tables.Clear();
				_data.Tables.Add(t);
			}
			AddTotalRow(_data.Tables[0]);
			ListGrid.BindGrid(_data.Tables[0].DefaultView);
		}

		private void btnView_Click(object sender, System.EventArgs e)
		{
			// Nothing happens when the grid is empty or has no current row.
			if(ListGrid.VisibleRowCount == 0 || ListGrid.CurrentRowIndex < 0) return;
			// Column 0 is BillDate, the first column added in the load handler.
			string billdate = Convert.ToString(ListGrid[ListGrid.CurrentRowIndex, 0]);
			// The total row and blank dates have no detail to show, so they are ignored.
			if(billdate == "合计" || billdate.Length == 0) return;
			DataSet ds = null;
			try
			{
				ds = new ProxyCommonQuery().GetDataRetialTotalDt(billdate, GlobalVars.StoreId);
			}
			catch
			{
				ds = null;
			}
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The detail opens in a separate non-modal window, so several days can be open at
			// once; Qty is passed to it as a column name.
			pos.Win32UIOnOperate.BillDtViewForm frm = new pos.Win32UIOnOperate.BillDtViewForm("商品零售明细-" + billdate, ds.Tables[0], "Qty");
			frm.Show();
		}
	}
}
