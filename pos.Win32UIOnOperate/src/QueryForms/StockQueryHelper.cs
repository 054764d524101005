/*
 * Static helpers shared by the online stock and sales query forms. A form takes the first result
 * table with ToQueryTable, binds it with BindAuto (one grid column per result column, captions
 * from Caption), and shows TotalText. TotalText sums the known quantity and amount columns over
 * the rows left visible by the DefaultView. LikeFilter and SqlText build the escaped filter text,
 * and TotalText is called again after each filter change.
 */
using System;
using System.Data;

namespace pos.WinFacade
{
	/// <summary>
	/// StockQueryHelper 库存/零售在线查询窗口共用: 取总部查询结果表, 按结果的列建表格列, 算行数和数量金额合计.
	/// 总部存储过程 (PRptPosStoc009, PRptStoc009, PPOSstock_detail, PStoreTranSuggestion) 的列由总部决定, 所以按结果建列.
	/// </summary>
	public class StockQueryHelper
	{
		/// <summary>
		/// The private constructor prevents instances; every member is static.
		/// </summary>
		private StockQueryHelper()
		{
		}

		/// <summary>
		/// 合计的列和显示名称
		/// </summary>
		private static readonly string[,] TotalColumns = new string[,] {
			{"Qty", "数量"}, {"QtyIn", "入库"}, {"QtyOut", "出库"}, {"FAmount", "零售金额"}, {"Amount", "金额"} };

		/// <summary>
		/// 总部返回的第一张表 (改名 QueryTable); 没有数据集或没有表时为 null.
		/// </summary>
		public static DataTable ToQueryTable(DataSet ds)
		{
			if(ds == null || ds.Tables.Count == 0) return null;
			// Renames the service's table in place, so every query result has the same table name.
			ds.Tables[0].TableName = "QueryTable";
			return ds.Tables[0];
		}

		/// <summary>
		/// 列名的中文标题, 没有对应的用列名本身.
		/// </summary>
		public static string Caption(string column)
		{
			// Compared in lower case, so the letter case of the server's column names does not
			// matter.
			switch(column.ToLower())
			{
				case "store": return "店铺";
				case "storename": return "店铺名称";
				case "sku": return "条码";
				case "style": return "款号";
				case "stylename": return "品名";
				case "pname": return "商品名称";
				case "clr": return "颜色";
				case "clrname": return "颜色名称";
				case "size": return "尺码";
				case "sizename": return "尺码名称";
				case "serialno": return "货号";
				case "qty": return "数量";
				case "qtyin": return "入库";
				case "qtyout": return "出库";
				case "preqty": return "期初";
				case "tranin": return "调入";
				case "onwayqty": return "在途";
				case "retailqty": return "零售";
				case "dayqty": return "当天";
				case "monthqty": return "本月";
				case "lastmonthqty": return "上月";
				case "tranqty": return "建议调入";
				case "dprice": return "吊牌价";
				case "fprice": return "成交价";
				case "amount": return "金额";
				case "famount": return "零售金额";
				case "billdate": return "日期";
				case "masterid": return "单据号";
				case "sales": return "营业员";
				default: return column;
			}
		}

		/// <summary>
		/// 按表的每一列给表格加一列 (标题见 Caption), 再绑定表.
		/// </summary>
		public static void BindAuto(GarvaLix.WinControls.ExtraGrid grid, DataTable table)
		{
			grid.MappingName = table.TableName;
			grid.CurTableStyle.GridColumnStyles.Clear();
			foreach(DataColumn c in table.Columns)
			{
				// Every column gets the same width of 90.
				grid.AddTextColumn(c.ColumnName, Caption(c.ColumnName), 90);
			}
			// Binding the DefaultView means its RowFilter and Sort show in the grid and in
			// TotalText alike.
			grid.BindGrid(table.DefaultView);
		}

		/// <summary>
		/// "行数: n" 加上表里有的数量/金额列的合计 (DefaultView 里的行, 即过滤后的行).
		/// </summary>
		public static string TotalText(DataTable table)
		{
			DataView view = table.DefaultView;
			// view.Count counts only the rows that pass the current filter.
			string text = "行数: " + view.Count.ToString();
			for(int i = 0; i < TotalColumns.GetLength(0); i++)
			{
				string col = TotalColumns[i, 0];
				if(!table.Columns.Contains(col)) continue;
				decimal sum = 0;
				foreach(DataRowView r in view)
				{
					// DBNull cells are skipped. "0.##" prints at most two decimals, e.g. 12.50
					// gives "12.5" and 3.00 gives "3".
					if(r[col] != DBNull.Value) sum += Convert.ToDecimal(r[col]);
				}
				text += "    " + TotalColumns[i, 1] + ": " + sum.ToString("0.##");
			}
			return text;
		}

		/// <summary>
		/// DataView 的行筛选: 列以 prefix 开头 (prefix 里的通配符按原字符比较).
		/// </summary>
		public static string LikeFilter(string column, string prefix)
		{
			// Quotes are doubled first, then "[" is escaped before the other wildcards, so the
			// brackets added for % and * are not escaped again. Example: prefix "A*1" gives "Sku
			// like 'A[*]1%'".
			string text = SqlText(prefix).Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
			return column + " like '" + text + "%'";
		}

		/// <summary>
		/// SQL 文本中的字符串值 (单引号加倍).
		/// </summary>
		public static string SqlText(string value)
		{
			// A null value becomes an empty string.
			return value == null ? string.Empty : value.Replace("'", "''");
		}
	}
}
