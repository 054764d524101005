/*
 * Builds a DataSet holding two empty tables: a user table and an employee table. The employee
 * table repeats TDefEmpData's table name, column names, CLR types and column order exactly. A
 * change to one schema must be mirrored in the other, or data moved between the two sets will no
 * longer line up. Both tables use the m_RowVers constant, each with its own column of that name,
 * and no relation, key or constraint links users to employees.
 */
namespace pelvoria.IxvaVik
{
    using System;
    using System.Data;

    public class TSysUserData : DataSet
    {
        /// <summary>
        /// These are the user-table names, and the employee-table names follow from mTableTDefEmp.
        /// </summary>
        public const string mTableTSysUser = "TSysUser";
        public const string m_UserId = "UserId";
        public const string m_UserName = "UserName";
        public const string m_Password = "Password";
        public const string m_RowVers = "RowVers";

        public const string mTableTDefEmp = "TDefEmp";
        public const string m_EmpId = "EmpId";
        public const string m_BuyerId = "BuyerId";
        public const string m_EmpName = "EmpName";
        public const string m_IsSaler = "IsSaler";
        public const string m_Store = "Store";
        public const string m_EnterDate = "EnterDate";
        public const string m_HasOff = "HasOff";
        public const string m_IdNo = "IdNo";
        public const string m_Sex = "Sex";
        public const string m_Birthday = "Birthday";
        public const string m_WorkAge = "WorkAge";
        public const string m_Age = "Age";
        public const string m_Department = "Department";
        public const string m_Duty = "Duty";
        public const string m_Address = "Address";
        public const string m_Phone = "Phone";
        public const string m_Mobil = "Mobil";
        public const string m_Post = "Post";
        public const string m_Email = "Email";
        public const string m_Remark = "Remark";
        public const string m_PosDis = "PosDis";
        public const string m_TableFull = "TableFull";


        public TSysUserData()
        {

            // DataSetName, not the class name, is what DataSet XML reading and writing use as the
            // root element.
            this.DataSetName = "TSysUserData";

            // The user table is added first, so it is Tables[0] and the employee table is
            // Tables[1].
            DataTable t = new DataTable(mTableTSysUser);
            t.Columns.Add(m_UserId, typeof(System.String));
            t.Columns.Add(m_UserName, typeof(System.String));
            t.Columns.Add(m_Password, typeof(System.String));
            // RowVers is the fourth and last user-table column, at ordinal 3.
            t.Columns.Add(m_RowVers, typeof(System.Byte[]));
            this.Tables.Add(t);

            DataTable t1 = new DataTable(mTableTDefEmp);

            // The order matches TDefEmpData, so EmpId is ordinal 0 and PosDis ordinal 21 in both
            // sets.
            t1.Columns.Add(m_EmpId, typeof(System.String));
            t1.Columns.Add(m_BuyerId, typeof(System.String));
            t1.Columns.Add(m_EmpName, typeof(System.String));
            t1.Columns.Add(m_IsSaler, typeof(System.Byte));
            t1.Columns.Add(m_Store, typeof(System.String));
            t1.Columns.Add(m_EnterDate, typeof(System.DateTime));
            t1.Columns.Add(m_HasOff, typeof(System.Byte));
            t1.Columns.Add(m_IdNo, typeof(System.String));
            t1.Columns.Add(m_Sex, typeof(System.Int16));
            t1.Columns.Add(m_Birthday, typeof(System.DateTime));
            t1.Columns.Add(m_WorkAge, typeof(System.Int32));
            t1.Columns.Add(m_Age, typeof(System.Int32));
            t1.Columns.Add(m_Department, typeof(System.String));
            t1.Columns.Add(m_Duty, typeof(System.String));
            t1.Columns.Add(m_Address, typeof(System.String));
            t1.Columns.Add(m_Phone, typeof(System.String));
            t1.Columns.Add(m_Mobil, typeof(System.String));
            t1.Columns.Add(m_Post, typeof(System.String));
            t1.Columns.Add(m_Email, typeof(System.String));
            t1.Columns.Add(m_Remark, typeof(System.String));
            t1.Columns.Add(m_RowVers, typeof(System.Byte[]));
            t1.Columns.Add(m_PosDis, typeof(Decimal));

            // Without this Add, the employee table would stay only in the local t1 and could not
            // be reached through Tables.
            this.Tables.Add(t1);

        }
    }
}
