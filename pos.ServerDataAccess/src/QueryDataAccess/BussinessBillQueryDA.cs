/*
 * Runs the PRptPos001 stored procedure to get one store's business summary for a given day. The
 * result is filled into a new BussinessBillQueryData under the table name TableBussinessBill.
 */
using System.Data;
using System.Data.SqlClient;

using pos.ServerDataModel.QueryData;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess.QueryDataAccess
{
	/// <summary>
	/// BussinessBillQueryDA 营业小票里的营业统计数据库操作类。
	/// </summary>
	public class BussinessBillQueryDA  :	_DABase
	{
		private const string mPRptPos001Name = "PRptPos001";

		public BussinessBillQueryDA() : base(true) {}
		public BussinessBillQueryDA(bool isFill) : base(isFill) {}
		
		/// <summary>
		/// 查询某收银机某日的营业统计。
		/// </summary>
		/// <param name="date">日期</param>
		/// <param name="store">门店号</param>
		/// <returns>BussinessBillQueryData。</returns>		
		public BussinessBillQueryData GetDataByPos001(string date, string store)
		{
			SqlParameter[] parms = new SqlParameter[2] {
					new SqlParameter("@Date",SqlDbType.VarChar,10,"Date"),
					new SqlParameter("@Store",SqlDbType.VarChar,20,"Store")};
			// Values are set after construction because this SqlParameter constructor's fourth
			// argument is a source column name, not a value; date is sent as VarChar up to 10,
			// store up to 20.
			parms[0].Value = date;
			parms[1].Value = store;
			return (BussinessBillQueryData)this.FillDataSet(new BussinessBillQueryData(),mPRptPos001Name,parms,"TableBussinessBill",false,CommandType.StoredProcedure);
		}

		
	}
}
