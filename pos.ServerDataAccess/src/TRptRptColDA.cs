/*
 * Reads report definitions from TRptRpt and their column definitions from TRptCol, each call
 * filling a new TRptRptColData under that table's own name. Reports and columns are loaded
 * separately, either all at once or, for columns, by one report id.
 */
using System.Data.SqlClient;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataModel;

namespace pos.ServerDataAccess
{
	#region TRptRptColDA
	public class TRptRptColDA : _DABase
	{

        #region 构造时是否填充DataSet
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        public TRptRptColDA()
            : base(true)
        { }
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        /// <param name="isFill">构造时是否填充DataSet</param>
        public TRptRptColDA(bool isFill)
            : base(isFill)
        { }
        #endregion

        /// <summary>
        /// 得到所有报表数据
        /// </summary>
        /// <returns></returns>
        public TRptRptColData GetDataAll_Rpt()
        {
            string sql = "select * from TRptRpt";
            return (TRptRptColData)FillDataSet(new TRptRptColData(), sql, "TRptRpt");
        }

        /// <summary>
        /// 得到所有报表列数据
        /// </summary>
        /// <returns></returns>
        public TRptRptColData GetDataAll_Col()
        {
            string sql = "select * from TRptCol";
            return (TRptRptColData)FillDataSet(new TRptRptColData(), sql, "TRptCol");
        }

        /// <summary>
        /// 根据报表Id得到报表列数据
        /// </summary>
        /// <returns></returns>
        public TRptRptColData GetDataById_Col(int reportid)
        {
            string sql = "select * from TRptCol where ReportId=@ReportId";
            // ReportId is bound with the Small parameter type; a report id that has no columns
            // gives an empty TRptCol table.
            SqlParameter[] paramss = { new SqlParameter("@ReportId", DBCustomType.Small.type, DBCustomType.Small.length, "ReportId") };
            paramss[0].Value = reportid;
            return (TRptRptColData)FillDataSet(new TRptRptColData(), sql, paramss, "TRptCol");
        }

	}
	#endregion
}
