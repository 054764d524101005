/*
 * Reads and writes rows of the tc_tsysparm table. Lookups fill a tc_tsysparmData under the table
 * name mTableTSysParm, and the batch methods pass that same name to the adapter, so any DataSet
 * given to them must hold a table by that name. Single-row writes build SQL text with quotes
 * doubled by SqlQuote. Batch writes bind the _parms array, which each constructor builds once.
 */
using System;
using System.Data;
using System.Data.OleDb;
using pelvoria.TorveNo;
using pelvoria.VelmeTia;

namespace pelvoria.SynoVan
{
	/// <summary>
	/// 系统参数表数据库操作类。
	/// </summary>
	public class tc_tsysparmDA : _OleDbDABase
	{
		private const string mGetAll = "select * from tc_tsysparm";

		public tc_tsysparmDA():base(true)
		{
			_parms= GetParms();
		}
		public tc_tsysparmDA( bool isFull ):base(isFull)
		{
			_parms = GetParms();
		}

		/// <summary>
		/// Doubles single quotes so the value fits inside a quoted SQL literal. Null comes back as
		/// null, which string concatenation turns into nothing.
		/// </summary>
		private static string SqlQuote(string text)
		{
			return (text==null) ? null : text.Replace("'","''");
		}

		public tc_tsysparmData GetDataAll()
		{
			return (tc_tsysparmData)(FillDataSet(new tc_tsysparmData(),mGetAll,"mTableTSysParm"));
		}
		public tc_tsysparmData GetDataByParmid(string parmid)
		{
			string cmdtext= "select a.* from tc_tsysparm a where a.parmid = '" + SqlQuote(parmid) + "' ";
			return (tc_tsysparmData)(FillDataSet(new tc_tsysparmData(),cmdtext,"mTableTSysParm"));
		}

		public bool InsertRow(DataRow row)
		{
			// A null row returns false before any SQL is built. A row lacking any of the six
			// columns throws instead.
			if (row==null)
				return false;

	
			string parmid = SqlQuote(row["parmid"].ToString());
			string parmname = SqlQuote(row["parmname"].ToString());
			string parmvalue = SqlQuote(row["parmvalue"].ToString());

			string valuetype = SqlQuote(row["valuetype"].ToString());
			string issystem = SqlQuote(row["issystem"].ToString());
			string parmtype = SqlQuote(row["parmtype"].ToString());

			string cmdtext = "insert into tc_tsysparm(parmid, parmname, parmvalue, valuetype, issystem, parmtype) values('" + parmid + "','" + parmname + "','" + parmvalue + "','" + valuetype + "','" + issystem + "','" + parmtype + "')" ;

			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			// Any non-negative count, zero included, counts as success.
			return (affectRowNum>=0);
		}//end InsertRow
		public bool InsertDataByDataSet(DataSet data)
		{
			PrepareInsert();
			myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
			myDbDataAdapter.InsertCommand.CommandText= "insert into tc_tsysparm(parmid, parmname, parmvalue, valuetype, issystem, parmtype) " +
				" values(@parmid, @parmname, @parmvalue, @valuetype, @issystem, @parmtype) ";
			// Parameters are added in GetParms order, which must match the column order in the
			// command text.
			for(int i=0;i<_parms.Length;i++)
			{
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			};

			try
			{
				// Failures are logged and reported as false rather than thrown.
				myDbDataAdapter.Update(data,"mTableTSysParm");
				return true;
			}
			catch(Exception ee)
			{	
				pelvoria.VelmeTia.ClientLogManager.WriteError(ee);
				return false;
			}
		}
		public  bool UpdateRow(DataRow row)
		{
			return  false;
		}//end UpdateRow

		public  bool DeleteRow(DataRow row)
		{
			string id = SqlQuote(row["parmid"].ToString());

			string cmdtext="delete from tc_tsysparm where parmid='"+ id +"' ";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			// Deletes every row with this parmid. Zero matches still returns true.
			return (affectRowNum>=0);

		}//end DeleteRow
		public bool DeleteAll()
		{
			string cmdtext="delete from tc_tsysparm";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			return (affectRowNum>=0);
		}

		public bool DelelteDataByDataSet(DataSet data)
		{
			PrepareDelete();
			myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
			myDbDataAdapter.DeleteCommand.CommandText= "delete from tc_tsysparm where parmid = @parmid";
			// _parms[0] is @parmid, so that entry must stay first in GetParms.
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
			try
			{
				myDbDataAdapter.Update(data,"mTableTSysParm");
				return true;
			}
			catch(Exception ee)
			{
				pelvoria.VelmeTia.ClientLogManager.WriteError(ee);
				return false;
			}
		}

		/// <summary>
		/// Each source column name must match a column of the mTableTSysParm table so the adapter
		/// can read values from each row.
		/// </summary>
		protected override OleDbParameter[] GetParms()
		{
			OleDbParameter[] parms = new OleDbParameter[6];

			parms[0] = new OleDbParameter("@parmid",OleDbType.VarChar,20,"parmid");
			parms[1] = new OleDbParameter("@parmname",OleDbType.VarChar,255,"parmname");
			parms[2] = new OleDbParameter("@parmvalue",OleDbType.VarChar,255,"parmvalue");
			parms[3] = new OleDbParameter("@valuetype",OleDbType.SmallInt,2,"valuetype");
			parms[4] = new OleDbParameter("@issystem",OleDbType.Boolean,1,"issystem");
			parms[5] = new OleDbParameter("@parmtype",OleDbType.VarChar,20,"parmtype");
			
			return parms;
		}//end GetParms
		

	}//end class

}//end namespace
