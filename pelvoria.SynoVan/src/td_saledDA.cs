/*
 * Reads and writes rows of the td_saled sales table through an OLE DB helper. Each SQL statement
 * is built as a string, with single quotes doubled by EscapeSql and dates written as #...#
 * literals. Every query method hands its SQL to FillDataSet, which fills a new td_saledData under
 * the table name td_saled. Most queries filter on state: 1 selects the rows the retail and date
 * queries return, and 0 the rows GetHangUpData returns. Writes run through
 * OleDbHelp.ExecuteNonQuery, and InsertData wraps repeated InsertRow calls in a transaction that
 * it begins, commits or rolls back itself. IsHasRows and GetLocalMaxRefNo build the same ref_no
 * range from a prefix and a suffix length.
 */
using System;
using System.Data;
using System.Data.OleDb;
using pelvoria.TorveNo;
using pelvoria.VelmeTia;

namespace pelvoria.SynoVan
{
    /// <summary>
    /// 销售单表访问类
    /// </summary>
    public class td_saledDA : _OleDbDABase
    {
        //获取所有销售记录
        private const string mGetAll = "select * from td_saled";

        /// <summary>
        /// The parameterless form is the same as new td_saledDA(true); both constructors then store
        /// the array from GetParms in _parms.
        /// </summary>
        public td_saledDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public td_saledDA( bool isFill )
            : base( isFill )
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubles each single quote so a value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value is handed back as null, and concatenating a null string
        /// into the query yields an empty literal.
        /// </summary>
        private static string EscapeSql( string value )
        {
            return value == null ? value : value.Replace( "'", "''" );
        }

        /// <summary>
        /// 获取所有销售记录
        /// </summary>
        /// <returns></returns>
        public td_saledData GetDataAll()
        {
            // A fresh typed set is created on every call, and the cast back to td_saledData relies
            // on FillDataSet returning that instance type.
            return ( td_saledData )this.FillDataSet( new td_saledData(), mGetAll, "td_saled" );
        }

