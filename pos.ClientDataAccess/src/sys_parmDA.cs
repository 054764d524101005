/*
 * Data access for the sys_parm key/value table, keyed by pid. Reads, inserts and deletes build SQL
 * text with values escaped by Quote. Both constructors store the typed parameter list from
 * GetParms in _parms.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientDataAccess.DABase;
using pos.ClientDataModel;
using pos.ClientConfig;

namespace pos.ClientDataAccess
{
    public class sys_parmDA : _OleDbDABase
    {
        private const string mGetAll = "select * from sys_parm";

        public sys_parmDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public sys_parmDA(bool isFill)
            : base(isFill)
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one quoted literal, e.g. O'Neil
        /// becomes O''Neil. Null passes through and concatenates as empty text.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public sys_parmData GetDataAll()
        {
            return (sys_parmData)FillDataSet(new sys_parmData(), mGetAll, "sys_parm");
        }

        public sys_parmData GetSysParm(string parmID)
        {
            return (sys_parmData)FillDataSet(new sys_parmData(), string.Format("select * from sys_parm where pid = '{0}'", Quote(parmID)), "sys_parm");
        }

        /// <summary>
        /// Returns the pvalue text of the parameter, or an empty string when no row matches or the
        /// value is DBNull.
        /// </summary>
        public string GetSysParmByID(string parmID)
        {
            string strPValue = "";
            object obj = OleDbHelp.ExecuteScalar(CommandType.Text, string.Format("select pvalue from sys_parm where pid = '{0}'", Quote(parmID)));
            if (obj != DBNull.Value && obj != null)
            {
                return Convert.ToString(obj);
            }
            return strPValue;
        }

        public bool InsertRow(DataRow row)
        {
            string pid = row["pid"].ToString();
            string pname = row["pname"].ToString();
            string pvalue = row["pvalue"].ToString();
            string pupdate = row["pupdate"].ToString();
            string valuetype = row["valuetype"].ToString();
            // Every value, including pupdate and valuetype, is written as a quoted string. The
            // result is true only when at least one row was inserted.
            string cmdText = "insert into sys_parm(pid,pname,pvalue,pupdate,valuetype) values('" + Quote(pid) + "','" + Quote(pname) + "','" + Quote(pvalue) + "','" + Quote(pupdate) + "','" + Quote(valuetype) + "')";
            return OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText) > 0;
        }

        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        public bool DeleteRow(DataRow row)
        {
            string pid = row["pid"].ToString();
            string cmdText = "delete from sys_parm where pid='" + Quote(pid) + "' ";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            // Any non-negative count counts as success, so deleting a pid that does not exist
            // still returns true.
            return (j >= 0);
        }

        public bool DeleteAll()
        {
            string cmdText = "delete from sys_parm";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            return (j >= 0);
        }

        /// <summary>
        /// Each parameter maps to a sys_parm column by its source column name, with the ODBC type
        /// and size given here.
        /// </summary>
        protected override OdbcParameter[] GetParms()
        {
            OdbcParameter[] _p = new OdbcParameter[] 
            {
                new OdbcParameter("@pid", OdbcType.VarChar, 4, "pid"),
				new OdbcParameter("@pname",OdbcType.VarChar,100,"pname"),
				new OdbcParameter("@pvalue",OdbcType.VarChar, 200,"pvalue"),
				new OdbcParameter("@pupdate",OdbcType.TinyInt, 1,"pupdate"),
				new OdbcParameter("@valuetype",OdbcType.Int, 4,"valuetype")
			};
            return _p;
        }
    }
}
