/*
 * Runs the stored procedure PRptPos007 for one date and one store and returns its rows in a
 * PayWayQueryData, with the result table named TablePayWay.
 */
namespace pos.ServerDataAccess.QueryDataAccess
{
    using System.Data;
    using System.Data.SqlClient;
    using pos.ServerDataModel.QueryData;

    public class PayWayQueryDA : _DABase
    {
        private const string mPRptPos007Name = "PRptPos007";

        public PayWayQueryDA() : base(true)
        {
        }

        public PayWayQueryDA(bool isFill) : base(isFill)
        {
        }

        public PayWayQueryData GetDataByPos007(string date, string store)
        {
            // Both arguments go over as VarChar(20) strings; the date is not parsed or checked
            // here, so its format is whatever the procedure accepts.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Date", SqlDbType.VarChar, 20, "Date"), new SqlParameter("@Store", SqlDbType.VarChar, 20, "Store") };
            commandParameters[0].Value = date;
            commandParameters[1].Value = store;
            return (PayWayQueryData) this.FillDataSet(new PayWayQueryData(), "PRptPos007", commandParameters, "TablePayWay", false, CommandType.StoredProcedure);
        }
    }
}
