/*
 * Builds an empty DataSet with one tc_stuff table of twelve columns, each named by a public
 * constant: ten text columns, an Int32 abolished column and a Decimal posdis column.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_stuffData : DataSet
    {

        public const string mTableTcStuff = "tc_stuff";

        public const string m_emp_id = "emp_id";
        public const string m_emp_name = "emp_name";
        public const string m_emp_ename = "emp_ename";
        public const string m_id_no = "id_no";
        public const string m_sex = "sex";
        public const string m_duty = "duty";
        public const string m_address = "address";
        public const string m_phone = "phone";
        public const string m_post = "post";
        public const string m_remark = "remark";
        public const string m_abolished = "abolished";
        public const string m_posdis = "posdis";

        public tc_stuffData()
        {

            this.DataSetName = "tc_stuffData";

            DataTable table = new DataTable(mTableTcStuff);

            // No primary key is set on emp_id, so duplicate ids are accepted.
            table.Columns.Add(m_emp_id, typeof(String));
            table.Columns.Add(m_emp_name, typeof(String));
            table.Columns.Add(m_emp_ename, typeof(String));
            table.Columns.Add(m_id_no, typeof(String));
            table.Columns.Add(m_sex, typeof(String));
            table.Columns.Add(m_duty, typeof(String));
            table.Columns.Add(m_address, typeof(String));
            table.Columns.Add(m_phone, typeof(String));
            table.Columns.Add(m_post, typeof(String));
            table.Columns.Add(m_remark, typeof(String));
            table.Columns.Add(m_abolished, typeof(Int32));
            // posdis is the only Decimal column and the last one added, giving it ordinal 11;
            // nothing here limits its range.
            table.Columns.Add(m_posdis, typeof(Decimal));
            this.Tables.Add(table);
        }

    }
}
