/*
 * Runs one of two report stored procedures against a store and returns the rows in a
 * StockSalesQueryData: PRptPos005 for a single date, or PRptPos0055 for a pair of dates. Both
 * methods fill a table named TableStockSales, so callers read the same table whichever procedure
 * ran.
 */
namespace pos.ServerDataAccess.QueryDataAccess
{
    using System.Data;
    using System.Data.SqlClient;
    using pos.ServerDataModel.QueryData;

    public class StockSalesQueryDA : _DABase
    {
        private const string mPRptPos005Name = "PRptPos005";
        private const string mPRptPos0055Name = "PRptPos0055";

        public StockSalesQueryDA() : base(true)
        {
        }

        public StockSalesQueryDA(bool isFill) : base(isFill)
        {
        }

        public StockSalesQueryData GetDataByPos005(string date, string store)
        {
            // Date and store travel as VarChar(20) strings without any parsing or checks.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Date", SqlDbType.VarChar, 20, "Date"), new SqlParameter("@Store", SqlDbType.VarChar, 20, "Store") };
            commandParameters[0].Value = date;
            commandParameters[1].Value = store;
            return (StockSalesQueryData) this.FillDataSet(new StockSalesQueryData(), "PRptPos005", commandParameters, "TableStockSales", false, CommandType.StoredProcedure);
        }

        public StockSalesQueryData GetDataByPos0055(string date1, string date2, string store)
        {
            // Values are set by array index below, so this order decides that date1 fills @Date1
            // and date2 fills @Date2; these names must match the procedure's own parameter names.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Date1", SqlDbType.VarChar, 20, "Date1"), new SqlParameter("@Date2", SqlDbType.VarChar, 20, "Date2"), new SqlParameter("@Store", SqlDbType.VarChar, 20, "Store") };
            commandParameters[0].Value = date1;
            commandParameters[1].Value = date2;
            commandParameters[2].Value = store;
            return (StockSalesQueryData) this.FillDataSet(new StockSalesQueryData(), "PRptPos0055", commandParameters, "TableStockSales", false, CommandType.StoredProcedure);
        }
    }
}
