/*
 * Runs the daily business report stored procedure for one date and one store, and returns its rows
 * in a new BusinessDailyQueryData dataset.
 */
using System.Data;
using System.Data.SqlClient;

namespace pos.ServerDataAccess.QueryDataAccess
{
	/// <summary>
	/// 报表查询――进销存查询/日营业情况表
	/// </summary>
	public class BusinessDailyQueryDA : _DABase
	{
		/// <summary>
		/// 报表存储过程名――日营业情况表
		/// </summary>
		private const string mPRptPos008Name = "PRptPos008";

		public BusinessDailyQueryDA():base(true)
		{
		}

		public BusinessDailyQueryDA(bool isFill):base(isFill)
		{
		}

		/// <summary>
		/// 查询日营业情况表
		/// </summary>
		/// <param name="date">日期</param>
		/// <param name="store">店铺编号</param>
		public pos.ServerDataModel.QueryData.BusinessDailyQueryData GetDataByPos008(string date,string store)
		{
			// Both values are sent as VarChar(20) text, so the date reaches the procedure
			// unchanged in whatever format the caller supplies. The rows are placed in the
			// TableBusinessDaily table.
			SqlParameter[] spcoll={
									  new SqlParameter("@Date",SqlDbType.VarChar,20,"Date"),
									  new SqlParameter("@Store",SqlDbType.VarChar,20,"Store")
								  };
			spcoll[0].Value=date;
			spcoll[1].Value=store;
			return (pos.ServerDataModel.QueryData.BusinessDailyQueryData)FillDataSet(new pos.ServerDataModel.QueryData.BusinessDailyQueryData(),mPRptPos008Name,spcoll,"TableBusinessDaily",false,CommandType.StoredProcedure);
		}
	}
}
