/*
 * Reads and writes box records kept as one master row in TBusBox plus detail rows in TBusBoxDt,
 * all tied together by MasterId, through helpers inherited from _DABase. The read methods build
 * parameterized SQL and fill a new TBusBoxData through FillDataSet; a null id is sent as an empty
 * string rather than as null. Both SaveData overloads begin a transaction and delete the stored
 * rows for the MasterID found in the first incoming row. They then point the shared
 * DBInsertCommand, DBUpdateCommand and DBDeleteCommand at one table's SQL and let DBDataAdapter
 * write that table's pending changes. Because those commands are shared between tables and calls,
 * their parameters are cleared and rebuilt before each table is written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerConfig;

namespace pos.ServerDataAccess
{
	/// <summary>
	/// TBusBoxDA 的摘要说明。
	/// </summary>
	public class TBusBoxDA : _DABase
	{

		#region SQL
		private const string m_insertRetail = "Insert into TBusBox(MasterId,BoxId,SendAddress,BoxCount,Opr,OpDate,Remark) " +
			" Values(@MasterId,@BoxId,@SendAddress,@BoxCount,@Opr,@OpDate,@Remark) ";

		/// <summary>
		/// Master update, used for modified TBusBox rows; the row is located by MasterId, so that
		/// column is never changed by this statement.
		/// </summary>
		private const string m_updateRetail = "Update TBusBox Set BoxId=@BoxId,SendAddress=@SendAddress,BoxCount=@BoxCount,Opr=@Opr,OpDate=@OpDate,Remark=@Remark " +
			" where MasterId=@MasterId";

		/// <summary>
		/// Detail insert; DetailId is not written here, while the update and delete statements
		/// below locate rows by it.
		/// </summary>
		private const string m_insertRetailDt = "Insert into TBusBoxDt(MasterId,BoxNo,Sku,Style, Qty,QtyIn) " +
			" Values(@MasterId,@BoxNo,@Sku,@Style, @Qty,@QtyIn)";

		/// <summary>
		/// Rewrites every detail column, including MasterId, for the one row whose DetailId
		/// matches.
		/// </summary>
		private const string m_updateRetailDt = "Update TBusBoxDt set MasterId=@MasterId,BoxNo=@BoxNo,Sku=@Sku ,Style= @Style, Qty=@Qty,QtyIn=@QtyIn " +
			" where DetailId=@DetailId";

		/// <summary>
		/// Bound to DBDeleteCommand so detail rows removed from the DataTable are deleted one
		/// DetailId at a time.
		/// </summary>
		private const string m_deleteRetailDt = " Delete from TBusBoxDt where DetailId=@DetailId ";


		
		
		#endregion ;

		#region 构造函数
		/// <summary>
		/// Same as calling the bool constructor with true.
		/// </summary>
		public TBusBoxDA()
			: base(true) {}

		public TBusBoxDA(bool isFill) : base(isFill) {}

		#endregion
		
		#region GetDataByMasterId
		public TBusBoxData GetDataByMasterId(string masterid)
		{
			// The inner joins add Style, Clr, Size and StyleName, and also drop any detail row
			// whose Sku has no TDefSku entry or whose style has no TDefStyle entry.
			string sqlText = "select a.* ,b.Style,b.Clr,b.Size,c.StyleName from TBusBoxDt a inner join TDefSku b on a.Sku = b.Sku inner join TDefStyle c on c.Style = b.Style where a.MasterId = @MasterId";
			SqlParameter[] prams = {new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
			// A null id is replaced by an empty string, so the query runs with MasterId = ''
			// instead.
			prams[0].Value = masterid == null ? string.Empty : masterid;
			// Rows land in a table named TBusBoxDt, the same name SaveData reads from.
			return (TBusBoxData)FillDataSet(new TBusBoxData(), sqlText, prams, "TBusBoxDt");

		}
		#endregion

		#region GetDataByMasterIdPrice
		public TBusBoxData GetDataByMasterIdPrice(string masterid,string buyerid)
		{
			// For each detail: fprice is the buyer's style price, famount = Qty*price (Qty 3,
			// price 20 gives 60), QtyStock is the counted stock or 0 when TCntPandStock has no
			// row, and QtyDifferent = Qty - QtyStock (5 - 2 = 3, or 5 with no stock row). The
			// inner join on TAccStylePrice leaves out styles that have no price for this buyer.
			string sqlText = "select a.* ,b.Style,b.Clr,b.Size,c.StyleName,d.Price as fprice,a.Qty*d.Price as famount,isnull(ff.Qty,0) as QtyStock,a.Qty - isnull(ff.Qty,0) as QtyDifferent  from TBusBoxDt a inner join TDefSku b on a.Sku = b.Sku " + 
				" inner join TDefStyle c on c.Style = b.Style  " +
				" inner join TAccStylePrice d on c.Style = d.Style and d.BuyerId=@BuyerId " +
				" left join TCntPandStock ff on a.MasterId = ff.MasterId and a.Sku = ff.Sku " +
				" where a.MasterId = @MasterId";
			// The array order is relied on below: index 0 is @BuyerId and index 1 is @MasterId.
			SqlParameter[] prams = {new SqlParameter("@BuyerId", DBCustomType.String.type, DBCustomType.String.length, "BuyerId"),
									new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")
								  };
			prams[0].Value = buyerid == null ? string.Empty : buyerid;
			prams[1].Value = masterid == null ? string.Empty : masterid;
			return (TBusBoxData)FillDataSet(new TBusBoxData(), sqlText, prams, "TBusBoxDt");

		}
		#endregion

		#region CheckMasterId
		/// <summary>
		/// Returns true only when at least one TBusBox row has this id; a null DataSet or a missing
		/// table also counts as not found.
		/// </summary>
		public bool CheckMasterId(string masterid)
		{
			string sqlText = "select * from TBusBox where Masterid = @MasterId";
			SqlParameter[] prams = {new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
			prams[0].Value = masterid == null ? string.Empty : masterid;
			TBusBoxData ds = null;
			ds = (TBusBoxData)FillDataSet(new TBusBoxData(), sqlText, prams, "TBusBox");
			if(ds == null ||  ds.Tables["TBusBox"] == null)
			{
				return false;
			}
			else if(ds.Tables["TBusBox"].Rows.Count==0)
			{
				return false;
			}
			else
				return true;
		}
		#endregion

		#region DeleteDataByMasterId
		/// <summary>
		/// Details are deleted first, and the master only if that step returned true; the result is
		/// that of the last statement run, so a false from the detail delete leaves the master row
		/// in place.
		/// </summary>
		public bool DeleteDataByMasterId(string masterid)
		{
			string sqlText="delete tbusbox where Masterid =@MasterId ";
			string sqlText2="delete tbusboxdt where Masterid =@MasterId ";
			SqlParameter[] prams = {new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
			prams[0].Value = masterid == null ? string.Empty : masterid;
			// A second array is built for the second statement, because one SqlParameter object
			// can belong to only one SqlParameterCollection at a time.
			SqlParameter[] prams2 = {new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
			prams2[0].Value = masterid == null ? string.Empty : masterid;
			bool x=sExecuteNonQuery(sqlText2,CommandType.Text,prams2);
			if(x)
			{
				x=sExecuteNonQuery(sqlText,CommandType.Text,prams);
			}
			return x;
		}
		#endregion

		#region DeleteDtDataByMasterId
		/// <summary>
		/// Removes only the detail rows and leaves the TBusBox master; the one-argument SaveData
		/// uses it before rewriting details.
		/// </summary>
		public bool DeleteDtDataByMasterId(string masterid)
		{
			string sqlText="delete tbusboxdt where Masterid =@MasterId ";
			SqlParameter[] prams = {new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
			prams[0].Value = masterid == null ? string.Empty : masterid;
			return sExecuteNonQuery(sqlText,CommandType.Text,prams);
		}
		#endregion

		#region SaveData
		/// <summary>
		/// Requires maindata to hold a TBusBox table and dtdata a TBusBoxDt table; writes the
		/// master first, then the details, commits only after both succeed, and on any exception
		/// rolls back, logs, and returns false.
		/// </summary>
		public  bool SaveData(DataSet maindata,DataSet dtdata)
		{
			// The transaction starts first; every error path below ends in RollbackTransaction.
			this.BeginTransaction();
			// Only the MasterID of the first master row is used for the delete; with an empty
			// table nothing is deleted.
			if (maindata.Tables["TBusBox"].Rows.Count > 0 )
			{
				string v_MasterID =  maindata.Tables["TBusBox"].Rows[0]["MasterID"].ToString();
				this.DeleteDataByMasterId(v_MasterID);
			}

			// The commands are shared, so parameters bound by an earlier call or table are removed
			// before new ones are added.
			this.DBInsertCommand.Parameters.Clear();
			this.DBUpdateCommand.Parameters.Clear();
			this.DBDeleteCommand.Parameters.Clear();

			//主表更新
			this.DBInsertCommand.CommandType = CommandType.Text;
			this.DBInsertCommand.CommandText = m_insertRetail;
			// Seven parameters, one per placeholder in m_insertRetail; the adapter copies each
			// row's column named by the last argument into the parameter.
			SqlParameter [] v_SqlParameterIn = new SqlParameter[7]{new SqlParameter("@MasterId", DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
																	 new SqlParameter("@BoxId", DBCustomType.StringDate.type,DBCustomType.StringDate.length,"BoxId"),
																	 new SqlParameter("@SendAddress", DBCustomType.String.type,DBCustomType.String.length,"SendAddress"),
																	 new SqlParameter("@BoxCount", DBCustomType.Small.type,DBCustomType.Small.length,"BoxCount"),
																	 new SqlParameter("@Opr", DBCustomType.String.type,DBCustomType.String.length,"Opr"),
																	 new SqlParameter("@OpDate", DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate"),
																	 new SqlParameter("@Remark", DBCustomType.LongString.type,DBCustomType.LongString.length,"Remark")
																 };


			this.AddCommandParms(this.DBInsertCommand, v_SqlParameterIn );
			this.DBUpdateCommand.CommandType = CommandType.Text;
			this.DBUpdateCommand.CommandText = m_updateRetail;

			// Same seven columns for m_updateRetail; @MasterId feeds its WHERE clause.
			SqlParameter [] v_SqlParameterUp = new SqlParameter[7]{new SqlParameter("@MasterId", DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
																	new SqlParameter("@BoxId", DBCustomType.String.type,DBCustomType.String.length,"BoxId"),
																	new SqlParameter("@SendAddress", DBCustomType.LongString.type,DBCustomType.LongString.length,"SendAddress"),
																	new SqlParameter("@BoxCount", DBCustomType.Number.type,DBCustomType.Number.length,"BoxCount"),
																	new SqlParameter("@Opr", DBCustomType.String.type,DBCustomType.String.length,"Opr"),
																	new SqlParameter("@OpDate", DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate"),
																	new SqlParameter("@Remark", DBCustomType.LongString.type,DBCustomType.LongString.length,"Remark")
																};

			this.AddCommandParms(this.DBUpdateCommand,v_SqlParameterUp );

			try
			{
				// Opens the connection only when it is not already open.
				if(this.DBConnection.State != ConnectionState.Open) 
					this.DBOpen();
				// DataAdapter.Update sends Added rows through DBInsertCommand and Modified rows
				// through DBUpdateCommand for the TBusBox table only.
				this.DBDataAdapter.Update(maindata, "TBusBox");
			}
			catch(SqlException ex)
			{
				// Fails before any detail row is written; the rollback covers the master changes.
				this.RollbackTransaction();
				pos.ServerConfig.LogManager.WriteSQLError(ex);
				return false;
			}
			catch(Exception ex)
			{
				this.RollbackTransaction();
				pos.ServerConfig.LogManager.WriteError(ex);
				return false;
			}

			//详细表
			this.DBInsertCommand.Parameters.Clear();
			this.DBUpdateCommand.Parameters.Clear();
			this.DBDeleteCommand.Parameters.Clear();

			this.DBInsertCommand.CommandType = CommandType.Text;
			this.DBInsertCommand.CommandText = m_insertRetailDt;
			SqlParameter [] v_SqlParameterInDt = new SqlParameter[6]{new SqlParameter("@MasterId", DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
																  	  new SqlParameter("@BoxNo", DBCustomType.Number.type,DBCustomType.Number.length,"BoxNo"),
																      new SqlParameter("@Sku", DBCustomType.String.type,DBCustomType.String.length,"Sku"),
																      new SqlParameter("@Style", DBCustomType.String.type,DBCustomType.String.length,"Style"),
																  	  new SqlParameter("@Qty", DBCustomType.Number.type,DBCustomType.Number.length,"Qty"),
																      new SqlParameter("@QtyIn", DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
			};


			this.AddCommandParms(this.DBInsertCommand, v_SqlParameterInDt );
			this.DBUpdateCommand.CommandType = CommandType.Text;
			this.DBUpdateCommand.CommandText = m_updateRetailDt;

			// @DetailId comes first here, but the binding is by name, so its position does not
			// matter to the SQL.
			SqlParameter [] v_SqlParameterUpDt = new SqlParameter[7]{new SqlParameter("@DetailId", DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId"),
																	  new SqlParameter("@MasterId", DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
																	  new SqlParameter("@BoxNo", DBCustomType.Number.type,DBCustomType.Number.length,"BoxNo"),
																	  new SqlParameter("@Sku", DBCustomType.String.type,DBCustomType.String.length,"Sku"),
																	new SqlParameter("@Style", DBCustomType.String.type,DBCustomType.String.length,"Style"),
																	new SqlParameter("@Qty", DBCustomType.Number.type,DBCustomType.Number.length,"Qty"),
					new SqlParameter("@QtyIn", DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")

			};

			this.AddCommandParms(this.DBUpdateCommand,v_SqlParameterUpDt );

			 // The delete command is set up only for the detail table, so rows removed from
			 // TBusBoxDt are deleted by DetailId.
			 this.DBDeleteCommand.CommandType = CommandType.Text;
			 this.DBDeleteCommand.CommandText = m_deleteRetailDt;

			SqlParameter [] v_SqlParameterDelDt = new SqlParameter[1]{new SqlParameter("@DetailId", DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId")};
			
			this.AddCommandParms(this.DBDeleteCommand,v_SqlParameterDelDt );

			try
			{
				if(this.DBConnection.State != ConnectionState.Open) 
					this.DBOpen();
				// Detail changes are written inside the same transaction as the master update.
				this.DBDataAdapter.Update(dtdata, "TBusBoxDt");
				// Commit happens only after both tables have been written, so master and details
				// are committed together.
				this.CommitTransaction();
			}
			catch(SqlException ex)
			{
				this.RollbackTransaction();
				pos.ServerConfig.LogManager.WriteSQLError(ex);
				return false;
			}
			catch(Exception ex)
			{
				this.RollbackTransaction();
				pos.ServerConfig.LogManager.WriteError(ex);
				return false;
			}

			// Reached only after a successful commit.
			return true;
		}
		#endregion

		#region SaveData
		/// <summary>
		/// 保存明细数据
		/// </summary>
		/// <param name="dtdata"></param>
		/// <returns></returns>
		public  bool SaveData(DataSet dtdata)
		{
			// Detail-only save: same transaction, command setup and error handling as the
			// two-table overload, without touching TBusBox.
			this.BeginTransaction();

			// Stored details for the first row's MasterID are deleted first; an empty table skips
			// the delete.
			if (dtdata.Tables["TBusBoxDt"].Rows.Count > 0 )
			{
				string v_MasterID =  dtdata.Tables["TBusBoxDt"].Rows[0]["MasterID"].ToString();
				this.DeleteDtDataByMasterId(v_MasterID);
			}

			// Clears parameters left on the shared commands by earlier use.
			this.DBInsertCommand.Parameters.Clear();
			this.DBUpdateCommand.Parameters.Clear();
			this.DBDeleteCommand.Parameters.Clear();

			this.DBInsertCommand.CommandType = CommandType.Text;
			this.DBInsertCommand.CommandText = m_insertRetailDt;
			SqlParameter [] v_SqlParameterInDt = new SqlParameter[6]{new SqlParameter("@MasterId", DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
																		new SqlParameter("@BoxNo", DBCustomType.Number.type,DBCustomType.Number.length,"BoxNo"),
																		new SqlParameter("@Sku", DBCustomType.String.type,DBCustomType.String.length,"Sku"),
																		new SqlParameter("@Style", DBCustomType.String.type,DBCustomType.String.length,"Style"),
																		new SqlParameter("@Qty", DBCustomType.Number.type,DBCustomType.Number.length,"Qty"),
																		new SqlParameter("@QtyIn", DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
																	};


			this.AddCommandParms(this.DBInsertCommand, v_SqlParameterInDt );
			this.DBUpdateCommand.CommandType = CommandType.Text;
			this.DBUpdateCommand.CommandText = m_updateRetailDt;

			SqlParameter [] v_SqlParameterUpDt = new SqlParameter[7]{new SqlParameter("@DetailId", DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId"),
																		new SqlParameter("@MasterId", DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
																		new SqlParameter("@BoxNo", DBCustomType.Number.type,DBCustomType.Number.length,"BoxNo"),
																		new SqlParameter("@Sku", DBCustomType.String.type,DBCustomType.String.length,"Sku"),
																		new SqlParameter("@Style", DBCustomType.String.type,DBCustomType.String.length,"Style"),
																		new SqlParameter("@Qty", DBCustomType.Number.type,DBCustomType.Number.length,"Qty"),
																		new SqlParameter("@QtyIn", DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
																	};

			this.AddCommandParms(this.DBUpdateCommand,v_SqlParameterUpDt );

			// Rows removed from the DataTable are deleted by their DetailId.
			this.DBDeleteCommand.CommandType = CommandType.Text;
			this.DBDeleteCommand.CommandText = m_deleteRetailDt;

			SqlParameter [] v_SqlParameterDelDt = new SqlParameter[1]{new SqlParameter("@DetailId", DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId")};
			
			this.AddCommandParms(this.DBDeleteCommand,v_SqlParameterDelDt );

			try
			{
				if(this.DBConnection.State != ConnectionState.Open) 
					this.DBOpen();
				// Added, modified and deleted detail rows are written through the three commands
				// set up above.
				this.DBDataAdapter.Update(dtdata, "TBusBoxDt");
				// Commits only after the adapter update succeeds; any exception goes to the
				// rollback handlers.
				this.CommitTransaction();
			}
			catch(SqlException ex)
			{
				this.RollbackTransaction();
				pos.ServerConfig.LogManager.WriteSQLError(ex);
				return false;
			}
			catch(Exception ex)
			{
				this.RollbackTransaction();
				pos.ServerConfig.LogManager.WriteError(ex);
				return false;
			}

			// Reached only after a successful commit.
			return true;
		}
		#endregion
					
	}
}
