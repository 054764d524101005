/*
 * Builds a DataSet named TSysUserData holding a user table, TSysUser, and an employee table,
 * TDefEmp, with column names taken from the constants grouped in regions. The user table also gets
 * a bool selected column, which is its first column. No relation links users to employees, and
 * RowVers appears in both tables. The constant names, not the column order, are what callers
 * should rely on for lookups.
 */
using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块:TCommon
	// 功能:对TSysUser,TDefEmp表的操作类，2003－09－11修改将原BuyerList改为此类
	// 修改记录：无	
	//**********************************************
	/// <summary>
	/// TSysUserData 的摘要说明。
	/// 定义TSysUser,TDefEmp到业务之间的映射。
	/// </summary>
	public class TSysUserData: DataSet
	{
		#region SysUser数据集定义
		//表对象名
		public const string mTableTSysUser = "TSysUser";
		//列对象名
		public const string m_UserId = "UserId";
		public const string m_UserName = "UserName";
		public const string m_Password = "Password";
		public const string m_RowVers = "RowVers";
		#endregion

		#region DefEmp数据集定义
		//表对象名
		public const string mTableTDefEmp = "TDefEmp";
		//列对象名
		public const string m_EmpId ="EmpId";
		public const string m_BuyerId = "BuyerId";
		public const string m_EmpName = "EmpName";
		public const string m_IsSaler = "IsSaler";
		public const string m_Store = "Store";
		public const string m_EnterDate = "EnterDate";
		public const string m_HasOff = "HasOff";
		public const string m_IdNo = "IdNo";
		public const string m_Sex ="Sex";
		public const string m_Birthday ="Birthday";
		public const string m_WorkAge = "WorkAge";
		public const string m_Age = "Age";
		public const string m_Department  = "Department";
		public const string m_Duty = "Duty";
		public const string m_Address = "Address";
		public const string m_Phone ="Phone";
		public const string m_Mobil = "Mobil";
		public const string m_Post = "Post";
		public const string m_Email = "Email";
		public const string m_Remark = "Remark";
		public const string m_PosDis = "PosDis";
		#endregion

		#region BuyerList用到的列定义		
		/// <summary>
		/// m_selected is added to the user table, not to TDefEmp.
		/// </summary>
		public const string m_selected = "selected";	
		public const string m_TableFull = "TableFull";
		#endregion
		
		/// <summary>
		/// 构造函数
		/// 
		/// </summary>
		public TSysUserData()
		{
			// The user table is added before the employee table, so they sit at Tables[0] and
			// Tables[1].
			this.DataSetName = "TSysUserData" ;

			//定义SysUser数据集
			DataTable md = new DataTable(mTableTSysUser);
			//定义列
			md.Columns.Add(m_selected,typeof(bool));
			md.Columns.Add(m_UserId,typeof(String));
			md.Columns.Add(m_UserName,typeof(String));
			// Password is a plain String column, with no transformation applied by this DataSet.
			md.Columns.Add(m_Password,typeof(String));
			md.Columns.Add(m_RowVers,typeof(byte[]));
			//加入到DataSet
			this.Tables.Add(md);

            //定义DefEmp数据集
			DataTable md2 = new DataTable(mTableTDefEmp);
			//定义列
			md2.Columns.Add(m_EmpId,typeof(string));
			md2.Columns.Add(m_BuyerId,typeof(string));
			md2.Columns.Add(m_EmpName,typeof(string));
			// IsSaler and HasOff are byte columns, read as numbers rather than as bool.
			md2.Columns.Add(m_IsSaler,typeof(byte));
			md2.Columns.Add(m_Store,typeof(string));
			md2.Columns.Add(m_EnterDate,typeof(DateTime));
			md2.Columns.Add(m_HasOff,typeof(byte));
			md2.Columns.Add(m_IdNo,typeof(string));
			// Sex is Int16, while WorkAge and Age are int; Age is stored, not derived from
			// Birthday.
			md2.Columns.Add(m_Sex,typeof(Int16));
			md2.Columns.Add(m_Birthday,typeof(DateTime));
			md2.Columns.Add(m_WorkAge,typeof(int));
			md2.Columns.Add(m_Age,typeof(int));
			md2.Columns.Add(m_Department,typeof(string));
			md2.Columns.Add(m_Duty,typeof(string));			
			md2.Columns.Add(m_Address,typeof(string));
			md2.Columns.Add(m_Phone,typeof(string));
			md2.Columns.Add(m_Mobil,typeof(string));
			md2.Columns.Add(m_Post,typeof(string));
			md2.Columns.Add(m_Email,typeof(string));
			md2.Columns.Add(m_Remark,typeof(string));
			md2.Columns.Add(m_RowVers,typeof(byte []));
			// PosDis is decimal and is the last column, after RowVers.
			md2.Columns.Add(m_PosDis,typeof(decimal));
			//加入到DataSet
			this.Tables.Add(md2);
		}
	
	}
}
