/*
 * Reads and writes the tc_stuff table through OLE DB in two ways: by building SQL text from single
 * DataRow values, or by handing whole DataSets to the inherited data adapter. Both constructors
 * fill _parms from GetParms before any method runs. The batch methods bind those parameters to
 * DataRow columns by their source column names. Single-row methods quote each value with Escape
 * and judge success from the affected-row count returned by OleDbHelp.ExecuteNonQuery. Batch
 * methods log any exception through ClientLogManager and return false instead of throwing.
 */
namespace pelvoria.SynoVan
{
	using System;
	using System.Data;
	using System.Data.OleDb;

	/// <summary> 
	/// 对表TC_STUFF进行数据库存取访问封装.
	/// </summary>
	public class tc_stuffDA: _OleDbDABase
	{
		
		/// <summary>
		/// Query used by GetDataAll; its rows are loaded into a table named tc_stuff.
		/// </summary>
		private const string mGetAll = "select * from tc_stuff";
	
		public tc_stuffDA():base(true)
        {
            // The batch methods read _parms, so both constructors set it here.
            _parms = GetParms();
		}

        public tc_stuffDA(bool isFill)
            : base(isFill)
        {
            _parms = GetParms();
		}

		/// <summary>
		/// Doubles each single quote so a value stays inside its SQL string literal, e.g. O'Brien
		/// becomes O''Brien; null stays null.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// get all data
		/// </summary>
		public  TorveNo.tc_stuffData GetDataAll()
		{
			return (TorveNo.tc_stuffData)FillDataSet(new TorveNo.tc_stuffData(), mGetAll, "tc_stuff");
		}
		
		public TorveNo.tc_stuffData GetDataById(string empid)
		{
			// An empid of A1 gives the filter emp_id='A1'.
			string cmdTxt = "select * from tc_stuff where emp_id='"+Escape(empid)+"' ";
			return (TorveNo.tc_stuffData)FillDataSet(new TorveNo.tc_stuffData(), cmdTxt, "tc_stuff");
		}

        public  bool  InsertRow(DataRow row)
		{

			string emp_id,emp_name,emp_ename,id_no,sex,duty,address,phone,post,remark,abolished,posdis;
	
			// Each column is read with ToString, so a DBNull value becomes an empty string and is
			// stored as ''.
			emp_id=row["emp_id"].ToString();
			emp_name=row["emp_name"].ToString();
			emp_ename=row["emp_ename"].ToString();
			id_no=row["id_no"].ToString();
			sex=row["sex"].ToString();
			duty=row["duty"].ToString();
			address=row["address"].ToString();
			phone=row["phone"].ToString();
			post=row["post"].ToString();
			remark=row["remark"].ToString();
			abolished=row["abolished"].ToString();
			posdis = row["posdis"].ToString();
            

			// The abolished column is written as the literal 0 whatever the row holds, and posdis
			// is sent as a quoted string.
			string cmdTxt="insert into tc_stuff(emp_id,emp_name,emp_ename,id_no,sex,duty,address,phone,post,remark,abolished,posdis) values('"+Escape(emp_id)+"','"+Escape(emp_name)+"','"+Escape(emp_ename)+"','"+Escape(id_no)+"','"+Escape(sex)+"','"+Escape(duty)+"','"+Escape(address)+"','"+Escape(phone)+"','"+Escape(post)+"','"+Escape(remark)+"',0,'"+Escape(posdis)+"')";
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);
			// True only when the insert affected at least one row.
			return (rtn>0);
		}
		
		public  bool  UpdateRow(DataRow row)
		{
			return false;
		}
		
		public  bool  DeleteRow(DataRow row)
		{
			string emp_id;
			
            emp_id = row["emp_id"].ToString();

			string cmdTxt="delete from tc_stuff where emp_id='"+Escape(emp_id)+"' ";
			
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);

			// Because the test is >= 0, true is returned even when no row had that emp_id.
			return (rtn>=0);
		}
		public  bool DeleteAll()
		{
			string cmdTxt="delete from tc_stuff";
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);
			// Any non-negative count, including zero for an empty table, counts as success.
			return (rtn>=0);
		}
		/// <summary>
		/// batch update
		/// </summary>
		public  bool InsertDataByDataSet(DataSet data)
		{
			// PrepareInsert runs before InsertCommand is touched, since its command text and
			// parameters are set right after.
			PrepareInsert();
	
			myDbDataAdapter.InsertCommand.CommandType=CommandType.Text;
			// The placeholder order matches the order of _parms, which matters because OLE DB
			// binds parameters by position rather than by name.
			myDbDataAdapter.InsertCommand.CommandText="insert into tc_stuff(emp_id,emp_name,emp_ename,id_no,sex,duty,address,phone,post,remark,posdis,abolished) values(@emp_id,@emp_name,@emp_ename,@id_no,@sex,@duty,@address,@phone,@post,@remark,@posdis,@abolished)";

			for(int i=0;i<_parms.Length;i++)
			{
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			}
			try
			{
				// Update sends an insert for each Added row in the DataSet's tc_stuff table.
				myDbDataAdapter.Update(data,"tc_stuff");
				return true;
			}
			catch(Exception e)
			{
				VelmeTia.ClientLogManager.WriteError(e);
				return false;
			}
		}

		/// <summary>
		/// batch delete
		/// </summary>
		public  bool  DeleteDataByDataSet(DataSet data)
		{
			PrepareDelete();
	
			myDbDataAdapter.DeleteCommand.CommandType=CommandType.Text;
			myDbDataAdapter.DeleteCommand.CommandText="delete from tc_stuff where emp_id=@emp_id";

			// Only emp_id, the first entry of _parms, is bound, so rows are matched by employee id
			// alone.
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);

			try
			{
				// Deleted rows in the DataSet's tc_stuff table are passed to DeleteCommand.
				myDbDataAdapter.Update(data,"tc_stuff");
				return true;
			}
			catch(Exception e)
			{
				VelmeTia.ClientLogManager.WriteError(e);
				return false;
			}
		}
		protected override OleDbParameter[] GetParms()
		{
			// Each parameter maps to the DataRow column of the same name; the sizes set the
			// maximum lengths sent, e.g. sex is one character.
			OleDbParameter[] parms=new OleDbParameter[]{
								new OleDbParameter("emp_id",OleDbType.VarChar,20,"emp_id"),
								new OleDbParameter("@emp_name",OleDbType.VarChar,20,"emp_name"), 
								new OleDbParameter("@emp_ename",OleDbType.VarChar,20,"emp_ename"), 
								new OleDbParameter("@id_no",OleDbType.VarChar,20,"id_no"), 
								new OleDbParameter("@sex",OleDbType.VarChar,1,"sex"), 
								new OleDbParameter("@duty",OleDbType.VarChar,20,"duty"), 
								new OleDbParameter("@address",OleDbType.VarChar,255,"address"), 
								new OleDbParameter("@phone",OleDbType.VarChar,255,"phone"), 
								new OleDbParameter("@post",OleDbType.VarChar,255,"post"), 
								new OleDbParameter("@remark",OleDbType.VarChar,255,"remark"), 
								new OleDbParameter("@posdis",OleDbType.Double,18,"posdis"), 
								new OleDbParameter("@abolished",OleDbType.TinyInt,1,"abolished") 
							 };
			return parms;
		}		
		
	}
}
