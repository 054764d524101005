/*
 * Asks head office for transfer suggestions for this store, based on a sales date range and
 * current stock. The call passes the store, the begin and end dates, today, the stock month from
 * OnLineGlobals.SysStockMonthDate and the month before it. The result is bound with BindAuto, so
 * its columns come from the server.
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
	/// TransSuggestionReport 调货建议表: 按一段日期的销售和现有库存, 总部给出本店的调货建议 (总部 PStoreTranSuggestion).
	/// 本月为进销存当前月 (OnLineGlobals.SysStockMonthDate), 上月为它的前一个月, 当天为今天.
	/// </summary>
	public class TransSuggestionReport : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtBegin;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private DataTable _data = null;

		public TransSuggestionReport()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtBegin = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(80, 23);
			this.label1.Text = "销售日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBegin.Location = new System.Drawing.Point(100, 16);
			this.dtBegin.Size = new System.Drawing.Size(130, 21);
			// The default range runs from 30 days ago to today.
			this.dtBegin.Value = DateTime.Today.AddDays(-30);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(240, 16);
			this.dtEnd.Size = new System.Drawing.Size(130, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtBegin);
			this.panel1.Controls.Add(this.dtEnd);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "TransSuggestionReport";
			this.Text = "调货建议表";
			this.Load += new System.EventHandler(this.TransSuggestionReport_Load);
		}

		private void TransSuggestionReport_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// Only dates are compared; a single-day range is allowed.
			if(dtBegin.Value.Date > dtEnd.Value.Date)
			{
				MessageBox.Show("开始日期不能大于结束日期！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The month is read once, so the request and the label use the same value.
			DateTime month = OnLineGlobals.SysStockMonthDate;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The arguments are: store, begin, end, today, stock month, previous month.
				// AddMonths(-1) rolls back across the year, so a January stock month gives
				// December of the year before.
				_data = StockQueryHelper.ToQueryTable(new ProxyCommonQuery().GetDataByStoreTranSuggestion(GlobalVars.StoreId,
					StrFormat.GetDateShortDateString(dtBegin.Value), StrFormat.GetDateShortDateString(dtEnd.Value),
					StrFormat.GetDateShortDateString(DateTime.Today), StrFormat.GetDateYearMonth(month), StrFormat.GetDateYearMonth(month.AddMonths(-1))));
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
			StockQueryHelper.BindAuto(ListGrid, _data);
			// The label shows the stock month the suggestion was based on.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    进销存月: " + StrFormat.GetDateYearMonth(month) + "    " + StockQueryHelper.TotalText(_data);
		}
	}
}
