/*
 * Builds a DataSet with one empty parameter table whose table name and column names are exposed as
 * constants, with no rows or keys.
 */
namespace pelvoria.IxvaVik
{
    using System;
    using System.Data;

    public class TSysParmData : DataSet
    {
        public const string mTableSysParm = "TSysParm";
        public const string m_ParmId = "ParmId";
        public const string m_ParmName = "ParmName";
        public const string m_ParmValue = "ParmValue";
        public const string m_ValueType = "ValueType";
        public const string m_IsSystem = "IsSystem";
        public const string m_ParmType = "ParmType";

        public TSysParmData()
        {
            this.DataSetName = "TSysParmData";

            DataTable t = new DataTable(mTableSysParm);
            t.Columns.Add(m_ParmId, typeof(System.String));
            t.Columns.Add(m_ParmName, typeof(System.String));
            // ParmValue is a String column whatever ValueType holds, so callers must convert the
            // text to the type they need.
            t.Columns.Add(m_ParmValue, typeof(System.String));
            // ValueType is Int16 and IsSystem is Byte, so their values must fit those ranges when
            // set.
            t.Columns.Add(m_ValueType, typeof(System.Int16));
            t.Columns.Add(m_IsSystem, typeof(System.Byte));
            t.Columns.Add(m_ParmType, typeof(System.String));
            this.Tables.Add(t);
        }
    }
}
