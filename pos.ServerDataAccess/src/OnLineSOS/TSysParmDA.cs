/*
 * Reads TSysParm rows into a typed TSysParmData dataset through the base class FillDataSet, always
 * filling a table named TSysParm. It can fetch every row, the row with one ParmId, or the rows
 * whose row version falls in a range stored in TSysTrans.
 */
using System;
using System.Data.SqlClient;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess.OnLineSOS
{
    /// <summary>
    /// Data Access for TSysParm 系統參數檔 帳務月結日等
    /// </summary>
    public class TSysParmDA : _DABase
    {
        #region Constructor
        public TSysParmDA() : base(true) {}
        public TSysParmDA(bool isFill) : base(isFill) {}
        #endregion

        #region Sql Cmd
        private const string mgetdataall = "select * from TSysParm";
        private const string mgetdatabyid = "select * from TSysParm where ParmId=@ParmId";

        /// <summary>
        /// BETWEEN includes both ends and the values are compared as bigint numbers, so with MinRow
        /// 100 and MaxRow 200 a row whose RowVers is 200 is still returned.
        /// </summary>
        private const string m_getDataIncre = "select a.* from TSysParm a,TSysTrans b  where convert(bigint,a.RowVers) between convert(bigint,b.MinRow) and convert(bigint,b.MaxRow) ";
        #endregion

        public TSysParmData GetDataAll()
        {
            return (TSysParmData) FillDataSet(new TSysParmData(),mgetdataall,"TSysParm");
        }

        public TSysParmData GetDataById(string parmid)
        {
            string sqlCmd = mgetdatabyid;

            // Parameter name, DB type, Length, SrcColumn.
            SqlParameter[] parms = new SqlParameter[]{
                                                         new SqlParameter("@ParmId", DBCustomType.String.type, DBCustomType.String.length, "ParmId"),
                                                     };
            // The id is bound as a parameter rather than joined into the SQL text.
            parms[0].Value = parmid;

            return (TSysParmData) FillDataSet(new TSysParmData(),sqlCmd,parms,"TSysParm");
        }

        public TSysParmData GetDataIncre()
        {
            return (TSysParmData) FillDataSet(new TSysParmData(),m_getDataIncre,"TSysParm");
        }
    }
}
