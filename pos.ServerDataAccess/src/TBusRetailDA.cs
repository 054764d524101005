/*
 * Reads price and receipt rows for a point-of-sale server from SQL Server and writes whole sales
 * back through one inherited data adapter. The read methods bind their SqlParameters and then pass
 * a fixed SQL text to FillDataSet, which returns a TBusRetailData whose rows sit in a table named
 * TBusRetail. The save methods reuse the inherited DBInsertCommand, DBUpdateCommand and
 * DBDeleteCommand. For one table at a time they clear the parameters, set the statements, bind
 * parameters to DataRow columns and call DBDataAdapter.Update, all inside the transaction that
 * BeginTransaction opens. The commit comes only after the last table, and an exception in any
 * Update or in the commit rolls back, is logged through LogManager and returns false. After a
 * commit, InvokeAfterTransfer reads the header's charged flag and may run the posting procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerConfig;
using pos.ServerDataModel;

namespace pos.ServerDataAccess
{
	/// <summary>
	/// Summary description for TBusRetailDA.
	/// </summary>
	public class TBusRetailDA : _DABase
	{
		/// <summary>
		/// Defaults to base(true), so a parameterless instance behaves like TBusRetailDA(true).
		/// </summary>
		public TBusRetailDA() : base(true) {}
		/// <summary>
		/// Passes isFill unchanged to the _DABase constructor. The parameterless constructor above
		/// makes the same call with true.
		/// </summary>
		public TBusRetailDA(bool isFill) : base(isFill){}
		
		#region Sql_Command
		/// <summary>
		/// Not referenced by any method in this class; GetData_All does not run a query.
		/// </summary>
		private const string m_getAll = "select * from TBusRetail ";
		/// <summary>
		/// Returns one SKU with its style data and the prices for a single buyer. It yields no row
		/// when the SKU has no TAccStylePrice entry for that buyer, because the joins are inner
		/// joins.
		/// </summary>
		private const string m_getInsertRow = "select a.Sku,b.Style,b.StyleName,b.Brand,a.Clr,a.Size,c.DPrice as DPrice,c.Price as Price,c.Fob as Fob "
											+" from TDefSku a "
											+" inner join TDefStyle b on a.Style = b.Style "
											+" inner join TAccStylePrice c on (c.Style=b.Style and c.BuyerId=@BuyerId) "
											+" where Sku = @Sku";

		/// <summary>
		/// Column order here does not matter. Parameters bind by name, and each one reads its value
		/// from the DataRow column named in its SourceColumn.
		/// </summary>
		private const string m_insertRetail = "Insert into TBusRetail(MasterId,BillDate,Store,VipNo,PayWay,HangUp,Opr,OpDate,Remark,PayAmount,TicketAmount,TPayAmount,TicketFAmount,RefNo,TransState,MyHour,MyMinute,MySecond,Manager,flag,CardNO,Ext1,Ext2,Ext3,Ext4,Ext5) " 
													+ " Values(@MasterId,@BillDate,@Store,@VipNo,@PayWay,@HangUp,@Opr,@OpDate,@Remark,@PayAmount,@TicketAmount,@TPayAmount,@TicketFAmount,@RefNo,@TransState,@MyHour,@MyMinute,@MySecond,@Manager,@flag,@CardNO,@Ext1,@Ext2,@Ext3,@Ext4,@Ext5) ";
		/// <summary>
		/// The header row is located by MasterId. Store is not in the SET list, so an update never
		/// moves a receipt to another store.
		/// </summary>
		private const string m_updateRetail = "Update TBusRetail Set BillDate=@BillDate,VipNo=@VipNo,PayWay=@PayWay,HangUp=@HangUp,Opr=@Opr,OpDate=@OpDate,Remark=@Remark,PayAmount=@PayAmount,TicketAmount=@TicketAmount,TPayAmount=@TPayAmount,TicketFAmount=@TicketFAmount,RefNo=@RefNo,TransState=@TransState,MyHour=@MyHour,MyMinute=@MyMinute,MySecond=@MySecond,Manager=@Manager,flag=@flag,CardNO=@CardNO "
													+ " ,Ext1=@Ext1 "
													+ " ,Ext2=@Ext2 "
													+ " ,Ext3=@Ext3 "
													+ " ,Ext4=@Ext4 "
													+ " ,Ext5=@Ext5 "
													+ " where MasterId=@MasterId";

		/// <summary>
		/// Every line item carries the MasterId of its receipt. The header row is saved first in
		/// the same transaction so that this value already exists when the lines are inserted.
		/// </summary>
		private const string m_insertRetailDt = "Insert into TBusRetailDt(MasterId,Sku,Qty,Fob,DPrice,Price,FAmount,Sales,RetailPrice,SkuLine,SkuStatus,NorDis,NorDisValue,SingleDis,SingleDisId,SingleDisType,SingleDisContent,SingleDisResultValue,VipDis,VipDisVipNo,VipDisValue,VipDisResultValue,MultiDis,MultiDisId,MultiDisType,MultiDisContent,MultiDisResultValue,TotalDis,TotalDisId,TotalDisType,TotalDisContent,TotalDisResultValue,TicketDisc,Ext1,Ext2,Ext3,Ext4,Ext5) "
												+ " values(@MasterId,@Sku,@Qty,@Fob,@DPrice,@Price,@FAmount,@Sales,@RetailPrice,@SkuLine,@SkuStatus,@NorDis,@NorDisValue,@SingleDis,@SingleDisId,@SingleDisType,@SingleDisContent,@SingleDisResultValue,@VipDis,@VipDisVipNo,@VipDisValue,@VipDisResultValue,@MultiDis,@MultiDisId,@MultiDisType,@MultiDisContent,@MultiDisResultValue,@TotalDis,@TotalDisId,@TotalDisType,@TotalDisContent,@TotalDisResultValue,@TicketDisc,@Ext1,@Ext2,@Ext3,@Ext4,@Ext5)";
		/// <summary>
		/// Line items are updated by DetailId only. MasterId, Sku and the price columns (Fob,
		/// DPrice, Price) are written on insert and never rewritten afterwards.
		/// </summary>
		private const string m_updateRetailDt = "Update TBusRetailDt set Qty=@Qty,FAmount=@FAmount,Sales=@Sales ,RetailPrice=@RetailPrice,SkuLine=@SkuLine,SkuStatus=@SkuStatus,NorDis=@NorDis,NorDisValue=@NorDisValue,SingleDis=@SingleDis,SingleDisId=@SingleDisId,SingleDisType=@SingleDisType,SingleDisContent=@SingleDisContent,SingleDisResultValue=@SingleDisResultValue,VipDis=@VipDis,VipDisVipNo=@VipDisVipNo,VipDisValue=@VipDisValue,VipDisResultValue=@VipDisResultValue,MultiDis=@MultiDis,MultiDisId=@MultiDisId,MultiDisType=@MultiDisType,MultiDisContent=@MultiDisContent,MultiDisResultValue=@MultiDisResultValue,TotalDis=@TotalDis,TotalDisId=@TotalDisId,TotalDisType=@TotalDisType,TotalDisContent=@TotalDisContent,TotalDisResultValue=@TotalDisResultValue "
												+ " ,TicketDisc=@TicketDisc "
												+ " ,Ext1=@Ext1 "
												+ " ,Ext2=@Ext2 "
												+ " ,Ext3=@Ext3 "
												+ " ,Ext4=@Ext4 "
												+ " ,Ext5=@Ext5"
												+ " where DetailId=@DetailId";
		/// <summary>
		/// Removes exactly one line item, chosen by its DetailId.
		/// </summary>
		private const string m_deleteRetailDt = " Delete from TBusRetailDt where DetailId=@DetailId ";
        
        /// <summary>
        /// Payment rows are keyed by MasterId plus Line. One receipt can hold several payment ways.
        /// </summary>
        private const string m_insertRetailDtPw = "Insert into TBusRetailDtpw(MasterId, Line, PayWay, PayAmount,PrePayId) values(@MasterId, @Line, @PayWay, @PayAmount,@PrePayId)";
        /// <summary>
        /// A payment row is found by MasterId and Line. The SET list writes those same two
        /// parameters back, so the key columns keep their values and only PayWay, PayAmount and
        /// PrePayId take new values. This statement is bound only by the save methods that include
        /// a payments DataSet.
        /// </summary>
        private const string m_updateRetailDtPw = "Update TBusRetailDtpw set MasterId = @MasterId, Line = @Line, PayWay = @PayWay, PayAmount = @PayAmount,PrePayId = @PrePayId where MasterId = @MasterId and Line = @Line ";
        /// <summary>
        /// Deletes every payment row of the receipt. The adapter runs it once for each deleted row,
        /// and any deleted row clears them all.
        /// </summary>
        private const string m_deleteRetailDtPw = "Delete from TBusRetailDtPw where MasterId = @MasterId";
        
		//Pos31新增加的             
        private const string vouch_insert = @"Insert into tbusvouchersuse (MasterId,VouchNo,BatchID,VouchName,ParValue,useType,UsedAmt,Creator,CustName,SendDate,SendResult,Checked,CheckDate,PosDisId)
Values(@MasterId,@VouchNo,@BatchID,@VouchName,@ParValue,@useType,@UsedAmt,@Creator,@CustName,@SendDate,@SendResult,@Checked,@CheckDate,@PosDisId)";
        /// <summary>
        /// A voucher use is matched by MasterId, VouchNo and useType together. Those three values
        /// are never changed by this update.
        /// </summary>
        private const string vouch_update = @"Update tbusvouchersuse 
Set BatchID = @BatchID,VouchName = @VouchName,ParValue = @ParValue,UsedAmt = @UsedAmt,Creator = @Creator,CustName = @CustName,SendDate = @SendDate,SendResult = @SendResult,Checked = @Checked,CheckDate = @CheckDate ,PosDisId = @PosDisId 
Where MasterId = @MasterId and VouchNo = @VouchNo and useType = @useType  ";
        /// <summary>
        /// Deletes every voucher-use row recorded against the receipt, not just a single voucher.
        /// </summary>
        private const string vouch_delete = @"Delete from tbusvouchersuse 
where MasterId = @MasterId";
		/// <summary>
		/// TWorkFlowRetailUser
		/// </summary>
        public const string user_insert = @"Insert into TBusRetailDtUser (MasterId,UserID,Ex1,Ex2,Ex3,Ex4,Ex5,Amt1,Amt2,Amt3,Amt4,Amt5)
Values(@MasterId,@UserID,@Ex1,@Ex2,@Ex3,@Ex4,@Ex5,@Amt1,@Amt2,@Amt3,@Amt4,@Amt5)";
        /// <summary>
        /// Staff-share rows are identified by FlowNo. The update may also move a row to another
        /// MasterId or UserID.
        /// </summary>
        public const string user_update = @"Update TBusRetailDtUser 
Set MasterId = @MasterId,UserID = @UserID,Ex1 = @Ex1,Ex2 = @Ex2,Ex3 =@Ex3,Ex4 = @Ex4,Ex5 = @Ex5,Amt1 = @Amt1,Amt2 = @Amt2,Amt3 = @Amt3,Amt4 = @Amt4,Amt5 =@Amt5 
Where FlowNo = @FlowNo ";
        /// <summary>
        /// Removes a single staff-share row, chosen by its FlowNo.
        /// </summary>
        private const string user_delete = @"Delete from TBusRetailDtUser 
where FlowNo = @FlowNo";

		/// <summary>
		/// Returns every SKU priced for the buyer that is linked to the store in TDefStore. This
		/// can be a large result, and it is used for a full price download.
		/// </summary>
		private const string m_getInsertRowAll = "select a.Sku,b.Style,b.StyleName,b.Brand,a.Clr,a.Size,c.DPrice as DPrice,c.Price as Price,c.Fob as Fob "
											+" from TDefSku a "
											+" inner join TDefStyle b on a.Style = b.Style "
											+" inner join TAccStylePrice c on (c.Style=b.Style) "
											+" inner join TDefStore h on c.BuyerId=h.BuyerId "
											+" where h.Store=@Store";

		/// <summary>
		/// FGetNewMasterId is a table-valued function that is asked for the next TBusRetail id for
		/// this store. Only the first column of the first row is used.
		/// </summary>
		private const string m_getNewMasterId = "select * from FGetNewMasterId(@Store,'TBusRetail') ";

		/// <summary>
		/// This is an incremental download. It selects only SKUs whose RowVers, converted to
		/// bigint, is at or above the store's MinRow in TSysTrans. If the store has no TSysTrans
		/// row, nothing is returned.
		/// </summary>
		private const string m_getIncreData = "select a.Sku,b.Style,b.StyleName,b.Brand,a.Clr,a.Size,d.DPrice as DPrice,d.Price as Price,d.Fob as Fob "
											+" from TDefSku a ,TSysTrans h,TDefStyle b,TDefStore c,TAccStylePrice d "
											+" where a.Style=b.Style "
											+" and c.Store=h.Store "
											+" and d.Style=b.Style and d.BuyerId=c.BuyerId "
											+" and convert(bigint,a.RowVers) >= convert(bigint,h.MinRow) "
											+" and h.Store=@Store ";

		#endregion
		#region ReportToClient
		/// <summary>
		/// Always returns null. Callers must not expect a data set from this method.
		/// </summary>
		public TBusRetailData GetData_All()
		{
			// The method returns before it builds any parameter or touches the connection, so
			// calling it costs no database round trip.
			return null;
		}
		/// <summary>
		/// Fetches price data for a single SKU under one buyer. The result is placed in a table
		/// named "TBusRetail", even though the columns come from the SKU and price tables.
		/// </summary>
		public TBusRetailData GetData_InsertRow(string insku, string buyerid)
		{
			// The parameter names match the placeholders in m_getInsertRow. The fourth constructor
			// argument sets a SourceColumn, which only an adapter update would read. For this
			// select only the Value set below matters.
			SqlParameter[] paramsValue ={ 
											new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length,"Sku"),
											new SqlParameter("@BuyerId",DBCustomType.String.type,DBCustomType.String.length,"BuyerId")
			};
			// No null fallback is applied to insku, unlike the month and day lookups further down,
			// so callers are expected to pass a real SKU code.
			paramsValue[0].Value = insku;
			// The buyer decides which TAccStylePrice rows supply DPrice, Price and Fob. Because
			// the joins are inner joins, a style with two price rows for the same buyer yields two
			// result rows for the one SKU.
			paramsValue[1].Value = buyerid;
			// FillDataSet fills a fresh TBusRetailData, and the result is cast back to that type.
			// Callers find the rows under Tables["TBusRetail"], so they read SKU and price columns
			// from a table named after receipts.
			return (TBusRetailData)FillDataSet(new TBusRetailData(), m_getInsertRow, paramsValue, "TBusRetail");
        }
        /// <summary>
        /// Returns the full price list for one store: every SKU whose style has a TAccStylePrice
        /// row for the buyer recorded against that store in TDefStore. A store with no TDefStore
        /// row yields nothing, because all four joins are inner joins. The rows land in a
        /// TBusRetail table with the same columns the single-SKU lookup produces, so one reader can
        /// handle both results.
        /// </summary>
        public TBusRetailData GetData_InsertRowAll(string store)
        {
            // m_getInsertRowAll needs only @Store. The buyer is looked up inside the query from
            // TDefStore instead of being passed in by the caller.
            SqlParameter[] paramsValue ={ 
											new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
			};
            paramsValue[0].Value = store;
            // All matching SKUs come back in one FillDataSet call with no paging, so the size of
            // the result grows with the store's price list.
            return (TBusRetailData)FillDataSet(new TBusRetailData(), m_getInsertRowAll, paramsValue, "TBusRetail");
        }
		/// <summary>
		/// Returns the charged receipts of a store whose BillDate text starts with the given month
		/// string. BillDate is matched as text with LIKE. A null month becomes empty, and the
		/// pattern then matches every charged receipt of the store.
		/// </summary>
		public TBusRetailData GetMonthTarget(string month, string store)
		{
			// The month value is concatenated with '%' on the server, so any wildcard characters
			// inside the month also take effect.
			string sqltext = "select * from TBusRetail where BillDate like @Month + '%' and Store=@Store and Charged=1";
			// Both parameters use the String type entry. For example, a month text of 07 becomes
			// the server-side pattern 07%, which matches every BillDate whose text starts with 07
			// and no other.
			SqlParameter[] paramsValue ={ 
											new SqlParameter("@Month",DBCustomType.String.type,DBCustomType.String.length,"Month"),
											new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
			};
			// Null is mapped to empty because a DBNull + '%' pattern would match nothing.
			paramsValue[0].Value = month ?? string.Empty;
			// A null store becomes empty, which matches only receipts stored with an empty Store
			// value. A missing store therefore never widens the result to all stores.
			paramsValue[1].Value = store ?? string.Empty;
			// select * returns every TBusRetail column, and FillDataSet places the rows in the
			// TBusRetail table of a new TBusRetailData.
			return (TBusRetailData)FillDataSet(new TBusRetailData(), sqltext, paramsValue, "TBusRetail");
		}
		/// <summary>
		/// Returns charged receipts whose BillDate equals the given text exactly. The caller must
		/// use the same date text format that is stored.
		/// </summary>
		public TBusRetailData GetDayTarget(string date, string store)
		{
			// Equality means there is no wildcard handling. A date that carries a time part, or
			// uses a different separator from the stored BillDate text, finds no rows, and
			// receipts whose Charged flag is not 1 are dropped.
			string sqltext = "select * from TBusRetail where BillDate =@BillDate and Store=@Store and Charged=1";
			// @BillDate is bound here with the String type entry, while the save methods bind the
			// same column with the StringDate entry.
			SqlParameter[] paramsValue ={ 
											new SqlParameter("@BillDate",DBCustomType.String.type,DBCustomType.String.length,"BillDate"),
											new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
			};
			// A null date becomes empty, so it matches only receipts whose BillDate is the empty
			// string.
			paramsValue[0].Value = date ?? string.Empty;
			// The null fallback for store works as in GetMonthTarget: only receipts whose Store is
			// the empty string would match.
			paramsValue[1].Value = store ?? string.Empty;
			// As in the month lookup, the rows are placed in the TBusRetail table of a new
			// TBusRetailData.
			return (TBusRetailData)FillDataSet(new TBusRetailData(), sqltext, paramsValue, "TBusRetail");
		}
		/// <summary>
		/// Saves the receipt headers and then their line items in one transaction. It returns
		/// false, and rolls back, on any failure instead of throwing. Posting runs only after the
		/// commit.
		/// </summary>
		public bool SaveData(DataSet data , DataSet datadt)
		{
			//Insert
			this.BeginTransaction();

			// The insert, update and delete commands are shared between tables. Old parameters
			// must be cleared, or the next table's statements would carry the previous table's
			// bindings.
			this.DBInsertCommand.Parameters.Clear();
			this.DBUpdateCommand.Parameters.Clear();
			this.DBDeleteCommand.Parameters.Clear();
			// The statements below are SQL text, not procedure names, so each command is set to
			// Text before its CommandText is assigned for this table.
			this.DBInsertCommand.CommandType = CommandType.Text;
			// Until the next Parameters.Clear, the insert command carries the header insert. The
			// adapter uses it for each header row whose RowState is Added.
			this.DBInsertCommand.CommandText = m_insertRetail;
			// Twenty-six parameters, one for each column in m_insertRetail. Each name must match a
			// placeholder, and each SourceColumn must name a DataColumn in the TBusRetail table of
			// data. If a column is missing, the adapter throws during Update, and the general
			// catch turns that into a rollback and false.
			SqlParameter[] parmSave = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
											   new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
											   new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											   new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											   new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											   new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											   new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
			// Each parameter takes its value from the DataRow column named in SourceColumn when
			// the adapter processes that row.
			AddCommandParms(DBInsertCommand, parmSave);
			
			// The update command is also rebound for the header table, so modified header rows go
			// through m_updateRetail.
			this.DBUpdateCommand.CommandType = CommandType.Text;
			this.DBUpdateCommand.CommandText = m_updateRetail;
			// Twenty-five parameters: the insert list without @Store, matching m_updateRetail,
			// which neither sets nor filters on Store. The VarChar sizes cap what is sent. MyHour
			// has size 2, so a string value of 123 would be sent as 12, while Manager and CardNO
			// allow 20 characters and Ext1 to Ext5 allow 50.
			SqlParameter[] parmUpdate = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
											   new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
											   new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											   new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											   new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											   new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											   new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
			// From here on the update command holds these twenty-five parameters. The adapter
			// reads their values row by row when Update runs.
			AddCommandParms(DBUpdateCommand, parmUpdate);

			// The adapter chooses the insert, update or delete command from each row's RowState.
			// Rows that are unchanged send nothing.
			try
			{
				// The connection may already be open because BeginTransaction was called. It is
				// opened only if it is not open yet.
				if (DBConnection.State != ConnectionState.Open) 
					this.DBOpen();
				// The table name must match a table in the DataSet. Headers go first so that line
				// items can refer to their MasterId.
				DBDataAdapter.Update(data, "TBusRetail");
			}
			catch (SqlException ex)
			{
				// Rolls back the transaction begun above. The caller only sees false; the
				// exception is written to the log.
				this.RollbackTransaction();
				// SqlException is caught first so that server errors go through the SQL-specific
				// log writer. The catch below takes every other exception.
				LogManager.WriteSQLError(ex);
				// Returning here means the line-item step and the posting call never run for this
				// call.
				return false;
			}
			catch (Exception ex)
			{
				// Failures that are not SQL errors roll back the same way. Examples are the
				// InvalidOperationException that DataAdapter.Update raises when data has no table
				// named TBusRetail, and the DBConcurrencyException raised when a modified header's
				// MasterId matches no row.
				this.RollbackTransaction();
				// The general logger receives the exception. The caller cannot tell from the false
				// result which step failed.
				LogManager.WriteError(ex);
				return false;
			}
			//TBusRetailDt

			this.DBInsertCommand.Parameters.Clear();
			// The commands are rebound for the line-item table. The header's parameters must not
			// remain on the commands.
			this.DBUpdateCommand.Parameters.Clear();
			this.DBDeleteCommand.Parameters.Clear();
			// Line-item statements are bound only now, after the header Update has run, because
			// the three shared commands can hold only one table's statements at a time.
			this.DBInsertCommand.CommandType = CommandType.Text;
			// Added detail rows are inserted with m_insertRetailDt.
			this.DBInsertCommand.CommandText = m_insertRetailDt;
			// Thirty-eight parameters, one per column of m_insertRetailDt. MasterId is read from
			// each detail row itself, not from the header data, so the caller must copy the
			// receipt id into every line row before saving. SingleDisContent is capped at 20
			// characters, while MultiDisContent and TotalDisContent allow 255.
			SqlParameter[] parmSavedt = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Sku", DBCustomType.String.type, DBCustomType.String.length,"Sku"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Fob"),
											new SqlParameter("@DPrice", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"DPrice"),
											new SqlParameter("@Price", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Price"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc"),
											new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
								  };
			// The insert command now carries only the detail parameters. No header parameter
			// remains from the step above.
			AddCommandParms(DBInsertCommand, parmSavedt);

			this.DBUpdateCommand.CommandType = CommandType.Text;
			// Modified detail rows go through m_updateRetailDt, keyed by DetailId.
			this.DBUpdateCommand.CommandText = m_updateRetailDt;
			// Thirty-four parameters: DetailId as the key, then the columns m_updateRetailDt may
			// rewrite. @MasterId, @Sku, @Fob, @DPrice and @Price are absent, which matches the
			// statement.
			SqlParameter[] parmUpdatedt = { 
											new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc")									             
											,new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
			AddCommandParms(DBUpdateCommand, parmUpdatedt);

			this.DBDeleteCommand.CommandType = CommandType.Text;
			// This step binds a delete command, so detail rows marked Deleted in datadt remove
			// their TBusRetailDt row by DetailId.
			this.DBDeleteCommand.CommandText = m_deleteRetailDt;
			// The delete needs only the key column, so its array has a single entry.
			SqlParameter[] parmDeletedt = { new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId") };
			AddCommandParms(DBDeleteCommand, parmDeletedt);
						
			try
			{
				if (DBConnection.State != ConnectionState.Open) 
					this.DBOpen();
				// Inserted, modified and deleted line items are all applied by this single Update
				// call.
				DBDataAdapter.Update(datadt, "TBusRetailDt");
				// This is the only commit in this method. Headers and line items become visible
				// together, or neither does.
				this.CommitTransaction();
			}
			catch (SqlException ex)
			{
				// A detail failure also rolls back the header rows written in the first step,
				// because both Updates ran inside the one transaction.
				this.RollbackTransaction();
				LogManager.WriteSQLError(ex);
				return false;
			}
			catch (Exception ex)
			{
				// Failures in the detail step that are not SQL errors, such as a datadt without a
				// TBusRetailDt table, also undo the header step.
				this.RollbackTransaction();
				LogManager.WriteError(ex);
				return false;
			}

			// Only the first header row is posted. If the DataSet holds more than one receipt, the
			// others are saved but not posted here.
			if (data.Tables["TBusRetail"].Rows.Count > 0)
			{
				// Rows[0] is the first row in the header table's row collection, however many
				// receipts were saved.
				DataRow dr = data.Tables["TBusRetail"].Rows[0];
				// Posting runs outside the transaction. If it returns false, the sale is still
				// saved but the caller gets false.
				return this.InvokeAfterTransfer(dr["MasterId"].ToString());
			}
			else
				return true;
		}
        /// <summary>
        /// Same flow as SaveData, with a third step that saves payment rows. All three steps share
        /// one transaction, and the commit comes after the payments are saved.
        /// </summary>
        public bool SaveDataNew(DataSet data, DataSet datadt, DataSet datadtpw)
        {
            //Insert
            this.BeginTransaction();

            // Same shared-command flow as SaveData. The commands are emptied first, and then
            // headers, line items and payments are written in that order under one transaction.
            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Header statements as in SaveData. The header table must again be named TBusRetail in
            // data.
            this.DBInsertCommand.CommandText = m_insertRetail;
            // The same twenty-six header parameters as in SaveData. A column added to TBusRetail
            // needs a change to m_insertRetail and to this array in every save method, because
            // each method builds its own copy.
            SqlParameter[] parmSave = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
											   new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
											   new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											   new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											   new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											   new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											   new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
            AddCommandParms(DBInsertCommand, parmSave);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified headers use m_updateRetail, as in SaveData.
            this.DBUpdateCommand.CommandText = m_updateRetail;
            // Twenty-five update parameters, again without @Store. Keep them in step with
            // m_updateRetail and with the copies in the other save methods.
            SqlParameter[] parmUpdate = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
											   new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
											   new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											   new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											   new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											   new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											   new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
            AddCommandParms(DBUpdateCommand, parmUpdate);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Headers go first. Nothing is committed at this point, so a failure in any later
                // step still removes them.
                DBDataAdapter.Update(data, "TBusRetail");
            }
            catch (SqlException ex)
            {
                // Rollback, log and false, exactly as in SaveData. The detail and payment steps
                // are skipped.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions in the header step end the same way.
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }
            //TBusRetailDt

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Line-item statements are rebound after the header Update has finished.
            this.DBInsertCommand.CommandText = m_insertRetailDt;
            // The thirty-eight detail insert parameters, identical to the list in SaveData. Each
            // detail row must carry its receipt's MasterId.
            SqlParameter[] parmSavedt = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Sku", DBCustomType.String.type, DBCustomType.String.length,"Sku"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Fob"),
											new SqlParameter("@DPrice", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"DPrice"),
											new SqlParameter("@Price", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Price"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc"),
											new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
								  };
            AddCommandParms(DBInsertCommand, parmSavedt);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified line items use m_updateRetailDt, keyed by DetailId.
            this.DBUpdateCommand.CommandText = m_updateRetailDt;
            // The detail update list of thirty-four parameters, matching the one in SaveData.
            SqlParameter[] parmUpdatedt = { 
											new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc")									             
											,new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
											new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
											new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
											new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
											new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
            AddCommandParms(DBUpdateCommand, parmUpdatedt);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted line items are removed one by one through m_deleteRetailDt.
            this.DBDeleteCommand.CommandText = m_deleteRetailDt;
            SqlParameter[] parmDeletedt = { new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId") };
            AddCommandParms(DBDeleteCommand, parmDeletedt);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // No commit here. A failure in the payment step still rolls back the header and
                // the line items.
                DBDataAdapter.Update(datadt, "TBusRetailDt");
            }
            catch (SqlException ex)
            {
                // A detail failure undoes the header step, and the payment step never starts.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                // Detail failures that are not SQL errors end the same way.
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            //TBusRetailDtPw

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Payment rows are written with m_insertRetailDtPw. The commands are reused a third
            // time, so the detail statements cleared just above are gone.
            this.DBInsertCommand.CommandText = m_insertRetailDtPw;
            // Five parameters for payments. PayAmount is sent as Decimal here, while the header's
            // PayAmount uses the RealNumber type entry. PrePayId is NVarChar with size 20, so a
            // longer prepayment id is cut to 20 characters.
            SqlParameter[] parmSavedtpw = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Line", DBCustomType.Number.type, DBCustomType.Number.length,"Line"),
											new SqlParameter("@PayWay", DBCustomType.Small.type, DBCustomType.Small.length,"PayWay"),
											new SqlParameter("@PayAmount", SqlDbType.Decimal, 9, "PayAmount"),
											new SqlParameter("@PrePayId", SqlDbType.NVarChar, 20, "PrePayId")
								  };
            AddCommandParms(DBInsertCommand, parmSavedtpw);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified payment rows are matched by MasterId and Line through m_updateRetailDtPw.
            this.DBUpdateCommand.CommandText = m_updateRetailDtPw;
            // The same five parameters serve the update. @MasterId and @Line feed both the SET
            // list and the WHERE clause.
            SqlParameter[] parmUpdatedtpw = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Line", DBCustomType.Number.type, DBCustomType.Number.length,"Line"),
											new SqlParameter("@PayWay", DBCustomType.Small.type, DBCustomType.Small.length,"PayWay"),
											new SqlParameter("@PayAmount", SqlDbType.Decimal, 9, "PayAmount"),
											new SqlParameter("@PrePayId", SqlDbType.NVarChar, 20, "PrePayId")
									  };
            AddCommandParms(DBUpdateCommand, parmUpdatedtpw);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted payment rows use m_deleteRetailDtPw, which deletes by MasterId alone.
            this.DBDeleteCommand.CommandText = m_deleteRetailDtPw;
            // Only @MasterId is bound, because the delete statement has no Line condition.
            SqlParameter[] parmDeletedtpw = {
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId")
			};
            AddCommandParms(DBDeleteCommand, parmDeletedtpw);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // The DataSet table name is "TBusRetailDtPw". It must match exactly, including
                // case, as the adapter looks it up.
                DBDataAdapter.Update(datadtpw, "TBusRetailDtPw");
                // The single commit for headers, line items and payments.
                this.CommitTransaction();
            }
            catch (SqlException ex)
            {
                // A payment failure also rolls back the headers and line items, so none of the
                // three tables keeps rows from this call.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                // Failures that are not SQL errors, such as a datadtpw without a TBusRetailDtPw
                // table, end the same way.
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            // Posting follows the commit exactly as in SaveData. Only the first header row is
            // passed on, and an empty header table returns true without posting.
            if (data.Tables["TBusRetail"].Rows.Count > 0)
            {
                DataRow dr = data.Tables["TBusRetail"].Rows[0];
                // The return value is whatever InvokeAfterTransfer gives, so a sale that is saved
                // can still yield false here.
                return this.InvokeAfterTransfer(dr["MasterId"].ToString());
            }
            else
                return true;
        }
        /// <summary>
        /// PosLite31专用
        /// </summary>
        public bool SaveDataAllNew(DataSet data, DataSet datadt, DataSet datadtpw, DataSet dataVouch)
        {
            //Insert
            this.BeginTransaction();

            // Same order as SaveDataNew, with a fourth step for vouchers: headers, line items,
            // payments, then voucher uses, all under the one transaction opened above.
            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // The header insert statement, for the first of the four tables.
            this.DBInsertCommand.CommandText = m_insertRetail;
            // The twenty-six header insert parameters, the same list as in the other save methods.
            SqlParameter[] parmSave = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
			//v4.1新加上
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
                                               new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
                                               new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                               new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                               new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                               new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                               new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
            AddCommandParms(DBInsertCommand, parmSave);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified header rows use m_updateRetail.
            this.DBUpdateCommand.CommandText = m_updateRetail;
            // The twenty-five header update parameters, again without @Store.
            SqlParameter[] parmUpdate = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
                                               //v4.1新加上
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
                                               new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
                                               new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                               new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                               new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                               new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                               new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
            AddCommandParms(DBUpdateCommand, parmUpdate);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Headers go first, with no commit yet.
                DBDataAdapter.Update(data, "TBusRetail");
            }
            catch (SqlException ex)
            {
                // A header failure ends the whole save here, and no later table is touched.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                // Other header failures end the same way.
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }
            //TBusRetailDt

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Line items come next. Their statements replace the header ones on the shared
            // commands.
            this.DBInsertCommand.CommandText = m_insertRetailDt;
            // Thirty-eight detail insert parameters, as in the other save methods.
            SqlParameter[] parmSavedt = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Sku", DBCustomType.String.type, DBCustomType.String.length,"Sku"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Fob"),
											new SqlParameter("@DPrice", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"DPrice"),
											new SqlParameter("@Price", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Price"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc"),
											//v4.1新加上
                                            new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                            new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                            new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                            new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                            new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
								  };
            AddCommandParms(DBInsertCommand, parmSavedt);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified line items use m_updateRetailDt.
            this.DBUpdateCommand.CommandText = m_updateRetailDt;
            // Thirty-four detail update parameters, with DetailId as the key.
            SqlParameter[] parmUpdatedt = { 
											new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc")	,
											//v4.1新加上
                                            new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                            new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                            new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                            new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                            new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
								  };
            AddCommandParms(DBUpdateCommand, parmUpdatedt);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted line items are removed by DetailId.
            this.DBDeleteCommand.CommandText = m_deleteRetailDt;
            SqlParameter[] parmDeletedt = { new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId") };
            AddCommandParms(DBDeleteCommand, parmDeletedt);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Line items are written without a commit, because payments and vouchers still
                // follow.
                DBDataAdapter.Update(datadt, "TBusRetailDt");
            }
            catch (SqlException ex)
            {
                // This also rolls back the header step.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            //TBusRetailDtPw

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Payments come third, with the same statements and parameter types as in SaveDataNew.
            this.DBInsertCommand.CommandText = m_insertRetailDtPw;
            // Five payment insert parameters.
            SqlParameter[] parmSavedtpw = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Line", DBCustomType.Number.type, DBCustomType.Number.length,"Line"),
											new SqlParameter("@PayWay", DBCustomType.Small.type, DBCustomType.Small.length,"PayWay"),
											new SqlParameter("@PayAmount", SqlDbType.Decimal, 9, "PayAmount"),
											new SqlParameter("@PrePayId", SqlDbType.NVarChar, 20, "PrePayId")
								  };
            AddCommandParms(DBInsertCommand, parmSavedtpw);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            this.DBUpdateCommand.CommandText = m_updateRetailDtPw;
            // Five payment update parameters. MasterId and Line double as the key.
            SqlParameter[] parmUpdatedtpw = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Line", DBCustomType.Number.type, DBCustomType.Number.length,"Line"),
											new SqlParameter("@PayWay", DBCustomType.Small.type, DBCustomType.Small.length,"PayWay"),
											new SqlParameter("@PayAmount", SqlDbType.Decimal, 9, "PayAmount"),
											new SqlParameter("@PrePayId", SqlDbType.NVarChar, 20, "PrePayId")
									  };
            AddCommandParms(DBUpdateCommand, parmUpdatedtpw);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted payment rows use the delete statement keyed only by MasterId.
            this.DBDeleteCommand.CommandText = m_deleteRetailDtPw;
            SqlParameter[] parmDeletedtpw = {
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId")
			};
            AddCommandParms(DBDeleteCommand, parmDeletedtpw);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Payments are written without a commit, because the voucher step still follows.
                DBDataAdapter.Update(datadtpw, "TBusRetailDtPw");
            }
            catch (SqlException ex)
            {
                // A payment failure also undoes the headers and line items.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            //2011-09-20新增加
            //TBusVouchersUse

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Voucher-use rows are written last, with vouch_insert for Added rows.
            this.DBInsertCommand.CommandText = vouch_insert;
            // Fourteen parameters, one per column of vouch_insert. SendDate and CheckDate are
            // bound with the String type entry rather than a date entry, and Checked is bound with
            // the Boolean entry.
            SqlParameter[] parmSavedtvouch = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@VouchNo",DBCustomType.String.type, DBCustomType.String.length,"VouchNo"),
											new SqlParameter("@BatchID",DBCustomType.String.type, DBCustomType.String.length,"BatchID"),
											new SqlParameter("@VouchName", DBCustomType.String.type, DBCustomType.String.length,"VouchName"),
											new SqlParameter("@ParValue",DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"ParValue"),
											new SqlParameter("@useType", DBCustomType.Number.type, DBCustomType.Number.length,"useType"),
											new SqlParameter("@UsedAmt",DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"UsedAmt"),
											new SqlParameter("@Creator",DBCustomType.String.type, DBCustomType.String.length,"Creator"),
											new SqlParameter("@CustName",DBCustomType.String.type, DBCustomType.String.length,"CustName"),
											new SqlParameter("@SendDate",DBCustomType.String.type, DBCustomType.String.length,"SendDate"),
											new SqlParameter("@SendResult",DBCustomType.String.type, DBCustomType.String.length,"SendResult"),
											new SqlParameter("@Checked", DBCustomType.Boolean.type, DBCustomType.Boolean.length,"Checked"),
											new SqlParameter("@CheckDate", DBCustomType.String.type, DBCustomType.String.length,"CheckDate"),
				                            new SqlParameter("@PosDisId",DBCustomType.Number.type, DBCustomType.Number.length,"PosDisId")
								  };
            AddCommandParms(DBInsertCommand, parmSavedtvouch);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified voucher rows use vouch_update.
            this.DBUpdateCommand.CommandText = vouch_update;
            // The same fourteen parameters serve the update. @MasterId, @VouchNo and @useType
            // appear only in its WHERE clause, so they must still hold the values stored in the
            // database for the row to be found.
            SqlParameter[] parmUpdatedtvouch = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@VouchNo",DBCustomType.String.type, DBCustomType.String.length,"VouchNo"),
											new SqlParameter("@BatchID",DBCustomType.String.type, DBCustomType.String.length,"BatchID"),
											new SqlParameter("@VouchName",DBCustomType.String.type, DBCustomType.String.length,"VouchName"),
											new SqlParameter("@ParValue", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"ParValue"),
											new SqlParameter("@useType", DBCustomType.Number.type, DBCustomType.Number.length,"useType"),
											new SqlParameter("@UsedAmt",DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"UsedAmt"),
											new SqlParameter("@Creator",DBCustomType.String.type, DBCustomType.String.length,"Creator"),
											new SqlParameter("@CustName",DBCustomType.String.type, DBCustomType.String.length,"CustName"),
											new SqlParameter("@SendDate",DBCustomType.String.type, DBCustomType.String.length,"SendDate"),
											new SqlParameter("@SendResult",DBCustomType.String.type, DBCustomType.String.length,"SendResult"),
											new SqlParameter("@Checked", DBCustomType.Boolean.type, DBCustomType.Boolean.length,"Checked"),
											new SqlParameter("@CheckDate", DBCustomType.String.type, DBCustomType.String.length,"CheckDate"),
				                            new SqlParameter("@PosDisId",DBCustomType.Number.type, DBCustomType.Number.length,"PosDisId")
								  };
            AddCommandParms(DBUpdateCommand, parmUpdatedtvouch);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted voucher rows use vouch_delete, keyed only by MasterId.
            this.DBDeleteCommand.CommandText = vouch_delete;
            // Only @MasterId is bound, matching the single condition of vouch_delete.
            SqlParameter[] parmDeletetvouch = {
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId")
			};
            AddCommandParms(DBDeleteCommand, parmDeletetvouch);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Vouchers are the last step, so the commit happens here. A voucher failure undoes
                // the whole sale.
                DBDataAdapter.Update(dataVouch, "TBusVouchersUse");
                // Committing makes the header, line-item, payment and voucher rows of this call
                // permanent at once.
                this.CommitTransaction();
            }
            catch (SqlException ex)
            {
                // SQL errors from the voucher Update, or from the commit itself, are logged
                // through WriteSQLError before false is returned.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            // Posting after the commit matches the other save methods. The first header's MasterId
            // goes to InvokeAfterTransfer, and an empty header table returns true.
            if (data.Tables["TBusRetail"].Rows.Count > 0)
            {
                DataRow dr = data.Tables["TBusRetail"].Rows[0];
                return this.InvokeAfterTransfer(dr["MasterId"].ToString());
            }
            else
                return true;
        }
        /// <summary>
        /// PosLite31专用
        /// TWorkFlowRetailUser
        /// </summary>
        public bool SaveDataAllNew2(DataSet data, DataSet datadt, DataSet datadtpw, DataSet dataVouch, DataSet dataUser)
        {
            //Insert
            this.BeginTransaction();

            // Same flow as SaveDataAllNew, with a fifth step for staff-share rows in
            // TBusRetailDtUser: headers, line items, payments, vouchers, then staff shares,
            // committed once at the end.
            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // The header insert, for the first of the five tables.
            this.DBInsertCommand.CommandText = m_insertRetail;
            // The header insert parameters, the same twenty-six as elsewhere.
            SqlParameter[] parmSave = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
			//v4.1新加上
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
                                               new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
                                               new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                               new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                               new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                               new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                               new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
            AddCommandParms(DBInsertCommand, parmSave);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified headers use m_updateRetail.
            this.DBUpdateCommand.CommandText = m_updateRetail;
            // Twenty-five header update parameters, without @Store.
            SqlParameter[] parmUpdate = { 
											   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											   new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length,"BillDate"),
											   new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo"),
											   new SqlParameter("@PayWay",DBCustomType.Small.type,DBCustomType.Small.length,"PayWay"),
											   new SqlParameter("@HangUp",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"HangUp"),
											   new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length,"Opr"),
											   new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length,"OpDate"),
											   new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark"),
											   new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"PayAmount"), 
											   new SqlParameter("@TicketAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketAmount"),
											   new SqlParameter("@TPayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TPayAmount"),
											   new SqlParameter("@TransState", DBCustomType.Small.type, DBCustomType.Small.length,"TransState"),
											   new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length,"RefNo"),
											   new SqlParameter("@TicketFAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"TicketFAmount"),
											   new SqlParameter("@MyHour",SqlDbType.VarChar,2,"MyHour"),
											   new SqlParameter("@MyMinute",SqlDbType.VarChar,2,"MyMinute"),
											   new SqlParameter("@MySecond",SqlDbType.VarChar,2,"MySecond"),
											   new SqlParameter("@Manager",SqlDbType.VarChar,20,"Manager"),
                                               //v4.1新加上
											   new SqlParameter("@flag", DBCustomType.Small.type,DBCustomType.Small.length,"flag"),
                                               new SqlParameter("@CardNO",SqlDbType.VarChar,20,"CardNO"),
                                               new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                               new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                               new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                               new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                               new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
									  };
            AddCommandParms(DBUpdateCommand, parmUpdate);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Headers go first and stay uncommitted.
                DBDataAdapter.Update(data, "TBusRetail");
            }
            catch (SqlException ex)
            {
                // A header failure stops the save before any of the other four tables is written.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }
            //TBusRetailDt

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Line-item statements replace the header ones on the shared commands.
            this.DBInsertCommand.CommandText = m_insertRetailDt;
            // Thirty-eight detail insert parameters.
            SqlParameter[] parmSavedt = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Sku", DBCustomType.String.type, DBCustomType.String.length,"Sku"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Fob"),
											new SqlParameter("@DPrice", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"DPrice"),
											new SqlParameter("@Price", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"Price"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc"),
											//v4.1新加上
                                            new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                            new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                            new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                            new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                            new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
								  };
            AddCommandParms(DBInsertCommand, parmSavedt);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified line items are updated by DetailId.
            this.DBUpdateCommand.CommandText = m_updateRetailDt;
            // Thirty-four detail update parameters.
            SqlParameter[] parmUpdatedt = { 
											new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId"),
											new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length,"Qty"),
											new SqlParameter("@FAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"FAmount"),
											new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length,"Sales"),
											new SqlParameter("@RetailPrice", SqlDbType.Float, 8, "RetailPrice"),
											new SqlParameter("@SkuLine", SqlDbType.Int, 4, "SkuLine"),
											new SqlParameter("@SkuStatus", SqlDbType.Int, 4, "SkuStatus"),
											new SqlParameter("@NorDis", SqlDbType.TinyInt, 1, "NorDis"),
											new SqlParameter("@NorDisValue", SqlDbType.Float, 8, "NorDisValue"),
											new SqlParameter("@SingleDis", SqlDbType.TinyInt, 1, "SingleDis"),
											new SqlParameter("@SingleDisId", SqlDbType.Int, 4, "SingleDisId"),
											new SqlParameter("@SingleDisType", SqlDbType.TinyInt, 1, "SingleDisType"),
											new SqlParameter("@SingleDisContent", SqlDbType.VarChar, 20, "SingleDisContent"),
											new SqlParameter("@SingleDisResultValue", SqlDbType.Float, 8, "SingleDisResultValue"),
											new SqlParameter("@VipDis", SqlDbType.TinyInt, 1, "VipDis"),
											new SqlParameter("@VipDisVipNo", SqlDbType.VarChar, 20, "VipDisVipNo"),
											new SqlParameter("@VipDisValue", SqlDbType.Float, 8, "VipDisValue"),
											new SqlParameter("@VipDisResultValue", SqlDbType.Float, 8, "VipDisResultValue"),
											new SqlParameter("@MultiDis", SqlDbType.TinyInt, 1, "MultiDis"),
											new SqlParameter("@MultiDisId", SqlDbType.Int, 4, "MultiDisId"),
											new SqlParameter("@MultiDisType", SqlDbType.TinyInt, 1, "MultiDisType"),
											new SqlParameter("@MultiDisContent", SqlDbType.VarChar, 255, "MultiDisContent"),
											new SqlParameter("@MultiDisResultValue", SqlDbType.Float, 8, "MultiDisResultValue"),
											new SqlParameter("@TotalDis", SqlDbType.TinyInt, 1, "TotalDis"),
											new SqlParameter("@TotalDisId", SqlDbType.Int, 4, "TotalDisId"),
											new SqlParameter("@TotalDisType", SqlDbType.TinyInt, 1, "TotalDisType"),
											new SqlParameter("@TotalDisContent", SqlDbType.VarChar, 255, "TotalDisContent"),
											new SqlParameter("@TotalDisResultValue", SqlDbType.Float, 8, "TotalDisResultValue"),
											new SqlParameter("@TicketDisc", SqlDbType.Float, 8, "TicketDisc")	,
											//v4.1新加上
                                            new SqlParameter("@Ext1",SqlDbType.VarChar,50,"Ext1"),
                                            new SqlParameter("@Ext2",SqlDbType.VarChar,50,"Ext2"),
                                            new SqlParameter("@Ext3",SqlDbType.VarChar,50,"Ext3"),
                                            new SqlParameter("@Ext4",SqlDbType.VarChar,50,"Ext4"),
                                            new SqlParameter("@Ext5",SqlDbType.VarChar,50,"Ext5")
								  };
            AddCommandParms(DBUpdateCommand, parmUpdatedt);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted line items are removed by DetailId.
            this.DBDeleteCommand.CommandText = m_deleteRetailDt;
            SqlParameter[] parmDeletedt = { new SqlParameter("DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length,"DetailId") };
            AddCommandParms(DBDeleteCommand, parmDeletedt);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Line items are written without a commit.
                DBDataAdapter.Update(datadt, "TBusRetailDt");
            }
            catch (SqlException ex)
            {
                // A detail failure rolls back the header step.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            //TBusRetailDtPw

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Payments come third, as in SaveDataNew.
            this.DBInsertCommand.CommandText = m_insertRetailDtPw;
            // Five payment insert parameters.
            SqlParameter[] parmSavedtpw = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Line", DBCustomType.Number.type, DBCustomType.Number.length,"Line"),
											new SqlParameter("@PayWay", DBCustomType.Small.type, DBCustomType.Small.length,"PayWay"),
											new SqlParameter("@PayAmount", SqlDbType.Decimal, 9, "PayAmount"),
											new SqlParameter("@PrePayId", SqlDbType.NVarChar, 20, "PrePayId")
								  };
            AddCommandParms(DBInsertCommand, parmSavedtpw);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            this.DBUpdateCommand.CommandText = m_updateRetailDtPw;
            // Five payment update parameters, keyed by MasterId and Line.
            SqlParameter[] parmUpdatedtpw = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@Line", DBCustomType.Number.type, DBCustomType.Number.length,"Line"),
											new SqlParameter("@PayWay", DBCustomType.Small.type, DBCustomType.Small.length,"PayWay"),
											new SqlParameter("@PayAmount", SqlDbType.Decimal, 9, "PayAmount"),
											new SqlParameter("@PrePayId", SqlDbType.NVarChar, 20, "PrePayId")
									  };
            AddCommandParms(DBUpdateCommand, parmUpdatedtpw);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted payment rows use the delete statement keyed only by MasterId.
            this.DBDeleteCommand.CommandText = m_deleteRetailDtPw;
            SqlParameter[] parmDeletedtpw = {
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId")
			};
            AddCommandParms(DBDeleteCommand, parmDeletedtpw);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // Payments are written without a commit, because vouchers and staff shares still
                // follow.
                DBDataAdapter.Update(datadtpw, "TBusRetailDtPw");
            }
            catch (SqlException ex)
            {
                // A payment failure undoes the header and line-item steps.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            //2011-09-20新增加
            //TBusVouchersUse

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Voucher-use rows come fourth, with the same statements as in SaveDataAllNew.
            this.DBInsertCommand.CommandText = vouch_insert;
            // Fourteen voucher insert parameters.
            SqlParameter[] parmSavedtvouch = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@VouchNo",DBCustomType.String.type, DBCustomType.String.length,"VouchNo"),
											new SqlParameter("@BatchID",DBCustomType.String.type, DBCustomType.String.length,"BatchID"),
											new SqlParameter("@VouchName", DBCustomType.String.type, DBCustomType.String.length,"VouchName"),
											new SqlParameter("@ParValue",DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"ParValue"),
											new SqlParameter("@useType", DBCustomType.Number.type, DBCustomType.Number.length,"useType"),
											new SqlParameter("@UsedAmt",DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"UsedAmt"),
											new SqlParameter("@Creator",DBCustomType.String.type, DBCustomType.String.length,"Creator"),
											new SqlParameter("@CustName",DBCustomType.String.type, DBCustomType.String.length,"CustName"),
											new SqlParameter("@SendDate",DBCustomType.String.type, DBCustomType.String.length,"SendDate"),
											new SqlParameter("@SendResult",DBCustomType.String.type, DBCustomType.String.length,"SendResult"),
											new SqlParameter("@Checked", DBCustomType.Boolean.type, DBCustomType.Boolean.length,"Checked"),
											new SqlParameter("@CheckDate", DBCustomType.String.type, DBCustomType.String.length,"CheckDate"),
				                            new SqlParameter("@PosDisId",DBCustomType.Number.type, DBCustomType.Number.length,"PosDisId")
								  };
            AddCommandParms(DBInsertCommand, parmSavedtvouch);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified voucher rows use vouch_update, keyed by MasterId, VouchNo and useType.
            this.DBUpdateCommand.CommandText = vouch_update;
            // Fourteen voucher update parameters.
            SqlParameter[] parmUpdatedtvouch = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@VouchNo",DBCustomType.String.type, DBCustomType.String.length,"VouchNo"),
											new SqlParameter("@BatchID",DBCustomType.String.type, DBCustomType.String.length,"BatchID"),
											new SqlParameter("@VouchName",DBCustomType.String.type, DBCustomType.String.length,"VouchName"),
											new SqlParameter("@ParValue", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"ParValue"),
											new SqlParameter("@useType", DBCustomType.Number.type, DBCustomType.Number.length,"useType"),
											new SqlParameter("@UsedAmt",DBCustomType.RealNumber.type, DBCustomType.RealNumber.length,"UsedAmt"),
											new SqlParameter("@Creator",DBCustomType.String.type, DBCustomType.String.length,"Creator"),
											new SqlParameter("@CustName",DBCustomType.String.type, DBCustomType.String.length,"CustName"),
											new SqlParameter("@SendDate",DBCustomType.String.type, DBCustomType.String.length,"SendDate"),
											new SqlParameter("@SendResult",DBCustomType.String.type, DBCustomType.String.length,"SendResult"),
											new SqlParameter("@Checked", DBCustomType.Boolean.type, DBCustomType.Boolean.length,"Checked"),
											new SqlParameter("@CheckDate", DBCustomType.String.type, DBCustomType.String.length,"CheckDate"),
				                            new SqlParameter("@PosDisId",DBCustomType.Number.type, DBCustomType.Number.length,"PosDisId")
								  };
            AddCommandParms(DBUpdateCommand, parmUpdatedtvouch);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted voucher rows use vouch_delete, keyed by MasterId.
            this.DBDeleteCommand.CommandText = vouch_delete;
            SqlParameter[] parmDeletetvouch = {
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId")
			};
            AddCommandParms(DBDeleteCommand, parmDeletetvouch);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // No commit yet. The staff-share step still follows in the same transaction.
                DBDataAdapter.Update(dataVouch, "TBusVouchersUse");
            }
            catch (SqlException ex)
            {
                // A voucher failure rolls back the headers, line items and payments.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            //TBusRetailDtUser

            this.DBInsertCommand.Parameters.Clear();
            this.DBUpdateCommand.Parameters.Clear();
            this.DBDeleteCommand.Parameters.Clear();
            this.DBInsertCommand.CommandType = CommandType.Text;
            // Staff-share rows are the fifth table. Added rows go through user_insert.
            this.DBInsertCommand.CommandText = user_insert;
            // The lengths of Ex3 to Ex5 come from numeric type entries while the type is String.
            // These parameters only work as long as those lengths fit the column data.
            SqlParameter[] parmSavedtuser = { 
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@UserID",DBCustomType.String.type, DBCustomType.String.length,"UserID"),
											new SqlParameter("@Ex1",DBCustomType.String.type, DBCustomType.String.length,"Ex1"),
											new SqlParameter("@Ex2",DBCustomType.String.type, DBCustomType.String.length,"Ex2"),
											new SqlParameter("@Ex3",DBCustomType.String.type, DBCustomType.RealNumber.length,"Ex3"),
											new SqlParameter("@Ex4", DBCustomType.String.type, DBCustomType.Number.length,"Ex4"),
											new SqlParameter("@Ex5",DBCustomType.String.type, DBCustomType.RealNumber.length,"Ex5"),
											new SqlParameter("@Amt1",SqlDbType.Decimal, 10, "Amt1"),
											new SqlParameter("@Amt2",SqlDbType.Decimal, 10, "Amt2"),
											new SqlParameter("@Amt3",SqlDbType.Decimal, 10, "Amt3"),
											new SqlParameter("@Amt4",SqlDbType.Decimal, 10, "Amt4"),
				                            new SqlParameter("@Amt5",SqlDbType.Decimal, 10, "Amt5")
								  };
            // Twelve parameters, one per column of user_insert. FlowNo is not among them, so this
            // statement does not write it.
            AddCommandParms(DBInsertCommand, parmSavedtuser);

            this.DBUpdateCommand.CommandType = CommandType.Text;
            // Modified staff-share rows go through user_update.
            this.DBUpdateCommand.CommandText = user_update;
            // FlowNo is the key that selects which row the update targets.
            SqlParameter[] parmUpdatedtuser = { 
											new SqlParameter("@FlowNo", DBCustomType.Number.type, DBCustomType.Number.length,"FlowNo"),
											new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length,"MasterId"),
											new SqlParameter("@UserID",DBCustomType.String.type, DBCustomType.String.length,"UserID"),
											new SqlParameter("@Ex1",DBCustomType.String.type, DBCustomType.String.length,"Ex1"),
											new SqlParameter("@Ex2",DBCustomType.String.type, DBCustomType.String.length,"Ex2"),
											new SqlParameter("@Ex3",DBCustomType.String.type, DBCustomType.RealNumber.length,"Ex3"),
											new SqlParameter("@Ex4", DBCustomType.String.type, DBCustomType.Number.length,"Ex4"),
											new SqlParameter("@Ex5",DBCustomType.String.type, DBCustomType.RealNumber.length,"Ex5"),
											new SqlParameter("@Amt1",SqlDbType.Decimal, 10, "Amt1"),
											new SqlParameter("@Amt2",SqlDbType.Decimal, 10, "Amt2"),
											new SqlParameter("@Amt3",SqlDbType.Decimal, 10, "Amt3"),
											new SqlParameter("@Amt4",SqlDbType.Decimal, 10, "Amt4"),
				                            new SqlParameter("@Amt5",SqlDbType.Decimal, 10, "Amt5")
								  };
            // Thirteen parameters: @FlowNo for the WHERE clause, plus the twelve columns that
            // user_update rewrites, including MasterId and UserID.
            AddCommandParms(DBUpdateCommand, parmUpdatedtuser);

            this.DBDeleteCommand.CommandType = CommandType.Text;
            // Deleted staff-share rows go through user_delete.
            this.DBDeleteCommand.CommandText = user_delete;
            // Only @FlowNo is bound, so each deleted DataRow removes the database row with the
            // same FlowNo.
            SqlParameter[] parmDeletetuser = {
											new SqlParameter("@FlowNo", DBCustomType.Number.type, DBCustomType.Number.length,"FlowNo")
			};
            AddCommandParms(DBDeleteCommand, parmDeletetuser);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                // The final step. The commit below covers every table saved in this method.
                DBDataAdapter.Update(dataUser, "TBusRetailDtUser");
                this.CommitTransaction();
            }
            catch (SqlException ex)
            {
                // A staff-share failure rolls back all four earlier steps.
                this.RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions, for example a dataUser without a TBusRetailDtUser table, end
                // the same way.
                this.RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            // Posting follows the commit, as in the other save methods.
            if (data.Tables["TBusRetail"].Rows.Count > 0)
            {
                DataRow dr = data.Tables["TBusRetail"].Rows[0];
                // A false result from posting reaches the caller even though all five tables are
                // saved.
                return this.InvokeAfterTransfer(dr["MasterId"].ToString());
            }
            else
                return true;
        }

		/// <summary>
		/// Returns the next receipt id for the store as text. A null scalar result would make
		/// ToString throw.
		/// </summary>
		public string GetNewMasterId(string store)
		{
			// Only @Store is bound. The table name TBusRetail is written into m_getNewMasterId as
			// a literal.
			SqlParameter[] paramsValue ={ 
											new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
			};
			paramsValue[0].Value = store;
			// ToString converts whatever type the function returns, so a numeric id of 1001 comes
			// back as the text 1001.
			return this.sExecuteScalar(m_getNewMasterId, CommandType.Text, paramsValue).ToString();
		}
		/// <summary>
		/// Name of the stored procedure that posts a saved sale.
		/// </summary>
		private string _invokeaftertrans = "PImpRetailOL";
		/// <summary>
		/// Posts a receipt unless it is already charged. It returns false when the receipt does not
		/// exist or is abolished. The procedure's result is returned unchanged.
		/// </summary>
		public bool InvokeAfterTransfer(string masterid)
		{
			// abolished=0 excludes voided receipts. For such a receipt the scalar is null and the
			// method returns false.
			string sql = "select charged from tbusretail where masterid=@MasterId and abolished=0";
			// The check query has a single @MasterId parameter.
			SqlParameter[] checkParms = { new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId") };
			// A null masterid becomes empty here. Unless a receipt exists with an empty MasterId,
			// the query then finds nothing and the method returns false before the procedure is
			// called.
			checkParms[0].Value = masterid ?? string.Empty;
			// transed holds the receipt's charged value, or null when no row matches both the
			// MasterId and abolished=0.
			object transed = this.sExecuteScalar(sql, CommandType.Text, checkParms);
			//从联网销售已经处理过
			if (transed != null)
			{
				// The charged value must be a non-null integer. A receipt already charged, for
				// example by online sales, returns true without being posted a second time.
				if (int.Parse(transed.ToString()) == 1)
					return true;

				// A new parameter array is built for the procedure call, separate from the array
				// of the check query.
				SqlParameter [] parms={new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")};
				// The receipt id goes to the procedure as passed by the caller.
				parms [0].Value = masterid;
				// The stored procedure receives only the MasterId.
				return this.sExecuteNonQuery(_invokeaftertrans , CommandType.StoredProcedure , parms );
			}
			else
				return false;
		}
		/// <summary>
		/// Reads only Charged and PayAmount. It can be used to check whether a receipt is saved and
		/// posted.
		/// </summary>
		public TBusRetailData GetDataByMasterId(string masterid)
		{
			// Only two columns are read, so the returned TBusRetail table has just Charged and
			// PayAmount, and a lookup of any other column on its rows fails.
			string sql = "select Charged, PayAmount from TBusRetail where MasterId = @MasterId";
			SqlParameter[] paramsValue ={ 
											new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
			};
			// A null masterid becomes empty, which normally matches no receipt and leaves the
			// table without rows.
			paramsValue[0].Value = masterid ?? string.Empty;
			// The rows are placed in the TBusRetail table of a new TBusRetailData.
			return (TBusRetailData)FillDataSet(new TBusRetailData(), sql, paramsValue, "TBusRetail");
		}
		/// <summary>
		/// Lists the line items of a VIP's receipts that are not abolished. Each row is one SKU
		/// line, not one receipt.
		/// </summary>
		public TBusRetailData GetVipBillDataByVipNo(string vipno)
		{
			// The filter on a.VipNo and a.Abolished turns the left joins to TBusRetail into inner
			// ones. Line items without a header are never returned.
			string sql = @"select a.MasterId,a.BillDate,c.StoreName, d.EmpName,e.Qty,e.Amount,e.Sku from TBusRetailDt e  
                            left join TBusRetail a on a.MasterId = e.MasterId  
                            left join TAccVip b on b.VipNo = a.VipNo  
                            left join TDefStore c on c.Store = a.Store  
                            left join TDefEmp d on d.EmpId = a.Opr  
                            where a.VipNo = @VipNo and a.Abolished ='0' ";
			// @VipNo is the only parameter. The abolished filter is a literal in the SQL.
			SqlParameter[] paramsValue ={ 
											new SqlParameter("@VipNo",DBCustomType.String.type,DBCustomType.String.length,"VipNo")
			};
			// A null vipno becomes empty, which matches only receipts stored with an empty VipNo.
			paramsValue[0].Value = vipno ?? string.Empty;
			// Each row is one line item with its receipt's date, store name and operator name, so
			// a receipt with three SKUs gives three rows. Store and employee names are null when
			// the left joins to TDefStore or TDefEmp find no match.
			return (TBusRetailData)FillDataSet(new TBusRetailData(), sql, paramsValue, "TBusRetail");
		}
		/// <summary>
		/// Runs the incremental price query for a store. The result depends on the store's current
		/// MinRow.
		/// </summary>
		public TBusRetailData GetIncreDownPosData(string store)
		{
			// The store is the only input. The lower bound comes from that store's TSysTrans row.
			SqlParameter[] paramsValue ={ 
											new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
			};
			paramsValue[0].Value = store;
			// Rows land in the TBusRetail table with the same columns as GetData_InsertRow, so the
			// incremental and full downloads can be read the same way. The filter tests only the
			// RowVers of TDefSku, so the selection depends on that table's row versions and not on
			// those of TDefStyle or TAccStylePrice.
			return (TBusRetailData)FillDataSet(new TBusRetailData(), m_getIncreData, paramsValue, "TBusRetail");
		}
		#endregion
	}
}
