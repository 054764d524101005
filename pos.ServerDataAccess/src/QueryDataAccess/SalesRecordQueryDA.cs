/*
 * Runs one stored procedure for a date and a store and loads what it returns into a
 * SalesRecordQueryData set under its sales record table name.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using pos.ServerDataModel;
using pos.ServerDataModel.QueryData;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess.QueryDataAccess
{
	/// <summary>
	/// pos.ServerDataAccess.QueryDataAccess 介绍:数据层服务
	/// 主要功能:处理数据业务
	/// 相关数据表或视图:视图层
	/// </summary>
	public class SalesRecordQueryDA:_DABase
	{
        #region 查询语句
        /// <summary>
        /// This is the procedure name only; it becomes the command text once the call passes
        /// CommandType.StoredProcedure.
        /// </summary>
        private const string mPRptPos004Name = "PRptPos004";
        #endregion

		public SalesRecordQueryDA():	base(true)
		{
		}
        
        public SalesRecordQueryDA(bool	isFill):	base(isFill)
		{}

        public pos.ServerDataModel.QueryData.SalesRecordQueryData GetDataByPos004(string date, string store)
        {
            //参数
            SqlParameter[] cprameters = {   new SqlParameter("@Date",
                                              SqlDbType.VarChar,
                                              20,
                                              "Date"),
                                            new SqlParameter("@Store", 
                                              SqlDbType.VarChar, 
                                              20, 
                                              "Store")
                                             
                                                    };
            // Both values go in unchanged, including null, and the date travels as a string, so
            // its format has to be one the procedure can read.
            cprameters[0].Value = date;
            cprameters[1].Value = store;

            // ADO.NET binds the parameters by name, so @Date and @Store have to match the
            // procedure's own parameter names.
            return (SalesRecordQueryData)this.FillDataSet(new SalesRecordQueryData(), mPRptPos004Name, cprameters, SalesRecordQueryData.mTableSalesRecord, false, CommandType.StoredProcedure);
        }

    }
}
