/*
 * Reads and writes rows of TBusRetailDtUser, a detail table keyed by a master document ID whose
 * rows carry a UserID, five Ex text columns and five Amt amount columns. Queries go through the
 * base FillDataSet into a new typed TBusRetailDtUserData. Writes build SQL text with every text
 * value passed through SqlText.Escape and run it through OleDbHelp.ExecuteNonQuery. Both
 * constructors call GetParms to fill the base _parms array.
 */
using System;
using System.Data;
using System.Data.Odbc;

using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	public class TBusRetailDtUserDA:_OleDbDABase
	{
		private const string mGetAll="select * from TBusRetailDtUser";
	    public TBusRetailDtUserDA():base(true)
        {
            _parms=GetParms();
            
        }
       
        public TBusRetailDtUserDA(bool isFill):base(isFill)
        {
            _parms=GetParms();
            
        }
        public TBusRetailDtUserData GetDataAll()
        {		
            return (TBusRetailDtUserData)FillDataSet(new TBusRetailDtUserData(),mGetAll,"TBusRetailDtUser");
        }

        //根据主表的单据号查询
        public TBusRetailDtUserData GetDataByMasterID(string masterID)
        {
            string sql = "select * from TBusRetailDtUser where masterID= '" + SqlText.Escape(masterID) + "' ";
            return (TBusRetailDtUserData)FillDataSet(new TBusRetailDtUserData(), sql, "TBusRetailDtUser");
        }

        public TBusRetailDtUserData GetDataNameByMasterID(string masterID)
        {
            // The left join keeps detail rows whose UserID has no sys_user match, with Ex1 then
            // null. The user name is aliased to Ex1 so it lands in an existing column of the typed
            // set, and only UserID and Ex1 are filled.
            string sql = "select a.UserID,b.user_name as Ex1 from TBusRetailDtUser as a left join sys_user as b on a.userid = b.user_id where masterID= '" + SqlText.Escape(masterID) + "' ";
            return (TBusRetailDtUserData)FillDataSet(new TBusRetailDtUserData(), sql, "TBusRetailDtUser");
        }

		public bool DeleteRow(DataRow row)
		{
			string ref_no=row["MasterId"].ToString();
			
			// Deletes every detail row for the row's MasterId, not just this one row, and returns
			// true whenever the statement runs, even if nothing matched.
			string sql="delete from TBusRetailDtUser where masterID='"+SqlText.Escape(ref_no)+"' ";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}
				
		public bool DeleteAll()
		{
			string sql="delete from TBusRetailDtUser";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}

        public bool InsertRow(DataRow row, bool hasTrans)
        {
            // A null row is reported as failure rather than throwing.
            if (row == null)
                return false;

            string MasterId = row["MasterId"].ToString();
            string UserID = row["UserID"].ToString();
            string Ex1 = row["Ex1"].ToString();
            string Ex2 = row["Ex2"].ToString();
            string Ex3 = row["Ex3"].ToString();
            string Ex4 = row["Ex4"].ToString();
            string Ex5 = row["Ex5"].ToString();

            // A DBNull amount makes Convert.ToDecimal throw InvalidCastException, so all five Amt
            // columns must hold values.
            decimal Amt1 = Convert.ToDecimal(row["Amt1"]);
            decimal Amt2 = Convert.ToDecimal(row["Amt2"]);
            decimal Amt3 = Convert.ToDecimal(row["Amt3"]);
            decimal Amt4 = Convert.ToDecimal(row["Amt4"]);
            decimal Amt5 = Convert.ToDecimal(row["Amt5"]);

           
            

            #region s
            // Text values go in quoted placeholders 0 to 6 and amounts go unquoted in 7 to 11; for
            // example a MasterId of O'B is written as 'O''B'.
            string sql = @"insert into TBusRetailDtUser(MasterId,UserID,Ex1,Ex2,Ex3,Ex4,Ex5,Amt1,Amt2,Amt3,Amt4,Amt5) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},{8},{9},{10},{11})";

            string realSql = string.Format(sql,new object[]{
               SqlText.Escape(MasterId),SqlText.Escape(UserID),SqlText.Escape(Ex1),SqlText.Escape(Ex2),SqlText.Escape(Ex3),SqlText.Escape(Ex4),SqlText.Escape(Ex5),Amt1,Amt2,Amt3,Amt4,Amt5});
             int iExec = OleDbHelp.ExecuteNonQuery(CommandType.Text, realSql, hasTrans);

             return iExec >= 0;
            #endregion
        }

        protected override OdbcParameter[] GetParms()
        {
              
            // Maps seven parameters to their DataRow source columns, MasterId up to 20 characters
            // and the rest up to 250; the Amt columns have no parameter.
            OdbcParameter[] parms = { new OdbcParameter("@MasterId", OdbcType.VarChar , 20,  "MasterId"), 		
			new OdbcParameter("@UserID", OdbcType.VarChar , 250,  "UserID"), 		new OdbcParameter("@Ex1", OdbcType.VarChar , 250,  "Ex1"), 		new OdbcParameter("@Ex2", OdbcType.VarChar , 250,  "Ex2"), 		new OdbcParameter("@Ex3", OdbcType.VarChar , 250,  "Ex3"), 		new OdbcParameter("@Ex4", OdbcType.VarChar , 250,  "Ex4"), 		new OdbcParameter("@Ex5", OdbcType.VarChar , 250,  "Ex5")}; 
		    
            return parms;

        }
	}
}
