/*
 * Reads and writes the tc_vip table of member discount types, with columns disc_type, type_name,
 * up_amount and abolished. Reads fill a new typed tc_vipData through the inherited FillDataSet,
 * either with all rows or with those of one disc_type. Writes build SQL text and run it through
 * OleDbHelp.ExecuteNonQuery, taking a non-negative result as success. Each constructor stores the
 * array from GetParms in the inherited _parms.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace pelvoria.SynoVan
{
	/// <summary>
	/// Summary description for tc_vipDA.
	/// </summary>
	public class tc_vipDA : _OleDbDABase
	{
		#region Constructors and Override Methods/
		public tc_vipDA() : base(true)
		{
			//
			// Dangerous
			//
			_parms = GetParms();
		}

		public tc_vipDA(bool isFill):base(isFill)
		{
			//
			// Dangerous
			//
			_parms = GetParms();
		}
		
		#endregion

		#region SQL Strings/

		/// 获取数据
		/// 
		private const string mGetAll = "select * from tc_vip";

		#endregion

		#region Get Data/

		/// 获取会员实体
		/// <returns></returns>
		public pelvoria.TorveNo.tc_vipData GetDataAll()
		{
			return (pelvoria.TorveNo.tc_vipData)FillDataSet(
				new pelvoria.TorveNo.tc_vipData()
				, mGetAll
				, "tc_vip");
		}
        /// <summary>
        /// 根据某种单获取会员实体
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public pelvoria.TorveNo.tc_vipData GetDataByType(int type)
        {
            // type is an int, so it is joined in without quotes or escaping. For example, 3 gives
            // where disc_type=3.
            string sqlString = "select * from tc_vip where disc_type=" + type + " ";
            return (pelvoria.TorveNo.tc_vipData)FillDataSet(
                new pelvoria.TorveNo.tc_vipData()
                , sqlString
                , "tc_vip");
        }

		#endregion

		#region Ole Change Methods/
		public bool DeleteRow(DataRow row)
		{
			// disc_type is parsed into a decimal before it goes into the SQL, so only a numeric
			// literal reaches the where clause.
			decimal discType;
			// The method returns false and deletes nothing in three cases: text that is not a
			// number (FormatException), DBNull or a type that cannot be converted
			// (InvalidCastException), and a value outside the decimal range (OverflowException).
			try
			{
				discType = Convert.ToDecimal(row["disc_type"], CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return false;
			}
			catch (InvalidCastException)
			{
				return false;
			}
			catch (OverflowException)
			{
				return false;
			}
			// Invariant formatting keeps '.' as the decimal point in every culture, so 2.5 becomes
			// "2.5" and never "2,5".
			string strtype = discType.ToString(CultureInfo.InvariantCulture);
			string strsql = "delete from tc_vip where disc_type=" + strtype + " ";
			int saveresult = OleDbHelp.ExecuteNonQuery(CommandType.Text, strsql);
			// Deleting zero rows still returns true.
			return saveresult >= 0 ? true : false;
		}
		public bool DeleteAll()
		{
			// There is no WHERE clause, so this clears all member types.
			string strsql = "delete from tc_vip";
			int saveresult = OleDbHelp.ExecuteNonQuery(CommandType.Text, strsql);
			return saveresult >= 0 ? true : false;
		}
		public bool InsertRow(DataRow row)
		{
			if (null == row)
				return false;

			// disc_type and up_amount are inserted as quoted text with quotes doubled, and the
			// database converts them.
			string strtype = row["disc_type"].ToString().Replace("'", "''");
			string strTypeName = row["type_name"].ToString().Replace("'", "''");
			string strUpTotal = row["up_amount"].ToString().Replace("'", "''");
			string strAbolished = row["abolished"].ToString();

			// abolished is always written as 0, whatever the row holds.
			string log = "insert into tc_vip("
				                      + "disc_type,type_name,up_amount,"
				                      + "abolished)"
				                      + " values('"
				                      + strtype+"','"
				                      + strTypeName +"','"
				                      + strUpTotal +"',0) ";
			int iRet = OleDbHelp.ExecuteNonQuery(CommandType.Text, log);
			return iRet >= 0 ? true : false;
		}
		#endregion

		/// 获取和使用参数/
		protected override OleDbParameter[] GetParms()
		{
			// Four parameters, one for each column the insert writes.
			OleDbParameter[] parms = 
				new OleDbParameter[]{
                        new OleDbParameter("@disc_type", OleDbType.Numeric, 20, "disc_type"),
                        new OleDbParameter("@type_name", OleDbType.Integer, 20, "type_name"),
                        new OleDbParameter("@up_amount", OleDbType.Decimal, 16, "up_amount"),
                        new OleDbParameter("@abolished", OleDbType.TinyInt, 1, "abolished")};
			return parms;
		}
	}
}
