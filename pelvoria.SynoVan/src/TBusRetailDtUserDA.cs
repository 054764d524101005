/*
 * Reads and writes rows of the TBusRetailDtUser table, which links a document's masterID to user
 * IDs and carries five text fields and five amount fields. Reads go through the inherited
 * FillDataSet, which fills a new typed TBusRetailDtUserData under the table name
 * "TBusRetailDtUser". Writes build SQL text with single quotes doubled and run it through
 * OleDbHelp.ExecuteNonQuery, turning a non-negative result into true. Each constructor stores the
 * array from GetParms in the inherited _parms.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace pelvoria.SynoVan
{
    /// <summary>
    /// Summary description for TBusRetailDtUserDA.
    /// </summary>
    public class TBusRetailDtUserDA : _OleDbDABase
    {
        #region Constructors and Override Methods/
        /// <summary>
        /// This form passes true to the base constructor. _parms is filled only after the base
        /// constructor has run.
        /// </summary>
        public TBusRetailDtUserDA()
            : base(true)
        {
            //
            // Dangerous
            //
            _parms = GetParms();
        }

        /// <summary>
        /// Works like the parameterless form, but the caller chooses the flag given to the base
        /// class.
        /// </summary>
        public TBusRetailDtUserDA(bool isFill)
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
        private const string mGetAll = "select * from TBusRetailDtUser";

        #endregion

        #region Get Data/

        /// 获取营业员
        /// <returns></returns>
        public pelvoria.TorveNo.TBusRetailDtUserData GetDataAll()
        {
            // Returns every row and column of the table, with no filter or ordering.
            return (pelvoria.TorveNo.TBusRetailDtUserData)FillDataSet(
                new pelvoria.TorveNo.TBusRetailDtUserData()
                , mGetAll
                , "TBusRetailDtUser");
        }


        /// 获取某张单的营业员
        /// <param name="masterID"></param>
        /// <returns></returns>
        public pelvoria.TorveNo.TBusRetailDtUserData GetDataByMasterID(string masterID)
        {
            // Doubling single quotes keeps the value inside the SQL literal, so O'Brien is sent as
            // 'O''Brien'. A null masterID is sent as '', so it matches only rows with an empty
            // masterID.
            string sqlString = "select * from TBusRetailDtUser where masterID= '" + (masterID ?? "").Replace("'", "''") + "' ";
            
            return (pelvoria.TorveNo.TBusRetailDtUserData)FillDataSet(
                new pelvoria.TorveNo.TBusRetailDtUserData()
                , sqlString
                , "TBusRetailDtUser");
        }

        /// 获取某张单的营业员,状态>0
        /// <param name="masterID"></param>
        /// <returns></returns>
        public pelvoria.TorveNo.TBusRetailDtUserData GetDataNameByMasterID(string masterID)
        {
            // The left join keeps link rows whose UserID has no sys_user match and gives them a
            // null Ex1. The user name is aliased as Ex1 so it lands in a column of the typed set.
            // Only UserID and Ex1 are selected.
            string sqlString = "select a.UserID,b.user_name as Ex1 from TBusRetailDtUser as a left join sys_user as b on a.userid = b.user_id where masterID= '" + (masterID ?? "").Replace("'", "''") + "' ";
            return (pelvoria.TorveNo.TBusRetailDtUserData)FillDataSet(
                new pelvoria.TorveNo.TBusRetailDtUserData()
                , sqlString
                , "TBusRetailDtUser");
        }
        
        #endregion
        #region Ole Change Methods/
        public bool DeleteRow(DataRow row)
        {
            // row must not be null. Only its MasterId is used, so every link row of that document
            // is deleted, not just this one.
            string strMasterId = row["MasterId"].ToString().Replace("'", "''");
            string strsql = "delete from TBusRetailDtUser where masterID='" + strMasterId + "' ";
            int saveresult = OleDbHelp.ExecuteNonQuery(CommandType.Text, strsql);
            // Deleting zero rows still counts as success. Only a negative result gives false.
            return saveresult >= 0 ? true : false;
        }
        public bool DeleteAll()
        {
            // There is no WHERE clause, so this clears the whole table.
            string strsql = "delete from TBusRetailDtUser";
            int saveresult = OleDbHelp.ExecuteNonQuery(CommandType.Text, strsql);
            return saveresult >= 0 ? true : false;
        }
        public bool InsertRow(DataRow row, bool hasTrans)
        {
            // A null row is rejected before any column is read.
            if (null == row)
                return false;

            string  MasterId        = row["MasterId"].ToString().Replace("'", "''");
            string  UserID           = row["UserID"].ToString().Replace("'", "''");
            string  Ex1            = row["Ex1"].ToString().Replace("'", "''");
            string  Ex2            = row["Ex2"].ToString().Replace("'", "''");
            string  Ex3            = row["Ex3"].ToString().Replace("'", "''");
            string  Ex4            = row["Ex4"].ToString().Replace("'", "''");
            string  Ex5            = row["Ex5"].ToString().Replace("'", "''");
            // Convert.ToDecimal throws InvalidCastException on DBNull, so all five amount columns
            // must hold values.
            decimal Amt1           = Convert.ToDecimal(row["Amt1"]);
            decimal Amt2           = Convert.ToDecimal(row["Amt2"]);
            decimal Amt3           = Convert.ToDecimal(row["Amt3"]);
            decimal Amt4           = Convert.ToDecimal(row["Amt4"]);
            decimal Amt5           = Convert.ToDecimal(row["Amt5"]);

            // Text fields go in quoted, and amounts go in unquoted as numeric literals formatted
            // by String.Format. The column list must stay in the same order as arguments {0} to
            // {11}.
            string log = String.Format(  @"insert into TBusRetailDtUser(MasterId,UserID,Ex1,Ex2,Ex3,Ex4,Ex5,Amt1,Amt2,Amt3,Amt4,Amt5) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},{8},{9},{10},{11})"
                                  , MasterId
                                  , UserID
                                  , Ex1
                                  , Ex2
                                  , Ex3
                                  , Ex4
                                  , Ex5
                                  , Amt1
                                  , Amt2
                                  , Amt3
                                  , Amt4
                                  , Amt5
            );
            // hasTrans is passed through so the insert can join a transaction opened elsewhere.
            int iRet = OleDbHelp.ExecuteNonQuery(CommandType.Text, log, hasTrans);
            return iRet >= 0 ? true : false;
        }
        #endregion

        /// 获取和使用参数/
        protected override OleDbParameter[] GetParms()
        {
            // Seven parameters map MasterId, UserID and Ex1 to Ex5 to source columns of the same
            // names. The amount columns have no parameters.
            OleDbParameter[] parms = 
                new OleDbParameter[]{
			new OleDbParameter("@MasterId", OleDbType.VarChar, 20, "MasterId"), 
			new OleDbParameter("@UserID", OleDbType.VarChar, 250, "UserID"), 
			new OleDbParameter("@Ex1", OleDbType.VarChar, 250, "Ex1"),
			new OleDbParameter("@Ex2", OleDbType.VarChar, 250, "Ex2"),
			new OleDbParameter("@Ex3", OleDbType.VarChar, 250, "Ex3"),
			new OleDbParameter("@Ex4", OleDbType.VarChar, 250, "Ex4"),
			new OleDbParameter("@Ex5", OleDbType.VarChar, 250, "Ex5")};
            return parms;
        }
    }
}
