/*
 * Reads store target rows into a TDefStoreMTargetData set through the FillDataSet helper inherited
 * from _DABase. It returns either the whole table with a fixed query or, in GetMonth, only the
 * rows for one month and one store, filtered with typed parameters.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using pos.ServerDataModel; //自定义的DataModel
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess.OnLineSOS
{
	/// <summary>
	/// TDefStoreMTargetDA 介绍:数据层服务
	/// 主要功能:处理数据业务
	/// 相关数据表或视图:TDefStoreMTarget
	/// </summary>
	public class TDefStoreMTargetDA: _DABase
	{
        #region 查询语句

        /// <summary>
        /// Selects every column of every row with no filter, so the result grows with the table.
        /// </summary>
        private const string mGetAll = "select * from " + TDefStoreMTargetData.mTableStoreMTarget + "";

        #endregion

        public TDefStoreMTargetDA() : base(true)
		{
		}

		public TDefStoreMTargetDA(bool	isFill):	base(isFill)
		{}
		/// <summary>
		/// 描述:获取所有的数据
		/// </summary>
		/// <returns> TDefStoreMTargetData </returns>
		public TDefStoreMTargetData GetDataAll()
		{
            return (TDefStoreMTargetData)this.FillDataSet(new TDefStoreMTargetData(), mGetAll, TDefStoreMTargetData.mTableStoreMTarget);
		}

        public TDefStoreMTargetData GetMonth(string month, string store)
        {
            string querystr = "select * from " + TDefStoreMTargetData.mTableStoreMTarget + " where " +
                "[Month]=@Month and " + TDefStoreMTargetData.m_Store + " = @Store";
            SqlParameter[] cprameters = { new SqlParameter("@Month",
                                      SqlDbType.VarChar,
                                      20,
                                      "Month"),
                                new SqlParameter("@Store",
                                      SqlDbType.VarChar,
                                      50,
                                      "Store")};
            // A null argument is sent as an empty string, because a SqlParameter whose Value is
            // null counts as not supplied. The filter then matches only rows whose column holds an
            // empty string.
            cprameters[0].Value = month ?? string.Empty;
            cprameters[1].Value = store ?? string.Empty;
            return (TDefStoreMTargetData)this.FillDataSet(new TDefStoreMTargetData(), querystr, cprameters, TDefStoreMTargetData.mTableStoreMTarget);
        }
    }
}
