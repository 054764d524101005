/*
 * Builds an empty DataSet holding one parameter table of six typed columns, each named by a public
 * constant.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///系统参数
    ///</summary>
    public class tc_tsysparmData : DataSet
    {

        /// <summary>
        /// The table name is the literal text "mTableTSysParm" and the set name is "tsys_parmData",
        /// both different from the class name; code that looks the table up by name must use this
        /// constant's value.
        /// </summary>
        public const string mTableTSysParm = "mTableTSysParm";
        public const string m_parmid = "parmid";
        public const string m_parmname = "parmname";
        public const string m_parmvalue = "parmvalue";
        public const string m_valuetype = "valuetype";
        public const string m_issystem = "issystem";
        public const string m_parmtype = "parmtype";

        public tc_tsysparmData()
        {

            this.DataSetName = "tsys_parmData";

            DataTable table = new DataTable(mTableTSysParm);

            table.Columns.Add(m_parmid, typeof(String));
            table.Columns.Add(m_parmname, typeof(String));
            table.Columns.Add(m_parmvalue, typeof(String));
            table.Columns.Add(m_valuetype, typeof(Int16));
            // issystem is the only bool column here; valuetype is Int16 and the other columns are
            // text.
            table.Columns.Add(m_issystem, typeof(bool));
            table.Columns.Add(m_parmtype, typeof(String));

            this.Tables.Add(table);

        }
    }
}
