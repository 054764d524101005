/*
 * Reads and writes sale headers in the td_saled table as td_saledData sets. Most queries join
 * tc_customer to add card_no and filter post_date as yyyy-MM-dd text together with state. State 0
 * marks hung-up sales and state 1 the others, and the New variants also require flag 0, which
 * UpdateRowById switches to 1. Writes build literal SQL with text values passed through EscapeSql
 * and run it through OleDbHelp, and InsertData wraps its per-row InsertRow calls in one
 * transaction. IsHasRows and GetLocalMaxRefNo scan ref_no within a prefix range to report whether
 * any number exists or which is highest.
 */
using System;
using System.Data;
using System.Data.Odbc;

using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	public class td_saledDA  : _OleDbDABase
	{
		private const string mGetAll="select * from td_saled";
		/// <summary>
		/// Passes true to the base; both constructors fill _parms from GetParms.
		/// </summary>
		public td_saledDA():base(true)
		{
			_parms=GetParms();
		}
		public td_saledDA(bool isFill):base(isFill)
		{
			_parms=GetParms();
		}

		/// <summary>
		/// Doubles each single quote so text such as it's becomes it''s inside a quoted literal;
		/// null is returned unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		public td_saledData GetDataAll()
		{
			// Returns every row in any state, without the customer join.
			return (td_saledData)FillDataSet(new td_saledData(),mGetAll,"td_saled");
		}
		public td_saledData GetDataRefNo(DateTime sd,DateTime ed)
		{
			// Both bounds are inclusive and only the date part of sd and ed is kept. The LEFT JOIN
			// keeps sales whose vipno has no customer, leaving their card_no empty.
			string sql = "select td_saled.*, [tc_customer].[card_no] "
						+"from td_saled LEFT JOIN tc_customer ON [td_saled].[vipno]=[tc_customer].[vipno] "
                        + "where post_date >='" + sd.ToString("yyyy-MM-dd") + "' and post_date <= '" + ed.ToString("yyyy-MM-dd") + "' and state=1 order by ref_no desc";
			return (td_saledData)FillDataSet(new td_saledData(),sql,"td_saled");
		}
        public td_saledData GetDataRefNoNew(DateTime sd,DateTime ed)
        {
            // Same filter as GetDataRefNo(sd, ed) but also requires flag = 0, so sales already
            // marked by UpdateRowById drop out.
            string sql = "select td_saled.*, [tc_customer].[card_no] "
                        +"from td_saled LEFT JOIN tc_customer ON [td_saled].[vipno]=[tc_customer].[vipno] "
                        +"where post_date >='"+sd.ToString("yyyy-MM-dd")+"' and post_date <= '"+ed.ToString("yyyy-MM-dd")+"' and state=1 and flag =0 order by ref_no desc";
            return (td_saledData)FillDataSet(new td_saledData(),sql,"td_saled");
        }

        public td_saledData GetDataQueryRefNo(DateTime sd, DateTime ed, string refno)
        {
            // Narrows the date range to one exact ref_no; only state 1 sales qualify.
            string sql = "select td_saled.*, [tc_customer].[card_no] "
                        + "from td_saled LEFT JOIN tc_customer ON [td_saled].[vipno]=[tc_customer].[vipno] "
                        + "where (post_date >= '" + sd.ToString("yyyy-MM-dd") + "' and post_date <= '" + ed.ToString("yyyy-MM-dd") + "') and ref_no='" + EscapeSql(refno) + "' and state=1  order by ref_no desc";

            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled");
        }
        public td_saledData GetDataQueryRefNoNew(DateTime sd, DateTime ed, string refno)
        {
            // Adds flag = 0 to GetDataQueryRefNo, so a ref_no marked through UpdateRowById returns
            // no rows.
            string sql = "select td_saled.*, [tc_customer].[card_no] "
                        + "from td_saled LEFT JOIN tc_customer ON [td_saled].[vipno]=[tc_customer].[vipno] "
                        + "where (post_date >= '" + sd.ToString("yyyy-MM-dd") + "' and post_date <= '" + ed.ToString("yyyy-MM-dd") + "') and ref_no='" + EscapeSql(refno) + "' and state=1  and flag = 0 order by ref_no desc";

            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled");
        }

        public td_saledData GetDataRefNo(DateTime sd,DateTime ed,string oprator,string refno)
		{
			// The date range, operator and ref_no must all match; the parentheses only group the
			// terms, since every condition is joined with AND.
			string sql = "select td_saled.*, [tc_customer].[card_no] "
						+"from td_saled LEFT JOIN tc_customer ON [td_saled].[vipno]=[tc_customer].[vipno] "
						+"where( post_date >= '"+sd.ToString("yyyy-MM-dd")+"' AND post_date <= '"+ed.ToString("yyyy-MM-dd")+"') AND (opr='"
						+EscapeSql(oprator)+"') AND (ref_no = '"+EscapeSql(refno)+"')  and state=1 order by ref_no desc";
			return (td_saledData)FillDataSet(new td_saledData(),sql,"td_saled");
		}

        public td_saledData GetDataRefNo(DateTime sd, DateTime ed, string oprator)
        {
            // Same as the four-argument overload without the ref_no condition, so it returns all
            // of one operator's completed sales in the range.
            string sql = "select td_saled.*, [tc_customer].[card_no] "
                        + "from td_saled LEFT JOIN tc_customer ON [td_saled].[vipno]=[tc_customer].[vipno] "
                        + "where( post_date >= '" + sd.ToString("yyyy-MM-dd") + "' AND  post_date <= '" + ed.ToString("yyyy-MM-dd") + "') AND (opr='"
                        + EscapeSql(oprator) + "')  and state=1 order by ref_no desc";
            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled");
        }

		public td_saledData GetVipData(string vip)
		{
            // Reads only five columns for one vipno with no state filter, so hung-up sales are
            // included too.
            string sql = "select op_date,ref_no,store,t_qty,t_amount from td_saled where vipno= '"+EscapeSql(vip)+"'";
			return (td_saledData)FillDataSet(new td_saledData(),sql,"td_saled");
		}

        // 只获取挂起销售单据
        public td_saledData GetHangUpData()
        {
            // Has no date filter, so hung-up sales from every day are returned, each with card_no
            // from the customer join.
            string sql = "SELECT td_saled.*, [tc_customer].[card_no] "
                        + " FROM td_saled LEFT JOIN tc_customer ON [td_saled].[vipno]=[tc_customer].[vipno] "
                        + " WHERE [td_saled].[state]=0";
            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled");
        }

        public td_saledData GetDataByRefNo(string refno)
        {
            // Matches ref_no alone, in any state and on any date.
            string sql = "select * from td_saled where ref_no='" + EscapeSql(refno) + "' ";
            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled");
        }

        public td_saledData GetHangUpData(DateTime dt)
        {
            // post_date must equal the given day exactly, and unlike the parameterless overload no
            // card_no is joined in.
            string sql = "select * from td_saled where state=0 and post_date='" + dt.ToString("yyyy-MM-dd") + "'";
            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled"); 
        }

        public td_saledData GetRetialData(DateTime dt)
        {
            // Returns the completed (state 1) sales posted on one day.
            string sql = "select * from td_saled where state=1 and post_date='" + dt.ToString("yyyy-MM-dd") + "'";
            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled");
        }

        public td_saledData GetDataByTransState(int trans)
        {
            // trans is an int, so it is written unquoted; only state 1 rows qualify.
            string sql = "select * from td_saled where transstate=" + trans.ToString() + " and state=1";
            return (td_saledData)FillDataSet(new td_saledData(), sql, "td_saled");
        }

		/// <summary>
		/// 插入数据行
		/// </summary>
		/// <param name="row">要插入的数据行</param>
		/// <returns>true=成功 false=失败</returns>
		public bool InsertRow(DataRow row)
		{
			// Delegates to the two-argument overload with hasTrans false.
			return InsertRow(row,false);
		}

		/// <summary>
		/// 插入数据行
		/// </summary>
		/// <param name="row">要插入的数据行</param>
		/// <param name="hasTrans">在内部处理事务?true=不处理 false=内部处理事务</param>
		/// <returns>true=成功 false=失败</returns>
		public bool InsertRow(DataRow row,bool hasTrans)
		{
            string ref_no = EscapeSql(row["ref_no"].ToString());
            // Convert.ToDateTime throws on DBNull, so op_date must be set. It is written with time
            // to the second, for example 14:05:09.
            string op_date = Convert.ToDateTime(row["op_date"]).ToString("yyyy-MM-dd HH:mm:ss");
            string store = EscapeSql(row["store"].ToString());
            string vipno = EscapeSql(row["vipno"].ToString());
            string disc_type = row["disc_type"].ToString();
            string t_qty = EscapeSql(row["t_qty"].ToString());
            string t_amount = EscapeSql(row["t_amount"].ToString());
            string opr = EscapeSql(row["opr"].ToString());
            string checker = row["checker"].ToString();
            string check_date = EscapeSql(row["check_date"].ToString());
            string charger = row["charger"].ToString();
            string post_date = EscapeSql(row["post_date"].ToString());
            string state = EscapeSql(row["state"].ToString());
            string remark = EscapeSql(row["remark"].ToString());
            string flag = EscapeSql(row["flag"].ToString());
            string ref_box = EscapeSql(row["ref_box"].ToString());
            string transstate = EscapeSql(row["transstate"].ToString());
            string t_preqty = row["t_preqty"].ToString();
            string payway = EscapeSql(row["payway"].ToString());
            string payamount = EscapeSql(row["payamount"].ToString()); 
            string ticketamount = EscapeSql(row["ticketamount"].ToString());
            string disModified = row["DisModified"].ToString();
            string ticketfamount = EscapeSql(row["ticketfamount"].ToString());
			string MyHour = EscapeSql(row["MyHour"].ToString());
			string MyMinute = EscapeSql(row["MyMinute"].ToString());
			string MySecond = EscapeSql(row["MySecond"].ToString());
			string Manager = EscapeSql(row["Manager"].ToString());
			string Ext1 = EscapeSql(row["Ext1"].ToString());
			string Ext2 = EscapeSql(row["Ext2"].ToString());
			string Ext3 = EscapeSql(row["Ext3"].ToString());
			string Ext4 = EscapeSql(row["Ext4"].ToString());
			string Ext5 = EscapeSql(row["Ext5"].ToString());

            // An empty check date falls back to the operation date, so the date literal
            // below is never left empty.
            if (check_date.Length == 0)
                check_date = op_date;
            // disc_type and t_preqty are always written as 0, whatever the row holds.
            disc_type = "0";
            // An empty flag becomes 0, so a new sale appears in the flag = 0 queries until
            // UpdateRowById marks it.
            if (flag.Length == 0)
                flag = "0";
            t_preqty = "0";
            // Both checker and charger are replaced by the operator.
            checker = opr;
            charger = opr;

			// All 31 values go in as quoted literals, numeric columns included, in the same order
			// as the column list.
			string sql = "insert into td_saled(ticketfamount,ref_no,op_date,store,vipno,disc_type,t_qty,t_amount,opr,"
				+"checker,check_date,charger,post_date,state,remark,flag,ref_box,transstate,t_preqty,payway,payamount,ticketamount,MyHour,MyMinute,MySecond,Manager,Ext1,Ext2,Ext3,Ext4,Ext5)"
				+" values('"
                + ticketfamount + "','"
                + ref_no + "','"
                + op_date + "','"
                + store + "','"
                + vipno + "','"
                + disc_type + "','"
                + t_qty + "','"
                + t_amount + "','"
                + opr + "','"
                + checker + "','"
                + check_date + "','"
                + charger + "','"
                + post_date + "','"
                + state + "','"
                + remark + "','"
                + flag + "','" + ref_box + "','" + transstate + "','" + t_preqty + "','" + payway + "','" + payamount + "','" + ticketamount
				+ "','" + MyHour + "','" + MyMinute + "','" + MySecond + "','" + Manager
				+ "','" + Ext1 + "','" + Ext2 + "','" + Ext3 + "','" + Ext4 + "','" + Ext5 + "')";

            // Returns true only when at least one row was inserted.
            return OleDbHelp.ExecuteNonQuery(CommandType.Text, sql,true) > 0;
		}

		/// <summary>
		/// 修改数据行
		/// </summary>
		/// <param name="row">要修改的数据</param>
		/// <returns>true=成功 false=失败</returns>
		public bool UpdateRow(DataRow row)
		{
			return false;
		}

        public bool UpdateRowById(string refid, bool Trans)
        {
            // Only rows still at flag 0 change, so a second call for the same ref_no updates
            // nothing yet still returns true, because zero rows counts as success.
            string sql1 = "update td_saled set flag = 1 where ref_no = '" + EscapeSql(refid) + "' and flag = 0 ";
            int flag = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql1, Trans);
            return flag >= 0;

        }

		/// <summary>
		/// 删除数据行
		/// </summary>
		/// <param name="row">要删除的数据</param>
		/// <returns>true=成功 false=失败</returns>
		public bool DeleteRow(DataRow row)
		{
			// Removes every row sharing the row's ref_no; no match still returns true.
			string ref_no =  EscapeSql(row["ref_no"].ToString());
			string sql = "delete from td_saled where ref_no='"+ref_no+"'";
			int flag =OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			return flag >= 0;
		}

		public bool UpdateQtyAmountRow(DataRow row)
		{
		
			object @ref_no = row["ref_no"] ;
			object @t_qty =row["t_qty"] ;
			object @t_amount = row["t_amount"] ;
            object @payamount = row["payamount"];
            object @ticketamount = row["ticketamount"];
            object @ticketfamount = row["ticketfamount"];
			// Rewrites the five totals for the row's ref_no. Unlike the deletes, a true result
			// needs at least one updated row.
			string sqlOleDb =  "update td_saled set t_qty='"+EscapeSql(t_qty.ToString())+"',t_amount='"+EscapeSql(t_amount.ToString())
                + "',payamount='" + EscapeSql(payamount.ToString()) + "',ticketamount='" + EscapeSql(ticketamount.ToString()) + "',ticketfamount='" + EscapeSql(ticketfamount.ToString())+ "' where ref_no='" + EscapeSql(ref_no.ToString()) + "' ";

			return OleDbHelp.ExecuteNonQuery(CommandType.Text,sqlOleDb) > 0;
		}

		/// <summary>
		/// 删除全部
		/// </summary>
		/// <returns>true=成功 false=失败</returns>
		public bool DeleteAll()
		{
			// Clears the whole table; an empty table also yields true.
			string sql = "delete from td_saled";
			int flag = OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			return flag >= 0;
		}

		public bool InsertData(DataSet data)
		{
            // A null set or a missing td_saled table returns false before any transaction starts.
            if (data == null || data.Tables["td_saled"] == null)
           
                return false;

           // The transaction is opened before the loop so that every row is committed or rolled
           // back together.
           OleDbHelp.BeginTransaction();

			bool returnvalue;

			try 
			{
 
                foreach (DataRow row in data.Tables["td_saled"].Rows)
                {

					// Fields of a Deleted row cannot be read, so such rows are skipped.
					if(row.RowState != DataRowState.Deleted)
					{
                        // The result of InsertRow is not checked, so only an exception causes
                        // rollback; a row that inserts nothing still lets the commit proceed.
                        InsertRow(row, true);
					}
				}
                OleDbHelp.CommitTransaction();
					returnvalue=true;
				
			} 

			catch
			{
			
			     // Any exception, such as a DBNull op_date, undoes every insert made in this call.
			     OleDbHelp.RollbackTransaction();

				 returnvalue =false;
			
			 }

			return returnvalue;

		}

        public bool DeleteByRefNo(string refno, bool hasTrans)
        {
            string sql = "delete from td_saled where ref_no='" + EscapeSql(refno) + "' ";
            // hasTrans is passed to ExecuteNonQuery unchanged; zero deleted rows still returns
            // true.
            int iFlag = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql, hasTrans);
            return iFlag >= 0;
        }

        /// <summary>
        /// 检查表里是否有行存在
        /// </summary>
        /// <param name="sprefix">单据号前缀</param>
        /// <param name="ilength">单据号长度</param>
        /// <returns>true=有单据 false=没有单据</returns>
        public bool IsHasRows(string sprefix, int ilength)
        {
            string sOrgRefNo = string.Empty;
            string sDstRefNo = string.Empty;
            // Builds the bounds for the range. For prefix S and ilength 3 they are S000 and SZZZ,
            // and because BETWEEN compares text, longer numbers such as S0001 also fall inside.
            for (int i = 0; i < ilength; i++)
            {
                sOrgRefNo += "0";
                sDstRefNo += "Z";
            }

            string sql = "select ref_no from td_saled WHERE ref_no between '" + EscapeSql(sprefix) + sOrgRefNo + "' and '" + EscapeSql(sprefix) + sDstRefNo + "' ";
            OdbcDataReader dr = OleDbHelp.ExecuteReader(sql);

            bool bHasRow = false;

            try
            {
                // A null reader means no rows; the finally block still runs but skips Close.
                if (dr == null)
                {
                    return false;
                }

                // HasRows alone decides the result, so no row is read.
                if (dr.HasRows)
                {
                    bHasRow = true;
                }
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
            return bHasRow;
        }

        /// <summary>
        /// 获取表里最大单据号(本地)
        /// </summary>
        /// <param name="sprefix">单据号前缀</param>
        /// <param name="ilength">单据号长度</param>
        public string GetLocalMaxRefNo(string sprefix, int ilength)
        {
            string sOrgRefNo = string.Empty;
            string sDstRefNo = string.Empty;
            for (int i = 0; i < ilength; i++)
            {
                sOrgRefNo += "0";
                sDstRefNo += "Z";
            }

            // MAX over no matching rows still yields one row holding NULL. DBNull.ToString gives
            // an empty string, so an unused prefix returns empty.
            string sql = "select max(ref_no) as max_ref_no from td_saled WHERE ref_no between '" + EscapeSql(sprefix) + sOrgRefNo + "' and '" + EscapeSql(sprefix) + sDstRefNo + "' ";
            OdbcDataReader dr = OleDbHelp.ExecuteReader(sql);

            string sMaxRefNo = string.Empty;

            // The reader is closed before this method returns.
            if (dr == null) return string.Empty;

            try
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        sMaxRefNo = dr[0].ToString();
                    }
                }
            }
            finally
            {
                dr.Close();
            }

            return sMaxRefNo;
        }

        public bool UpdateTransState(int trans,string refno) {

            // Sets transstate on every row with this ref_no, in any state; no match still returns
            // true.
            string sql = "update td_saled set transstate=" + trans.ToString() + " where ref_no='" + EscapeSql(refno) + "' ";

            int iFlag = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            return iFlag >= 0;
            
        }
		/// <summary>
		/// 获取参数数组
		/// </summary>
		protected override OdbcParameter[] GetParms()
		{
			// Each entry ties a parameter to the td_saled column named last, and the constructors
			// keep this array in _parms.
			OdbcParameter[] parms =new OdbcParameter[]
				{
					new OdbcParameter("@ref_no",	 OdbcType.VarChar,20,"ref_no"),
					new OdbcParameter("@op_date",	 OdbcType.Date,64,"op_date"),
					new OdbcParameter("@store",	 OdbcType.VarChar,20,"store"),
					new OdbcParameter("@vipno",	 OdbcType.VarChar,20,"vipno"),
					new OdbcParameter("@disc_type", OdbcType.BigInt,64,"disc_type"),
					new OdbcParameter("@t_qty",	 OdbcType.BigInt,64,"t_qty"),
					new OdbcParameter("@t_amount",	 OdbcType.Decimal,64,"t_amount"),
					new OdbcParameter("@opr",		 OdbcType.VarChar,16,"opr"),
					new OdbcParameter("@checker",	 OdbcType.VarChar,16,"checker"),
					new OdbcParameter("@check_date",OdbcType.Date,16,"check_date"),
					new OdbcParameter("@charger",	 OdbcType.VarChar,20,"charger"),
					new OdbcParameter("@post_date", OdbcType.Date,20,"post_date"),
					new OdbcParameter("@state",     OdbcType.BigInt,64,"state"),
					new OdbcParameter("@remark",	 OdbcType.VarChar,20,"remark"),
					new OdbcParameter("@flag",		 OdbcType.BigInt,64,"flag"),
                    new OdbcParameter("@ref_box",	 OdbcType.VarChar,20,"ref_box"),
                    new OdbcParameter("@transstate",	 OdbcType.BigInt,20,"transstate"),
                    new OdbcParameter("@t_preqty",	 OdbcType.BigInt,20,"t_preqty"),
                    new OdbcParameter("@payway",	 OdbcType.VarChar,20,"payway"),
                    new OdbcParameter("@payamount",	 OdbcType.Decimal,64,"payamount"),
                    new OdbcParameter("@ticketamount",	 OdbcType.Decimal,16,"ticketamount"),
                    new OdbcParameter("@tickeftamount",	 OdbcType.Decimal,16,"tickeftamount"),
                    new OdbcParameter("@DisModified",	 OdbcType.BigInt,64,"DisModified")
                                  };

			return parms;
		}
	}
}
