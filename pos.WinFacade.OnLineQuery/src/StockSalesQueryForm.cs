/*
 * Ranks this store's styles by posted retail amount for the month up to the chosen day. As an
 * override of MonthDayRankQueryForm, it supplies only the style key columns and the query text.
 */
using System;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// StockSalesQueryForm 商品营业排行: 本店各款本月累计 (至所选日期) 的已记账零售金额排名,
	/// 及当日的数量和金额.
	/// </summary>
	public class StockSalesQueryForm : MonthDayRankQueryForm
	{
		public StockSalesQueryForm()
		{
			this.Name = "StockSalesQueryForm";
			this.Text = "商品营业排行";
		}

		protected override string LabelColumn
		{
			get { return "Style"; }
		}

		protected override void AddKeyColumns()
		{
			ListGrid.AddTextColumn("Style", "款号", 100);
			ListGrid.AddTextColumn("StyleName", "款名", 150);
		}

		protected override string GetQuerySql(string monthBegin, string day, string nextDay)
		{
			// The store filter is appended straight after RetailWhere's text, so that text must
			// end in a where clause that can take one more and condition. The left joins keep
			// sales whose Sku has no style record; those sales are grouped under a null Style.
			return "select k.Style, y.StyleName," + MonthDaySums(day)
				+ " from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId"
				+ " left join TDefSku k on k.Sku = b.Sku"
				+ " left join TDefStyle y on y.Style = k.Style"
				+ RetailWhere(monthBegin, nextDay)
				+ " and a.Store = '" + OnLineQueryHelper.SqlText(GlobalVars.StoreId) + "'"
				+ " group by k.Style, y.StyleName order by MAmount desc";
		}
	}
}
