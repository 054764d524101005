/*
 * Reads and writes td_saled_dt1, the payment lines of a document keyed by ref_no and line, each
 * with a payway code, a paynum amount and a PrePayId. Reads fill a new td_saled_dt1Data through
 * the base FillDataSet. Writes splice escaped values into SQL for OleDbHelp.ExecuteNonQuery, and
 * the overloads taking hasTrans pass that flag on to it.
 */
using System;
using System.Data;
using System.Data.Odbc;

using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// Date:2005/5/31 周二
	/// </summary>
	public class td_saled_dt1DA:_OleDbDABase
	{
		private const string mGetAll="select * from td_saled_dt1";
	    public td_saled_dt1DA():base(true)
        {
            _parms=GetParms();
            
        }
       
        public td_saled_dt1DA(bool isFill):base(isFill)
        {
            _parms=GetParms();
            
        }
        public td_saled_dt1Data GetDataAll()
        {		
            return (td_saled_dt1Data)FillDataSet(new td_saled_dt1Data(),mGetAll,"td_saled_dt1");
        }
        public td_saled_dt1Data getDataAllByRefNo(string refno)
        {
            string sql = "select * from td_saled_dt1 a where a.ref_no = '" + SqlText.Escape(refno) + "'";
            return (td_saled_dt1Data)FillDataSet(new td_saled_dt1Data(), sql, "td_saled_dt1");
        }

        public td_saled_dt1Data GetPayWay(string refno)
        {
            // The left join adds b.describ from tc_payway and leaves it null when a payway has no
            // match; every td_saled_dt1 column is still returned.
            string sql = "SELECT a.*, b.describ "+
            " FROM td_saled_dt1 AS a LEFT JOIN tc_payway AS b ON a.payway=b.payway  where a.ref_no= '" + SqlText.Escape(refno) + "'";
            return (td_saled_dt1Data)FillDataSet(new td_saled_dt1Data(), sql, "td_saled_dt1");
        }

        // 参数控制是否带上事务
        public bool InsertRow(DataRow row,bool hasTrans)
        {
            string ref_no=row["ref_no"].ToString();
			string line=row["line"].ToString();
			string payway=row["payway"].ToString();
			string paynum=row["paynum"].ToString();
            // 预收预付款单据参数 PrePayId
            string PrePayId = row["PrePayId"].ToString();
			
            // All five values, line and paynum included, are written as quoted escaped text, and
            // the method returns true only if a row was inserted.
            string sql="insert into td_saled_dt1(ref_no,line,payway,paynum,PrePayId) values('"+SqlText.Escape(ref_no)+"','"+SqlText.Escape(line)+"','"+SqlText.Escape(payway)+"','"+SqlText.Escape(paynum)+"','"+SqlText.Escape(PrePayId)+"')";
            return OleDbHelp.ExecuteNonQuery(CommandType.Text,sql,hasTrans)>0;
        }
        public bool InsertRow(DataRow row)
        {
            // Runs the same insert with the flag set to false.
            return InsertRow(row, false);
        }
        
		public bool UpdateRow(DataRow row)
		{
			return false;
		}

		public bool DeleteRow(DataRow row)
		{
			string ref_no=row["ref_no"].ToString();
            string line=row["line"].ToString();
			
			// Removes one payment line by ref_no and line, and returns true even if no row
			// matched.
			string sql="delete from td_saled_dt1 where ref_no='"+SqlText.Escape(ref_no)+"' and line = '"+SqlText.Escape(line)+"' ";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}
				
		public bool DeleteAll()
		{
			string sql="delete from td_saled_dt1";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}
        //删除单据
        public bool DeleteByRefNo(string refno,bool hasTrans)
        {
            

            // Removes every payment line of the document in one statement, for example all lines
            // of ref_no R1, passing hasTrans on as InsertRow does.
            string sql = "delete from td_saled_dt1 where ref_no='" + SqlText.Escape(refno) + "' ";
            int iExec = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql,hasTrans);

            return iExec >= 0;
        }

        protected override OdbcParameter[] GetParms()
        {
              
            // Four typed parameters: ref_no as text up to 20 characters, line as BigInt, payway as
            // text up to 4 characters and paynum as Decimal.
            OdbcParameter[] parms = { new OdbcParameter("@ref_no", OdbcType.VarChar , 20,  "store"), 		new OdbcParameter("@line", OdbcType.BigInt , 64,  "style"), 		new OdbcParameter("@payway", OdbcType.VarChar , 4,  "fprice"), 		new OdbcParameter("@paynum", OdbcType.Decimal , 16,  "abolished")}; 
		    
            return parms;

        }
	}
}
