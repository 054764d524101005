/*
 * Edits this store's daily sales targets for one month, next to the month target stored at head
 * office. Choosing a month, or opening the form (which uses the same handler), calls LoadMonth.
 * LoadMonth reads the month total, builds one row per calendar day and fills in the saved targets.
 * ShowSum, Average and SaveMonth then share _days and _monthTarget. Saving replaces the month's
 * stored rows with the days that are not zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// DefineDTargetYMForm 日销售目标: 选年月, 显示总部给本店的月目标 (TDefStoreMTarget), 逐日录入目标
	/// (可把月目标平均分到各天), 存于总部 TDefStoreDTarget.
	/// </summary>
	public class DefineDTargetYMForm : System.Windows.Forms.Form
	{
		private static readonly string[] WeekNames = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
		private DateTimePicker dateMonth;
		private Label lblMonthTarget;
		private Label lblSum;
		private DataGridView grid;
		private DataTable _days = null;
		private decimal _monthTarget = 0m;

		public DefineDTargetYMForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 38;
			SosHelper.AddLabel(top, "年月", 8, 8, 36);
			dateMonth = new DateTimePicker();
			dateMonth.Format = DateTimePickerFormat.Custom;
			dateMonth.CustomFormat = "yyyy-MM";
			dateMonth.ShowUpDown = true;
			dateMonth.Location = new Point(46, 8);
			dateMonth.Size = new Size(90, 21);
			dateMonth.ValueChanged += new EventHandler(dateMonth_ValueChanged);
			top.Controls.Add(dateMonth);
			lblMonthTarget = SosHelper.AddLabel(top, "", 146, 8, 160);
			SosHelper.AddButton(top, "平均分配", 310, 6, new EventHandler(btnAverage_Click));
			SosHelper.AddButton(top, "保存", 390, 6, new EventHandler(btnSave_Click));
			SosHelper.AddButton(top, "关闭", 470, 6, new EventHandler(btnClose_Click));
			Panel bottom = new Panel();
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 28;
			lblSum = SosHelper.AddLabel(bottom, "", 8, 2, 400);
			grid = SosHelper.NewGrid();
			grid.ReadOnly = false;
			grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			grid.CellEndEdit += new DataGridViewCellEventHandler(grid_CellEndEdit);
			grid.DataError += new DataGridViewDataErrorEventHandler(grid_DataError);
			this.Controls.Add(grid);
			this.Controls.Add(top);
			this.Controls.Add(bottom);
			this.ClientSize = new Size(560, 520);
			this.Font = new Font("宋体", 9F);
			this.Name = "DefineDTargetYMForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "日销售目标";
			this.Load += new EventHandler(dateMonth_ValueChanged);
		}

		/// <summary>
		/// 一个月每天一行: Date (yyyy-MM-dd), Week, Target (无目标为 0).
		/// </summary>
		public static DataTable NewMonthDays(int year, int month)
		{
			DataTable t = new DataTable("TDefStoreDTarget");
			t.Columns.Add("Date", typeof(string));
			t.Columns.Add("Week", typeof(string));
			t.Columns.Add("Target", typeof(decimal));
			// Date is the key so that saved rows can be matched with Rows.Find.
			t.PrimaryKey = new DataColumn[] { t.Columns["Date"] };
			int n = DateTime.DaysInMonth(year, month);
			for(int d = 1; d <= n; d++)
			{
				DateTime day = new DateTime(year, month, d);
				// DayOfWeek counts from Sunday as 0, which matches the order of WeekNames.
				t.Rows.Add(new object[] { StrFormat.GetDateShortDateString(day), WeekNames[(int)day.DayOfWeek], 0m });
			}
			return t;
		}

		/// <summary>
		/// 月目标平均分到各天 (分到分), 零头加在最后一天, 各天之和等于月目标.
		/// </summary>
		public static void Average(DataTable days, decimal monthTarget)
		{
			int n = days.Rows.Count;
			if(n == 0) return;
			// Example: 1000 over 30 days gives each = floor(100000 / 30) / 100 = 33.33, and the
			// last day gets 1000 − 33.33 × 29 = 33.43.
			decimal each = Math.Floor(monthTarget * 100m / n) / 100m;
			for(int i = 0; i < n; i++) days.Rows[i]["Target"] = each;
			days.Rows[n - 1]["Target"] = monthTarget - each * (n - 1);
		}

		private void LoadMonth()
		{
			string store = SosHelper.Q(GlobalVars.StoreId);
			string month = dateMonth.Value.ToString("yyyy-MM");
			// Adds up every month target row for the store. No rows or a null sum give 0.
			DataTable m = SosHelper.HqTable("select sum(Target) from TDefStoreMTarget where Store='" + store + "' and [Month]='" + month + "'");
			if(m == null) return;
			_monthTarget = (m.Rows.Count == 0 || m.Rows[0][0] == DBNull.Value) ? 0m : Convert.ToDecimal(m.Rows[0][0]);
			lblMonthTarget.Text = "月目标: " + _monthTarget.ToString("0.00");
			// Picks the rows whose Date text begins with the yyyy-MM month.
			DataTable t = SosHelper.HqTable("select [Date],Target from TDefStoreDTarget where Store='" + store + "' and [Date] like '" + month + "%'");
			// After a failed query (HqTable has already shown a message) the previous grid stays
			// as it was.
			if(t == null) return;
			_days = NewMonthDays(dateMonth.Value.Year, dateMonth.Value.Month);
			foreach(DataRow r in t.Rows)
			{
				// Saved rows whose Date text does not equal one of the generated days are ignored.
				DataRow d = _days.Rows.Find(r["Date"].ToString());
				if(d != null && r["Target"] != DBNull.Value) d["Target"] = Convert.ToDecimal(r["Target"]);
			}
			grid.DataSource = _days;
			SosHelper.SetHeads(grid, "Date", "日期", "Week", "星期", "Target", "目标");
			grid.Columns["Date"].ReadOnly = true;
			grid.Columns["Week"].ReadOnly = true;
			ShowSum();
		}

		private void ShowSum()
		{
			decimal sum = 0m;
			// Empty targets count as zero. The difference is the month target minus the daily sum.
			foreach(DataRow r in _days.Rows) sum += r["Target"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Target"]);
			lblSum.Text = "日目标合计: " + sum.ToString("0.00") + "    与月目标相差: " + (_monthTarget - sum).ToString("0.00");
		}

		/// <summary>
		/// 存本店一个月的日目标: 先删该月旧记录, 再插入目标不为 0 的各天.
		/// </summary>
		public static bool SaveMonth(string store, string month, DataTable days)
		{
			// The delete must succeed before any insert. Days with zero get no row, and LoadMonth
			// reads them back as 0.
			if(!SosHelper.HqExec("delete from TDefStoreDTarget where Store='" + SosHelper.Q(store) + "' and [Date] like '" + SosHelper.Q(month) + "%'")) return false;
			foreach(DataRow r in days.Rows)
			{
				decimal target = r["Target"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Target"]);
				if(target == 0m) continue;
				if(!SosHelper.HqExec("insert into TDefStoreDTarget (Store,[Date],Target) values ('" + SosHelper.Q(store) + "','"
					+ SosHelper.Q(r["Date"].ToString()) + "'," + target.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")")) return false;
			}
			return true;
		}

		private void btnAverage_Click(object sender, EventArgs e)
		{
			if(_days == null) return;
			Average(_days, _monthTarget);
			ShowSum();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if(_days == null) return;
			// Commits a cell still being edited so its value is in _days before saving.
			grid.EndEdit();
			bool ok = SaveMonth(GlobalVars.StoreId, dateMonth.Value.ToString("yyyy-MM"), _days);
			MessageBox.Show(ok ? "保存成功！" : "保存失败！", "提示");
		}

		private void dateMonth_ValueChanged(object sender, EventArgs e) { LoadMonth(); }
		private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e) { ShowSum(); }
		private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("目标须为数字！", "提示");
			// Cancel keeps the cell in edit mode instead of accepting a value that is not a
			// number.
			e.Cancel = true;
		}
		private void btnClose_Click(object sender, EventArgs e) { Close(); }
	}
}
