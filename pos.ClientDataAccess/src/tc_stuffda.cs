/*
 * Reads and writes employee rows in the tc_stuff table for the typed tc_stuffData set. Reads,
 * single-row inserts and deletes build SQL text, with values quoted through EscapeSql, and run it
 * through OleDbHelp. The two DataSet methods instead bind positional ODBC parameters from GetParms
 * to the inherited adapter and let Update push added or deleted rows. The constructors fill _parms
 * before any method can run. InsertDataByDataSet adds every entry in array order, while
 * DeleteDataByDataSet uses only the first.
 */
using System;
using System.Data;
using System.Data.Odbc;

using pos.ClientConfig;
using pos.ClientDataModel;

using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	public class tc_stuffDA:_OleDbDABase
	{
		/// <summary>
		/// Used by GetDataAll, which returns every employee with no filter.
		/// </summary>
		private const string mGetAll="select * from tc_stuff";

		/// <summary>
		/// Passes true to the base and, like the other constructor, builds _parms from GetParms so
		/// the DataSet methods find it ready.
		/// </summary>
		public tc_stuffDA():base(true)
		{
			_parms=GetParms();
		}

		public tc_stuffDA(bool isFill):base(isFill)
		{
			_parms=GetParms();
		}

		/// <summary>
		/// Doubles each single quote so a value stays inside one quoted SQL literal, so it's
		/// becomes it''s; a null value is returned unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// 获取所有雇员数据
		/// </summary>
		/// <returns>雇员数据</returns>
		public tc_stuffData GetDataAll()
		{
			// The DataSet returned by FillDataSet is cast to tc_stuffData, with the rows placed
			// under the table name tc_stuff.
			return (tc_stuffData)FillDataSet(new tc_stuffData(),mGetAll,"tc_stuff");
		}
		/// <summary>
		/// 根据雇员代码获取相关雇员数据
		/// </summary>
		/// <param name="empid">代码</param>
		/// <returns>雇员数据</returns>
		public tc_stuffData GetDataById(string empid)
		{
			// emp_id is matched as a quoted text literal; a null empid comes back null from
			// EscapeSql and concatenates as nothing, giving emp_id=''.
			string sql ="select * from tc_stuff where emp_id='"+EscapeSql(empid)+"' ";
		
			return (tc_stuffData)FillDataSet(new tc_stuffData(),sql,"tc_stuff");
		}


		/// <summary>
		/// 插入数据行
		/// </summary>
		/// <param name="row">要插入的数据</param>
		/// <remarks>雇员信息表(tc_stuff)是由Access库先生成</remarks>
		/// <returns>true=成功 false=失败</returns>
		public bool InsertRow(DataRow row)
		{			
			// ToString on a DBNull field yields an empty string, so a missing value is written as
			// an empty literal '' rather than NULL.
			string emp_id = EscapeSql(row["emp_id"].ToString());
			string emp_name = EscapeSql(row["emp_name"].ToString());
			string emp_ename = EscapeSql(row["emp_ename"].ToString());
			string id_no = EscapeSql(row["id_no"].ToString());
			string sex = EscapeSql(row["sex"].ToString());
			string duty = EscapeSql(row["duty"].ToString());
			string address = EscapeSql(row["address"].ToString());
			string  phone = EscapeSql(row["phone"].ToString());
			string post = EscapeSql(row["post"].ToString());
			string remark  = EscapeSql(row["remark"].ToString());
			string abolished  = row["abolished"].ToString();
			string posdis = EscapeSql(row["posdis"].ToString());
			string sql = "insert into tc_stuff(emp_id,emp_name,emp_ename,id_no,sex,duty,address,phone,post,remark,abolished,posdis) values('"+emp_id+"','"+emp_name+"','" + emp_ename+"','"+id_no
				+"','"+sex+"','"+duty+"','"+address+"','"+phone+"','"+post+"','"+remark+"',0,'"+posdis+"')";
			// Returns true only when at least one row was inserted.
			return OleDbHelp.ExecuteNonQuery(CommandType.Text,sql) > 0;
		}
		/// <summary>
		/// 修改数据行
		/// </summary>
		/// <param name="row">要修改的数据</param>
		/// <remarks>雇员信息表(tc_stuff)是由Access库先生成</remarks>
		/// <returns>true=成功 false=失败</returns>
		public bool UpdateRow(DataRow row)
		{
			return false;
		}
		/// <summary>
		/// 删除数据行
		/// </summary>
		/// <param name="row">要删除的数据行</param>
		/// <returns>true=成功 false=失败</returns>
		public bool DeleteRow(DataRow row)
		{

			string emp_id = EscapeSql(row["emp_id"].ToString());
			string sql = "delete from tc_stuff where emp_id='"+emp_id+"' ";
			int flag = OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			// Zero affected rows still counts as success, so deleting an emp_id that is not in the
			// table returns true.
			return flag >= 0;
		}
		/// <summary>
		/// 删除所有数据行
		/// </summary>
		/// <returns>true=成功 false=失败</returns>
		public bool DeleteAll()
		{
			// Clears the whole table; an already empty table also returns true because zero rows
			// is not negative.
			string sql = "delete from tc_stuff";
			int flag = OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			return flag >= 0;
		}

		public bool InsertDataByDataSet(DataSet data)
		{
			PrepareInsert();
			myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
			// ODBC binds ? placeholders by position, not by name, so this column list must keep
			// the order of the GetParms array, with posdis before abolished.
			myDbDataAdapter.InsertCommand.CommandText = "insert into tc_stuff(emp_id,emp_name,emp_ename,id_no,sex,duty,address,phone,post,remark,posdis,abolished) "
				+"values(?,?,?,?,?,?,?,?,?,?,?,?)";
			for(int i=0;i<_parms.Length;i++ )
			{
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			}
			try
			{
				// Update runs the insert command for each Added row of the tc_stuff table; any
				// exception is logged and reported as false instead of being thrown.
				myDbDataAdapter.Update(data,"tc_stuff");
				return true;
			}
			catch(Exception ex)
			{
				ClientLogManager.WriteError(ex);
				return false;
			}
		}
		public bool DeleteDataByDataSet(DataSet data)
		{
			PrepareDelete();
			myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
			myDbDataAdapter.DeleteCommand.CommandText = "delete from tc_stuff where emp_id=?";
			// Only _parms[0], bound to the emp_id column, fills the single placeholder, so each
			// Deleted row is removed by its key.
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
			try
			{
				myDbDataAdapter.Update(data,"tc_stuff");
				return true;
			}
			catch(Exception ex)
			{
				ClientLogManager.WriteError(ex);
				return false;
			}
		}
		/// <summary>
		/// 获取参数数组
		/// </summary>
		protected override OdbcParameter[] GetParms()
		{
			// Each entry ties a parameter to the DataTable column named last, from which the
			// adapter reads each row's value; the size caps the length, for example one character
			// for sex.
			OdbcParameter[] parms =new OdbcParameter[]
			{
				new OdbcParameter("emp_id",	OdbcType.VarChar,20,		"emp_id"),
				new OdbcParameter("@emp_name",	OdbcType.VarChar,20,		"emp_name"),
				new OdbcParameter("@emp_ename",OdbcType.VarChar,20,		"emp_ename"),
				new OdbcParameter("@id_no",	OdbcType.VarChar,20,		"id_no"),
				new OdbcParameter("@sex",		OdbcType.VarChar,1,		"sex"),
				new OdbcParameter("@duty",		OdbcType.VarChar,20,		"duty"),
				new OdbcParameter("@address",	OdbcType.VarChar,255,		"address"),
				new OdbcParameter("@phone",	OdbcType.VarChar,255,		"phone"),
				new OdbcParameter("@post",		OdbcType.VarChar,255,		"post"),
				new OdbcParameter("@remark",	OdbcType.VarChar,255,		"remark"),
				new OdbcParameter("@posdis",			OdbcType.Double,18,	"posdis"),
				new OdbcParameter("@abolished",	OdbcType.TinyInt,1,	"abolished")
			};
			return parms;
		}
	}
}
