/*
 * Reads and writes the tc_payway table of payment methods. GetDataAll returns a converted,
 * filtered list and GetDataFull returns the raw table, both through the base FillDataSet. Inserts
 * and deletes build SQL text with single quotes doubled and run it through OleDbHelp.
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
	public class tc_paywayDA : _OleDbDABase
	{
		/// <summary>
		/// payway '0' is left out of the regular list, and payway is converted with cast(... as int), so these
		/// values must be numeric text; GetDataFull returns every row as stored.
		/// </summary>
		private const string mGetAll  = "select cast(payway as int) as payway,describ,abolished from tc_payway where payway<>'0'";
        /// <summary>
        /// Unfiltered and unconverted, so payway '0' and non-numeric codes are included here.
        /// </summary>
        private const string mgetfull = "select * from tc_payway";
        
	
		public tc_paywayDA()
            : base(true)
		{
			//parameter init
			_parms=GetParms();
		}

        public tc_paywayDA(bool isFill) : base(isFill)
        {
            //parameter init
            _parms = GetParms();
        }
        public tc_paywayData GetDataAll()
        {
            return (tc_paywayData)FillDataSet(new tc_paywayData(), mGetAll, "tc_payway");
        }

        public tc_paywayData GetDataFull()
        {
            return (tc_paywayData)FillDataSet(new tc_paywayData(), mgetfull, "tc_payway");
        }

        /// <summary>
        /// abolished is always inserted as 0, whatever the row holds. payway is written as quoted
        /// text, so a value of 5 is stored as '5'.
        /// </summary>
        public bool InsertRow(System.Data.DataRow row)
        {
            string payway = row["payway"].ToString().Replace("'", "''");
            string describ=row["describ"].ToString().Replace("'", "''");
            string abolished=row["abolished"].ToString();
            string sqlCmd = "insert into tc_payway(payway,describ,abolished) values('"
                + payway+ "','" + describ + "',0)"	;
			return OleDbHelp.ExecuteNonQuery(CommandType.Text, sqlCmd)>0;
		}

		public bool UpdateRow(System.Data.DataRow row)
		{
			return false;
		}

		/// <summary>
		/// Matches payway as quoted text. Success only means the command did not report an error; a
		/// result of 0 deleted rows also counts.
		/// </summary>
		public bool DeleteRow(System.Data.DataRow row)
		{
            string payway = row["payway"].ToString().Replace("'", "''");
            string sql = "delete from tc_payway where payway='" + payway + "' ";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
		}

        public bool DeleteAll()
        {
            string sql = "delete from tc_payway";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
        }
		
		protected override OdbcParameter[] GetParms()
		{
			OdbcParameter[] parms = {
										 new OdbcParameter("@payway", OdbcType.VarChar,4, "vipno"),
										 new OdbcParameter("@describ", OdbcType.Int,30, "disc_type"),
										 new OdbcParameter("@abolished", OdbcType.TinyInt, 1, "abolished")
									 };
			return parms;
		}
	}
}
