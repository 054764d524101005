/*
 * Shows, for one chosen month, this store's daily sales targets from headquarters against posted
 * retail takings, with the completion rate. The query button runs three headquarters queries:
 * daily targets, daily amounts and the monthly target. It sums any monthly target rows into one
 * number and passes everything to BuildTargetTable, and the grid binds to the table that comes
 * back. The load handler sets up four grid columns whose names must match the columns
 * BuildTargetTable creates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// TargetQueryForm 营业指标查询: 本店某月每天的营业指标 (总部 TDefStoreDTarget)、已记账零售实收金额和完成率;
	/// 末行为全月, 指标取月指标 (TDefStoreMTarget), 没有月指标时取各日指标之和.
	/// </summary>
	public class TargetQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtMonth;
		/// <summary>
		/// Last table built by a query; null until the first successful query and left unchanged
		/// when a query fails.
		/// </summary>
		private DataTable _data = null;

		public TargetQueryForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtMonth = new System.Windows.Forms.DateTimePicker();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(136, 23);
			this.label1.Text = "请选择要查询的月份：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// The picker shows only year and month with up/down arrows; the day it carries does
			// not matter, because BuildTargetTable always starts from day 1.
			this.dtMonth.CustomFormat = "yyyy-MM";
			this.dtMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtMonth.ShowUpDown = true;
			this.dtMonth.Location = new System.Drawing.Point(160, 16);
			this.dtMonth.Size = new System.Drawing.Size(100, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtMonth);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "TargetQueryForm";
			this.Text = "营业指标查询";
			this.Load += new System.EventHandler(this.TargetQueryForm_Load);
		}

		private void TargetQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// MappingName has to equal the name of the table BuildTargetTable creates,
			// TableTargetQuery, for the column styles to apply to the bound view.
			ListGrid.MappingName = "TableTargetQuery";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("Date", "日期", 120);
			ListGrid.AddTextMoneyColumns("Target", "营业指标", 120);
			ListGrid.AddTextMoneyColumns("Amount", "实收金额", 120);
			ListGrid.AddTextPercentColumns("Rate", "完成率", 90);
		}

		/// <summary>
		/// 一月每天一行 (Date, Target, Amount, Rate), 再加全月一行; monthTarget 不大于 0 时全月指标为各日之和.
		/// 没有指标的日子完成率空着.
		/// </summary>
		public static DataTable BuildTargetTable(DateTime month, DataTable targets, DataTable amounts, double monthTarget)
		{
			DataTable t = new DataTable("TableTargetQuery");
			t.Columns.Add("Date", typeof(string));
			t.Columns.Add("Target", typeof(double));
			t.Columns.Add("Amount", typeof(double));
			t.Columns.Add("Rate", typeof(double));
			// Stepping from day 1 while the month stays the same gives exactly one row per
			// calendar day: a 30-day month yields 30 day rows plus the month row, 31 rows in all.
			DateTime first = new DateTime(month.Year, month.Month, 1);
			double sumTarget = 0, sumAmount = 0;
			for(DateTime d = first; d.Month == first.Month; d = d.AddDays(1))
			{
				// DaySum matches rows whose BillDate text starts with this day text, so the target
				// and amount queries must return dates in the same text form StrFormat produces,
				// or no day will match.
				string day = StrFormat.GetDateShortDateString(d);
				double target = DaySum(targets, day, "Target");
				double amount = DaySum(amounts, day, "Amount");
				sumTarget += target;
				sumAmount += amount;
				AddRow(t, day, target, amount);
			}
			// A positive monthly target overrides the sum of daily targets. For example, a monthly
			// target of 0 with daily targets of 1000 on two days gives a month target of 2000;
			// with 1500 taken, the month rate is 0.75.
			AddRow(t, "全月", monthTarget > 0 ? monthTarget : sumTarget, sumAmount);
			return t;
		}

		private static void AddRow(DataTable t, string date, double target, double amount)
		{
			DataRow r = t.NewRow();
			r["Date"] = date;
			r["Target"] = target;
			r["Amount"] = amount;
			// Rate stays DBNull when the target is zero or negative, which avoids dividing by zero
			// and leaves the cell blank.
			if(target > 0) r["Rate"] = amount / target;
			t.Rows.Add(r);
		}

		/// <summary>
		/// 表中 BillDate 以 day 开头的行的 column 之和.
		/// </summary>
		private static double DaySum(DataTable t, string day, string column)
		{
			double sum = 0;
			foreach(DataRow r in t.Rows)
			{
				if(Convert.ToString(r["BillDate"]).StartsWith(day)) sum += OnLineQueryHelper.ToDouble(r[column]);
			}
			return sum;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// Store and month text go through SqlText before being quoted into all three
			// statements. The month text is matched with like 'month%' against the date columns
			// and by equality against the Month column.
			string store = OnLineQueryHelper.SqlText(GlobalVars.StoreId);
			string month = OnLineQueryHelper.SqlText(StrFormat.GetDateYearMonth(dtMonth.Value));
			this.Cursor = Cursors.WaitCursor;
			DataTable targets = OnLineQueryHelper.HqTable("select [Date] as BillDate, Target from TDefStoreDTarget where Store = '"
				+ store + "' and [Date] like '" + month + "%'", "Targets");
			DataTable amounts = OnLineQueryHelper.HqTable("select a.BillDate, sum(b.FAmount) as Amount from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId where a.Charged = 1 and a.Store = '"
				+ store + "' and a.BillDate like '" + month + "%' group by a.BillDate", "Amounts");
			DataTable monthTargets = OnLineQueryHelper.HqTable("select Target from TDefStoreMTarget where Store = '"
				+ store + "' and [Month] = '" + month + "'", "MonthTargets");
			this.Cursor = Cursors.Default;
			// A failure in any one of the three queries aborts the whole view and leaves the grid
			// and _data as they were.
			if(targets == null || amounts == null || monthTargets == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			double monthTarget = 0;
			// Every monthly target row for the store and month is summed. When there are no rows
			// the sum is 0, so BuildTargetTable falls back to the sum of daily targets.
			foreach(DataRow r in monthTargets.Rows) monthTarget += OnLineQueryHelper.ToDouble(r["Target"]);
			// Only the year and month of dtMonth.Value are used.
			_data = BuildTargetTable(dtMonth.Value, targets, amounts, monthTarget);
			ListGrid.BindGrid(_data.DefaultView);
		}
	}
}
