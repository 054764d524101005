/*
 * Builds an empty DataSet with one tc_payway table of three columns: text payway and describ, plus
 * an int abolished column.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///支付方式
    ///</summary>
    public class tc_paywayData : DataSet
    {
        public const string mTableTcPayway = "tc_payway";
        public const string m_payway = "payway";
        public const string m_describ = "describ";
        public const string m_abolished = "abolished";

        public tc_paywayData()
        {
            this.DataSetName = "tc_paywayData";

            DataTable table = new DataTable(mTableTcPayway);

            // No key is set, so the same payway code can appear in more than one row.
            table.Columns.Add(m_payway, typeof(String));
            table.Columns.Add(m_describ, typeof(String));
            table.Columns.Add(m_abolished, typeof(int));
            this.Tables.Add(table);
        }

    }
}
