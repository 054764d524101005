/*
 * Reads and writes TDefTryVip rows through the base helpers. Insert and update statements are
 * built from whatever columns the typed row's table has, with ? placeholders bound by position in
 * the same order the column names are listed. TryID is never written by insert or set by update;
 * update uses it only as the key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// 体验VIP(TDefTryVip)的数据访问; TryID 由数据库编号，插入时不写
	/// </summary>
	public class TryVipEntity : _OleDbDABase
	{
		public TryVipEntity() : base(true)
		{
		}

		public TryVipData GetDataAll(TryVipData data)
		{
			return (TryVipData)FillDataSet(data, "select * from TDefTryVip", TryVipData.mTableTDefTryVip);
		}

		public TryVipData GetDataByTryId(Int64 tryid)
		{
			return (TryVipData)FillDataSet(new TryVipData(), "select * from TDefTryVip where TryID=?",
				new OdbcParameter[] { new OdbcParameter("@TryID", tryid) }, TryVipData.mTableTDefTryVip);
		}

		/// <summary>
		/// For a table with columns TryID, X and Y this builds insert into TDefTryVip(X,Y)
		/// values(?,?), with the X and Y values bound in that order. Success requires at least one
		/// affected row.
		/// </summary>
		public bool InsertRow(TryVipData.TDefTryVipRow row)
		{
			if (row == null) return false;
			List<string> cols = new List<string>();
			List<OdbcParameter> parms = new List<OdbcParameter>();
			foreach (DataColumn col in row.Table.Columns)
			{
				if (col.ColumnName == TryVipData.m_TryID) continue;
				cols.Add(col.ColumnName);
				parms.Add(new OdbcParameter("@" + col.ColumnName, row[col]));
			}
			string sql = "insert into TDefTryVip(" + string.Join(",", cols.ToArray()) + ") values("
				+ string.Join(",", cols.ConvertAll(delegate(string c) { return "?"; }).ToArray()) + ")";
			return ExecuteNonQuery(sql, parms.ToArray()) > 0;
		}

		public bool UpdateRow(TryVipData.TDefTryVipRow row)
		{
			if (row == null) return false;
			List<string> sets = new List<string>();
			List<OdbcParameter> parms = new List<OdbcParameter>();
			foreach (DataColumn col in row.Table.Columns)
			{
				if (col.ColumnName == TryVipData.m_TryID) continue;
				sets.Add(col.ColumnName + "=?");
				parms.Add(new OdbcParameter("@" + col.ColumnName, row[col]));
			}
			// The key parameter is added after all the set values because it fills the final ? in
			// the where clause. True is returned even when no row matched.
			parms.Add(new OdbcParameter("@TryID", row[TryVipData.m_TryID]));
			return ExecuteNonQuery("update TDefTryVip set " + string.Join(",", sets.ToArray()) + " where TryID=?", parms.ToArray()) >= 0;
		}

		/// <summary>
		/// 已传到总部: IsTransfered 置为 1
		/// </summary>
		public bool UpdateRowById(string tryid)
		{
			return ExecuteNonQuery("update TDefTryVip set IsTransfered=1 where TryID=?", new OdbcParameter("@TryID", tryid)) >= 0;
		}
	}
}
