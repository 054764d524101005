/*
 * Reads and writes the sys_parm table of system parameters, each identified by pid. Queries fill a
 * tc_tsysparmData set through the base FillDataSet. Single inserts and deletes build SQL text run
 * through OleDbHelp. DelelteDataByDataSet instead uses the base data adapter with a parameterised
 * delete, bound to the first entry of _parms.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	public class tc_tsysparmDA:_OleDbDABase
	{
		private const string mGetAll= "select * from sys_parm";

	
		public tc_tsysparmDA():base(true)
		{
			//parameter init
			_parms=GetParms();
		}

		public tc_tsysparmDA(bool isFull):base(isFull)
		{
			//parameter init
			_parms=GetParms();
		}

		public tc_tsysparmData GetDataAll()
		{
            return (tc_tsysparmData)FillDataSet(new tc_tsysparmData(), mGetAll, "sys_parm");
		}

        /// <summary>
        /// A null parmid gives pid = '', so only rows with an empty pid can match.
        /// </summary>
        public tc_tsysparmData GetDataByParmid(string parmid)
        {
            string sql = "select a.* from sys_parm a where a.pid = '" + (parmid == null ? null : parmid.Replace("'", "''")) + "'";
            return (tc_tsysparmData)FillDataSet(new tc_tsysparmData(), sql, "sys_parm");
        }

        /// <summary>
        /// A null row gives false. Since success is i &gt;= 0, an insert reporting 0 affected rows
        /// still returns true. valuetype is written as quoted text.
        /// </summary>
        public bool InsertRow(System.Data.DataRow row)
        {
            if (row == null) return false;
            string pid = row["pid"].ToString().Replace("'", "''");
			string pname = row["pname"].ToString().Replace("'", "''");
            string pvalue = row["pvalue"].ToString().Replace("'", "''");
            string valuetype = row["valuetype"].ToString().Replace("'", "''");
            string sqlCmd = "insert into sys_parm(pid, pname, pvalue, valuetype ) values('" + pid + "','" + pname + "','" + pvalue + "','" + valuetype + "')";
            int i = OleDbHelp.ExecuteNonQuery(CommandType.Text, sqlCmd);
            return i >= 0;
        }

        /// <summary>
        /// Each InsertRow result is ignored, so this returns true even if some rows fail. The
        /// DataSet must contain a sys_parm table; otherwise the loop throws.
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            foreach (DataRow row in data.Tables["sys_parm"].Rows)
            {
                InsertRow(row);
            }
            return true;
        }

        public bool UpdateRow(DataRow row)
        {
			return false;
        }

        public bool DeleteRow(DataRow row)
        {
            string pid = row["pid"].ToString().Replace("'", "''");
            string sql = "delete from sys_parm where pid='" + pid + "' ";
            int i = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return i >= 0;
        }

        public bool DeleteAll()
        {
            string sql = "delete from sys_parm";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
        }

        /// <summary>
        /// The adapter runs the delete command once for each sys_parm row marked Deleted, so rows
        /// must be deleted in the DataSet before this call. The ? placeholder is positional and is
        /// bound to _parms[0], which reads each row's pid.
        /// </summary>
        public bool DelelteDataByDataSet(DataSet data)
        {
            PrepareDelete();
            myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
            myDbDataAdapter.DeleteCommand.CommandText = "delete from sys_parm where pid = ?";
            myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
            try
            {
                myDbDataAdapter.Update(data, "sys_parm");
                return true;
            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
                return false;
            }
        }

		/// <summary>
		/// Order matters: DelelteDataByDataSet binds the first entry, pid, to its only placeholder.
		/// </summary>
		protected override OdbcParameter[] GetParms()
		{
			OdbcParameter[] parms = {
										 new OdbcParameter("@pid", OdbcType.VarChar,20, "pid"),
										 new OdbcParameter("@pname", OdbcType.VarChar,255, "pname"),
                                         new OdbcParameter("@pvalue", OdbcType.VarChar,255, "pvalue"),
                                         new OdbcParameter("@valuetype", OdbcType.SmallInt ,2, "valuetype")
									 };
			return parms;
		}

	}
}
