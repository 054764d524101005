/*
 * Reads the stores linked to a user ID from table-valued SQL functions and returns them as an
 * FGetStoreByUserData set. Each method builds a fresh @UserId parameter, plus @Store for the
 * filtered query, hands the SQL and parameters to the base class FillDataSet, and casts the result
 * back. All three methods fill the same table name, so callers read the rows from one place
 * whichever query ran.
 */
using System;
using System.Data.SqlClient;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataModel.Functions;

namespace pos.ServerDataAccess.Functions
{
	#region FGetStoreByUserDA
	public class FGetStoreByUserDA : _DABase
	{
        #region SQL语句

        private const string mgetallbyuser = "select * from FGetStoreByUser(@UserId)";
        /// <summary>
        /// Queries FGetStoreByUser_POSdj instead of FGetStoreByUser; GetDataAllPosBill uses it, and
        /// its rows still go under the table name FGetStoreByUser.
        /// </summary>
        private const string mgetallbyuser2 = "select * from FGetStoreByUser_POSdj(@UserId)";

        /// <summary>
        /// Filters the function's output by Store, so a user and store pair that FGetStoreByUser
        /// does not return gives an empty table.
        /// </summary>
        private const string mgetbyuserstore = "select * from FGetStoreByUser(@UserId) where Store=@Store";

        #endregion

        #region 构造时是否填充DataSet
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        public FGetStoreByUserDA()
            : base(true)
        { }
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        /// <param name="isFill">构造时是否填充DataSet</param>
        public FGetStoreByUserDA(bool isFill)
            : base(isFill)
        { }
        #endregion

        #region 获取数据

        /// <summary>
        /// 获取数据按照用户
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public FGetStoreByUserData GetDataAll(string userid)
        {
            // The fourth constructor argument is only a source column name; the value the query
            // uses is the Value set on the next line.
            SqlParameter[] paramss = { new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId") };
            paramss[0].Value = userid;
            return (FGetStoreByUserData)FillDataSet(new FGetStoreByUserData(), mgetallbyuser, paramss, "FGetStoreByUser");
        }

        /// <summary>
        /// 获取数据按照用户
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public FGetStoreByUserData GetDataAllPosBill(string userid)
        {
            SqlParameter[] paramss = { new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId") };
            paramss[0].Value = userid;
            return (FGetStoreByUserData)FillDataSet(new FGetStoreByUserData(), mgetallbyuser2, paramss, "FGetStoreByUser");
        }

        /// <summary>
        /// 获取数据按照用户和门店
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public FGetStoreByUserData GetDataByStore(string userid,string storeid)
        {
            SqlParameter[] paramss = { new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId"),
                                         new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store")};
            paramss[0].Value = userid; paramss[1].Value = storeid;
            return (FGetStoreByUserData)FillDataSet(new FGetStoreByUserData(), mgetbyuserstore, paramss, "FGetStoreByUser");
        }

        #endregion

	}
	#endregion
}
