/*
 * Ranks all stores by charged retail amount over a date range. BuildSQL makes one grouped query,
 * which runs through ProxyTTDbHelper, and the grid binds to the result. StoreRank then finds this
 * store's position in that result. The rank is correct only because the SQL already sorts the rows
 * by amount, highest first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// StoreSaleAmountQueryForm 门店销售金额查询: 一段日期内各店已记账零售的单数、数量和金额, 按金额从高到低,
	/// 下方显示本店的名次.
	/// </summary>
	public class StoreSaleAmountQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtBegin;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private DataTable _data = null;

		public StoreSaleAmountQueryForm()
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
			// The begin date defaults to the first day of the current month; the end date keeps
			// the picker's default.
			this.dtBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(240, 16);
			this.dtEnd.Size = new System.Drawing.Size(140, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtBegin);
			this.panel1.Controls.Add(this.dtEnd);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "StoreSaleAmountQueryForm";
			this.Text = "门店销售金额查询";
			this.Load += new System.EventHandler(this.StoreSaleAmountQueryForm_Load);
		}

		private void StoreSaleAmountQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("Store", "店铺", 80);
			ListGrid.AddTextColumn("StoreName", "店铺名称", 160);
			ListGrid.AddTextColumn("BillQty", "单数", 80);
			ListGrid.AddTextColumn("Qty", "零售数量", 100);
			ListGrid.AddTextMoneyColumns("FAmount", "零售金额", 150);
		}

		/// <summary>
		/// 各店在 datebeg 到 dateend (含) 已记账零售的单数、数量、金额.
		/// </summary>
		public static string BuildSQL(string datebeg, string dateend)
		{
			// The join gives one row per detail line, so count(distinct MasterId) is needed:
			// without it, a bill with three lines would count as 3. Only Charged=1 bills are
			// included, and both date bounds are inclusive. The left join keeps stores that have
			// no TDefStore row, with a null StoreName.
			return "select a.Store,d.StoreName,count(distinct a.MasterId) as BillQty,sum(b.Qty) as Qty,sum(b.FAmount) as FAmount "
				+ " from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId "
				+ " left join TDefStore d on d.Store = a.Store "
				+ " where a.Charged=1 and a.BillDate>='" + StockQueryHelper.SqlText(datebeg) + "' and a.BillDate<='" + StockQueryHelper.SqlText(dateend) + "'"
				+ " group by a.Store,d.StoreName order by sum(b.FAmount) desc";
		}

		/// <summary>
		/// 店铺在表中的名次 (从 1 起, 表已按金额从高到低); 不在表中时为 0.
		/// </summary>
		public static int StoreRank(DataTable table, string store)
		{
			// A linear scan where the first match wins. Because the rows come sorted by amount,
			// the row position plus one is the rank; a store in the third row gives 3.
			for(int i = 0; i < table.Rows.Count; i++)
			{
				if(Convert.ToString(table.Rows[i]["Store"]) == store) return i + 1;
			}
			// 0 means the store has no row, which btnQuery_Click shows as "本店无零售".
			return 0;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// Only the date parts are compared, so begin and end may be the same day.
			if(dtBegin.Value.Date > dtEnd.Value.Date)
			{
				MessageBox.Show("开始日期不能大于结束日期！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				_data = StockQueryHelper.ToQueryTable(new ProxyTTDbHelper().ExecuteDataSet(
					BuildSQL(StrFormat.GetDateShortDateString(dtBegin.Value), StrFormat.GetDateShortDateString(dtEnd.Value))));
			}
			catch
			{
				_data = null;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			ListGrid.BindGrid(_data.DefaultView);
			int rank = StoreRank(_data, GlobalVars.StoreId);
			// The rank, or the no-retail note, is placed between the store name and the totals
			// text.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + (rank > 0 ? "    本店名次: " + rank.ToString() : "    本店无零售") + "    " + StockQueryHelper.TotalText(_data);
		}
	}
}
