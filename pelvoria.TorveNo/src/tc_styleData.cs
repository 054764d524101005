/*
 * Defines an empty DataSet with one tc_style table of thirty columns, each reached through a
 * public constant. The first five are style, style_name, price, unit and remark, and the last four
 * are clrg_id, sizeg_id, abolished and Brand. Between them sit twenty-one text columns, attrib0 to
 * attrib20. The constructor adds the columns in that order, so ordinals follow the list: style is
 * ordinal 0, attrib0 is 5, attrib20 is 25 and Brand is 29.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_styleData : DataSet
    {

        /// <summary>
        /// Table name and the key for Tables[...]; the class has no typed property for the table.
        /// </summary>
        public const string mTableTcStyle = "tc_style";

        public const string m_style = "style";
        public const string m_style_name = "style_name";
        public const string m_price = "price";
        public const string m_unit = "unit";
        public const string m_remark = "remark";
        /// <summary>
        /// attrib0 through attrib20 are plain String columns with no type or length rule, so any
        /// text is accepted, including an empty string.
        /// </summary>
        public const string m_attrib0 = "attrib0";
        public const string m_attrib1 = "attrib1";
        public const string m_attrib2 = "attrib2";
        public const string m_attrib3 = "attrib3";
        public const string m_attrib4 = "attrib4";
        public const string m_attrib5 = "attrib5";
        public const string m_attrib6 = "attrib6";
        public const string m_attrib7 = "attrib7";
        public const string m_attrib8 = "attrib8";
        public const string m_attrib9 = "attrib9";
        public const string m_attrib10 = "attrib10";
        public const string m_attrib11 = "attrib11";
        public const string m_attrib12 = "attrib12";
        public const string m_attrib13 = "attrib13";
        public const string m_attrib14 = "attrib14";
        public const string m_attrib15 = "attrib15";
        public const string m_attrib16 = "attrib16";
        public const string m_attrib17 = "attrib17";
        public const string m_attrib18 = "attrib18";
        public const string m_attrib19 = "attrib19";
        public const string m_attrib20 = "attrib20";
        public const string m_clrg_id = "clrg_id";
        public const string m_sizeg_id = "sizeg_id";
        public const string m_abolished = "abolished";
        public const string m_Brand = "Brand";

        public tc_styleData()
        {

            this.DataSetName = "tc_styleData";

            DataTable table = new DataTable(mTableTcStyle);

            table.Columns.Add(m_style, typeof(String));
            table.Columns.Add(m_style_name, typeof(String));
            // price is Decimal, so values keep exact decimal digits instead of binary
            // floating-point rounding.
            table.Columns.Add(m_price, typeof(Decimal));
            table.Columns.Add(m_unit, typeof(String));
            table.Columns.Add(m_remark, typeof(String));
            table.Columns.Add(m_attrib0, typeof(String));
            table.Columns.Add(m_attrib1, typeof(String));
            table.Columns.Add(m_attrib2, typeof(String));
            table.Columns.Add(m_attrib3, typeof(String));
            table.Columns.Add(m_attrib4, typeof(String));
            table.Columns.Add(m_attrib5, typeof(String));
            table.Columns.Add(m_attrib6, typeof(String));
            table.Columns.Add(m_attrib7, typeof(String));
            table.Columns.Add(m_attrib8, typeof(String));
            table.Columns.Add(m_attrib9, typeof(String));
            table.Columns.Add(m_attrib10, typeof(String));
            table.Columns.Add(m_attrib11, typeof(String));
            table.Columns.Add(m_attrib12, typeof(String));
            table.Columns.Add(m_attrib13, typeof(String));
            table.Columns.Add(m_attrib14, typeof(String));
            table.Columns.Add(m_attrib15, typeof(String));
            table.Columns.Add(m_attrib16, typeof(String));
            table.Columns.Add(m_attrib17, typeof(String));
            table.Columns.Add(m_attrib18, typeof(String));
            table.Columns.Add(m_attrib19, typeof(String));
            table.Columns.Add(m_attrib20, typeof(String));
            // clrg_id and sizeg_id are text columns; nothing here links them to another table, so
            // no foreign-key check applies when they are set.
            table.Columns.Add(m_clrg_id, typeof(String));
            table.Columns.Add(m_sizeg_id, typeof(String));
            table.Columns.Add(m_abolished, typeof(Int32));
            table.Columns.Add(m_Brand, typeof(String));

            this.Tables.Add(table);

        }


    }
}