        /// <summary>
        /// 根据日期获取单号
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <returns></returns>
        public td_saledData GetDataRefNo( DateTime sd, DateTime ed )
        {
            // ToShortDateString follows the current culture's date pattern and drops the time of
            // day from sd and ed. Both bounds are inclusive, and only state 1 rows qualify.
            string sqlText = "select * from td_saled where post_date >=#" + sd.ToShortDateString() + "# and post_date <= #" + ed.ToShortDateString() + "#  and state=1";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据日期获取单号过滤条件
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <param name="refno"></param>
        /// <returns></returns>
        public td_saledData GetDataQueryRefNo( DateTime sd, DateTime ed, string refno )
        {
            // Uses the same date window as the two-argument GetDataRefNo, narrowed to one exact
            // ref_no, and returns all columns.
            string sqlText = "select * from td_saled where (post_date >= #" + sd.ToShortDateString() + "# and post_date <= #" + ed.ToShortDateString() + "#) " +
                             "and ref_no='" + EscapeSql( refno ) + "' and state=1 ";

            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据日期，操作员及单号得到销售单信息
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <param name="oprator"></param>
        /// <param name="refno"></param>
        /// <returns></returns>
        public td_saledData GetDataRefNo( DateTime sd, DateTime ed, string oprator, string refno )
        {
            // Only these six columns are selected, so any other columns of the returned
            // td_saledData get no values from this query. Operator and reference number must both
            // match exactly.
            string sqlText = "select ref_no ,op_date,vipno,t_qty,t_amount,opr from td_saled " +
                             " where( post_date >= #" + sd.ToShortDateString() + "# AND post_date <= #" + ed.ToShortDateString() + "#) AND (opr='" + EscapeSql( oprator ) + "') " +
                             "AND (ref_no = '" + EscapeSql( refno ) + "') and state=1";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据日期及操作员获取单号
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <param name="oprator"></param>
        /// <returns></returns>
        public td_saledData GetDataRefNo( DateTime sd, DateTime ed, string oprator )
        {
            // Works like the four-argument overload without the ref_no filter, so it returns every
            // state 1 sale by that operator within the dates.
            string sqlText = "select ref_no ,op_date,vipno,t_qty,t_amount,opr from td_saled " +
                             " where( post_date >= #" + sd.ToShortDateString() + "# AND  post_date <= #" + ed.ToShortDateString() + "#) AND (opr='" + EscapeSql( oprator ) + "') and state=1";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据VIP号获取销售记录
        /// </summary>
        /// <param name="vip"></param>
        /// <returns></returns>
        public td_saledData GetVipData( string vip )
        {
            // No state filter is applied, so rows in both state 0 and state 1 for the VIP number
            // come back, limited to five columns.
            string sqlText = "select op_date,ref_no,store,t_qty,t_amount from td_saled where vipno= '" + EscapeSql( vip ) + "'";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据Hangup检索Hangup数据
        /// </summary>
        /// <returns></returns>
        public td_saledData GetHangUpData()
        {
            // Takes no date, so every state 0 row in the table is returned.
            string sqlText = "select * from td_saled where state=0";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据refno检索td_saled结果集
        /// </summary>
        /// <param name="refno"></param>
        /// <returns></returns>
        public td_saledData GetDataByRefNo( string refno )
        {
            // Returns every row with this ref_no whatever its state, comparing the text exactly.
            string sqlText = "select * from td_saled where ref_no='" + EscapeSql( refno ) + "' ";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据dt检索Hangup数据 
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public td_saledData GetHangUpData( DateTime dt )
        {
            // Compares post_date for equality with a date-only literal, unlike the range form that
            // GetDataRefNo uses.
            string sqlText = "select * from td_saled where state=0 and post_date=#" + dt.ToShortDateString() + "#";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据dt检索零售数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public td_saledData GetRetialData( DateTime dt )
        {
            // Mirrors GetHangUpData(DateTime) with state 1 in place of state 0.
            string sqlText = "select * from td_saled where state=1 and post_date=#" + dt.ToShortDateString() + "#";
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 根据传入的translate状态值检索相应的对象
        /// </summary>
        /// <param name="trans"></param>
        /// <returns></returns>
        public td_saledData GetDataByTransState( int trans )
        {
            //只检索零售单
            string sqlText = "select * from td_saled where transstate=" + trans.ToString() + " and state=1";
            // trans is written into the SQL as an unquoted integer, e.g. 2 gives transstate=2.
            // UpdateTransState writes the same column.
            return ( td_saledData )this.FillDataSet( new td_saledData(), sqlText, "td_saled" );
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow( DataRow row )
        {
            // Delegates with hasTrans false; the two-argument overload shows how each column is
            // read and defaulted.
            return this.InsertRow( row, false );
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow( DataRow row, bool hasTrans )
        {
            // Every column is read through ToString, so a DBNull value becomes an empty string.
            // Each named column must exist in the row's table, or the indexer throws.
            string refno = EscapeSql( row[ "ref_no" ].ToString() );
            // op_date is the one column parsed rather than stringified. Convert.ToDateTime throws
            // on DBNull, so the row needs a valid op_date. The fixed yyyy-MM-dd HH:mm:ss format
            // keeps the time of day.
            string opdate = Convert.ToDateTime( row[ "op_date" ] ).ToString( "yyyy-MM-dd HH:mm:ss" );
            string store = EscapeSql( row[ "store" ].ToString() );
            string vipno = EscapeSql( row[ "vipno" ].ToString() );
            string disctype = row[ "disc_type" ].ToString();
            string tqty = EscapeSql( row[ "t_qty" ].ToString() );
            string tamount = EscapeSql( row[ "t_amount" ].ToString() );
            string opr = EscapeSql( row[ "opr" ].ToString() );
            string checker = row[ "checker" ].ToString();
            string checkdate = EscapeSql( row[ "check_date" ].ToString() );
            string charger = row[ "charger" ].ToString();
            string postdate = EscapeSql( row[ "post_date" ].ToString() );
            string state = EscapeSql( row[ "state" ].ToString() );
            string remark = EscapeSql( row[ "remark" ].ToString() );
            string flag = EscapeSql( row[ "flag" ].ToString() );
            string refbox = EscapeSql( row[ "ref_box" ].ToString() );
            string transstate = EscapeSql( row[ "transstate" ].ToString() );
            string tpreqty = row[ "t_preqty" ].ToString();
            string payway = EscapeSql( row[ "payway" ].ToString() );
            string payamount = EscapeSql( row[ "payamount" ].ToString() );
            string ticketamount = EscapeSql( row[ "ticketamount" ].ToString() );
            string modified = row[ "DisModified" ].ToString();
            string ticketfamount = EscapeSql( row [ "ticketfamount" ].ToString () );
            string MyHour = EscapeSql( row [ "MyHour" ].ToString () );
            string MyMinute = EscapeSql( row [ "MyMinute" ].ToString () );
            string MySecond = EscapeSql( row [ "MySecond" ].ToString () );
            string Manager = EscapeSql( row [ "Manager" ].ToString () );
            string Ext1 = EscapeSql( row [ "Ext1" ].ToString () );
            string Ext2 = EscapeSql( row [ "Ext2" ].ToString () );
            string Ext3 = EscapeSql( row [ "Ext3" ].ToString () );
            string Ext4 = EscapeSql( row [ "Ext4" ].ToString () );
            string Ext5 = EscapeSql( row [ "Ext5" ].ToString () );


            // An empty check_date falls back to the formatted op_date, so the #...# literal in the
            // statement always holds a date.
            if ( checkdate.Length == 0 )
                checkdate = opdate;

            // disc_type is written as 0 whatever the row holds.
            disctype = "0";

            // An empty flag is stored as 0.
            if ( flag.Length == 0 )
                flag = "0";

            // t_preqty is likewise always written as 0.
            tpreqty = "0";

            // opr comes from ToString and EscapeSql, so it is never null here. Checker and charger
            // are therefore both replaced by the operator, overriding the row's own values.
            if ( opr != null )
            {
                checker = opr;
                charger = opr;
            }
            // The column list and the values list must stay aligned one to one. op_date and
            // check_date go in as # date literals, and every other value, numbers included, goes
            // in as a quoted string; post_date is taken as the row's raw ToString text.
            string sqlText1 = "insert into td_saled(ticketfamount,ref_no,op_date,store,vipno,disc_type,t_qty,t_amount,opr,checker,check_date,charger,post_date,state,remark,flag,ref_box,transstate,t_preqty,payway,payamount,ticketamount,MyHour,MyMinute,MySecond,Manager,Ext1,Ext2,Ext3,Ext4,Ext5) " +
                                " values('" + ticketfamount + "','" + refno + "',#" + opdate + "#,'" + store + "','" + vipno + "','" + disctype + "','" + 
                                tqty + "','" + tamount + "','" + opr + "','" + checker + "',#" + checkdate + "#,'" + charger + "','" + postdate + "','" + state + "','" + 
                                remark + "','" + flag + "','" + refbox + "','" + transstate + "','" + tpreqty + "',"+
                                "'" + payway + "','" + payamount + "','" + ticketamount + "','" + MyHour + "','" + MyMinute + "','" + MySecond + "','" +
                                Manager + "','" + Ext1 + "','" + Ext2 + "','" + Ext3 + "','" + Ext4 + "','" + Ext5 + "'" + ")";

            // Reports success only when the insert affects more than zero rows.
            return OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText1, true ) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow( DataRow row )
        {
            return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow( DataRow row )
        {
            // Removes every row with this ref_no. A count of zero still passes the >= 0 test, so
            // the method returns true even when nothing matched.
            string refno = EscapeSql( row[ "ref_no" ].ToString() );
            string sqlText = "delete from td_saled where ref_no='" + refno + "'";
            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText );
            return i >= 0;
        }

        /// <summary>
        /// 删除所有数据-控制服务器使用
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // Empties the whole table; as with DeleteRow, a count of zero still returns true.
            string sqlText = "delete from td_saled";
            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, sqlText );
            return i >= 0;
        }

        /// <summary>
        /// 插入数据集
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertData( DataSet data )
        {
            // A null set, or one without a table named td_saled, returns false before any
            // transaction starts.
            if ( data == null || data.Tables[ "td_saled" ] == null )
                return false;

            // The transaction begun here is ended on each path below: by commit after the loop, or
            // by rollback in the catch.
            OleDbHelp.BeginTransaction();
            try
            {
                foreach ( DataRow saleRow in data.Tables[ "td_saled" ].Rows )
                {
                    // Deleted rows are skipped because their current values cannot be read. Rows
                    // in every other state, Unchanged included, are inserted.
                    if ( saleRow.RowState != DataRowState.Deleted )
                    {
                        this.InsertRow( saleRow, true );
                    }
                }

                OleDbHelp.CommitTransaction();
                return true;
            }
            catch
            {
                // Only an exception reaches the rollback; a false result from InsertRow neither
                // stops the loop nor prevents the commit.
                OleDbHelp.RollbackTransaction();
                return false;
            }
        }

        /// <summary>
        /// 根据引用删除相应的数据
        /// </summary>
        /// <param name="refno"></param>
        /// <param name="hasTrans"></param>
        /// <returns></returns>
        public bool DeleteByRefNo( string refno, bool hasTrans )
        {
            // Passes the caller's hasTrans through to ExecuteNonQuery. As with DeleteRow, zero
            // matches still return true.
            string txtsql = "delete from td_saled where ref_no='" + EscapeSql( refno ) + "' ";

            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, txtsql, hasTrans );
            return i >= 0;
        }

        /// <summary>
        /// Reports whether any ref_no lies in the text range from the prefix plus ilength zeros to
        /// the prefix plus ilength Z characters. For sprefix A1 and ilength 3, the bounds are A1000
        /// and A1ZZZ. With ilength 0 or less the loop never runs, and both bounds equal the prefix
        /// alone.
        /// </summary>
        public bool IsHasRows( string sprefix, int ilength )
        {
            string smin = string.Empty, smax = string.Empty;
            int icount = 0;
            while ( icount < ilength )
            {
                smin += "0";
                smax += "Z";
                icount++;
            }

            string sqltext = "select ref_no from td_saled WHERE ref_no between '" + EscapeSql( sprefix ) + smin + "' and '" + EscapeSql( sprefix ) + smax + "' ";
            // A null reader is treated as having no rows. The finally block closes any reader that
            // was opened, including when the early return is taken.
            OleDbDataReader odr = OleDbHelp.ExecuteReader( sqltext );
            bool bhasrows = false;
            try
            {
                if ( odr == null )
                    return false;

                if ( odr.HasRows )
                    bhasrows = true;
            }
            finally
            {
                if ( odr != null )
                    odr.Close();
            }
            return bhasrows;
        }

        /// <summary>
        /// Uses the same range as IsHasRows and returns the largest matching ref_no as text. MAX
        /// over no rows yields a single NULL, which ToString turns into an empty string. No match
        /// and a null reader therefore both give an empty result.
        /// </summary>
        public string GetLocalMaxRefNo( string sprefix, int ilength )
        {
            string smin = string.Empty, smax = string.Empty;
            int icount = 0;
            while ( icount < ilength )
            {
                smin += "0";
                smax += "Z";
                icount++;
            }
            string sqltext = "select max(ref_no) as max_ref_no from td_saled WHERE ref_no between '" + EscapeSql( sprefix ) + smin + "' and '" + EscapeSql( sprefix ) + smax + "' ";
            OleDbDataReader odr = OleDbHelp.ExecuteReader( sqltext );
            string maxrefno = string.Empty;
            // Returning before the try keeps the finally from calling Close on a null reader.
            if ( odr == null )
                return string.Empty;

            try
            {
                if ( odr.HasRows )
                {
                    if ( odr.Read() )
                    {
                        maxrefno = odr[ 0 ].ToString();
                    }
                }
            }
            finally
            {
                odr.Close();
            }

            return maxrefno;
        }

        public bool UpdateTransState( int trans, string refno )
        {
            // Sets transstate on every row that shares the ref_no, whatever its state, and returns
            // true even when no row matched.
            string sqltext = "update td_saled set transstate=" + trans.ToString() + " where ref_no='" + EscapeSql( refno ) + "' ";
            int i = OleDbHelp.ExecuteNonQuery( CommandType.Text, sqltext );
            return i >= 0;
        }
        /// <summary>
        /// 返回OleDbParameter[] 用来准备update语句,设置参数
        /// </summary>
        /// <returns></returns>
        protected override OleDbParameter[] GetParms()
        {
            // Holds 23 entries; the fourth argument of each names the DataRow column an adapter
            // reads that parameter's value from. Both constructors store this array in _parms.
            OleDbParameter[] myParam = new OleDbParameter[ ] 
            { 
                new OleDbParameter("@ref_no", OleDbType.VarChar,20,"ref_no"),                                
                new OleDbParameter("@op_date",OleDbType.DBDate,64,"op_date"), 
                new OleDbParameter("@store", OleDbType.VarChar,20,"store"), 
                new OleDbParameter("@vipno",OleDbType.VarChar,20,"vipno"), 
                new OleDbParameter("@disc_type", OleDbType.BigInt,64,"disc_type"), 
                new OleDbParameter("@t_qty",OleDbType.BigInt,64,"t_qty"), 
                new OleDbParameter("@t_amount",OleDbType.Decimal,64,"t_amount"), 
                new OleDbParameter("@opr", OleDbType.VarChar,16,"opr"), 
                new OleDbParameter("@checker",OleDbType.VarChar,16, "checker"), 
                new OleDbParameter("@check_date",OleDbType.DBDate, 16,"check_date"), 
                new OleDbParameter("@charger", OleDbType.VarChar,20,"charger"), 
                new OleDbParameter("@post_date",OleDbType.DBDate, 20,"post_date"), 
                new OleDbParameter("@state", OleDbType.BigInt,64,"state"), 
                new OleDbParameter("@remark",OleDbType.VarChar,20,"remark"), 
                new OleDbParameter("@flag",OleDbType.BigInt,64,"flag"), 
                new OleDbParameter("@ref_box", OleDbType.VarChar,20,"ref_box"),
                new OleDbParameter("@transstate",OleDbType.BigInt,20,"transstate"), 
                new OleDbParameter("@t_preqty", OleDbType.BigInt,20,"t_preqty"), 
                new OleDbParameter("@payway",OleDbType.VarChar,20,"payway"), 
                new OleDbParameter("@payamount",OleDbType.Decimal,64,"payamount"), 
                new OleDbParameter("@ticketamount", OleDbType.Decimal ,16,"ticketamount"), 
                new OleDbParameter("@tickeftamount",OleDbType.Decimal ,16,"tickeftamount"),
                new OleDbParameter("@DisModified", OleDbType.BigInt ,64,"DisModified") 
            };
            return myParam;
        }
    }
}
