/*
 * Defines an empty DataSet named PayWayQueryData with one table, TablePayWay, of four typed
 * columns, and public constants naming the table and each column.
 */
namespace pos.ServerDataModel.QueryData
{
    using System.Data;

    public class PayWayQueryData : DataSet
    {
        public const string mTablePayWay = "TablePayWay";
        public const string m_PayWay = "PayWay";
        public const string m_PayWayName = "PayWayName";
        public const string m_Amount = "Amount";
        public const string m_Rate = "Rate";

        public PayWayQueryData()
        {
            this.DataSetName = "PayWayQueryData";
            DataTable table = new DataTable("TablePayWay");
            // PayWay is a short, so it cannot store values outside -32768 to 32767, while Amount
            // and Rate are doubles.
            table.Columns.Add("PayWay", typeof(short));
            table.Columns.Add("PayWayName", typeof(string));
            table.Columns.Add("Amount", typeof(double));
            table.Columns.Add("Rate", typeof(double));
            this.Tables.Add(table);
        }
    }
}
