/*
 * Runs stored procedure PRptPos006 with a date and a store, both sent as VarChar(20) strings, and
 * returns its rows in a TargetQueryData under the table name TableTargetQuery.
 */
namespace pos.ServerDataAccess.QueryDataAccess
{
    using System.Data;
    using System.Data.SqlClient;
    using pos.ServerDataModel.QueryData;

    public class TargetQueryDA : _DABase
    {
        private const string mPRptPos006Name = "PRptPos006";

        public TargetQueryDA() : base(true)
        {
        }

        public TargetQueryDA(bool isFill) : base(isFill)
        {
        }

        /// <summary>
        /// The date string is passed through unchanged; nothing here checks its format.
        /// </summary>
        public TargetQueryData GetDataByPos006(string date, string store)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Date", SqlDbType.VarChar, 20, "Date"), new SqlParameter("@Store", SqlDbType.VarChar, 20, "Store") };
            commandParameters[0].Value = date;
            commandParameters[1].Value = store;
            return (TargetQueryData) this.FillDataSet(new TargetQueryData(), "PRptPos006", commandParameters, "TableTargetQuery", false, CommandType.StoredProcedure);
        }
    }
}
