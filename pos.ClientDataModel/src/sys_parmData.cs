/*
 * Builds an empty DataSet with one sys_parm table of five columns, each named by a public
 * constant.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///系统参数表
    ///</summary>
    public class sys_parmData : DataSet
    {

        public const string mTableSysParm = "sys_parm";
        public const string m_pid = "pid";
        public const string m_pname = "pname";
        public const string m_pvalue = "pvalue";
        public const string m_pupdate = "pupdate";
        public const string m_valuetype = "valuetype";

        public sys_parmData()
        {

            this.DataSetName = "sys_parmData";

            DataTable table = new DataTable(mTableSysParm);

            table.Columns.Add(m_pid, typeof(String));
            table.Columns.Add(m_pname, typeof(String));
            // pvalue is a String column, while valuetype beside it is Int16; pupdate is a byte and
            // so holds 0..255.
            table.Columns.Add(m_pvalue, typeof(String));
            table.Columns.Add(m_pupdate, typeof(byte));
            table.Columns.Add(m_valuetype, typeof(Int16));

            this.Tables.Add(table);

        }
    }
}
