/*
 * Reads and writes rows of the local td_saled_dt table, which holds the detail lines of a sale
 * keyed by ref_no and line. Every statement is built as literal SQL text, with string values
 * passed through Quote, and is run through the inherited FillDataSet or OleDbHelp.ExecuteNonQuery.
 * InsertData wraps a batch of InsertRow calls in one transaction and passes hasTrans as true to
 * each of them. The single-row overloads and the delete methods run on their own. Reads return
 * td_saled_dtData sets filled into the table named td_saled_dt.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientDataAccess.DABase;
using pos.ClientDataModel;
using pos.ClientConfig;

namespace pos.ClientDataAccess
{
    public class td_saled_dtDA : _OleDbDABase
    {
        /// <summary>
        /// Unfiltered query used by GetDataAll; it returns every line of every receipt.
        /// </summary>
        private const string mGetAll = "select * from td_saled_dt";

        /// <summary>
        /// Defaults to base(true). Both constructors build the same parameter list and store it in
        /// the inherited _parms.
        /// </summary>
        public td_saled_dtDA()
            : base(true)
        {
          
            _parms = GetParms();
        }

        public td_saled_dtDA(bool isFill)
            : base(isFill)
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, and string concatenation then writes it as nothing
        /// between the quotes.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public td_saled_dtData GetDataAll()
        {
            return (td_saled_dtData)FillDataSet(new td_saled_dtData(), mGetAll, "td_saled_dt");
        }       

        /// <summary>
        /// Returns every line of one receipt; an unknown refno simply matches no rows.
        /// </summary>
        public td_saled_dtData GetRetailData(string refno)
        {
            string cmdText = "select a.* from  td_saled_dt a  where a.ref_no ='" + Quote(refno) + "' ";                                                 
            return (td_saled_dtData)FillDataSet(new td_saled_dtData(), cmdText, "td_saled_dt");
        }
        /// <summary>
        /// Same filter as GetRetailData, plus style_name and attrib20 from tc_style. The left join
        /// keeps lines whose style has no tc_style row, and leaves those two columns DBNull for
        /// them.
        /// </summary>
        public td_saled_dtData GetRetailAddStyleNameData(string refno)
        {
            string cmdText = "select a.*,b.style_name,b.attrib20 from td_saled_dt a  left join tc_style b on a.style = b.style where ref_no='" + Quote(refno) + "' ";
            return (td_saled_dtData)FillDataSet(new td_saled_dtData(), cmdText, "td_saled_dt");
        }

        /// <summary>
        /// Turns every column of the row into text with ToString, so DBNull becomes an empty
        /// string, and writes one insert. hasTrans is passed to OleDbHelp unchanged, and the result
        /// is true only when at least one row was affected.
        /// </summary>
        public bool InsertRow(DataRow row, bool hasTrans)
        {           
            string ref_no = row["ref_no"].ToString();
            string line = row["line"].ToString();
            string sku = row["sku"].ToString();
            string style = row["style"].ToString();
            string clr = row["clr"].ToString();
            string size = row["size"].ToString();
            string qty = row["qty"].ToString();
            string price = row["price"].ToString();
            string discount = row["discount"].ToString();
            string fprice = row["fprice"].ToString();
            string amount = row["amount"].ToString();
            string spflag = row["spflag"].ToString();
            string tflag = row["tflag"].ToString();
            string sales = row["sales"].ToString();
            string iflock = row["iflock"].ToString();
            string ifvipdeal = row["ifvipdeal"].ToString();
            string ifspecial = row["ifspecial"].ToString();
            string ifdiscount = row["ifdiscount"].ToString();
            string tprice = row["tprice"].ToString();
            string pre_qty = row["pre_qty"].ToString();
            string skustatus = row["skustatus"].ToString();
            string NorDis = row["NorDis"].ToString();
            string NorDisValue = row["NorDisValue"].ToString();
            string SingleDis = row["SingleDis"].ToString();
            string SingleDisId = row["SingleDisId"].ToString();
            string SingleDisType = row["SingleDisType"].ToString();
            string SingleDisContent = row["SingleDisContent"].ToString();
            string SingleDisResultValue = row["SingleDisResultValue"].ToString();
            string VipDis = row["VipDis"].ToString();
            string VipDisVipNo = row["VipDisVipNo"].ToString();
            string VipDisValue = row["VipDisValue"].ToString();
            string VipDisResultValue = row["VipDisResultValue"].ToString();
            string MultiDis = row["MultiDis"].ToString();
            string MultiDisId = row["MultiDisId"].ToString();
            string MultiDisType = row["MultiDisType"].ToString();
            string MultiDisContent = row["MultiDisContent"].ToString();
            string MultiDisResultValue = row["MultiDisResultValue"].ToString();
            string TotalDis = row["TotalDis"].ToString();
            string TotalDisId = row["TotalDisId"].ToString();
            string TotalDisType = row["TotalDisType"].ToString();
            string TotalDisContent = row["TotalDisContent"].ToString();
            string TotalDisResultValue = row["TotalDisResultValue"].ToString();
            string TicketDisc = row["TicketDisc"].ToString();
            string Ext1 = row["Ext1"].ToString();
            string Ext2 = row["Ext2"].ToString();
            string Ext3 = row["Ext3"].ToString();
            string Ext4 = row["Ext4"].ToString();
            string Ext5 = row["Ext5"].ToString();
            #region 接口不需要的(为了与以前退货方法兼容)
            // These seven columns are always written as "0", whatever the row holds. They go into
            // the statement without Quote because the literal is fixed.
            spflag = "0";
            iflock = "0";
            ifvipdeal = "0";
            ifspecial = "0";
            ifdiscount = "0";
            tprice = "0";
            pre_qty = "0";
            #endregion
            // discount is kept to at most five characters of its text form: "0.12345" becomes
            // "0.123", while "0.85" passes unchanged.
            if (discount.Length > 5)
            {
                discount = discount.Substring(0, 5);
            }
            // An empty skustatus, as produced by a DBNull value, is written as "0" instead of an
            // empty string.
            if (skustatus.Length == 0)
                skustatus = "0";
            // The values part must follow the column list one for one, so any column added to the
            // list needs a value at the same position. TicketDisc is the one value placed without
            // quotes.
            string cmdText = "insert into td_saled_dt(ref_no,line,sku,style,clr,[size],qty,price,discount,fprice,amount,spflag,tflag,sales,iflock,ifvipdeal,ifspecial,ifdiscount,tprice,pre_qty,skustatus,NorDis,NorDisValue,SingleDis,SingleDisId,SingleDisType,SingleDisContent,SingleDisResultValue,VipDis,VipDisVipNo,VipDisValue,VipDisResultValue,MultiDis,MultiDisId,MultiDisType,MultiDisContent,MultiDisResultValue,TotalDis,TotalDisId,TotalDisType,TotalDisContent,TotalDisResultValue,TicketDisc,Ext1,Ext2,Ext3,Ext4,Ext5) values('" + Quote(ref_no) + "','" + Quote(line) + "','" + Quote(sku) + "','" + Quote(style) + "','" + Quote(clr) + "','" + Quote(size) + "','" + Quote(qty) + "','" + Quote(price) + "','" + Quote(discount) + "','" + Quote(fprice) + "','" + Quote(amount) + "','" + spflag + "','" + Quote(tflag) + "','" + Quote(sales) + "','" + iflock + "','" + ifvipdeal + "','" + ifspecial + "','" + ifdiscount + "','" + tprice + "','" + pre_qty + "','" + Quote(skustatus) + "' ,'" + Quote(NorDis) + "','" + Quote(NorDisValue) + "','" + Quote(SingleDis) + "','" + Quote(SingleDisId) + "','" + Quote(SingleDisType) + "','" + Quote(SingleDisContent) + "','" + Quote(SingleDisResultValue) + "','" + Quote(VipDis) + "','" + Quote(VipDisVipNo) + "','" + Quote(VipDisValue) + "','" + Quote(VipDisResultValue) + "','" + Quote(MultiDis) + "','" + Quote(MultiDisId) + "','" + Quote(MultiDisType) + "','" + Quote(MultiDisContent) + "','" + Quote(MultiDisResultValue) + "','" + Quote(TotalDis) + "','" + Quote(TotalDisId) + "','" + Quote(TotalDisType) + "','" + Quote(TotalDisContent) + "','" + Quote(TotalDisResultValue) + "'," + TicketDisc + ",'" + Quote(Ext1) + "','" + Quote(Ext2) + "','" + Quote(Ext3) + "','" + Quote(Ext4) + "','" + Quote(Ext5) + "' ) ";
            return OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText, hasTrans) > 0;
        }
        /// <summary>
        /// 插入明細数据
        /// </summary>
        public bool InsertRow(DataRow row)
        {
            // Runs the insert on its own, with hasTrans false.
            return InsertRow(row, false);
        }
        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        /// <summary>
        /// Removes one line, matched on ref_no and line read from the row. Reading those values
        /// from a row already marked Deleted throws, so the row must be passed in before it is
        /// deleted.
        /// </summary>
        public bool DeleteRow(DataRow row)
        {
            string ref_no = row["ref_no"].ToString();
            string line = row["line"].ToString();
            string cmdText =  "delete from td_saled_dt where ref_no='" + Quote(ref_no) + "' and line = '" + Quote(line) + "' ";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            // Any non-negative count is reported as success, including zero rows removed.
            return (j >= 0);
        }

        /// <summary>
        /// Empties the whole table, for all receipts at once.
        /// </summary>
        public bool DeleteAll()
        {
            string cmdText = "delete from td_saled_dt";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            return (j >= 0);
        }
        /// <summary>
        /// 插入一貨一款的數據
        /// </summary>
        public bool InsertData(DataSet data)
        {
            // A null set, or one without a td_saled_dt table, is rejected before any transaction
            // is begun.
            if (data == null || data.Tables["td_saled_dt"] == null)
            {
                return false;
            }
            DataRow row;
            // 啟動事務
            OleDbHelp.BeginTransaction();
            try
            {
                foreach (DataRow _row in data.Tables["td_saled_dt"].Rows)
                {
                    row = _row;
                    // Rows marked Deleted are skipped, because their values cannot be read through
                    // the default row version.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // Only an exception reaches the rollback below. The boolean that InsertRow
                        // returns is not checked, so a row that affects nothing does not stop the
                        // batch.
                        this.InsertRow(row, true);
                    }
                }
                // The commit happens once, after every remaining row has been sent.
                OleDbHelp.CommitTransaction();
                return true;
            }
            catch
            {
                // Any failing row undoes the whole batch, and the failure is reported as false
                // without rethrowing.
                OleDbHelp.RollbackTransaction();
                return false;
            }
        }
        /// <summary>
        /// 根據refno刪除明細數據
        /// </summary>
        public bool DeleteByRefNo(string refno, bool hasTrans)
        {
            // Deletes every line of one receipt. As in DeleteRow, zero rows removed still counts
            // as success, and hasTrans is passed on the same way InsertRow passes it.
            string cmdText = "delete from td_saled_dt where ref_no='" + Quote(refno) + "' ";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText, hasTrans);
            return (j >= 0);
        }

        /// <summary>
        /// Describes the main columns as Odbc parameters, each mapped to its source column name
        /// with the sizes given. The constructors hand them to the base class through _parms, while
        /// the statements in this class are built as text.
        /// </summary>
        protected override OdbcParameter[] GetParms()
        {
            OdbcParameter[] _p = new OdbcParameter[] 
			{
				new OdbcParameter("@ref_no",OdbcType.VarChar, 20,"ref_no"),
				new OdbcParameter("@line",OdbcType.BigInt,64,"line"),
				new OdbcParameter("@sku",OdbcType.VarChar, 20,"sku"),
				new OdbcParameter("@style",OdbcType.VarChar,20,"style"),
				new OdbcParameter("@clr",OdbcType.VarChar, 20,"clr"),
				new OdbcParameter("@size",OdbcType.VarChar, 20,"[size]"),
				new OdbcParameter("@qty",OdbcType.BigInt, 64,"qty"),
				new OdbcParameter("@price",OdbcType.Decimal,16,"price"),
				new OdbcParameter("@discount",OdbcType.Decimal, 16,"discount"),
				new OdbcParameter("@fprice",OdbcType.Decimal, 16,"fprice"),
				new OdbcParameter("@amount",OdbcType.Decimal, 16,"amount"),
				new OdbcParameter("@sales",OdbcType.VarChar, 10,"sales"),
                new OdbcParameter("@skustatus",OdbcType.Numeric,20,"skustatus")
			};
            return _p;
        }
    }
}
