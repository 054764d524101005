/*
 * Defines a DataSet with one untyped table of local parameters, built inline with four columns and
 * no primary key, so duplicate parmid values are allowed; callers reach it through
 * mTableW_LocalParm and the m_ column names, since it has no typed accessors.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    /// <summary>
    /// 临时参数档w_localparm（parmid编码、parmname参数名称、parmvalue参数值）
    /// </summary>
    public class W_LocalParmData : DataSet
    {
        public const string mTableW_LocalParm = "TableW_LocalParm";
        public const string m_parmid = "parmid";
        public const string m_parmname = "parmname";
        public const string m_parmvalue = "parmvalue";
        public const string m_parmdescription = "parmdescription";

        public W_LocalParmData()
        {
            this.DataSetName = "W_LocalParmData";
            DataTable table = new DataTable(mTableW_LocalParm);
            table.Columns.Add(m_parmid, typeof(Int32));
            table.Columns.Add(m_parmname, typeof(String));
            table.Columns.Add(m_parmvalue, typeof(String));
            table.Columns.Add(m_parmdescription, typeof(String));
            this.Tables.Add(table);
        }
    }
}
