/*
 * Reads and writes the tc_payway table of payment ways, with columns payway, describ and
 * abolished. Reads fill a new typed tc_paywayData through the inherited FillDataSet, either
 * leaving out the payway '0' row or including it. Writes build SQL text with single quotes doubled
 * and run it through OleDbHelp.ExecuteNonQuery. Each constructor stores the array from GetParms in
 * the inherited _parms.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace pelvoria.SynoVan
{
    /// <summary>
    /// Summary description for tc_paywayDA.
    /// </summary>
    public class tc_paywayDA:_OleDbDABase
    {
        #region Constructors and Override Methods/
        /// <summary>
        /// This form passes true to the base constructor, and _parms is filled after it runs.
        /// </summary>
        public tc_paywayDA()
            : base(true)
        {
            //
            // Dangerous
            //
            _parms = GetParms();
        }

        public tc_paywayDA(bool isFill)
            : base(isFill)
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
        private const string mGetAll = "select * from tc_payway where payway<>'0'";
        /// <summary>
        /// Unlike mGetAll, this query keeps the payway '0' row.
        /// </summary>
        private const string mgetfull = "select * from tc_payway";

        #endregion

		#region Get Data/

		/// 获取所有账目表
		/// <returns></returns>
		public pelvoria.TorveNo.tc_paywayData GetDataAll()
		{
			// Uses mGetAll, so the payway '0' row is left out.
			return (pelvoria.TorveNo.tc_paywayData)FillDataSet(
				new pelvoria.TorveNo.tc_paywayData()
				, mGetAll
				, "tc_payway");
		}

		/// <summary>
		/// Uses mgetfull, so every row is returned, including payway '0'.
		/// </summary>
		public pelvoria.TorveNo.tc_paywayData GetDataFull()
		{
			return (pelvoria.TorveNo.tc_paywayData)FillDataSet(
				new pelvoria.TorveNo.tc_paywayData()
				, mgetfull
				, "tc_payway");
		}
		#endregion
		
        #region Ole Change Methods/
        public bool InsertRow(DataRow row)
        {
            string strPaywayID = row["payway"].ToString().Replace("'", "''");
            string strPaywayName = row["describ"].ToString().Replace("'", "''");
            string strAbolished = row["abolished"].ToString();

            // abolished is always written as 0, whatever the row holds. For example, payway 05
            // with describ Cash becomes values('05','Cash',0).
            string strlog = "insert into tc_payway(payway,describ,abolished) values('"
                                      + strPaywayID
                                      + "','"
                                      + strPaywayName
                                      + "',0)";

            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, strlog);
            // The insert counts as done only when at least one row was affected. The deletes below
            // also accept 0.
            return ret > 0 ? true : false;
        }
        public bool UpdateRow(DataRow row)
        {
            return false;
        }
        public bool DeleteRow(DataRow row)
        {
            string strPaywayID = row["payway"].ToString().Replace("'", "''");
            // Deletes every row with this payway code.
            string strsql = "delete from tc_payway where payway='" + strPaywayID + "' ";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, strsql);
            return ret >= 0 ? true : false;
        }
        public bool DeleteAll()
        {
            // There is no WHERE clause, so this removes all payment ways, including payway '0'.
            string strsql = "delete from tc_payway";
            int ret = OleDbHelp.ExecuteNonQuery(CommandType.Text, strsql);
            return ret >= 0 ? true : false;
        }
        #endregion

        /// 获取和使用参数/
        protected override OleDbParameter[] GetParms()
        {
            OleDbParameter[] parms = 
                new OleDbParameter[]{
			new OleDbParameter("@payway", OleDbType.VarChar, 4, "vipno"),
			new OleDbParameter("@describ", OleDbType.Integer, 30, "disc_type"),
			new OleDbParameter("@abolished", OleDbType.TinyInt, 1, "abolished")};
            return parms;

        }
    }
}
