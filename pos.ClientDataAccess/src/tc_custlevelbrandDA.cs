/*
 * Reads and writes tc_custlevelbrand rows, each keyed by disc_type and brand. Queries fill a
 * tc_custlevelbrandData set through the base FillDataSet, filtered by disc_type and optionally by
 * brand. Inserts and deletes build SQL text and run it through OleDbHelp. GetParms defines
 * parameters that the constructors store in _parms.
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
    public class tc_custlevelbrandDA : _OleDbDABase
	{
		private const string mGetAll = "select * from tc_custlevelbrand";
		public tc_custlevelbrandDA():base(true)
		{
			//parameter init
			_parms=GetParms();
		}
		public tc_custlevelbrandDA(bool isFull):base(isFull)
		{
			//parameter init
			_parms=GetParms();
		}

        public tc_custlevelbrandData GetDataAll()
        {
            return (tc_custlevelbrandData)FillDataSet(new tc_custlevelbrandData(), mGetAll, "tc_custlevelbrand");
        }

        /// <summary>
        /// type is an int, so only digits reach the SQL; type 2 gives where disc_type=2.
        /// </summary>
        public tc_custlevelbrandData GetDataByType(int type)
        {
            string sql = "select * from tc_custlevelbrand where disc_type="+type+" ";
            return (tc_custlevelbrandData)FillDataSet(new tc_custlevelbrandData(), sql, "tc_custlevelbrand");
        }

        /// <summary>
        /// Also returns rows whose brand is $ALL, so brand-wide rows come back alongside
        /// brand-specific ones. A null brand becomes brand='' because concatenating null adds
        /// nothing. For type 1 and brand A'B the filter is disc_type=1 and (brand='A''B' or brand =
        /// '$ALL').
        /// </summary>
        public tc_custlevelbrandData GetDataByTypeBrand(int type,string brand)
        {
            string sql = "select * from tc_custlevelbrand where disc_type=" + type + " and (brand='" + (brand == null ? null : brand.Replace("'", "''")) + "' or brand = '$ALL') ";
            return (tc_custlevelbrandData)FillDataSet(new tc_custlevelbrandData(), sql, "tc_custlevelbrand");
        }

		/// <summary>
		/// disc_type and both discounts are written as quoted text, not through ToSqlNumber, and a
		/// DBNull in them becomes ''. Convert.ToInt32 throws if abolished holds non-numeric text;
		/// true gives 1.
		/// </summary>
		public bool InsertRow(DataRow row)
        {
            string discType = row["disc_type"].ToString().Replace("'", "''");
            string brand=row["brand"].ToString().Replace("'", "''");
            string disc1 = row["discount1"].ToString().Replace("'", "''");
            string disc2 = row["discount2"].ToString().Replace("'", "''");
            // abolished is written as 0 or 1; a missing value is stored as 0.
            string abolished = (row["abolished"] == DBNull.Value ? 0 : Convert.ToInt32(row["abolished"])).ToString(CultureInfo.InvariantCulture);

            string sqlCmd = "insert into tc_custlevelbrand(disc_type,brand,discount1,discount2,abolished) values('"
                +discType+"','"+brand+"','"+disc1+"','"+disc2+"',"+abolished+")"	;
			return OleDbHelp.ExecuteNonQuery(CommandType.Text, sqlCmd)>0;
		}

		public bool UpdateRow(DataRow row)
		{
			return false;
		}

		/// <summary>
		/// A disc_type that is not numeric becomes NULL. In SQL, disc_type=NULL matches no row, yet
		/// the call still reports success.
		/// </summary>
		public bool DeleteRow(DataRow row)
        {
            string discType = ToSqlNumber(row["disc_type"]);
            string brand = row["brand"].ToString().Replace("'", "''");
            string sql = "delete from tc_custlevelbrand where disc_type=" + discType + " and brand = '" + brand + "' ";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
        }

        public bool DeleteAll()
        {
            string sql = "delete from tc_custlevelbrand";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return ret >= 0;
        }

        private static string ToSqlNumber(object value)
        {
            if (value is bool) return value.ToString();
            decimal number;
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }


		/// <summary>
		/// Each parameter maps to the same-named source column of the table.
		/// </summary>
		protected override OdbcParameter[] GetParms()
		{
			OdbcParameter[] parms = {
										 new OdbcParameter("@disc_type", OdbcType.Numeric, 20, "disc_type"),
                                         new OdbcParameter("@brand", OdbcType.VarChar, 20, "brand"),
										 new OdbcParameter("@discount1", OdbcType.Decimal, 8, "discount1"),
                                          new OdbcParameter("@discount2", OdbcType.Decimal, 8, "discount2"),
                                         new OdbcParameter("@abolished", OdbcType.TinyInt, 1, "abolished")
									 };
			return parms;
		}
	}
}
