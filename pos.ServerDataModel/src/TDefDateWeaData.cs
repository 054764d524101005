/*
 * Provides an empty DataSet with one table, TDefDateWea, of five typed columns, and constants
 * naming the table and each column.
 */
namespace pos.ServerDataModel
{
    using System.Data;

    public class TDefDateWeaData : DataSet
    {
        public const string mTableDateWea = "TDefDateWea";
        public const string m_FlowNo = "FlowNo";
        public const string m_SysDate = "SysDate";
        public const string m_Store = "Store";
        public const string m_Weather = "Weather";
        public const string m_Tempera = "Tempera";

        public TDefDateWeaData()
        {
            this.DataSetName = "TDefDateWeaData";
            DataTable table = new DataTable("TDefDateWea");
            table.Columns.Add("FlowNo", typeof(decimal));
            // SysDate is stored as a string, not a DateTime, so sorting or filtering on it follows
            // string order, not date order.
            table.Columns.Add("SysDate", typeof(string));
            table.Columns.Add("Store", typeof(string));
            table.Columns.Add("Weather", typeof(short));
            table.Columns.Add("Tempera", typeof(short));
            this.Tables.Add(table);
        }
    }
}
