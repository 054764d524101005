/*
 * Runs the stored procedure ZRPT1004 with store, style and user id, and returns its rows in a
 * ZRptData dataset under the StoreDetail table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess
{
	public class ZRptStoreDetailDA : _DABase
	{
		#region methods
		public ZRptData GetDataZRpt1004(string store,string style,string userid)
		{
			string sqlCmd = "ZRPT1004";
			SqlParameter[] parms = new SqlParameter[]
				{
					new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
					new SqlParameter("@Style", DBCustomType.String.type, DBCustomType.String.length, "Style"),
					new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId"),
				};
			// Values are set by array index, so they must follow the order Store, Style, UserId
			// used above.
			parms[0].Value = store;
			parms[1].Value = style;
			parms[2].Value = userid;
			// StoredProcedure makes ZRPT1004 run as a procedure name, not SQL text.
			ZRptData result = (ZRptData)FillDataSet(new ZRptData(), sqlCmd, parms, "StoreDetail", true, CommandType.StoredProcedure);
			
			return result;
		}
		#endregion
	}
}
