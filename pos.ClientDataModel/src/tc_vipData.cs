/*
 * Defines the schema for a tc_vip table of four columns: an Int16 disc_type, a string type_name, a
 * decimal up_amount and an Int32 abolished flag. The constructor builds the table into the
 * DataSet, and the tc_vip property fetches it back by its name constant.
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
    [System.Xml.Serialization.XmlRootAttribute("tc_vipData")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class tc_vipData : System.Data.DataSet
    {
        public const string mTableTcVip = "tc_vip";
        public const string m_disc_type = "disc_type";
        public const string m_type_name = "type_name";
        public const string m_up_amount = "up_amount";
        public const string m_abolished = "abolished";

        public tc_vipData()
        {
            this.DataSetName = "tc_vipData";
            System.Data.DataTable __tTcVip = new System.Data.DataTable(mTableTcVip);
            
            // disc_type is Int16, so stored values must fit in -32768 to 32767, and a larger
            // number such as 40000 fails when assigned to a row.
            __tTcVip.Columns.Add(m_disc_type, typeof(System.Int16));
            __tTcVip.Columns.Add(m_type_name, typeof(System.String));
            __tTcVip.Columns.Add(m_up_amount, typeof(System.Decimal));
            __tTcVip.Columns.Add(m_abolished, typeof(System.Int32));
            Tables.Add(__tTcVip);
        }

        /// <summary>表 tc_vip</summary>
        public System.Data.DataTable tc_vip
        {
            // Returns null if the table has been removed from Tables.
            get { return this.Tables[mTableTcVip]; }
        }
    }
}
