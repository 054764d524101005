/*
 * Ranks this store's salespeople, taken from the detail line's Sales, by month-to-date charged
 * retail amount. It supplies the base form's key columns, label column and query.
 */
using System;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// SalesRecordQueryForm 营业员业绩排行: 本店各营业员本月累计 (至所选日期) 的已记账零售金额排名,
	/// 及当日的数量和金额. 营业员是零售明细的 Sales.
	/// </summary>
	public class SalesRecordQueryForm : MonthDayRankQueryForm
	{
		public SalesRecordQueryForm()
		{
			this.Name = "SalesRecordQueryForm";
			this.Text = "营业员业绩排行";
		}

		protected override string LabelColumn
		{
			get { return "EmpId"; }
		}

		protected override void AddKeyColumns()
		{
			ListGrid.AddTextColumn("EmpId", "营业员编号", 90);
			ListGrid.AddTextColumn("EmpName", "营业员", 120);
		}

		protected override string GetQuerySql(string monthBegin, string day, string nextDay)
		{
			// The left join keeps sales codes missing from TDefEmp, with an empty name. EmpId is
			// the column that receives the total row's label.
			return "select b.Sales as EmpId, e.EmpName," + MonthDaySums(day)
				+ " from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId"
				+ " left join TDefEmp e on e.EmpId = b.Sales"
				+ RetailWhere(monthBegin, nextDay)
				+ " and a.Store = '" + OnLineQueryHelper.SqlText(GlobalVars.StoreId) + "'"
				+ " group by b.Sales, e.EmpName order by MAmount desc";
		}
	}
}
