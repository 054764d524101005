/*
 * Caches the stores the current user may use, read from head office through ProxyFGetStoreByUser,
 * and filters them by five per-store flags. GetData reloads the cache when it is empty or
 * GlobalVars.UserId has changed; Clear forces the next call to reload. GetDataByCon passes the
 * cached table, the current store id and the five conditions to SelectByCon, which keeps each
 * store whose flags match or differ from the current store's row as asked and optionally sorts by
 * name.
 */
using System;
using System.Data;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade
{
	/// <summary>
	/// 一个店仓标志的查询条件 (UserStoreHelper.GetDataByCon).
	/// </summary>
	public enum ConSel
	{
		/// <summary>
		/// 不限
		/// </summary>
		INVALID = 0,
		/// <summary>
		/// 与本店的标志相同
		/// </summary>
		Same = 1,
		/// <summary>
		/// 与本店的标志不同
		/// </summary>
		Different = 2,
		/// <summary>
		/// 不限, 结果按店仓名称排序
		/// </summary>
		NAME = 3
	}

	/// <summary>
	/// 当前用户可用的店仓 (总部 FGetStoreByUser, 每店一行, 标志 Self、CanVisit、CanEdit、Orig、Dest).
	/// 第一次查询时从总部读入, 换用户后重读.
	/// </summary>
	public class UserStoreHelper
	{
		public const string TableName = "FGetStoreByUser";
		/// <summary>
		/// Order matters: the nth ConSel passed to SelectByCon is checked against the nth column
		/// here, the same order as GetDataByCon's parameters.
		/// </summary>
		private static readonly string[] ConColumns = new string[] { "Self", "CanVisit", "CanEdit", "Orig", "Dest" };

		private DataSet _data = null;
		/// <summary>
		/// The user the cache was read for; a mismatch with GlobalVars.UserId triggers a reload.
		/// </summary>
		private string _userid = null;

		/// <summary>
		/// 用户的店仓数据; 未读入或换了用户时从总部读.
		/// </summary>
		public DataSet GetData()
		{
			if(_data == null || _userid != GlobalVars.UserId)
			{
				DataSet ds = new ProxyFGetStoreByUser().GetDataAll(GlobalVars.UserId);
				// On a failed read the method returns null but leaves the old cache and user in
				// place, so a later call tries again.
				if(ds == null || ds.Tables[TableName] == null) return null;
				_data = ds;
				_userid = GlobalVars.UserId;
			}
			return _data;
		}

		/// <summary>
		/// 清除读入的数据, 下次查询时重读.
		/// </summary>
		public void Clear()
		{
			_data = null;
			_userid = null;
		}

		/// <summary>
		/// 按五个标志(Self、CanVisit、CanEdit、Orig、Dest)的条件选店仓, 与本店(GlobalVars.StoreId)那一行比较.
		/// 返回只有一个表 FGetStoreByUser 的新数据集.
		/// </summary>
		public DataSet GetDataByCon(ConSel self, ConSel canVisit, ConSel canEdit, ConSel orig, ConSel dest)
		{
			DataSet ds = GetData();
			if(ds == null) return null;
			return SelectByCon(ds.Tables[TableName], GlobalVars.StoreId, new ConSel[] { self, canVisit, canEdit, orig, dest });
		}

		private static int FlagValue(DataRow row, string column)
		{
			// A missing column or a null value both count as flag 0, so such stores compare equal
			// to a current store whose flag is 0.
			if(!row.Table.Columns.Contains(column)) return 0;
			object v = row[column];
			if(v == null || v == DBNull.Value) return 0;
			return Convert.ToInt32(v);
		}

		/// <summary>
		/// 选出满足条件的店仓. 本店不在表中时, 本店的各标志按 0 比较.
		/// </summary>
		public static DataSet SelectByCon(DataTable table, string curStore, ConSel[] cons)
		{
			DataRow cur = null;
			foreach(DataRow r in table.Rows)
			{
				// Store ids are compared ignoring case; the first match wins.
				if(string.Compare(Convert.ToString(r["Store"]), curStore, true) == 0) { cur = r; break; }
			}
			bool byName = false;
			// Clone copies only the schema, so rows are added one by one below.
			DataTable result = table.Clone();
			result.TableName = TableName;
			foreach(DataRow r in table.Rows)
			{
				bool ok = true;
				for(int i = 0; i < cons.Length && i < ConColumns.Length; i++)
				{
					// A NAME condition in any position turns on sorting and, like INVALID, puts no
					// limit on that flag.
					if(cons[i] == ConSel.NAME) byName = true;
					if(cons[i] != ConSel.Same && cons[i] != ConSel.Different) continue;
					int curValue = cur == null ? 0 : FlagValue(cur, ConColumns[i]);
					bool same = FlagValue(r, ConColumns[i]) == curValue;
					// Example: condition Same, current store Self 1, row Self 0: same is false,
					// Same is true, so the row is dropped; with Different the row is kept.
					if(same != (cons[i] == ConSel.Same)) { ok = false; break; }
				}
				if(ok) result.ImportRow(r);
			}
			// Sorting is skipped when there is no StoreName column, leaving the source order.
			if(byName && result.Columns.Contains("StoreName"))
			{
				DataView dv = new DataView(result, string.Empty, "StoreName", DataViewRowState.CurrentRows);
				// ToTable with TableName keeps the table name callers look up in the returned set.
				result = dv.ToTable(TableName);
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(result);
			return ds;
		}
	}
}
