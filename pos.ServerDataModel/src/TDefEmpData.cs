/*
 * Builds a data set with one table, TDefEmp, of twenty-two typed columns whose names are the
 * public constants of this class. The constructor adds the columns in the order the constants are
 * declared and attaches the table last. Ordinals therefore follow the constant list, from EmpId 0
 * to PosDis 21.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
    /// <summary>
    ///		Represents a strongly typed in-memory cache of data.
    /// </summary>
    public class TDefEmpData : System.Data.DataSet
    {		


        #region 表TDefEmp的列变量

       public  const string mTableTDefEmp = "TDefEmp";
       public  const string m_EmpId = "EmpId";

       public  const string m_BuyerId = "BuyerId";

       public  const string m_EmpName = "EmpName";

       public  const string m_IsSaler = "IsSaler";

       public  const string m_Store = "Store";

       public  const string m_EnterDate = "EnterDate";

       public  const string m_HasOff = "HasOff";

       public  const string m_IdNo = "IdNo";

       public  const string m_Sex = "Sex";	

       public  const string m_Birthday = "Birthday";

       public  const string m_WorkAge = "WorkAge";

       public  const string m_Age = "Age";

       public  const string m_Department = "Department";

       public  const string m_Duty = "Duty";

       public  const string m_Address = "Address";

       public  const string m_Phone = "Phone";

       public  const string m_Mobil = "Mobil";

       public  const string m_Post = "Post";

       public  const string m_Email = "Email";

       public  const string m_Remark = "Remark";

       public  const string m_RowVers = "RowVers";
       public  const string m_PosDis = "PosDis";


        #endregion
		
		public TDefEmpData()
		{
			// This name becomes the root element when the set is serialized to XML with WriteXml.
			this.DataSetName = "TDefEmpData";

			#region 初始化表格TDefEmp的列
            DataTable table = new DataTable(mTableTDefEmp);
            table.Columns.Add(m_EmpId,typeof(System.String));
            table.Columns.Add(m_BuyerId,typeof(System.String));
            table.Columns.Add(m_EmpName,typeof(System.String));
            // IsSaler and HasOff are Byte columns (0 to 255) and Sex is Int16, so other values
            // must convert to these types on assignment. Numeric text such as "1" converts, but
            // "yes" makes the assignment throw.
            table.Columns.Add(m_IsSaler,typeof(System.Byte));
            table.Columns.Add(m_Store,typeof(System.String));
            table.Columns.Add(m_EnterDate,typeof(System.DateTime));
            table.Columns.Add(m_HasOff,typeof(System.Byte));
            table.Columns.Add(m_IdNo,typeof(System.String));
            table.Columns.Add(m_Sex,typeof(System.Int16));
            table.Columns.Add(m_Birthday,typeof(System.DateTime));
            // WorkAge and Age are stored Int32 columns next to EnterDate and Birthday. Nothing in
            // this class derives them from those dates, so the values can disagree.
            table.Columns.Add(m_WorkAge,typeof(System.Int32));
            table.Columns.Add(m_Age,typeof(System.Int32));
            table.Columns.Add(m_Department,typeof(System.String));
            table.Columns.Add(m_Duty,typeof(System.String));
            table.Columns.Add(m_Address,typeof(System.String));
            table.Columns.Add(m_Phone,typeof(System.String));
            table.Columns.Add(m_Mobil,typeof(System.String));
            table.Columns.Add(m_Post,typeof(System.String));
            table.Columns.Add(m_Email,typeof(System.String));
            table.Columns.Add(m_Remark,typeof(System.String));
            table.Columns.Add(m_RowVers,typeof(System.Byte[]));
            // PosDis is Decimal, which is exact in base ten, so a value such as 0.85 is stored
            // without the binary rounding of a Double column.
            table.Columns.Add(m_PosDis, typeof(System.Decimal));
            this.Tables.Add(table);   
            #endregion
		}
	}
}
