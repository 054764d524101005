/*
 * Summarises one day of this store's retail by Sku. The query fetches that day's retail lines into
 * _lines, and TotalBySku groups them into bill counts, quantities and amounts per Sku, with a
 * total row at the end. The grid binds to that summary in _total. Opening a summary row filters
 * _lines back down to the lines of that one Sku. Both tables are set by btnQuery_Click, so viewing
 * does nothing until a query has returned a summary.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// StoreRetialTotalForm 门店零售日汇总: 本店一天已记账零售按条码汇总的单数、数量和金额, 末行合计;
	/// 明细显示选中条码当天的零售行.
	/// </summary>
	public class StoreRetialTotalForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtDate;
		/// <summary>
		/// The raw retail lines from the last query, kept so btnView_Click can filter them by Sku
		/// without asking the server again.
		/// </summary>
		private DataTable _lines = null;
		private DataTable _total = null;

		public StoreRetialTotalForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(60, 23);
			this.label1.Text = "日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Location = new System.Drawing.Point(80, 16);
			this.dtDate.Size = new System.Drawing.Size(140, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtDate);
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			this.ListGrid.DoubleClick += new System.EventHandler(this.btnView_Click);
			this.Name = "StoreRetialTotalForm";
			this.Text = "门店零售日汇总";
			this.Load += new System.EventHandler(this.StoreRetialTotalForm_Load);
		}

		private void StoreRetialTotalForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// This matches the "QueryTable" name that TotalBySku gives its result table, so the
			// column styles added below line up with it.
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("Sku", "条码", 150);
			ListGrid.AddTextColumn("BillQty", "单数", 80);
			ListGrid.AddTextColumn("Qty", "零售数量", 100);
			ListGrid.AddTextMoneyColumns("FAmount", "零售金额", 150);
		}

		/// <summary>
		/// 把零售明细行按条码汇总: 单数 (不同单据数)、数量、金额, 按条码排序, 末行为合计 (条码为"合计").
		/// </summary>
		public static DataTable TotalBySku(DataTable lines)
		{
			DataTable t = new DataTable("QueryTable");
			t.Columns.Add("Sku", typeof(string));
			t.Columns.Add("BillQty", typeof(int));
			t.Columns.Add("Qty", typeof(int));
			t.Columns.Add("FAmount", typeof(decimal));
			// The primary key on Sku lets Rows.Find locate an existing group row in one lookup
			// instead of scanning the table.
			t.PrimaryKey = new DataColumn[] { t.Columns["Sku"] };
			// bills is keyed by Sku plus MasterId so a bill counts once per Sku. allBills is keyed
			// by MasterId alone for the total row. For example, bill A holding Skus X and Y plus
			// bill B holding X gives X=2 and Y=1, but a total of 2 bills, not 3.
			Hashtable bills = new Hashtable();
			Hashtable allBills = new Hashtable();
			foreach(DataRow r in lines.Rows)
			{
				// Deleted rows are skipped, because reading their fields would throw.
				if(r.RowState == DataRowState.Deleted) continue;
				string sku = Convert.ToString(r["Sku"]);
				string masterid = Convert.ToString(r["MasterId"]);
				DataRow row = t.Rows.Find(sku);
				if(row == null) row = t.Rows.Add(new object[] { sku, 0, 0, 0m });
				// The newline separator keeps two different Sku and MasterId pairs from joining
				// into the same key text.
				if(!bills.ContainsKey(sku + "\n" + masterid))
				{
					bills[sku + "\n" + masterid] = null;
					row["BillQty"] = (int)row["BillQty"] + 1;
				}
				allBills[masterid] = null;
				// A null Qty or FAmount adds nothing, but its line still counts toward the bill
				// numbers above.
				if(r["Qty"] != DBNull.Value) row["Qty"] = (int)row["Qty"] + Convert.ToInt32(r["Qty"]);
				if(r["FAmount"] != DBNull.Value) row["FAmount"] = (decimal)row["FAmount"] + Convert.ToDecimal(r["FAmount"]);
			}
			// The clone keeps the columns but drops the key. This way the "合计" row can still be
			// added when a real Sku has that same text.
			DataTable sorted = t.Clone();
			sorted.PrimaryKey = new DataColumn[0];
			int qty = 0;
			decimal amount = 0;
			// An empty filter with sort "Sku" returns every group row in Sku order. The running
			// sums here become the total row.
			foreach(DataRow r in t.Select(string.Empty, "Sku"))
			{
				sorted.ImportRow(r);
				qty += (int)r["Qty"];
				amount += (decimal)r["FAmount"];
			}
			// The total row is always added last, even when there are no lines; it then reads 合计,
			// 0, 0, 0.
			sorted.Rows.Add(new object[] { "合计", allBills.Count, qty, amount });
			return sorted;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				_lines = StockQueryHelper.ToQueryTable(new ProxyCommonQuery().GetDataRetialTotalDt(StrFormat.GetDateShortDateString(dtDate.Value), GlobalVars.StoreId));
			}
			catch
			{
				// Any exception is handled like a null result: the same error message, and the
				// previous grid is left as it was.
				_lines = null;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			if(_lines == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			_total = TotalBySku(_lines);
			ListGrid.BindGrid(_total.DefaultView);
			// TotalBySku always appends the total row, so the last row always exists and holds the
			// day's totals for the label.
			DataRow last = _total.Rows[_total.Rows.Count - 1];
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    日期: " + StrFormat.GetDateShortDateString(dtDate.Value)
				+ "    单数: " + last["BillQty"].ToString() + "    数量: " + last["Qty"].ToString() + "    金额: " + ((decimal)last["FAmount"]).ToString("0.00");
		}

		private void btnView_Click(object sender, System.EventArgs e)
		{
			// Returns if there is no summary yet or if the grid's current row index falls outside
			// the view.
			if(_total == null || ListGrid.CurrentRowIndex < 0 || ListGrid.CurrentRowIndex >= _total.DefaultView.Count) return;
			string sku = Convert.ToString(_total.DefaultView[ListGrid.CurrentRowIndex]["Sku"]);
			// The total row has no lines of its own, so there is no detail to show for it.
			if(sku == "合计") return;
			// The Sku is passed through SqlText before it goes inside the quoted filter. Lines are
			// sorted by MasterId so each bill's lines stay together. ToTable gives the detail form
			// its own table.
			DataView view = new DataView(_lines, "Sku = '" + StockQueryHelper.SqlText(sku) + "'", "MasterId", DataViewRowState.CurrentRows);
			pos.Win32UIOnOperate.BillDtViewForm frm = new pos.Win32UIOnOperate.BillDtViewForm("零售明细-" + sku + " " + StrFormat.GetDateShortDateString(dtDate.Value), view.ToTable(), "Qty");
			frm.Show();
		}
	}
}
