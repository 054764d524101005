/*
 * Reads and writes stock-transfer bills kept in a TBusTran master table and a TBusTranDt detail
 * table, using the connection, transaction, command and adapter members inherited from _DABase.
 * The three save methods share one shape: begin a transaction, point the shared insert, update and
 * delete commands at master SQL and push the master DataSet through the adapter, then re-point the
 * same commands at detail SQL, push the detail DataSet and commit. Each save then calls
 * InvokeAfterTransfer for the first master row. Query methods append store, date and status
 * filters to QueryPreFix, and the status-change methods pass a bill number to stored procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using pos.ServerConfig;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataModel;


namespace pos.ServerDataAccess.OnLineSOS
{
	/// <summary>
	/// The save methods overwrite CommandText and Parameters on command objects shared by the whole
	/// instance, so two saves running on one instance at the same time would interfere with each
	/// other.
	/// </summary>
	public class TBusTranDA :_DABase{
		/// <summary>
		/// Callers append a WHERE clause, a GROUP BY and an ORDER BY to this text. The inner join
		/// to TBusTranDt, TDefSku and TDefStyle drops any bill that has no detail row or whose SKU
		/// or style is missing from those tables. The quantity and amount sums are taken over all
		/// detail rows of a bill, with amounts priced at TDefStyle.DPrice, so a bill with two lines
		/// of 3 and 2 units at price 10 reports TQtyTran 5 and AmountTran 50. The two CASE columns
		/// turn the 0/non-0 flags into text: 0 gives the first label and any other value the
		/// second.
		/// </summary>
		public const string QueryPreFix = " select a.MasterId,a.NewDate,a.BillDate,a.InDate,a.TranType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate, " +
			"   a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.RefNo,a.Picker, " +
			"   a.PickDate,a.Picked,b.StoreName as OrigName,c.StoreName as DestName,d.TranTypeName,sum(e.QtyTran) as TQtyTran , " +
			"    sum(e.QtyOut) as TQtyOut , sum(e.QtyIn) as TQtyIn, sum(e.QtyTran*f.DPrice) as AmountTran , sum(e.QtyIn * f.DPrice) as AmountIn,sum(e.QtyOut *f.DPrice) as AmountOut, " +
			" eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName, " +
			"   case a.Abolished when 0 then '否' else '是' end as AbolishedText  , " +
			" case a.Accepted when 0 then '否' else '是' end as AcceptedText ,a.Carrier,a.Carrier_No,a.Carrier_Services " +
			"  from TBusTran a " +
			"   inner join TBusTranDt e on e.MasterId = a.MasterId " +
			"  inner join TDefStore b on a.Orig = b.Store " +
			"   inner join TDefStore c on a.Dest = c.Store " +
			"   inner join VDefTranType d on a.TranType = d.TranType " +
			"   inner join TDefSku g on g.Sku = e.Sku " +
			" inner join TDefStyle f on f.Style = g.Style " +
			" left join TDefEmp eopr on eopr.EmpId = a.Opr " +
			"   left join TDefEmp fcheck on fcheck.EmpId = a.Checker " +
			"   left join TDefEmp gcharge on gcharge.EmpId = a.Charger " +
			"   left join TDefEmp haccept on haccept.EmpId = a.Accepter  ";

		public TBusTranDA():base(true){}
		
		public TBusTranDA(bool isFill):base(isFill){}

		/// <summary>
		/// Runs the caller's SQL text exactly as given, with no parameters, and loads whatever
		/// columns it returns into the TBusTran table of a new TBusTranData.
		/// </summary>
		public TBusTranData GetDataBySQL(string sql)
		{
			return(TBusTranData)FillDataSet(new TBusTranData(),sql,"TBusTran");
		}


		#region --保存数据--

		/// <summary>
		/// SaveData uses these master statements. The update never sets Orig and uses MasterId only
		/// in its WHERE clause, so saving an existing bill cannot change its origin store or its
		/// number.
		/// </summary>
		private const string m_insertRetail = "Insert into TBusTran(MasterId,NewDate,BillDate,TranType,Orig,Dest,Opr,OpDate,Remark,RefNo,Carrier,Carrier_No,Carrier_Services) " +
			" Values(@MasterId,@NewDate,@BillDate,@TranType,@Orig,@Dest,@Opr,@OpDate,@Remark,@RefNo,@Carrier,@Carrier_No,@Carrier_Services) ";
		private const string m_updateRetail = "Update TBusTran Set NewDate=@NewDate,BillDate=@BillDate,TranType=@TranType,Dest=@Dest,Opr=@Opr,OpDate=@OpDate,Remark=@Remark,RefNo=@RefNo,Carrier=@Carrier,Carrier_No=@Carrier_No,Carrier_Services =@Carrier_Services " +
			" where MasterId=@MasterId";
		/// <summary>
		/// Detail inserts write Fob alongside the three quantities. Detail updates and deletes are
		/// keyed on DetailId, so any existing row that is saved must still carry the DetailId it
		/// was loaded with.
		/// </summary>
		private const string m_insertRetailDt = "Insert into TBusTranDt(MasterId,Sku,QtyTran,QtyOut,QtyIn,Fob)  Values(@MasterId,@Sku,@QtyTran,@QtyOut,@QtyIn,@Fob)";
		private const string m_updateRetailDt = "Update TBusTranDt set QtyTran=@QtyTran,QtyOut=@QtyOut,QtyIn=@QtyIn " +
			" where DetailId=@DetailId";
		private const string m_deleteRetailDt = " Delete from TBusTranDt where DetailId=@DetailId ";

		/// <summary>
		/// SaveTranInData uses this set. It adds InDate on the master and Diff on the detail, and
		/// it leaves out the carrier columns.
		/// </summary>
		private const string m_insertRetail1 = "Insert into TBusTran(MasterId,NewDate, BillDate,TranType,Orig,Dest,Opr,OpDate,Remark,RefNo,InDate) " +
			" Values(@MasterId,@NewDate,@BillDate,@TranType,@Orig,@Dest,@Opr,@OpDate,@Remark,@RefNo,@InDate) ";
		private const string m_updateRetail1 = "Update TBusTran Set NewDate=@NewDate,BillDate=@BillDate,TranType=@TranType,Dest=@Dest,Opr=@Opr,OpDate=@OpDate,Remark=@Remark,RefNo=@RefNo,InDate=@InDate " +
			" where MasterId=@MasterId";
		private const string m_insertRetailDt1 = "Insert into TBusTranDt(MasterId,Sku,QtyTran,QtyOut,QtyIn,Fob,Diff)  Values(@MasterId,@Sku,@QtyTran,@QtyOut,@QtyIn,@Fob,@Diff)";
		private const string m_updateRetailDt1 = "Update TBusTranDt set QtyTran=@QtyTran,QtyOut=@QtyOut,QtyIn=@QtyIn,Diff=@Diff " +
			" where DetailId=@DetailId";
		private const string m_deleteRetailDt1 = " Delete from TBusTranDt where DetailId=@DetailId ";

		/// <summary>
		/// SaveInData uses these master statements, which write neither InDate nor any carrier
		/// column.
		/// </summary>
		private const string m_insertRetail2 = "Insert into TBusTran(MasterId,NewDate,BillDate,TranType,Orig,Dest,Opr,OpDate,Remark,RefNo) " +
			" Values(@MasterId,@NewDate,@BillDate,@TranType,@Orig,@Dest,@Opr,@OpDate,@Remark,@RefNo) ";
		private const string m_updateRetail2 = "Update TBusTran Set NewDate=@NewDate,BillDate=@BillDate,TranType=@TranType,Dest=@Dest,Opr=@Opr,OpDate=@OpDate,Remark=@Remark,RefNo=@RefNo " +
			" where MasterId=@MasterId";
		private const string m_insertRetailDt2 = "Insert into TBusTranDt(MasterId,Sku,QtyTran,QtyOut,QtyIn,Fob)  Values(@MasterId,@Sku,@QtyTran,@QtyOut,@QtyIn,@Fob)";
		private const string m_updateRetailDt2 = "Update TBusTranDt set QtyTran=@QtyTran,QtyOut=@QtyOut,QtyIn=@QtyIn " +
			" where DetailId=@DetailId";
		private const string m_deleteRetailDt2 = " Delete from TBusTranDt where DetailId=@DetailId ";

		/// <summary>
		/// Before anything touches the database, merges detail rows that share a SKU into one row
		/// in memory. It then saves the master rows and the detail rows in a single transaction.
		/// Any failure rolls back, is logged and is rethrown. On success it returns the result of
		/// InvokeAfterTransfer for the first master row, or true when there is no master row.
		/// </summary>
		public bool SaveData(System.Data.DataSet maindata, System.Data.DataSet tmpdata)
		{
			// Clone copies only the schema, so tmpSource starts empty and becomes a per-SKU
			// accumulator holding one row for each distinct SKU.
			DataSet tmpSource = tmpdata.Clone();
            System.Collections.Generic.List<string> skulist = new System.Collections.Generic.List<string>();
            // The loop walks from the last row to the first because Delete on a newly added row
            // removes it from the table; going backwards keeps the indexes of the rows still to be
            // visited unchanged.
            for (int i=tmpdata.Tables["TBusTranDt"].Rows.Count-1;i >=0;i--)
            {
                System.Data.DataRow row = tmpdata.Tables["TBusTranDt"].Rows[i];
                // A row already marked deleted cannot have its current values read, and its
                // quantities must not count toward the totals.
                if (row.RowState == System.Data.DataRowState.Deleted) continue;
                string sku = Convert.ToString(row["Sku"]);
                // A match here means a row with a higher index and the same SKU was imported
                // earlier, so this row is folded into that one.
                DataRow[] drs = tmpSource.Tables["TBusTranDt"].Select(string.Format("Sku = '{0}'", sku));
                if (drs.Length > 0)
                {
                    // Example: rows for SKU A at index 0 (QtyTran 2) and index 1 (QtyTran 3).
                    // Index 1 is imported first, then index 0 finds it, QtyTran becomes 3 + 2 = 5,
                    // and index 0 is deleted. Each amount is recomputed from the running total
                    // times the Price of the row being merged.
                    drs[0]["QtyOut"] = Convert.ToInt32(drs[0]["QtyOut"]) + Convert.ToInt32(row["QtyOut"]); //出库数量叠加
                    drs[0]["OutAmount"] = Convert.ToInt32(drs[0]["QtyOut"]) * float.Parse(row["Price"].ToString()); //出库金额叠加
                    drs[0]["QtyTran"] = Convert.ToInt32(drs[0]["QtyTran"]) + Convert.ToInt32(row["QtyTran"]); //配货数量叠加
                    drs[0]["TotalPrice"] = Convert.ToInt32(drs[0]["QtyTran"]) * float.Parse(row["Price"].ToString()); //配货金额叠加
                    drs[0]["QtyIn"] = Convert.ToInt32(drs[0]["QtyIn"]) + Convert.ToInt32(row["QtyIn"]); //入库数量叠加
                    row["InAmount"] = Convert.ToInt32(drs[0]["QtyIn"]) * float.Parse(row["Price"].ToString()); //入库金额叠加
                    // A row added in this session disappears from the table entirely. A row loaded
                    // from the database is only marked deleted, so the detail delete command later
                    // removes it by its DetailId.
                    row.Delete();
                    // The same SKU is listed once for every merged row; the second loop just
                    // writes the same totals again for repeats.
                    skulist.Add(sku);
                }
                else
                {
                    // ImportRow copies the values and the RowState, so a row imported here keeps
                    // its Added or Modified state in the accumulator.
                    tmpSource.Tables["TBusTranDt"].ImportRow(row); //不存在,则添加
                }
            }

            // Copies each merged total back onto the one row for that SKU still left in tmpdata,
            // because tmpdata is what is saved, not tmpSource.
            foreach (string sku in skulist)
            {
                DataRow[] dr = tmpSource.Tables["TBusTranDt"].Select(string.Format("sku = '{0}'", sku));//提取强制合并行
                if (dr.Length == 0)
                {
                    continue;
                }
                // Select with no row-state argument returns only current rows, so deleted
                // duplicates are skipped. allrow[0] is the surviving row, which is the one that
                // came last in the original order (index 1 in the example above).
                DataRow[] allrow = tmpdata.Tables["TBusTranDt"].Select(string.Format("sku = '{0}'", sku));
                if (allrow.Length == 0) continue;

                // Continuing the example, the surviving row gets QtyTran 5 and TotalPrice 5 ×
                // Price, and its state becomes Modified if it was Unchanged, so it will be
                // updated.
                allrow[0]["QtyOut"] = Convert.ToInt32(dr[0]["QtyOut"]); //出库数量
                allrow[0]["OutAmount"] = Convert.ToInt32(dr[0]["QtyOut"]) * float.Parse(dr[0]["Price"].ToString()); //出库金额
                allrow[0]["QtyTran"] = Convert.ToInt32(dr[0]["QtyTran"]); //配货数量
                allrow[0]["TotalPrice"] = Convert.ToInt32(dr[0]["QtyTran"]) * float.Parse(dr[0]["Price"].ToString()); //配货金额
                allrow[0]["QtyIn"] = Convert.ToInt32(dr[0]["QtyIn"]); //入库数量
            }

			// The transaction starts only after the in-memory merge, so a merge error leaves no
			// transaction open.
			BeginTransaction();
			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();


			DBInsertCommand.CommandType=CommandType.Text;
			DBInsertCommand.CommandText=m_insertRetail;
			
			// Each parameter names a source column, so for every master row the adapter fills the
			// parameter from that column of the row.
			SqlParameter[] m_para1 = {
						new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
						new SqlParameter( "@NewDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "NewDate"),
						new SqlParameter( "@BillDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "BillDate"),
						new SqlParameter( "@TranType" , DBCustomType.Small.type , DBCustomType.Small.length , "TranType"),
						new SqlParameter( "@Orig" , DBCustomType.String.type , DBCustomType.String.length , "Orig"),
						new SqlParameter( "@Dest" , DBCustomType.String.type , DBCustomType.String.length , "Dest"),
						new SqlParameter( "@Opr" , DBCustomType.String.type , DBCustomType.String.length , "Opr"),
						new SqlParameter( "@OpDate" ,DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length , "OpDate"),
						new SqlParameter( "@Remark" ,DBCustomType.LongString.type , DBCustomType.LongString.length , "Remark"),
						new SqlParameter( "@RefNo" ,DBCustomType.String.type , DBCustomType.String.length , "RefNo"),
                        new SqlParameter("@Carrier",DBCustomType.String.type,DBCustomType.String.length,"Carrier"),
                        new SqlParameter("@Carrier_No",DBCustomType.String.type,DBCustomType.String.length,"Carrier_No"),
                        new SqlParameter("@Carrier_Services",DBCustomType.String.type,DBCustomType.String.length,"Carrier_Services")
					};
			AddCommandParms(DBInsertCommand,m_para1);

			// This parameter list has no @Orig, matching the update statement that does not set
			// Orig.
			DBUpdateCommand.CommandType=CommandType.Text;
			DBUpdateCommand.CommandText=m_updateRetail;
			SqlParameter[] m_para2 = {
						new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
						new SqlParameter( "@NewDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "NewDate"),
						new SqlParameter( "@BillDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "BillDate"),
						new SqlParameter( "@TranType" , DBCustomType.Small.type , DBCustomType.Small.length , "TranType"),
						new SqlParameter( "@Dest" , DBCustomType.String.type , DBCustomType.String.length , "Dest"),
						new SqlParameter( "@Opr" , DBCustomType.String.type , DBCustomType.String.length , "Opr"),
						new SqlParameter( "@OpDate" ,DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length , "OpDate"),
						new SqlParameter( "@Remark" ,DBCustomType.LongString.type , DBCustomType.LongString.length , "Remark"),
						new SqlParameter( "@RefNo" ,DBCustomType.String.type , DBCustomType.String.length , "RefNo"),
                        new SqlParameter("@Carrier",DBCustomType.String.type,DBCustomType.String.length,"Carrier"),
                        new SqlParameter("@Carrier_No",DBCustomType.String.type,DBCustomType.String.length,"Carrier_No"),
                        new SqlParameter("@Carrier_Services",DBCustomType.String.type,DBCustomType.String.length,"Carrier_Services")
					};
			AddCommandParms(DBUpdateCommand,m_para2);
			
			
			#region --更新主表----
			try
			{
				if(DBConnection.State != ConnectionState.Open) DBOpen();
				// The adapter sends INSERT for Added rows and UPDATE for Modified rows of the
				// TBusTran table, and skips Unchanged rows.
				DBDataAdapter.Update(maindata,"TBusTran");
			}
			catch(SqlException e)
			{
				// Rolling back here means the detail phase is never reached. The exception is
				// rethrown, so the caller of SaveData must handle it.
				RollbackTransaction();
				LogManager.WriteSQLError(e);
				throw e;
			}
			catch(Exception e)
			{
				RollbackTransaction();
				LogManager.WriteError(e);
				throw e;
			}
			#endregion
			

			#region--更新明细表--

			// The same command objects are reused for the detail table, so the master parameters
			// are cleared so that the detail statements carry only their own.
			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();

			DBInsertCommand.CommandType=CommandType.Text;
			// Detail rows inserted here must already hold the bill's MasterId; this method does
			// not copy it down from the master row.
			DBInsertCommand.CommandText="Insert into TBusTranDt(MasterId,Sku,QtyTran,QtyOut,QtyIn,Fob)  Values(@MasterId,@Sku,@QtyTran,@QtyOut,@QtyIn,@Fob)";
			SqlParameter[] m_para3 = {
						new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
						new SqlParameter( "@Sku" , DBCustomType.String.type , DBCustomType.String.length , "Sku"),
						new SqlParameter( "@QtyTran" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyTran"),
						new SqlParameter( "@QtyOut" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyOut"),
						new SqlParameter( "@QtyIn" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyIn"),
						new SqlParameter( "@Fob" , DBCustomType.RealNumber.type , DBCustomType.RealNumber.length , "Fob"),
					};


			AddCommandParms(DBInsertCommand,m_para3);

			DBUpdateCommand.CommandType=CommandType.Text;
			// Only the quantities of an existing detail row change; its Sku, MasterId and Fob keep
			// their stored values.
			DBUpdateCommand.CommandText="Update TBusTranDt set QtyTran=@QtyTran,QtyOut=@QtyOut,QtyIn=@QtyIn " + 
				" where DetailId=@DetailId";
			SqlParameter[] m_para4 = {
						new SqlParameter( "@DetailId" ,DBCustomType.FlowNo.type , DBCustomType.FlowNo.length , "DetailId"),
						new SqlParameter( "@QtyTran" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyTran"),
						new SqlParameter( "@QtyOut" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyOut"),
						new SqlParameter( "@QtyIn" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyIn")
					};

			AddCommandParms(DBUpdateCommand,m_para4);


			// This delete serves both the duplicate rows removed by the merge and any rows the
			// caller deleted.
			DBDeleteCommand.CommandType=CommandType.Text;
			DBDeleteCommand.CommandText=" Delete from TBusTranDt where DetailId=@DetailId ";
			SqlParameter[] m_para5 = {
						new SqlParameter( "@DetailId" ,DBCustomType.FlowNo.type , DBCustomType.FlowNo.length , "DetailId")
					};

			AddCommandParms(DBDeleteCommand,m_para5);
			#endregion

			#region --更新数据表--

			try
			{
				if(DBConnection.State != ConnectionState.Open) DBOpen();
				// The commit is reached only when both the master and the detail updates succeed,
				// so the two tables are saved together or not at all.
				DBDataAdapter.Update(tmpdata,"TBusTranDt");
				CommitTransaction();
			}
			catch(SqlException e)
			{
				RollbackTransaction();
				LogManager.WriteSQLError(e);
				throw e;
			}
			catch(Exception e)
			{
				RollbackTransaction();
				LogManager.WriteError(e);
				throw e;
			}
			#endregion

			// This runs after the commit and outside the transaction. A false result from
			// InvokeAfterTransfer does not undo the saved bill. Only the first master row is
			// passed on.
			if (maindata.Tables["TBusTran"].Rows.Count > 0)
			{
				DataRow dr = maindata.Tables["TBusTran"].Rows[0];
				return InvokeAfterTransfer(dr["MasterId"].ToString());
			}
			else
				return true;			
		}

		/// <summary>
		/// Name of the stored procedure that InvokeAfterTransfer runs with the bill number.
		/// </summary>
		string _invokeaftertrans = "PPOSUpdatetransum";
		/// <summary>
		/// First looks for a bill with this MasterId whose Abolished flag is 0. Only when one is
		/// found does it run the procedure and return that call's result; a missing or abolished
		/// bill returns false without running it.
		/// </summary>
		public bool InvokeAfterTransfer(string masterid)
		{
			string sql = "select 1 from tbustran where masterid=@MasterId and abolished=0";
			SqlParameter[] keyCheck = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId")
							};
			// A null masterid is sent as an empty string, which finds no bill, so the method then
			// returns false.
			keyCheck[0].Value = masterid ?? string.Empty;
			object o = this.sExecuteScalar(sql,CommandType.Text,keyCheck);
			if ( o != null)
			{
				SqlParameter[] m_para = 
								{
									new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId")
								};
				SqlParameter[] key1 =m_para;
				key1[0].Value=masterid;
				// Only the MasterId is passed to the procedure, as a stored-procedure call rather
				// than as text.
				return this.sExecuteNonQuery(_invokeaftertrans,CommandType.StoredProcedure,key1);
			}
			else
				return false;
		}

		/// <summary>
		/// Same two-phase transaction as SaveData, with three differences: the SQL includes InDate
		/// and Diff, there is no SKU merge, and errors return false after rollback and logging
		/// instead of being rethrown.
		/// </summary>
		public bool SaveTranInData(System.Data.DataSet maindata,System.Data.DataSet dtdata)
		{
			BeginTransaction();

			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();


			DBInsertCommand.CommandType=CommandType.Text;
			DBInsertCommand.CommandText=m_insertRetail1;
			
			// InDate is bound as a Char of length 10 instead of through DBCustomType, unlike the
			// other date columns.
			SqlParameter[] m_para1 = {
										 new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
										 new SqlParameter( "@NewDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "NewDate"),
										 new SqlParameter( "@BillDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "BillDate"),
										 new SqlParameter( "@TranType" , DBCustomType.Small.type , DBCustomType.Small.length , "TranType"),
										 new SqlParameter( "@Orig" , DBCustomType.String.type , DBCustomType.String.length , "Orig"),
										 new SqlParameter( "@Dest" , DBCustomType.String.type , DBCustomType.String.length , "Dest"),
										 new SqlParameter( "@Opr" , DBCustomType.String.type , DBCustomType.String.length , "Opr"),
										 new SqlParameter( "@OpDate" ,DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length , "OpDate"),
										 new SqlParameter( "@Remark" ,DBCustomType.LongString.type , DBCustomType.LongString.length , "Remark"),
										 new SqlParameter( "@RefNo" ,DBCustomType.String.type , DBCustomType.String.length , "RefNo"),
										 new SqlParameter( "@InDate" ,SqlDbType.Char,10 , "InDate"),
					                   };
			AddCommandParms(DBInsertCommand,m_para1);

			DBUpdateCommand.CommandType=CommandType.Text;
			DBUpdateCommand.CommandText=m_updateRetail1;
			SqlParameter[] m_para2 = {
										 new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
										 new SqlParameter( "@NewDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "NewDate"),
										 new SqlParameter( "@BillDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "BillDate"),
										 new SqlParameter( "@TranType" , DBCustomType.Small.type , DBCustomType.Small.length , "TranType"),
										 new SqlParameter( "@Dest" , DBCustomType.String.type , DBCustomType.String.length , "Dest"),
										 new SqlParameter( "@Opr" , DBCustomType.String.type , DBCustomType.String.length , "Opr"),
										 new SqlParameter( "@OpDate" ,DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length , "OpDate"),
										 new SqlParameter( "@Remark" ,DBCustomType.LongString.type , DBCustomType.LongString.length , "Remark"),
										 new SqlParameter( "@RefNo" ,DBCustomType.String.type , DBCustomType.String.length , "RefNo"),
										 new SqlParameter( "@InDate" ,SqlDbType.Char,10 , "InDate"),

					                 };
			AddCommandParms(DBUpdateCommand,m_para2);


			#region --更新主表----
			try
			{
				if(DBConnection.State != ConnectionState.Open) DBOpen();
				DBDataAdapter.Update(maindata,"TBusTran");
			}
			catch(SqlException e)
			{
				// Returning false here instead of throwing means callers learn of the failure only
				// through the result, and the detail phase is skipped.
				RollbackTransaction();
				LogManager.WriteSQLError(e);
				return false;
			}
			catch(Exception e)
			{
				RollbackTransaction();
				LogManager.WriteError(e);
				return false;
			}
			#endregion
			

			#region--更新明细表--

			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();

			DBInsertCommand.CommandType=CommandType.Text;
			// Diff is written on insert and update, so each detail row passed in needs a Diff
			// column.
			DBInsertCommand.CommandText=m_insertRetailDt1;
			SqlParameter[] m_para3 = {
										 new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
										 new SqlParameter( "@Sku" , DBCustomType.String.type , DBCustomType.String.length , "Sku"),
										 new SqlParameter( "@QtyTran" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyTran"),
										 new SqlParameter( "@QtyOut" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyOut"),
										 new SqlParameter( "@QtyIn" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyIn"),
										 new SqlParameter( "@Fob" , DBCustomType.RealNumber.type , DBCustomType.RealNumber.length , "Fob"),
										 new SqlParameter( "@Diff" , DBCustomType.Small.type , DBCustomType.Small.length , "Diff")
					                 };


			AddCommandParms(DBInsertCommand,m_para3);

			DBUpdateCommand.CommandType=CommandType.Text;
			DBUpdateCommand.CommandText=m_updateRetailDt1;
			SqlParameter[] m_para4 = {
											new SqlParameter( "@DetailId" ,DBCustomType.FlowNo.type , DBCustomType.FlowNo.length , "DetailId"),
											new SqlParameter( "@QtyTran" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyTran"),
											new SqlParameter( "@QtyOut" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyOut"),
											new SqlParameter( "@QtyIn" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyIn"),
											new SqlParameter( "@Diff" , DBCustomType.Small.type , DBCustomType.Small.length , "Diff")

					                 };

			AddCommandParms(DBUpdateCommand,m_para4);


			DBDeleteCommand.CommandType=CommandType.Text;
			DBDeleteCommand.CommandText=m_deleteRetailDt1;
			SqlParameter[] m_para5 = {
										 new SqlParameter( "@DetailId" ,DBCustomType.FlowNo.type , DBCustomType.FlowNo.length , "DetailId")
					                 };

			AddCommandParms(DBDeleteCommand,m_para5);
			#endregion

			#region --更新数据表--

			try
			{
				if(DBConnection.State != ConnectionState.Open) DBOpen();
				DBDataAdapter.Update(dtdata,"TBusTranDt");
				// Commits only after both tables are saved. Any exception from this phase or from
				// the commit rolls back and returns false.
				CommitTransaction();
			}
			catch(SqlException e)
			{
				RollbackTransaction();
				LogManager.WriteSQLError(e);
				return false;
			}
			catch(Exception e)
			{
				RollbackTransaction();
				LogManager.WriteError(e);
				return false;
			}
			#endregion

			// As in SaveData, this runs after the commit, and the save itself is not undone if it
			// returns false.
			if (maindata.Tables["TBusTran"].Rows.Count > 0)
			{
				DataRow dr = maindata.Tables["TBusTran"].Rows[0];
				return InvokeAfterTransfer(dr["MasterId"].ToString());
			}
			else
				return true;	
		}


		/// <summary>
		/// Same two-phase save as SaveTranInData, but master rows carry no InDate or carrier fields
		/// and detail rows no Diff. The detail SQL is identical to the detail SQL in SaveData.
		/// </summary>
		public bool SaveInData(System.Data.DataSet maindata,System.Data.DataSet dtdata)
		{
			BeginTransaction();

			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();

			DBInsertCommand.CommandType=CommandType.Text;
			DBInsertCommand.CommandText=m_insertRetail2;
			
			SqlParameter[] m_para1 = {
										 new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
										 new SqlParameter( "@NewDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "NewDate"),
										 new SqlParameter( "@BillDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "BillDate"),
										 new SqlParameter( "@TranType" , DBCustomType.Small.type , DBCustomType.Small.length , "TranType"),
										 new SqlParameter( "@Orig" , DBCustomType.String.type , DBCustomType.String.length , "Orig"),
										 new SqlParameter( "@Dest" , DBCustomType.String.type , DBCustomType.String.length , "Dest"),
										 new SqlParameter( "@Opr" , DBCustomType.String.type , DBCustomType.String.length , "Opr"),
										 new SqlParameter( "@OpDate" ,DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length , "OpDate"),
										 new SqlParameter( "@Remark" ,DBCustomType.LongString.type , DBCustomType.LongString.length , "Remark"),
										 new SqlParameter( "@RefNo" ,DBCustomType.String.type , DBCustomType.String.length , "RefNo")
					                   };
			AddCommandParms(DBInsertCommand,m_para1);

			DBUpdateCommand.CommandType=CommandType.Text;
			DBUpdateCommand.CommandText=m_updateRetail2;
			SqlParameter[] m_para2 = {
										 new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
										 new SqlParameter( "@NewDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "NewDate"),
										 new SqlParameter( "@BillDate" , DBCustomType.StringDate.type , DBCustomType.StringDate.length , "BillDate"),
										 new SqlParameter( "@TranType" , DBCustomType.Small.type , DBCustomType.Small.length , "TranType"),
										 new SqlParameter( "@Dest" , DBCustomType.String.type , DBCustomType.String.length , "Dest"),
										 new SqlParameter( "@Opr" , DBCustomType.String.type , DBCustomType.String.length , "Opr"),
										 new SqlParameter( "@OpDate" ,DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length , "OpDate"),
										 new SqlParameter( "@Remark" ,DBCustomType.LongString.type , DBCustomType.LongString.length , "Remark"),
										 new SqlParameter( "@RefNo" ,DBCustomType.String.type , DBCustomType.String.length , "RefNo")
					                 };
			AddCommandParms(DBUpdateCommand,m_para2);


			#region --更新主表----
			try
			{
				if(DBConnection.State != ConnectionState.Open) DBOpen();
				DBDataAdapter.Update(maindata,"TBusTran");
			}
			catch(SqlException e)
			{
				RollbackTransaction();
				LogManager.WriteSQLError(e);
				return false;
			}
			catch(Exception e)
			{
				RollbackTransaction();
				LogManager.WriteError(e);
				return false;
			}
			#endregion
			

			#region--更新明细表--

			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();

			DBInsertCommand.CommandType=CommandType.Text;
			// The detail statements are written inline here and match the detail statements used
			// by SaveData.
			DBInsertCommand.CommandText="Insert into TBusTranDt(MasterId,Sku,QtyTran,QtyOut,QtyIn,Fob)  Values(@MasterId,@Sku,@QtyTran,@QtyOut,@QtyIn,@Fob)";
			SqlParameter[] m_para3 = {
										 new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
										 new SqlParameter( "@Sku" , DBCustomType.String.type , DBCustomType.String.length , "Sku"),
										 new SqlParameter( "@QtyTran" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyTran"),
										 new SqlParameter( "@QtyOut" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyOut"),
										 new SqlParameter( "@QtyIn" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyIn"),
										 new SqlParameter( "@Fob" , DBCustomType.RealNumber.type , DBCustomType.RealNumber.length , "Fob"),
					                 };


			AddCommandParms(DBInsertCommand,m_para3);

			DBUpdateCommand.CommandType=CommandType.Text;
			DBUpdateCommand.CommandText="Update TBusTranDt set QtyTran=@QtyTran,QtyOut=@QtyOut,QtyIn=@QtyIn " + 
				" where DetailId=@DetailId";
			SqlParameter[] m_para4 = {
										 new SqlParameter( "@DetailId" ,DBCustomType.FlowNo.type , DBCustomType.FlowNo.length , "DetailId"),
										 new SqlParameter( "@QtyTran" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyTran"),
										 new SqlParameter( "@QtyOut" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyOut"),
										 new SqlParameter( "@QtyIn" , DBCustomType.Number.type , DBCustomType.Number.length , "QtyIn")
					                 };

			AddCommandParms(DBUpdateCommand,m_para4);


			DBDeleteCommand.CommandType=CommandType.Text;
			DBDeleteCommand.CommandText=" Delete from TBusTranDt where DetailId=@DetailId ";
			SqlParameter[] m_para5 = {
										 new SqlParameter( "@DetailId" ,DBCustomType.FlowNo.type , DBCustomType.FlowNo.length , "DetailId")
					                 };

			AddCommandParms(DBDeleteCommand,m_para5);
			#endregion

			#region --更新数据表--

			try
			{
				if(DBConnection.State != ConnectionState.Open) DBOpen();
				DBDataAdapter.Update(dtdata,"TBusTranDt");
				CommitTransaction();
			}
			catch(SqlException e)
			{
				RollbackTransaction();
				LogManager.WriteSQLError(e);
				return false;
			}
			catch(Exception e)
			{
				RollbackTransaction();
				LogManager.WriteError(e);
				return false;
			}
			#endregion

			// Runs after the commit for the first master row only; a missing or abolished bill
			// makes the method return false even though the save succeeded.
			if (maindata.Tables["TBusTran"].Rows.Count > 0)
			{
				DataRow dr = maindata.Tables["TBusTran"].Rows[0];
				return InvokeAfterTransfer(dr["MasterId"].ToString());
			}
			else
				return true;	
		}

		#endregion

		#region --根据日期取业务数据--
        //取所有的业务单
        private const string mGetTranDataAll = "select * from TBusTran";
        /// <summary>
        /// Loads every TBusTran row with no filter and no joins, so the result has only the table's
        /// own columns.
        /// </summary>
        public TBusTranData GetTranDataAll()
        {
            return (TBusTranData)FillDataSet(new TBusTranData(), mGetTranDataAll, "TBusTran");
        }

		//取新的业务单号
		private const string mgetNewMasterId = "select * from FGetNewMasterId(@Store,'TBusTran') ";
		/// <summary>
		/// Asks the FGetNewMasterId function for the next TBusTran number for the given store, and
		/// converts the first column of the first row it returns to a string.
		/// </summary>
		public string GetNewMasterId(string store)
		{
			SqlParameter[]  m_Para =
					{
						new SqlParameter( "@Store" , DBCustomType.String.type , DBCustomType.String.length , "Store")
					};
			SqlParameter[] key1 =m_Para;
			key1[0].Value=store;
			return this.sExecuteScalar(mgetNewMasterId,CommandType.Text,key1).ToString();
		}

		//根据调出门店取业务数据
		private const string mgetByOrig = "select * from TBusTran where Orig=@Orig";
		/// <summary>
		/// Returns all master rows whose origin store equals the given code, with no date or status
		/// filter.
		/// </summary>
		public TBusTranData GetDataByOrig(string store)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@Orig" , DBCustomType.String.type , DBCustomType.String.length , "Orig")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=store;
			return (TBusTranData)FillDataSet(new TBusTranData(),mgetByOrig,key1,"TBusTran");
		}

        private string GetStoreSqlOrig()
        {
            string sql = string.Empty;
            if (ConfigManager.CfgClientType == EnumClientType.VIPClient)
            {
                sql = "(a.Orig=@Store or a.Orig=@Store + 'Z' ) ";
            }
            else
            {
                sql = "(a.Orig=@Store) ";
            }
            return sql;
        }

        /// <summary>
        /// Same rule as GetStoreSqlOrig, applied to the destination store column.
        /// </summary>
        private string GetStoreSqlDest()
        {
            string sql = string.Empty;
            if (ConfigManager.CfgClientType == EnumClientType.VIPClient)
            {
                sql = "(a.Dest=@Store or a.Dest=@Store + 'Z' ) ";
            }
            else
            {
                sql = "(a.Dest=@Store) ";
            }
            return sql;
        }

        /// <summary>
        /// Builds the three parameters shared by the date-range queries. Null arguments become
        /// empty strings so that every parameter has a value. The parameters are VarChar with no
        /// fixed size.
        /// </summary>
        private SqlParameter[] GetStoreDateParms(string store, string datebeg, string dateend)
        {
            SqlParameter[] m_para =
                {
                    new SqlParameter("@Store", SqlDbType.VarChar),
                    new SqlParameter("@DateBeg", SqlDbType.VarChar),
                    new SqlParameter("@DateEnd", SqlDbType.VarChar)
                };
            m_para[0].Value = store ?? string.Empty;
            m_para[1].Value = datebeg ?? string.Empty;
            m_para[2].Value = dateend ?? string.Empty;
            return m_para;
        }

		/// <summary>
		/// Lists bills sent from the store within the NewDate range, both ends included, that are
		/// neither charged nor abolished, newest MasterId first.
		/// </summary>
		public TBusTranData GetDataByOrigDateBE(string store,string datebeg,string dateend)
		{
            // The GROUP BY must list every non-aggregated column in QueryPreFix. Adding a column
            // to QueryPreFix means adding it to this list and to the two lists below as well, or
            // SQL Server rejects the query.
            string sql = TBusTranDA.QueryPreFix
            + " where " + GetStoreSqlOrig() + " and a.NewDate>=@DateBeg and a.NewDate<=@DateEnd and a.Charged=0 and a.Abolished=0 " +
            " group by a.MasterId,a.NewDate,a.BillDate,a.TranType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate," +
            " a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.RefNo,a.Picker, " +
            " a.PickDate,a.Picked,b.StoreName " +
            " ,c.StoreName " +
            " ,d.TranTypeName, " +
            " eopr.EmpName " +
            " ,fcheck.EmpName " +
            " ,gcharge.EmpName " +
            " ,haccept.EmpName,a.InDate,a.Carrier,a.Carrier_No,a.Carrier_Services " +
            " order by a.MasterId desc ";
			return(TBusTranData)FillDataSet(new TBusTranData(),sql,GetStoreDateParms(store,datebeg,dateend),"TBusTran");
		}

        public TBusTranData GetDataAddByOrigDateBE(string store, string datebeg, string dateend)
        {
            // Lists bills addressed to the store within the NewDate range whose TranType is 4 and
            // that are neither charged nor abolished.
            string sql = TBusTranDA.QueryPreFix
            + " where "+ GetStoreSqlDest() +" and a.NewDate >=@DateBeg and a.NewDate<=@DateEnd" + " " +
             " and a.TranType = 4 " +
            " and a.Charged=0 and a.Abolished=0 " +
            " group by a.MasterId,a.NewDate,a.BillDate,a.TranType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate," +
            " a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.RefNo,a.Picker, " +
            " a.PickDate,a.Picked,b.StoreName " +
            " ,c.StoreName " +
            " ,d.TranTypeName, " +
            " eopr.EmpName " +
            " ,fcheck.EmpName " +
            " ,gcharge.EmpName " +
            " ,haccept.EmpName,a.InDate,a.Carrier,a.Carrier_No,a.Carrier_Services " +
            " order by a.MasterId desc ";
            return (TBusTranData)FillDataSet(new TBusTranData(), sql, GetStoreDateParms(store, datebeg, dateend), "TBusTran");
        }

		//GetDataByOrigDateBE 是出库GetDataInByOrigDateBE 是入库
		public TBusTranData GetDataInByOrigDateBE(string store,string datebeg,string dateend)
		{

			// Lists bills addressed to the store within the NewDate range that are charged but not
			// yet accepted. Unlike the two queries above, it does not filter on Abolished.
			string sql = TBusTranDA.QueryPreFix
						+ " where "+ GetStoreSqlDest() +" and a.NewDate>=@DateBeg and a.NewDate<=@DateEnd " +
						" and a.Charged= 1 and a.Accepted=0 " +
						" group by a.MasterId,a.NewDate,a.BillDate,a.TranType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate," +
						" a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.RefNo,a.Picker, " +
						" a.PickDate,a.Picked,b.StoreName " +
						" ,c.StoreName " +
						" ,d.TranTypeName, " +
						" eopr.EmpName " +
						" ,fcheck.EmpName " +
						" ,gcharge.EmpName " + 
						" ,haccept.EmpName,a.InDate,a.Carrier,a.Carrier_No,a.Carrier_Services " +
                        " order by a.MasterId desc ";
			return(TBusTranData)FillDataSet(new TBusTranData(),sql,GetStoreDateParms(store,datebeg,dateend),"TBusTran");
		}

		#endregion


		#region --业务单据相关的检查方法----
		//根据单据号获取单据资料
		private const string mgetByBillId = "select *  from TBusTran  where MasterId=@MasterId";
		/// <summary>
		/// Loads the bare master row for one bill number, without the joined names or totals of
		/// QueryPreFix.
		/// </summary>
		public TBusTranData GetDataByBillId(string billid)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=billid;
			return (TBusTranData)FillDataSet(new TBusTranData(),mgetByBillId,key1,"TBusTran");
		}

		//检查单据操作
		private const string mcheckbill = "PChkTran";
		/// <summary>
		/// Runs PChkTran with the bill number and the checker and returns the result of
		/// sExecuteNonQuery.
		/// </summary>
		public bool CheckBill(string masterid,string checker)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
								new SqlParameter( "@Checker" , DBCustomType.String.type , DBCustomType.String.length , "Checker")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=masterid;
			key1[1].Value=checker;
			return this.sExecuteNonQuery(mcheckbill,CommandType.StoredProcedure,key1);
		}


		/// <summary>
		/// Sends one text batch that runs PChkTran, then sets each detail row's QtyOut to its
		/// QtyTran, then runs PChgTran. Both procedures receive the same two parameters.
		/// </summary>
		public bool  CheckChargeBill(string masterid,string checker)
		{
			// The leading and trailing spaces keep each statement in the batch separated once the
			// strings are joined.
			string sqlpara = " @MasterId,@Checker ";
			string sql = "exec PChkTran " + sqlpara;
            // The update runs between the check and the charge, so PChgTran sees QtyOut already
            // filled in for every line of the bill.
            sql = sql + "update TBusTranDt set QtyOut = QtyTran where masterid = @MasterId ";//XD2011091401 退货单没有填出库数量
			sql = sql + "exec PChgTran " + sqlpara;
			SqlParameter[] key1 = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
								new SqlParameter( "@Checker" , DBCustomType.String.type , DBCustomType.String.length , "Checker")
							};
			key1[0].Value=masterid ?? string.Empty;
			key1[1].Value=checker ?? string.Empty;
			// All three statements go to the server as a single command, using one pair of
			// parameter values; null arguments are sent as empty strings.
			return this.sExecuteNonQuery(sql,CommandType.Text,key1);
		}

		//反检查单据操作
		private const string muncheckbill = "PUckTran";
		/// <summary>
		/// Runs PUckTran with the bill number as its only argument.
		/// </summary>
		public bool UnCheckBill(string masterid,string unchecker)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=masterid;
			return this.sExecuteNonQuery(muncheckbill,CommandType.StoredProcedure,key1);
		}
		//审核单据操作
		private const string mchargebill = "PChgTran";
		/// <summary>
		/// Runs PChgTran on its own, with the bill number and the charger.
		/// </summary>
		public bool ChargeBill(string masterid,string charger)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
								new SqlParameter( "@Charger" , DBCustomType.String.type , DBCustomType.String.length , "Charger")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=masterid;
			key1[1].Value=charger;
			return this.sExecuteNonQuery(mchargebill,CommandType.StoredProcedure,key1);
		}
		//收货单据操作
		private const string macceptbill = "PAcpTran";
		/// <summary>
		/// Runs PAcpTran with the bill number and the accepter.
		/// </summary>
		public bool AcceptBill(string masterid,string accepter)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId"),
								new SqlParameter( "@Accepter" , DBCustomType.String.type , DBCustomType.String.length , "Accepter")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=masterid;
			key1[1].Value=accepter;
			return this.sExecuteNonQuery(macceptbill,CommandType.StoredProcedure,key1);
		}

		//作废单据操作
		private const string mabolishbill = "PAboTran";
		/// <summary>
		/// Runs PAboTran with the bill number. Once a bill's Abolished flag is set,
		/// InvokeAfterTransfer returns false for it, and the queries that filter on Abolished = 0
		/// leave it out.
		/// </summary>
		public bool AbolishBill(string masterid)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=masterid;
			return this.sExecuteNonQuery(mabolishbill,CommandType.StoredProcedure,key1);
		}
		#endregion

		#region --取业务单数据明细--

        //取所有的业务单明细
        private const string mGetTranDtDataAll = "select * from TBusTranDt";
        /// <summary>
        /// Loads every TBusTranDt row with no filter and no joins, into the detail table of a new
        /// TBusTranData.
        /// </summary>
        public TBusTranData GetTranDtDataAll()
        {
            return (TBusTranData)FillDataSet(new TBusTranData(), mGetTranDtDataAll, "TBusTranDt");
        }

		//根据单据号获取单据资料
		private const string mgetdtByBillId = " select a.DetailId,a.MasterId,a.Sku,a.QtyTran,a.QtyOut,a.QtyIn,a.Diff,b.PName , c.Style,c.StyleName,b.Clr,b.Size,f.Price ,sum(a.QtyTran*f.Price) as TotalPrice,sum(a.QtyOut*f.Price) as OutAmount,sum(a.QtyIn*f.Price) as InAmount,c.SizeGId from TBusTranDt a " + 
						" inner join TDefSku b on a.Sku = b.Sku " +
						" inner join TDefStyle c on c.Style = b.Style " +
						" inner join TBusTran d on d.MasterId = a.MasterId " +
						" inner join TDefStore e on e.Store =d.Orig " +
						" inner join TAccStylePrice f on f.BuyerId = e.BuyerId and f.Style = c.Style " +
						" where a.masterid=@MasterId " +
						" group by a.DetailId,a.MasterId,a.Sku,a.QtyTran,a.QtyOut,a.QtyIn,a.Diff,b.PName," +
						" c.Style,c.StyleName,b.Clr,b.Size,f.Price,c.SizeGId ";


		/// <summary>
		/// Loads the detail lines of one bill, with SKU and style fields and the price from
		/// TAccStylePrice for the buyer of the bill's origin store. A line is dropped when that
		/// buyer has no price for the style. Because DetailId is in the GROUP BY, each sum covers a
		/// single line, so QtyTran 3 at Price 10 gives TotalPrice 30. Price, TotalPrice, OutAmount
		/// and InAmount have the same names as the columns SaveData reads when merging.
		/// </summary>
		public TBusTranData GetDataDtByBillId(string billid)
		{
			SqlParameter[] m_para = 
							{
								new SqlParameter( "@MasterId" , DBCustomType.String.type , DBCustomType.String.length , "MasterId")
							};
			SqlParameter[] key1 =m_para;
			key1[0].Value=billid;
			return (TBusTranData)FillDataSet(new TBusTranData(),mgetdtByBillId,key1,"TBusTranDt");
		}

		#endregion



	}
}
