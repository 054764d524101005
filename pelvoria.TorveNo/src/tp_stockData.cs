/*
 * Builds an empty DataSet with one tp_stock table of six columns, named by public constants: text
 * store, sku, style, clr and size, plus an Int32 qty. No primary key is set.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tp_stockData : DataSet
    {
        public const string mTableTpStock = "tp_stock";

        public const string m_store = "store";
        public const string m_sku = "sku";
        public const string m_style = "style";
        public const string m_clr = "clr";
        public const string m_size = "size";
        public const string m_qty = "qty";

        public tp_stockData()
        {

            this.DataSetName = "tp_stockData";

            DataTable table = new DataTable(mTableTpStock);

            table.Columns.Add(m_store, typeof(String));
            table.Columns.Add(m_sku, typeof(String));
            table.Columns.Add(m_style, typeof(String));
            table.Columns.Add(m_clr, typeof(String));
            table.Columns.Add(m_size, typeof(String));
            // qty holds whole numbers as Int32; nothing here stops it from going negative.
            table.Columns.Add(m_qty, typeof(Int32));
            this.Tables.Add(table);
        }
    }
}
