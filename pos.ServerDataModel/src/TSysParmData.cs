/*
 * Creates an empty DataSet with one table, TSysParm, of six typed columns, plus constants for the
 * table and column names.
 */
namespace pos.ServerDataModel
{
    using System;
    using System.Data;

    public class TSysParmData : DataSet
    {
        public const string m_IsSystem = "IsSystem";
        public const string m_ParmId = "ParmId";
        public const string m_ParmName = "ParmName";
        public const string m_ParmType = "ParmType";
        public const string m_ParmValue = "ParmValue";
        public const string m_ValueType = "ValueType";
        public const string mTableSysParm = "TSysParm";

        public TSysParmData()
        {
            this.DataSetName = "TSysParmData";
            DataTable table = new DataTable("TSysParm");
            // Columns are added in a different order from the constants, which gives ParmId index
            // 0, ParmValue index 2, IsSystem index 4 and ParmType index 5.
            table.Columns.Add("ParmId", typeof(string));
            table.Columns.Add("ParmName", typeof(string));
            // ParmValue is a string column whatever number ValueType holds.
            table.Columns.Add("ParmValue", typeof(string));
            table.Columns.Add("ValueType", typeof(short));
            table.Columns.Add("IsSystem", typeof(byte));
            table.Columns.Add("ParmType", typeof(string));
            this.Tables.Add(table);
        }
    }
}
