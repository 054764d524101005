/*
 * Stores and reads the lines of retail sales tickets in td_saled_dt, keyed by ref_no and line.
 * InsertRow builds one insert statement from a DataRow, quoting every text value. It takes a flag
 * that is passed to OleDbHelp so the statement can run inside a transaction. InsertData opens that
 * transaction, inserts each live row with the flag set and commits, or rolls back on an exception.
 * The other methods are single statements built the same way.
 */
using System;
using System.Data;
using System.Data.OleDb;
using pelvoria.TorveNo;
using pelvoria.VelmeTia;

namespace pelvoria.SynoVan
{
	/// <summary>
	/// 零售小票数据库操作类。
	/// </summary>
	public class td_saled_dtDA : _OleDbDABase
	{
		private const string mGetAll="select * from td_saled_dt";
		
		public td_saled_dtDA():base(true)
		{
			_parms= GetParms();
		}
		public td_saled_dtDA(bool isFill):base(isFill)
		{
			_parms= GetParms();
		}

		private static string SqlQuote(string text)
		{
			return (text==null) ? null : text.Replace("'","''");
		}

		public td_saled_dtData GetDataAll()
		{
			return (td_saled_dtData)(FillDataSet(new td_saled_dtData(),mGetAll,"td_saled_dt"));
		}

		public td_saled_dtData GetRetailData(string refno)
		{
			// Returns every line of one ticket in a new typed DataSet, with quotes in refno
			// doubled first.
			string cmdtext="select * from td_saled_dt where ref_no='"+SqlQuote(refno)+"' ";
			return (td_saled_dtData)(FillDataSet(new td_saled_dtData(),cmdtext,"td_saled_dt"));
		}

