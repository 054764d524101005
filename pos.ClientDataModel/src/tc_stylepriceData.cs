/*
 * Builds an empty DataSet with one tc_styleprice table of seven columns: text store and style,
 * Decimal fprice, pot and fob, an Int16 convip and an Int32 abolished.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_stylepriceData : DataSet
    {

        public const string mTableStylePrice = "tc_styleprice";

        public const string m_store = "store";
        public const string m_style = "style";
        public const string m_fprice = "fprice";
        public const string m_convip = "convip";
        public const string m_pot = "pot";
        public const string m_fob = "fob";
        public const string m_abolished = "abolished";

        public tc_stylepriceData()
        {

            this.DataSetName = "tc_stylepriceData";

            DataTable table = new DataTable(mTableStylePrice);

            // No key is set over store and style, so the same pair can occur in several rows.
            table.Columns.Add(m_store, typeof(String));
            table.Columns.Add(m_style, typeof(String));
            table.Columns.Add(m_fprice, typeof(Decimal));
            table.Columns.Add(m_convip, typeof(Int16));
            table.Columns.Add(m_pot, typeof(Decimal));
            table.Columns.Add(m_fob, typeof(Decimal));
            table.Columns.Add(m_abolished, typeof(Int32));
            this.Tables.Add(table);

        }

    }
}
