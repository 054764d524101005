/*
 * Reads and writes member-type rows in tc_vip by building SQL text and running it through the OLE
 * DB helper from the base class. Numeric values go through ToSqlNumber, so anything that does not
 * parse becomes NULL, and text values have single quotes doubled. Both constructors pass the fill
 * flag to the base and store GetParms in _parms.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Globalization;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// Data access for member types in tc_vip, keyed by disc_type.
	/// </summary>
	public class tc_vipDA : _OleDbDABase
	{
		private const string mGetAll = "select * from tc_vip";
	
		public tc_vipDA():base(true)
		{
			//parameter init
			_parms=GetParms();
		}
        public tc_vipDA(bool isFill)
            : base(isFill)
        {
			//parameter init
			_parms=GetParms();
		}

        public tc_vipData GetDataAll()
        {
            return (tc_vipData)FillDataSet(new tc_vipData(),mGetAll,"tc_vip");
        }

        /// <summary>
        /// type is an int, so it is concatenated as a plain literal; for example 3 gives "where
        /// disc_type=3".
        /// </summary>
        public tc_vipData GetDataByType(int type)
        {
            string sql = "select * from tc_vip where disc_type="+type+" ";
            return (tc_vipData)FillDataSet(new tc_vipData(), sql, "tc_vip");
        }

		public bool DeleteRow(DataRow row)
        {
            string discType = ToSqlNumber(row["disc_type"]);
            // Deletes every row with this disc_type; a non-numeric value becomes "= NULL" and
            // deletes nothing.
            string sql = "delete from tc_vip where disc_type=" + discType + " ";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
        }

        public bool DeleteAll()
        {
            string sql = "delete from tc_vip";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
        }

        public bool InsertRow(DataRow row)
        {
            if (row == null)
                return false;
            string discType = row["disc_type"].ToString();
            string typeName = row["type_name"].ToString().Replace("'", "''");
            // up_amount is written as a quoted string, not a number, so its quotes are doubled
            // like type_name.
            string upAmount = row["up_amount"].ToString().Replace("'", "''");
            string abolished = row["abolished"].ToString();
            // An empty disc_type is stored as 0 instead of NULL.
            if (discType.Length == 0) discType = "0";
            // For example "05" becomes "5", while "abc" becomes "NULL".
            discType = ToSqlNumber(discType);

            // The abolished column is always inserted as 0, whatever the row holds.
            string sqlCmd = "insert into tc_vip(disc_type,type_name,up_amount,abolished) values("
                + discType + ",'" + typeName + "','" + upAmount + "',0) ";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sqlCmd);
			// Any non-negative count is treated as success, including zero rows.
			return ret>=0;
		}

        /// <summary>
        /// A bool comes back as its text. Anything else is parsed with the invariant culture, so a
        /// null or DBNull value converts to an empty string, fails to parse and yields "NULL".
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            if (value is bool) return value.ToString();
            decimal number;
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
		
		/// <summary>
		/// Each parameter's source column is named after a tc_vip column, so it can bind to a row
		/// of the same shape.
		/// </summary>
		protected override OdbcParameter[] GetParms()
		{
			OdbcParameter[] parms = {
										 new OdbcParameter("@disc_type", OdbcType.Numeric,20, "disc_type"),
										 new OdbcParameter("@type_name", OdbcType.Int,20, "type_name"),
										 new OdbcParameter("@up_amount", OdbcType.Decimal,16, "up_amount"),
										 new OdbcParameter("@abolished", OdbcType.TinyInt, 1, "abolished")
									 };
			return parms;
		
		}

	}
}
