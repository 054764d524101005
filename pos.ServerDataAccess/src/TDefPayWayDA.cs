/*
 * Reads payment methods from TDefPayWay into a TDefPayWayData under the table name TDefPayWay. It
 * can return all rows, one row by its PayWay number, or the rows whose version is at or above a
 * store's TSysTrans MinRow.
 */
namespace pos.ServerDataAccess
{
    using System;
    using System.Data.SqlClient;
    using pos.ServerDataAccess.TypeDefine;
    using pos.ServerDataModel;

    public class TDefPayWayDA : _DABase
    {
        private const string m_getAll = "select * from TDefPayWay ";
        private const string m_getDataIncre = "select a.* from TDefPayWay a,TSysTrans b  where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow)   and b.Store=@Store ";
        private const string m_getSingle = "select * from TDefPayWay where PayWay=@PayWay ";

        public TDefPayWayDA() : base(true)
        {
        }

        public TDefPayWayDA(bool isFill) : base(isFill)
        {
        }

        public TDefPayWayData GetData_All()
        {
            return (TDefPayWayData) this.FillDataSet(new TDefPayWayData(), "select * from TDefPayWay ", "TDefPayWay");
        }

        /// <summary>
        /// The int payway is bound as a DBCustomType.Small parameter. An unknown PayWay gives an
        /// empty table, not an error.
        /// </summary>
        public TDefPayWayData GetData_Single(int payway)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@PayWay", DBCustomType.Small.type, DBCustomType.Small.length, "PayWay") };
            commandParameters[0].Value = payway;
            return (TDefPayWayData) this.FillDataSet(new TDefPayWayData(), "select * from TDefPayWay where PayWay=@PayWay ", commandParameters, "TDefPayWay");
        }

        public TDefPayWayData GetDataIncre(string store)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            commandParameters[0].Value = store;
            // Row versions compare as bigint, so MinRow 2000 keeps RowVers 2000 and above. The
            // query has no store filter on TDefPayWay itself; the store only picks which TSysTrans
            // rows set the threshold, and several such rows repeat each match.
            return (TDefPayWayData) this.FillDataSet(new TDefPayWayData(), "select a.* from TDefPayWay a,TSysTrans b  where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow)   and b.Store=@Store ", commandParameters, "TDefPayWay");
        }
    }
}
