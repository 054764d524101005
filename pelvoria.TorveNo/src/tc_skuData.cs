/*
 * Builds a DataSet holding two SKU tables whose column names come from the public constants, so
 * callers can look up tables and columns by these names instead of literals. tc_sku holds the core
 * SKU fields followed by number and selected. tableFullSku repeats the same leading columns and
 * inserts store, fprice, convip, pot and fob before number and selected; those five have no
 * constants. Both tables exist as soon as the constructor returns, and both start with no rows.
 */
namespace pelvoria.TorveNo {
    public class tc_skuData : System.Data.DataSet {
        /// <summary>
        /// Also serves as the key for this.Tables, since the constructor registers the first table
        /// under this name.
        /// </summary>
        public const string mTableTcSku = "tc_sku";

        public const string m_sku = "sku";

        public const string m_style = "style";

        public const string m_clr = "clr";

        public const string m_size = "size";

        public const string m_pname = "pname";

        public const string m_fcode = "fcode";

        public const string m_skuout = "skuout";

        public const string m_printsku = "printsku";

        public const string m_abolished = "abolished";

        public const string m_number = "number";

        public const string m_selected = "selected";

        public const string mTableFullSku = "tableFullSku";

        public tc_skuData() {
            this.DataSetName = "tc_skuData";
            System.Data.DataTable table = new System.Data.DataTable(mTableTcSku);
            table.Columns.Add(m_sku, typeof(string));
            table.Columns.Add(m_style, typeof(string));
            table.Columns.Add(m_clr, typeof(string));
            table.Columns.Add(m_size, typeof(string));
            table.Columns.Add(m_pname, typeof(string));
            table.Columns.Add(m_fcode, typeof(string));
            table.Columns.Add(m_skuout, typeof(string));
            table.Columns.Add(m_printsku, typeof(string));
            // abolished and number are int columns. Every column here allows null by default, so a
            // cell that was never set reads back as DBNull, not 0.
            table.Columns.Add(m_abolished, typeof(int));
            table.Columns.Add(m_number, typeof(int));
            table.Columns.Add(m_selected, typeof(bool));
            this.Tables.Add(table);
            table.Clear();
            table = new System.Data.DataTable(mTableFullSku);
            table.Columns.Add(m_sku, typeof(string));
            table.Columns.Add(m_style, typeof(string));
            table.Columns.Add(m_clr, typeof(string));
            table.Columns.Add(m_size, typeof(string));
            table.Columns.Add(m_pname, typeof(string));
            table.Columns.Add(m_fcode, typeof(string));
            table.Columns.Add(m_skuout, typeof(string));
            table.Columns.Add(m_printsku, typeof(string));
            table.Columns.Add(m_abolished, typeof(int));
            // These five columns are added by literal name only, so code that reads them must
            // spell the strings exactly as written here.
            table.Columns.Add("store", typeof(string));
            table.Columns.Add("fprice", typeof(decimal));
            table.Columns.Add("convip", typeof(short));
            table.Columns.Add("pot", typeof(decimal));
            table.Columns.Add("fob", typeof(decimal));
            table.Columns.Add(m_number, typeof(int));
            table.Columns.Add(m_selected, typeof(bool));
            this.Tables.Add(table);
        }
    }
}
