/*
 * Ranks every store by posted retail amount for the month up to the chosen day, giving
 * MonthDayRankQueryForm its key columns and query text. There is no store filter, so all stores
 * appear.
 */
using System;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// StoreRecordQueryForm 店仓业绩排行: 各店本月累计 (至所选日期) 的已记账零售金额排名, 及当日的数量和金额.
	/// </summary>
	public class StoreRecordQueryForm : MonthDayRankQueryForm
	{
		public StoreRecordQueryForm()
		{
			this.Name = "StoreRecordQueryForm";
			this.Text = "店仓业绩排行";
		}

		protected override string LabelColumn
		{
			get { return "Store"; }
		}

		protected override void AddKeyColumns()
		{
			ListGrid.AddTextColumn("Store", "店仓编号", 90);
			ListGrid.AddTextColumn("StoreName", "店仓名称", 150);
		}

		protected override string GetQuerySql(string monthBegin, string day, string nextDay)
		{
			// The left join to TDefStore keeps stores that have no name record, with StoreName
			// null. MAmount, which the result is ordered by, has to come from the columns
			// MonthDaySums adds.
			return "select a.Store, s.StoreName," + MonthDaySums(day)
				+ " from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId"
				+ " left join TDefStore s on s.Store = a.Store"
				+ RetailWhere(monthBegin, nextDay)
				+ " group by a.Store, s.StoreName order by MAmount desc";
		}
	}
}
