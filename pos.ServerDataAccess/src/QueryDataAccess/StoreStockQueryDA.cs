/*
 * Wraps four stock report stored procedures, each called with two VarChar(20) text parameters and
 * filled into a fresh StoreStockQueryData dataset. The plan-versus-stock and cut-off-date reports
 * (PRptPos002, PRptPos003) land in the TableStoreStock table. The two per-store detail reports
 * (PRptPos00201, PRptPos00202) land in TableStoreStockDt, so callers read a different table
 * depending on which method they used.
 */
using System.Data;
using System.Data.SqlClient;


namespace pos.ServerDataAccess.QueryDataAccess
{
	/// <summary>
	/// 报表查询――进销存查询/店铺库存查询
	/// </summary>
	public class StoreStockQueryDA : _DABase
	{
		/// <summary>
		/// 报表存储过程名――型体采购计划和现有库存对比表
		/// </summary>
		private const string mPRptPos002Name = "PRptPos002";
		/// <summary>
		/// 报表存储过程名――型体颜色现有库存报表，明细到店铺
		/// </summary>
		private const string mPRptPos00201Name = "PRptPos00201";
		/// <summary>
		/// 报表存储过程名――指定日期止之前的店铺进销存报表
		/// </summary>
		private const string mPRptPos003Name = "PRptPos003";

		/// <summary>
		/// The parameterless constructor passes true to the base, which is the same as calling the
		/// other constructor with isFill set to true.
		/// </summary>
		public StoreStockQueryDA():base(true)
		{
		}

		public StoreStockQueryDA(bool isFill):base(isFill)
		{
		}

		/// <summary>
		/// 查询型体采购计划和现有库存对比表
		/// </summary>
		/// <param name="style">型体编号</param>
		/// <param name="buyerid">采购员编号</param>
		public pos.ServerDataModel.QueryData.StoreStockQueryData GetDataByPos002(string style,string buyerid)
		{
			// The source column names match the parameter names without the @ sign. Values are
			// assigned afterwards by array position, so this array must stay in the order style
			// first, buyer second.
			SqlParameter[] spcoll={
									  new SqlParameter("@Style",SqlDbType.VarChar,20,"Style"),
									  new SqlParameter("@BuyerId",SqlDbType.VarChar,20,"BuyerId")
								  };
			spcoll[0].Value=style;
			spcoll[1].Value=buyerid;
			return (pos.ServerDataModel.QueryData.StoreStockQueryData)FillDataSet(new pos.ServerDataModel.QueryData.StoreStockQueryData(),mPRptPos002Name,spcoll,"TableStoreStock",false,CommandType.StoredProcedure);
		}

		/// <summary>
		/// 型体颜色现有库存报表，明细到店铺
		/// </summary>
		/// <param name="style">型体编号</param>
		/// <param name="store">店铺编号</param>
		public pos.ServerDataModel.QueryData.StoreStockQueryData GetDataByPos00201(string style,string store)
		{
			SqlParameter[] spcoll={
									  new SqlParameter("@Style",SqlDbType.VarChar,20,"Style"),
									  new SqlParameter("@Store",SqlDbType.VarChar,20,"Store")
								  };
			spcoll[0].Value=style;
			spcoll[1].Value=store;
			return (pos.ServerDataModel.QueryData.StoreStockQueryData)FillDataSet(new pos.ServerDataModel.QueryData.StoreStockQueryData(),mPRptPos00201Name,spcoll,"TableStoreStockDt",false,CommandType.StoredProcedure);
		}

		/// <summary>
		/// 型体颜色现有店面和商场库存报表，明细到店铺
		/// </summary>
		/// <param name="style">型体编号</param>
		/// <param name="user">店面经理</param>
		public pos.ServerDataModel.QueryData.StoreStockQueryData GetDataByPos00202(string style,string user)
		{
			SqlParameter[] spcoll={
									  new SqlParameter("@Style",SqlDbType.VarChar,20,"Style"),
									  new SqlParameter("@User",SqlDbType.VarChar,20,"User")
								  };
			spcoll[0].Value=style;
			spcoll[1].Value=user;
			// Unlike the other three methods, this one writes the procedure name inline instead of
			// using a constant field, and it shares the detail table name with GetDataByPos00201.
			return (pos.ServerDataModel.QueryData.StoreStockQueryData)FillDataSet(new pos.ServerDataModel.QueryData.StoreStockQueryData(),"PRptPos00202",spcoll,"TableStoreStockDt",false,CommandType.StoredProcedure);
		}

		/// <summary>
		/// 指定日期止之前的店铺进销存报表
		/// </summary>
		/// <param name="date">截止日期</param>
		/// <param name="buyerid">采购员编号</param>
		public pos.ServerDataModel.QueryData.StoreStockQueryData GetDataByPos003(string date,string buyerid)
		{
			// The cut-off date travels as VarChar(20) text rather than a date type, so it reaches
			// PRptPos003 exactly as the caller formatted it.
			SqlParameter[] spcoll={
									  new SqlParameter("@Date",SqlDbType.VarChar,20,"Date"),
									  new SqlParameter("@BuyerId",SqlDbType.VarChar,20,"BuyerId")
								  };
			spcoll[0].Value=date;
			spcoll[1].Value=buyerid;
			return (pos.ServerDataModel.QueryData.StoreStockQueryData)FillDataSet(new pos.ServerDataModel.QueryData.StoreStockQueryData(),mPRptPos003Name,spcoll,"TableStoreStock",false,CommandType.StoredProcedure);
		}

	}
}
