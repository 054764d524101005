/*
 * Builds an empty DataSet with one tc_custlevelbrand table of five typed columns and exposes that
 * table through a property.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_custlevelbrandData : DataSet
    {

        public const string mTableTcCustlevelbrand = "tc_custlevelbrand";
        public const string m_disc_type = "disc_type";
        public const string m_brand = "brand";
        public const string m_discount1 = "discount1";
        public const string m_discount2 = "discount2";
        public const string m_abolished = "abolished";

        public tc_custlevelbrandData()
        {

            this.DataSetName = "tc_custlevelbrandData";

            DataTable table = new DataTable(mTableTcCustlevelbrand);

            table.Columns.Add(m_disc_type, typeof(Int16));
            table.Columns.Add(m_brand, typeof(String));
            // discount1 and discount2 are Decimal columns with no range enforced.
            table.Columns.Add(m_discount1, typeof(Decimal));
            table.Columns.Add(m_discount2, typeof(Decimal));
            table.Columns.Add(m_abolished, typeof(Int32));
            this.Tables.Add(table);
        }


        /// <summary>表 tc_custlevelbrand</summary>
        public System.Data.DataTable tc_custlevelbrand
        {
            // Looks the table up by its constant name on every call. It returns the table added in
            // the constructor unless a caller has removed or renamed it, in which case the indexer
            // yields null.
            get { return this.Tables[mTableTcCustlevelbrand]; }
        }
    }
}
