/*
 * Builds a DataSet named Class1Data holding one empty table, Class1, with three string columns and
 * an Int32 abolished column. There is no typed accessor for the table, so callers fetch it by name
 * through Tables.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;
    using System.Xml;
	/// <summary>
	///代表系统用户数据集
	///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("Class1Data")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class Class1Data : System.Data.DataSet
    {
		/// <summary>
		/// The table name and the column-name constants below are the keys callers pass to Tables
		/// and Columns lookups, so editing a value changes the schema itself.
		/// </summary>
		public const string mTableSysUser = "Class1";
		public const string m_user_id = "user_id";
        public const string m_user_name = "user_name";
        public const string m_password = "password";
        public const string m_abolished = "abolished";

		public Class1Data()
		{
			this.DataSetName = "Class1Data";

			System.Data.DataTable __tSysUser = new System.Data.DataTable( mTableSysUser );

            __tSysUser.Columns.Add(m_user_id, typeof(System.String));
            __tSysUser.Columns.Add(m_user_name, typeof(System.String));
            __tSysUser.Columns.Add(m_password, typeof(System.String));
            __tSysUser.Columns.Add(m_abolished, typeof(System.Int32));
            Tables.Add(__tSysUser);
		}
    }
}
