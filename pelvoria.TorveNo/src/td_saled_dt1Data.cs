/*
 * Builds an empty DataSet with one td_saled_dt1 table of six columns, five of them named by public
 * constants.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///销售单支付方式
    ///</summary>
    public class td_saled_dt1Data : DataSet
    {

        public const string mTableTcSaledDt1 = "td_saled_dt1";
        public const string m_ref_no = "ref_no";
        public const string m_line = "line";
        public const string m_payway = "payway";
        public const string m_paynum = "paynum";
        public const string PrePayId = "PrePayId";

        public td_saled_dt1Data()
        {

            this.DataSetName = "td_saled_dt1Data";

            DataTable table = new DataTable(mTableTcSaledDt1);

            table.Columns.Add(m_ref_no, typeof(String));
            table.Columns.Add(m_line, typeof(int));
            table.Columns.Add(m_payway, typeof(String));
            table.Columns.Add(m_paynum, typeof(Decimal));
            // The describ column has no constant, so callers must use this exact literal; a
            // misspelling fails at run time as a missing column, not at compile time.
            table.Columns.Add("describ", typeof(String));
            table.Columns.Add(PrePayId, typeof(string));
            this.Tables.Add(table);
        }

    }
}
