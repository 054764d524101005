/*
 * Builds an empty DataSet with one tc_store table of eighteen typed columns, each named by a
 * public constant. Seventeen of the constants carry an m_ prefix; PosDiscrib does not. The
 * constructor adds the columns in declaration order and then attaches the table.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_storeData : DataSet
    {

        /// <summary>
        /// Table name and the key for Tables[...] lookups.
        /// </summary>
        public const string mTableTcStore = "tc_store";
        public const string m_store = "store";
        public const string m_st_name = "st_name";
        public const string m_renshu = "renshu";
        public const string m_mianj = "mianj";
        public const string m_pxmb = "pxmb";
        public const string m_rxmb = "rxmb";
        public const string m_lockcash = "lockcash";
        public const string m_sflag = "sflag";
        public const string m_dist_prop = "dist_prop";
        public const string m_st_address = "st_address";
        public const string m_tel = "tel";
        public const string m_fax = "fax";
        public const string m_link_man = "link_man";
        public const string m_remark = "remark";
        public const string m_buyer_id = "buyer_id";
        public const string m_abolished = "abolished";
        public const string m_Manager = "Manager";
        public const string PosDiscrib = "PosDiscrib";

        public tc_storeData()
        {

            this.DataSetName = "tc_storeData";

            DataTable table = new DataTable(mTableTcStore);

            table.Columns.Add(m_store, typeof(String));
            table.Columns.Add(m_st_name, typeof(String));
            // renshu and mianj are Int16, so each must lie within -32768..32767; an out-of-range
            // number fails on assignment.
            table.Columns.Add(m_renshu, typeof(Int16));
            table.Columns.Add(m_mianj, typeof(Int16));
            // pxmb, rxmb, lockcash and dist_prop are Decimal columns, so they keep exact decimal
            // values.
            table.Columns.Add(m_pxmb, typeof(Decimal));
            table.Columns.Add(m_rxmb, typeof(Decimal));
            table.Columns.Add(m_lockcash, typeof(Decimal));
            // sflag is text, not a numeric or boolean column, so code that tests it must compare
            // strings.
            table.Columns.Add(m_sflag, typeof(String));
            table.Columns.Add(m_dist_prop, typeof(Decimal));
            table.Columns.Add(m_st_address, typeof(String));
            table.Columns.Add(m_tel, typeof(String));
            table.Columns.Add(m_fax, typeof(String));
            table.Columns.Add(m_link_man, typeof(String));
            table.Columns.Add(m_remark, typeof(String));
            table.Columns.Add(m_buyer_id, typeof(String));
            table.Columns.Add(m_abolished, typeof(Int32));
            table.Columns.Add(m_Manager, typeof(String));
            table.Columns.Add(PosDiscrib, typeof(String));
            this.Tables.Add(table);
        }

    }
}
