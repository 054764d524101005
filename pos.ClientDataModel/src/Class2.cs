/*
 * Defines an in-memory schema for a style table, plus an empty internal class. Constructing
 * tc_styleData creates the DataSet and its single tc_style table with 31 columns in a fixed order,
 * and the tc_style property hands that same table back by name. Rows hold price as decimal,
 * abolished as int and selected as bool, and every other column as string.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;
    using System.Xml;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("tc_styleData")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class tc_styleData : System.Data.DataSet
    {

        /// <summary>
        /// Each constant is both a column name in the table and the key callers pass to Columns or
        /// to a row indexer, so changing a value changes the stored schema too.
        /// </summary>
        public const string mTableTcStyle = "tc_style";
        public const string m_style = "style";
        public const string m_style_name = "style_name";
        public const string m_price = "price";
        public const string m_unit = "unit";
        public const string m_remark = "remark";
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
        /// <summary>
        /// Unlike the lowercase attrib1 to attrib20, this value is spelled Attrib0 with a capital
        /// A, as is Brand, so code that names the column by hand should use the constant.
        /// </summary>
        public const string m_attrib0 = "Attrib0";

        public tc_styleData()
        {

            this.DataSetName = "tc_styleData";

            System.Data.DataTable __tTcStyle = new System.Data.DataTable(mTableTcStyle);

            // The order of these Add calls fixes the column ordinals that ItemArray and
            // index-based access see: style is at 0, attrib1 at 5, attrib20 at 24, Attrib0 at 29
            // and selected at 30.
            __tTcStyle.Columns.Add(m_style, typeof(string));
            __tTcStyle.Columns.Add(m_style_name, typeof(string));
            __tTcStyle.Columns.Add(m_price, typeof(decimal));
            __tTcStyle.Columns.Add(m_unit, typeof(string));
            __tTcStyle.Columns.Add(m_remark, typeof(string));
            __tTcStyle.Columns.Add(m_attrib1, typeof(string));
            __tTcStyle.Columns.Add(m_attrib2, typeof(string));
            __tTcStyle.Columns.Add(m_attrib3, typeof(string));
            __tTcStyle.Columns.Add(m_attrib4, typeof(string));
            __tTcStyle.Columns.Add(m_attrib5, typeof(string));
            __tTcStyle.Columns.Add(m_attrib6, typeof(string));
            __tTcStyle.Columns.Add(m_attrib7, typeof(string));
            __tTcStyle.Columns.Add(m_attrib8, typeof(string));
            __tTcStyle.Columns.Add(m_attrib9, typeof(string));
            __tTcStyle.Columns.Add(m_attrib10, typeof(string));
            __tTcStyle.Columns.Add(m_attrib11, typeof(string));
            __tTcStyle.Columns.Add(m_attrib12, typeof(string));
            __tTcStyle.Columns.Add(m_attrib13, typeof(string));
            __tTcStyle.Columns.Add(m_attrib14, typeof(string));
            __tTcStyle.Columns.Add(m_attrib15, typeof(string));
            __tTcStyle.Columns.Add(m_attrib16, typeof(string));
            __tTcStyle.Columns.Add(m_attrib17, typeof(string));
            __tTcStyle.Columns.Add(m_attrib18, typeof(string));
            __tTcStyle.Columns.Add(m_attrib19, typeof(string));
            __tTcStyle.Columns.Add(m_attrib20, typeof(string));
            __tTcStyle.Columns.Add(m_clrg_id, typeof(string));
            __tTcStyle.Columns.Add(m_sizeg_id, typeof(string));
            __tTcStyle.Columns.Add(m_abolished, typeof(int));
            __tTcStyle.Columns.Add(m_Brand, typeof(string));
            __tTcStyle.Columns.Add(m_attrib0, typeof(string));
            // The selected column has no name constant and is added last. As a bool column it
            // holds DBNull in a new row, not false, until a value is set.
            __tTcStyle.Columns.Add("selected", typeof(bool));
            Tables.Add(__tTcStyle);
        }

        /// <summary>表 tc_style</summary>
        public System.Data.DataTable tc_style
        {
            // Looks the table up by name on every call, so it returns null if the table has been
            // removed from Tables or renamed.
            get { return this.Tables[mTableTcStyle]; }
        }


   }

    /// <summary>
    /// Holds no state, and its constructor does nothing.
    /// </summary>
    internal class DataModelStub
    {
        public DataModelStub()
        {
        }
    }
}
