using System;
using System.Data;
using pos.WinWSProxy;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// OnLineQueryHelper 在线查询共用: 在总部库上执行查询 (TTDbHelper, 只收 SQL 文本, 值中的单引号加倍),
	/// 合计行, 名次和占比.
	/// </summary>
	public class OnLineQueryHelper
	{
		/// <summary>
		/// SQL 文本里的字符串值: 单引号加倍.
		/// </summary>
		public static string SqlText(string value)
		{
			// Null becomes an empty string, and "a'b" becomes "a''b".
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// 在总部库上执行查询, 结果表改名为 tableName; 连接或执行出错时为 null.
		/// </summary>
		public static DataTable HqTable(string sql, string tableName)
		{
			DataSet ds = null;
			try
			{
				ds = new ProxyTTDbHelper().ExecuteDataSet(sql);
			}
			catch
			{
				// Any connection or execution exception is swallowed, and the caller sees null.
				ds = null;
			}
			if(ds == null || ds.Tables.Count == 0) return null;
			DataTable t = ds.Tables[0];
			// A DataTable can belong to only one DataSet, so the table is detached and the caller
			// can add it to another set.
			ds.Tables.Remove(t);
			t.TableName = tableName;
			return t;
		}

		public static double ToDouble(object value)
		{
			if(value == null || value == DBNull.Value || Convert.ToString(value).Trim().Length == 0) return 0;
			return Convert.ToDouble(value);
		}

		/// <summary>
		/// 文字列 (合计行要写"合计"): 不是字符串的列换成字符串列.
		/// </summary>
		public static DataTable TextColumn(DataTable t, string column)
		{
			if(t.Columns[column].DataType == typeof(string)) return t;
			// The clone holds the schema with no rows, so its column type can still change.
			// ImportRow then converts each value to a string.
			DataTable n = t.Clone();
			n.Columns[column].DataType = typeof(string);
			foreach(DataRow r in t.Rows) n.ImportRow(r);
			return n;
		}

		/// <summary>
		/// 在末尾加合计行: labelColumn 写"合计", sumColumns 各列求和.
		/// </summary>
		public static void AddTotalRow(DataTable t, string labelColumn, params string[] sumColumns)
		{
			double[] sums = new double[sumColumns.Length];
			foreach(DataRow r in t.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				for(int i = 0; i < sumColumns.Length; i++) sums[i] += ToDouble(r[sumColumns[i]]);
			}
			DataRow total = t.NewRow();
			total[labelColumn] = "合计";
			for(int i = 0; i < sumColumns.Length; i++) total[sumColumns[i]] = sums[i];
			t.Rows.Add(total);
		}

		/// <summary>
		/// 加名次列 rankColumn (文字, 1, 2, ...), 按表中现有的行序.
		/// </summary>
		public static void AddRankColumn(DataTable t, string rankColumn)
		{
			t.Columns.Add(rankColumn, typeof(string));
			int n = 0;
			foreach(DataRow r in t.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				n++;
				r[rankColumn] = n.ToString();
			}
		}

		/// <summary>
		/// 加占比列 rateColumn = valueColumn / 各行合计 (合计为 0 时为 0); 须在加合计行之前调用.
		/// </summary>
		public static void AddRateColumn(DataTable t, string valueColumn, string rateColumn)
		{
			double total = 0;
			foreach(DataRow r in t.Rows)
			{
				if(r.RowState != DataRowState.Deleted) total += ToDouble(r[valueColumn]);
			}
			t.Columns.Add(rateColumn, typeof(double));
			foreach(DataRow r in t.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				// For values 30 and 70 the total is 100, so the rates are 0.3 and 0.7.
				r[rateColumn] = total == 0 ? 0 : ToDouble(r[valueColumn]) / total;
			}
		}
	}
}
