/*
 * Loads TDefDescrib rows into a TDefDescribData under the table name TDefDescrib. It can load all
 * rows, the rows returned by caller-supplied SQL text or a procedure name, or only rows whose
 * version is at or above the MinRow recorded for a store in TSysTrans.
 */
namespace pos.ServerDataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using pos.ServerDataAccess.TypeDefine;
    using pos.ServerDataModel;

    public class TDefDescribDA : _DABase
    {
        private const string m_getAll = "select * from TDefDescrib";
        private const string m_getIncreDown = "select a.* from TDefDescrib a,TSysTrans b where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow) and b.Store=@Store";

        public TDefDescribDA() : base(true)
        {
        }

        public TDefDescribDA(bool isFill) : base(isFill)
        {
        }

        public TDefDescribData GetDataAll()
        {
            return (TDefDescribData) this.FillDataSet(new TDefDescribData(), "select * from TDefDescrib", "TDefDescrib");
        }

        /// <summary>
        /// The caller's text runs as given with no parameters, and its rows land in the TDefDescrib
        /// table.
        /// </summary>
        public TDefDescribData GetDataBySQL(string sqlText)
        {
            return (TDefDescribData) this.FillDataSet(new TDefDescribData(), sqlText, "TDefDescrib", false, CommandType.Text);
        }

        /// <summary>
        /// Here sqlText is a stored procedure name, which is called without parameters.
        /// </summary>
        public TDefDescribData GetDataByStoredProcedure(string sqlText)
        {
            return (TDefDescribData) this.FillDataSet(new TDefDescribData(), sqlText, "TDefDescrib", false, CommandType.StoredProcedure);
        }

        public TDefDescribData GetIncreDownData(string store)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            commandParameters[0].Value = store;
            // RowVers and MinRow are both cast to bigint. With MinRow 1000, a row at 1000 is
            // returned and one at 999 is not. A store with no TSysTrans row yields nothing, and
            // several TSysTrans rows for one store repeat each match.
            return (TDefDescribData) this.FillDataSet(new TDefDescribData(), "select a.* from TDefDescrib a,TSysTrans b where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow) and b.Store=@Store", commandParameters, "TDefDescrib");
        }
    }
}