		/// <summary>
		/// Reads every discount-scheme and extension column from the row, so the row's table must
		/// contain all of them or the indexer throws.
		/// </summary>
		public  bool InsertRow(DataRow row, bool hasTrans)
		{
			//保存销售小票单
			string refno = SqlQuote(row["ref_no"].ToString());
			string line = SqlQuote(row["line"].ToString());
			string sku = SqlQuote(row["sku"].ToString());
			string style = SqlQuote(row["style"].ToString());
			string clr = SqlQuote(row["clr"].ToString());
			string size = SqlQuote(row["size"].ToString());
			string qty = SqlQuote(row["qty"].ToString());
			string price = SqlQuote(row["price"].ToString());
			string discount = row["discount"].ToString();

			string fprice = SqlQuote(row["fprice"].ToString());
			string amount = SqlQuote(row["amount"].ToString());
			string spflag = row["spflag"].ToString();
			string tflag = SqlQuote(row["tflag"].ToString());
			string sales = SqlQuote(row["sales"].ToString());
			string iflock = row["iflock"].ToString();
			string ifvipdeal = row["ifvipdeal"].ToString();
			string ifspecial = row["ifspecial"].ToString();
			string ifdiscount = row["ifdiscount"].ToString();
			string tprice = row["tprice"].ToString();

			string pre_qty = row["pre_qty"].ToString();

			string skustatus = SqlQuote(row["skustatus"].ToString());
			//优惠方案v5.1
			string NorDis = SqlQuote(row["NorDis"].ToString());
			string NorDisValue = SqlQuote(row["NorDisValue"].ToString());
			string SingleDis = SqlQuote(row["SingleDis"].ToString());
			string SingleDisId = SqlQuote(row["SingleDisId"].ToString());
			string SingleDisType = SqlQuote(row["SingleDisType"].ToString());
			string SingleDisContent = SqlQuote(row["SingleDisContent"].ToString());
			string SingleDisResultValue = SqlQuote(row["SingleDisResultValue"].ToString());

			string VipDis = SqlQuote(row["VipDis"].ToString());
			string VipDisVipNo = SqlQuote(row["VipDisVipNo"].ToString());
			string VipDisValue = SqlQuote(row["VipDisValue"].ToString());
			string VipDisResultValue = SqlQuote(row["VipDisResultValue"].ToString());

			string MultiDis = SqlQuote(row["MultiDis"].ToString());
			string MultiDisId = SqlQuote(row["MultiDisId"].ToString());
			string MultiDisType = SqlQuote(row["MultiDisType"].ToString());
			string MultiDisContent = SqlQuote(row["MultiDisContent"].ToString());
			string MultiDisResultValue = SqlQuote(row["MultiDisResultValue"].ToString());

			string TotalDis = SqlQuote(row["TotalDis"].ToString());//是否参与整单优惠
			string TotalDisId = SqlQuote(row["TotalDisId"].ToString());
			string TotalDisType = SqlQuote(row["TotalDisType"].ToString());
			string TotalDisContent = SqlQuote(row["TotalDisContent"].ToString());
			string TotalDisResultValue = SqlQuote(row["TotalDisResultValue"].ToString());

			string TicketDisc = SqlQuote(row["TicketDisc"].ToString());

			string Ext1 = SqlQuote(row["Ext1"].ToString());
			string Ext2 = SqlQuote(row["Ext2"].ToString());
			string Ext3 = SqlQuote(row["Ext3"].ToString());
			string Ext4 = SqlQuote(row["Ext4"].ToString());
			string Ext5 = SqlQuote(row["Ext5"].ToString());

			// These seven columns are always stored as 0, whatever the row holds.
			spflag= "0";
			iflock= "0";
			ifvipdeal= "0";
			ifspecial= "0";
			ifdiscount= "0";
			tprice= "0";
			pre_qty= "0";

			// discount is cut to its first five characters before quoting, so a doubled quote
			// cannot be split: 0.8567 is stored as 0.856 and 12.3456 as 12.34.
			if (discount.Length >5)
			{
				discount= discount.Substring(0,5);
			}
			discount= SqlQuote(discount);
			 
			// An empty skustatus becomes 0.
			if(skustatus.Length==0)
				skustatus="0";

			string cmdtext= "insert into td_saled_dt(ref_no,line,sku,style,clr,[size],qty,price,discount,fprice,amount,spflag,tflag,sales,iflock,ifvipdeal,ifspecial,ifdiscount,tprice,pre_qty,skustatus" +
				",NorDis,NorDisValue,SingleDis,SingleDisId,SingleDisType,SingleDisContent,SingleDisResultValue,VipDis,VipDisVipNo,VipDisValue,VipDisResultValue,MultiDis,MultiDisId,MultiDisType,MultiDisContent,MultiDisResultValue,TotalDis,TotalDisId,TotalDisType,TotalDisContent,TotalDisResultValue,TicketDisc,Ext1,Ext2,Ext3,Ext4,Ext5" +
				") values('"+refno+"','"+line+"','"+sku+"','"+style+"','"+clr+"','"+size+"','"+qty+"','"+price+"','"+discount+"','"+fprice+"','"+amount+"'," +
				"'"+spflag+"','"+tflag+"','"+sales+"','"+iflock+"','"+ifvipdeal+"','"+ifspecial+"','"+ifdiscount+"','"+tprice+"','"+pre_qty+"','"+skustatus+"'" +
				" ,'"+NorDis+"','"+NorDisValue+"','"+SingleDis+"','"+SingleDisId+"','"+SingleDisType+"','"+SingleDisContent+"','"+SingleDisResultValue+"','"+VipDis+"','"+VipDisVipNo+"','"+VipDisValue+"','"+VipDisResultValue+"'" +
				",'"+MultiDis+"','"+MultiDisId+"','"+MultiDisType+"','"+MultiDisContent+"','"+MultiDisResultValue+"','"+TotalDis+"','"+TotalDisId+"','"+TotalDisType+"','"+TotalDisContent+"','"+TotalDisResultValue+"','"+TicketDisc+"'" +
				",'"+Ext1+"','"+Ext2+"','"+Ext3+"','"+Ext4+"','"+Ext5+"' " +
				") ";
			// True only when at least one row was inserted; hasTrans is handed to OleDbHelp
			// unchanged.
			return (OleDbHelp.ExecuteNonQuery( CommandType.Text, cmdtext, hasTrans )>0);
		}//end InsertRow
		public bool InsertRow(DataRow row)
		{
			// Runs the insert with hasTrans false.
			return InsertRow(row,false);
		}//end InsertRow
		public  bool UpdateRow(DataRow row)
		{
			return  false;
		}//end UpdateRow
		
