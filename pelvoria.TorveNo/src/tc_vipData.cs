/*
 * Builds an empty DataSet with one tc_vip table of four columns: an Int16 disc_type, its text
 * type_name, a Decimal up_amount and an Int32 abolished column.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_vipData : DataSet
    {

        public const string mTableTcVip = "tc_vip";
        public const string m_disc_type = "disc_type";
        public const string m_type_name = "type_name";
        public const string m_up_amount = "up_amount";
        public const string m_abolished = "abolished";

        public tc_vipData()
        {

            this.DataSetName = "tc_vipData";

            DataTable table = new DataTable(mTableTcVip);

            // Because disc_type is Int16, stored values are limited to -32768..32767.
            table.Columns.Add(m_disc_type, typeof(Int16));
            table.Columns.Add(m_type_name, typeof(String));
            table.Columns.Add(m_up_amount, typeof(Decimal));
            table.Columns.Add(m_abolished, typeof(Int32));

            this.Tables.Add(table);
        }

    }
}
