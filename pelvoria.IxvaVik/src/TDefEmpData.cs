/*
 * Builds an empty employee table schema inside a DataSet and publishes the table name and column
 * names as string constants. The constructor creates one table named by mTableTDefEmp, adds each
 * column with a fixed CLR type in a fixed order, and attaches it to Tables. It adds no rows,
 * primary key or constraints, so callers fill and key the table themselves. Callers look columns
 * up through the constants rather than literal strings.
 */
namespace pelvoria.IxvaVik
{
    using System;
    using System.Data;


    public class TDefEmpData : DataSet
    {
        /// <summary>
        /// Callers reach the table through Tables[mTableTDefEmp], so this value must match the name
        /// passed to the DataTable constructor below.
        /// </summary>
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
        public const string m_RowVers = "RowVers";
        public const string m_PosDis = "PosDis";

        public TDefEmpData()
        {
            // DataSetName, not the class name, becomes the root element name when the DataSet is
            // written to or read from XML.
            this.DataSetName = "TDefEmpData";

            DataTable t = new DataTable(mTableTDefEmp);

            // The order of these Add calls fixes every ordinal: EmpId is column 0, Remark 19,
            // RowVers 20 and PosDis 21, and any code that reads by index depends on it.
            t.Columns.Add(m_EmpId, typeof(System.String));
            t.Columns.Add(m_BuyerId, typeof(System.String));
            t.Columns.Add(m_EmpName, typeof(System.String));
            // IsSaler and HasOff are Byte columns, so only values from 0 to 255 can be stored;
            // setting 256 or -1 raises an exception when the value is converted.
            t.Columns.Add(m_IsSaler, typeof(System.Byte));
            t.Columns.Add(m_Store, typeof(System.String));
            t.Columns.Add(m_EnterDate, typeof(System.DateTime));
            t.Columns.Add(m_HasOff, typeof(System.Byte));
            t.Columns.Add(m_IdNo, typeof(System.String));
            t.Columns.Add(m_Sex, typeof(System.Int16));
            t.Columns.Add(m_Birthday, typeof(System.DateTime));
            t.Columns.Add(m_WorkAge, typeof(System.Int32));
            t.Columns.Add(m_Age, typeof(System.Int32));
            t.Columns.Add(m_Department, typeof(System.String));
            t.Columns.Add(m_Duty, typeof(System.String));
            t.Columns.Add(m_Address, typeof(System.String));
            t.Columns.Add(m_Phone, typeof(System.String));
            t.Columns.Add(m_Mobil, typeof(System.String));
            t.Columns.Add(m_Post, typeof(System.String));
            t.Columns.Add(m_Email, typeof(System.String));
            t.Columns.Add(m_Remark, typeof(System.String));
            // RowVers is typed as a byte array, so its values are kept as raw binary and never
            // converted to text or numbers.
            t.Columns.Add(m_RowVers, typeof(System.Byte[]));
            // PosDis is Decimal, unlike the integer columns above, so reads need a decimal cast.
            t.Columns.Add(m_PosDis, typeof(Decimal));

            this.Tables.Add(t);

        }
    }
}
