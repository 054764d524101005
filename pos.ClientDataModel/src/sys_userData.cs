/*
 * Builds an empty DataSet with one sys_user table of four columns: text user_id, user_name and
 * password, and an Int32 abolished column.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///操作员表
    ///</summary>
    public class sys_userData : DataSet
    {

        public const string mTableSysUser = "sys_user";
        public const string m_user_id = "user_id";
        public const string m_user_name = "user_name";
        public const string m_password = "password";
        public const string m_abolished = "abolished";

        public sys_userData()
        {

            this.DataSetName = "sys_userData";

            DataTable table = new DataTable(mTableSysUser);

            // No primary key is set on user_id, so the table accepts two rows with the same id.
            table.Columns.Add(m_user_id, typeof(String));
            table.Columns.Add(m_user_name, typeof(String));
            table.Columns.Add(m_password, typeof(String));
            table.Columns.Add(m_abolished, typeof(Int32));
            this.Tables.Add(table);

        }

    }
}
