/*
 * Reads and writes rows of the sys_parm table through OLE DB. Both constructors pass the fill flag
 * to the base class, then cache the parameter set from GetParms in _parms. Reads go through the
 * base FillDataSet, while inserts and deletes build SQL text by hand, passing each value through
 * SqlQuote first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using pelvoria.TorveNo;

namespace pelvoria.SynoVan
{
	/// <summary>
	/// 系统参数表数据库操作类。
	/// </summary>
	public class sys_parmDA : _OleDbDABase
	{
		private const string mGetAll = "select * from sys_parm";

		public sys_parmDA():base(true)
		{
			_parms= GetParms();
		}
		public sys_parmDA( bool isFill ):base(isFill)
		{
			_parms = GetParms();
		}

		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL literal, so O'Neil
		/// becomes O''Neil; null stays null.
		/// </summary>
		private static string SqlQuote(string text)
		{
			return (text==null) ? null : text.Replace("'","''");
		}

		public sys_parmData GetDataAll()
		{
			return (sys_parmData)(FillDataSet(new sys_parmData(),mGetAll,"sys_parm"));
		}
		public bool InsertRow(DataRow row)
		{
			// Columns are read with ToString, so a DBNull value becomes an empty string in the SQL
			// text.
			string pid = SqlQuote(row["pid"].ToString());
			string pname = SqlQuote(row["pname"].ToString());
			string pvalue = SqlQuote(row["pvalue"].ToString());
			string pupdate = SqlQuote(row["pupdate"].ToString());
			string valuetype = SqlQuote(row["valuetype"].ToString());

			string cmdtext = "insert into sys_parm(pid,pname,pvalue,pupdate,valuetype) values('" + 
				pid + "','" + pname + "','" +
                pvalue + "','" + pupdate + "','"+valuetype+"')" ;

			// True only when the provider reports at least one inserted row.
			return (OleDbHelp.ExecuteNonQuery(CommandType.Text , cmdtext)>0);
		}
		public  bool UpdateRow(DataRow row)
		{
			return  false;
		}
		public  bool DeleteRow(DataRow row)
		{
			string pid = SqlQuote(row["pid"].ToString());

			string cmdtext="delete from sys_parm where pid='"+ pid +"' ";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			// A count of zero, when no row matches pid, still returns true.
			return (affectRowNum>=0);

		}//end DeleteRow
		public bool DeleteAll()
		{
			string cmdtext="delete from sys_parm";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			return (affectRowNum>=0);
		}

		protected override OleDbParameter[] GetParms()
		{
			OleDbParameter[] parms = new OleDbParameter[5];

			// The last argument binds each parameter to the row column of the same name.
			parms[0] = new OleDbParameter("@pid",OleDbType.VarChar,4,"pid");
			parms[1] = new OleDbParameter("@pname",OleDbType.VarChar,100,"pname");
			parms[2] = new OleDbParameter("@pvalue",OleDbType.VarChar,200,"pvalue");
			parms[3] = new OleDbParameter("@pupdate",OleDbType.TinyInt,1,"pupdate");
			parms[4] = new OleDbParameter("@valuetype",OleDbType.Integer,4,"valuetype");
			
			return parms;
		}//end GetParms
		

	}//end class

}//end namespace