		public  bool DeleteRow(DataRow row)
		{
			string refno = SqlQuote(row["ref_no"].ToString());
			string line = SqlQuote(row["line"].ToString());

			// A line is removed only when both ref_no and line match; any non-negative count gives
			// true.
			string cmdtext="delete from td_saled_dt where ref_no='"+refno+"' and line = '"+line+"' ";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			return (affectRowNum>=0);

		}//end DeleteRow
		public bool DeleteAll()
		{
			string cmdtext="delete from td_saled_dt";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			// Clears every ticket line in the table; any non-negative count gives true.
			return (affectRowNum>=0);
		}

		public bool InsertData(DataSet data)
		{
			// A missing DataSet or a missing td_saled_dt table gives false before any transaction
			// is opened.
			if((data==null)||(data.Tables["td_saled_dt"]==null))
				return false;
			
			// The transaction is opened through OleDbHelp, and each InsertRow call below passes
			// true so its statement joins it.
			OleDbHelp.BeginTransaction();
			try
			{
				foreach(DataRow row in data.Tables["td_saled_dt"].Rows)
				{
					// Rows marked Deleted are skipped because reading their fields throws.
					if(row.RowState != System.Data.DataRowState.Deleted)
					{
						// Only an exception from an insert makes the whole ticket roll back; the
						// boolean result of each insert does not affect the commit.
						this.InsertRow(row,true);
					}
				}
				OleDbHelp.CommitTransaction();
				return true;
			}
			catch
			{
				// Any exception rolls back every line inserted so far, and the method returns
				// false.
				OleDbHelp.RollbackTransaction();
				return false;
			}
		}//end InsertData

		public bool DeleteByRefNo(string refno,bool hasTrans)
		{
			// Removes every line of one ticket; with hasTrans true it runs inside the caller's
			// transaction.
			string cmdtext = "delete from td_saled_dt where ref_no='" + SqlQuote(refno) +"' ";

			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext,hasTrans);
			return (affectRowNum>=0);

		}

		/// <summary>
		/// Builds the thirteen parameters that the constructors store in _parms.
		/// </summary>
		protected override OleDbParameter[] GetParms()
		{
			OleDbParameter[] parms = new OleDbParameter[13];

			parms[0] = new OleDbParameter("@ref_no",OleDbType.VarChar,20,"store");
			parms[1] = new OleDbParameter("@line",OleDbType.BigInt,64,"style");
			parms[2] = new OleDbParameter("@sku",OleDbType.VarChar,20,"fprice");
			parms[3] = new OleDbParameter("@style",OleDbType.VarChar,20,"store");
			parms[4] = new OleDbParameter("@clr",OleDbType.VarChar,20,"style");
			parms[5] = new OleDbParameter("@size",OleDbType.VarChar,20,"fprice");
			parms[6] = new OleDbParameter("@qty",OleDbType.BigInt,64,"store");
			parms[7] = new OleDbParameter("@price",OleDbType.Decimal,16,"style");
			parms[8] = new OleDbParameter("@discount",OleDbType.Decimal,16,"fprice");
			parms[9] = new OleDbParameter("@fprice",OleDbType.Decimal,16,"store");
			parms[10] = new OleDbParameter("@amount",OleDbType.Decimal,16,"style");
			parms[11] = new OleDbParameter("@sales",OleDbType.VarChar,10,"store");
			parms[12] = new OleDbParameter("@skustatus",OleDbType.Numeric,20,"fprice");
			return parms;
		}//end GetParms

	}//end class

}//end namespace
