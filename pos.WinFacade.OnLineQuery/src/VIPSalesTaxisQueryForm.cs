/*
 * Ranks members by what they spent at this store in posted retail bills within a chosen date
 * range, keeping only the top N. The query button builds one statement from the date pickers and
 * store id and runs it at headquarters. KeepTop then trims the ordered result, AddRankColumn
 * numbers the remaining rows, and the grid binds to them. Bills with a null or empty VipNo are
 * excluded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// VIPSalesTaxisQueryForm VIP龙虎榜: 一段日期内在本店消费 (已记账零售) 金额最多的前 N 名会员,
	/// 列出消费次数、数量和金额.
	/// </summary>
	public class VIPSalesTaxisQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtBegin;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numTop;
		/// <summary>
		/// Last ranked table; null after a failed query.
		/// </summary>
		private DataTable _data = null;

		public VIPSalesTaxisQueryForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtBegin = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.numTop = new System.Windows.Forms.NumericUpDown();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.Text = "日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBegin.Location = new System.Drawing.Point(56, 16);
			this.dtBegin.Size = new System.Drawing.Size(100, 21);
			// The range starts on the first of the current month and, with dtEnd left at its
			// default of today, runs up to today.
			this.dtBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(162, 16);
			this.dtEnd.Size = new System.Drawing.Size(100, 21);
			this.label2.Location = new System.Drawing.Point(270, 16);
			this.label2.Size = new System.Drawing.Size(40, 23);
			this.label2.Text = "前";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.numTop.Location = new System.Drawing.Point(312, 16);
			this.numTop.Size = new System.Drawing.Size(60, 21);
			// Between 1 and 9999 rows can be kept; 50 by default.
			this.numTop.Minimum = 1;
			this.numTop.Maximum = 9999;
			this.numTop.Value = 50;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtBegin);
			this.panel1.Controls.Add(this.dtEnd);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.numTop);
			this.btnQuery.Location = new System.Drawing.Point(400, 14);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "VIPSalesTaxisQueryForm";
			this.Text = "VIP龙虎榜";
			this.Load += new System.EventHandler(this.VIPSalesTaxisQueryForm_Load);
		}

		private void VIPSalesTaxisQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("RankNo", "名次", 50);
			ListGrid.AddTextColumn("VipNo", "会员号", 100);
			ListGrid.AddTextColumn("CardNo", "卡号", 100);
			ListGrid.AddTextColumn("VipName", "姓名", 80);
			ListGrid.AddTextColumn("Mobil", "手机", 100);
			ListGrid.AddTextColumn("Times", "消费次数", 70);
			ListGrid.AddTextColumn("Qty", "数量", 60);
			ListGrid.AddTextMoneyColumns("Amount", "金额", 100);
		}

		/// <summary>
		/// 只留前 top 行 (表已按金额从大到小).
		/// </summary>
		public static void KeepTop(DataTable t, int top)
		{
			// Rows are removed from the end backwards so the indexes still to visit stay valid.
			// For example, 120 rows with top 50 removes indexes 119 down to 50, and a table of 30
			// rows is left alone. This depends on the query's order by Amount desc.
			for(int i = t.Rows.Count - 1; i >= top; i--) t.Rows.RemoveAt(i);
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// count(distinct MasterId) counts bills, not detail lines, so a bill with three items
			// is one visit. The left join to TDefVip keeps sales whose member record is missing,
			// with null card, name and mobile. The end bound is the day after dtEnd with a strict
			// less-than, so the whole of the last day is included.
			string sql = "select a.VipNo, v.CardNo, v.VipName, v.Mobil, count(distinct a.MasterId) as Times, sum(b.Qty) as Qty, sum(b.FAmount) as Amount"
				+ " from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId"
				+ " left join TDefVip v on v.VipNo = a.VipNo"
				+ " where a.Charged = 1 and a.VipNo is not null and a.VipNo <> ''"
				+ " and a.Store = '" + OnLineQueryHelper.SqlText(GlobalVars.StoreId) + "'"
				+ " and a.BillDate >= '" + OnLineQueryHelper.SqlText(StrFormat.GetDateShortDateString(dtBegin.Value)) + "'"
				+ " and a.BillDate < '" + OnLineQueryHelper.SqlText(StrFormat.GetDateShortDateString(dtEnd.Value.AddDays(1))) + "'"
				+ " group by a.VipNo, v.CardNo, v.VipName, v.Mobil order by Amount desc";
			this.Cursor = Cursors.WaitCursor;
			_data = OnLineQueryHelper.HqTable(sql, "QueryTable");
			this.Cursor = Cursors.Default;
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Trimming comes before AddRankColumn, so the rank column is added only to the rows
			// that are kept.
			KeepTop(_data, (int)numTop.Value);
			OnLineQueryHelper.AddRankColumn(_data, "RankNo");
			ListGrid.BindGrid(_data.DefaultView);
		}
	}
}
