/*
 * Base for month-to-date ranking screens. Load builds the grid in a fixed order: the rank column,
 * then the key columns from the subclass's AddKeyColumns, then the month and day quantity and
 * amount columns. On Query, the picked day becomes three date strings for the subclass's
 * GetQuerySql, which builds its SQL from MonthDaySums and RetailWhere. The head-office table then
 * gets a rank column and a total row keyed by LabelColumn before it is bound.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// MonthDayRankQueryForm 业绩排行查询基类: 选一天, 按本月1日至该日的已记账零售金额排名,
	/// 列出本月累计和当日的数量与金额, 末行合计. 子类给出排名对象的列和总部查询.
	/// </summary>
	public abstract class MonthDayRankQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.DateTimePicker dtDate;
		/// <summary>
		/// Holds the last query result bound to the grid; each successful query replaces it.
		/// </summary>
		private DataTable _data = null;

		public MonthDayRankQueryForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(136, 23);
			this.label1.Text = "请选择要查询的日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Location = new System.Drawing.Point(160, 16);
			this.dtDate.Size = new System.Drawing.Size(140, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtDate);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Load += new System.EventHandler(this.MonthDayRankQueryForm_Load);
		}

		/// <summary>
		/// 排名对象的列 (名次列之后, 数量金额列之前).
		/// </summary>
		protected abstract void AddKeyColumns();

		/// <summary>
		/// 合计行写"合计"的列.
		/// </summary>
		protected abstract string LabelColumn { get; }

		/// <summary>
		/// 总部查询: 单据日期在 [monthBegin, nextDay) 内, 当日为 day; 结果列为排名对象的列和
		/// MQty, MAmount, DQty, DAmount, 按 MAmount 从大到小.
		/// </summary>
		protected abstract string GetQuerySql(string monthBegin, string day, string nextDay);

		/// <summary>
		/// 已记账零售 (TBusRetail a, 明细 TBusRetailDt b) 按月累计和当日的数量、金额.
		/// </summary>
		protected static string MonthDaySums(string day)
		{
			// Month and day totals come from one pass. Every row in the month range adds to MQty
			// and MAmount, but only rows whose BillDate text starts with the day string also add
			// to DQty and DAmount. The WHERE range must therefore reach at least to that day.
			string d = OnLineQueryHelper.SqlText(day);
			return " sum(b.Qty) as MQty, sum(b.FAmount) as MAmount,"
				+ " sum(case when a.BillDate like '" + d + "%' then b.Qty else 0 end) as DQty,"
				+ " sum(case when a.BillDate like '" + d + "%' then b.FAmount else 0 end) as DAmount ";
		}

		/// <summary>
		/// 已记账零售, 单据日期在 [monthBegin, nextDay) 内.
		/// </summary>
		protected static string RetailWhere(string monthBegin, string nextDay)
		{
			// The lower bound is inclusive and the upper bound exclusive, so passing the day after
			// the picked day keeps the whole picked day.
			return " where a.Charged = 1 and a.BillDate >= '" + OnLineQueryHelper.SqlText(monthBegin)
				+ "' and a.BillDate < '" + OnLineQueryHelper.SqlText(nextDay) + "' ";
		}

		private void MonthDayRankQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// The grid's mapping name must match the table name "QueryTable" given to HqTable on
			// query.
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("RankNo", "名次", 50);
			AddKeyColumns();
			ListGrid.AddTextColumn("MQty", "本月数量", 80);
			ListGrid.AddTextMoneyColumns("MAmount", "本月金额", 120);
			ListGrid.AddTextColumn("DQty", "当日数量", 80);
			ListGrid.AddTextMoneyColumns("DAmount", "当日金额", 120);
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			DateTime day = dtDate.Value.Date;
			// Example: for the 15th of a month, monthBegin is the 1st, day is the 15th and nextDay
			// is the 16th. On the last day of a month, nextDay rolls to the 1st of the next month,
			// so the range still covers the whole month so far.
			string sql = GetQuerySql(StrFormat.GetDateShortDateString(new DateTime(day.Year, day.Month, 1)),
				StrFormat.GetDateShortDateString(day), StrFormat.GetDateShortDateString(day.AddDays(1)));
			this.Cursor = Cursors.WaitCursor;
			_data = OnLineQueryHelper.HqTable(sql, "QueryTable");
			this.Cursor = Cursors.Default;
			// A null table means the head-office query failed; the grid keeps its earlier
			// contents.
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The label column goes through TextColumn before AddTotalRow writes the total label
			// into it. The rank column is added before the total row is appended.
			_data = OnLineQueryHelper.TextColumn(_data, LabelColumn);
			OnLineQueryHelper.AddRankColumn(_data, "RankNo");
			OnLineQueryHelper.AddTotalRow(_data, LabelColumn, "MQty", "MAmount", "DQty", "DAmount");
			ListGrid.BindGrid(_data.DefaultView);
		}
	}
}
