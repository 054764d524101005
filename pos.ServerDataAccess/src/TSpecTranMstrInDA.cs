/*
 * Reads and saves inbound special-transfer bills, each made of one TSpecTranMstr master row and
 * its TSpecTranDet detail rows. The query methods build SQL, bind parameters and fill one table of
 * a new TSpecTranMstrInData through the inherited FillDataSet. AcceptBill passes a bill to the
 * PACPSpecTran stored procedure. SaveData_TSpecTranMstrAndDet reuses the inherited adapter
 * commands inside one transaction. It writes master rows first, then reconfigures the same
 * commands for the detail rows, and commits only after both steps succeed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerDataModel;
using pos.ServerConfig;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess
{
	/// <summary>
	/// 特殊调拨入库相关的数据操作对象
	/// </summary>
	public class TSpecTranMstrInDA : _DABase
	{
		#region 构造函数
		/// <summary>
		/// 构造 DA 对象(默认填充)
		/// </summary>
		public TSpecTranMstrInDA() : base(true){}

		/// <summary>
		/// 构造 DA 对象
		/// </summary>
		/// <param name="isFill">是否默认进行DataSet填充,设定为false可提高效率</param>
		public TSpecTranMstrInDA(bool isFill) : base(isFill){}
		#endregion

		#region TSpecTranMstr 的数据操作
		/// <summary>
		/// BillNo信息SQL语句
		/// </summary>
		private const string mgetByBillId = "select *  from TSpecTranMstr where BillNo = @BillNo";

		/// <summary>
		/// 查询语句前缀
		/// </summary>
		public const string QueryPreFix = "select a.BillNo,isnull(a.OutDate,'') as OutDate,isnull(a.InDate,'') as InDate,a.Orig,a.Dest,a.Opr,a.OpDate,isnull(a.Checker,'')"+
			" as Checker,isnull(a.CheckDate,getdate()) as CheckDate,isnull(a.Accepter,'') as Accepter,isnull(a.AcceptDate,getdate()) as"+
			" AcceptDate,isnull(a.Charger,'') as Charger,isnull(a.ChargeDate,getdate()) as ChargeDate,a.Status,isnull(a.Memo,'') as"+
			" Memo,b.StoreName as OrigName,c.StoreName as DestName, sum(e.QtyOut) as TQtyOut , sum(e.QtyIn) as"+
			" TQtyIn,sum(e.QtyIn * f.DPrice) as AmountIn,sum(e.QtyOut *f.DPrice)"+
			" as AmountOut,isnull(eopr.EmpName,'') as OprName,isnull(fcheck.EmpName,'') as CheckerName,isnull(gcharge.EmpName,'') as ChargerName,isnull(haccept.EmpName,'') as AccepterName"+
			" from TSpecTranMstr a"+
			" inner join TSpecTranDet e on e.BillNo = a.BillNo"+
			" inner join TDefStore b on a.Orig = b.Store"+
			" inner join TDefStore c on a.Dest = c.Store"+
			" inner join TDefSku g on g.Sku = e.Sku"+
			" inner join TDefStyle f on f.Style = g.Style"+
			" left join TDefEmp eopr on eopr.EmpId = a.Opr"+
			" left join TDefEmp fcheck on fcheck.EmpId = a.Checker"+
			" left join TDefEmp gcharge on gcharge.EmpId = a.Charger"+
			" left join TDefEmp haccept on haccept.EmpId = a.Accepter ";

		/// <summary>
		/// Runs the caller's SQL text as given and fills only the master table of a fresh dataset.
		/// </summary>
		public TSpecTranMstrInData GetDataBySQL_TSpecTranMstr ( string sql )
		{
			TSpecTranMstrInData ads = new TSpecTranMstrInData();
			return (TSpecTranMstrInData)(FillDataSet(ads, sql, ads.TSpecTranMstr.TableName));
		}

		public TSpecTranMstrInData GetDataAll_TSpecTranMstr()
		{
			return GetDataBySQL_TSpecTranMstr(m_getAll_TSpecTranMstr);
		}

		/// <summary>
		/// Lists bills whose destination matches the store filter, whose OutDate lies within the
		/// inclusive range, and whose Status is 300. Newest bill numbers come first. Grouping per
		/// bill turns the detail sums into per-bill totals, with each amount priced at the style's
		/// DPrice. For example, QtyIn 3 at DPrice 50 plus QtyIn 2 at 20 gives AmountIn 190. The
		/// inner joins drop bills that have no details or no matching store, sku or style. The left
		/// joins keep bills whose employees are unknown and show their names as ''.
		/// </summary>
		public TSpecTranMstrInData GetDataByOrigDateBE_TSpecTranMstr(string store,
			string datebeg,string dateend)
		{
			TSpecTranMstrInData ads=new TSpecTranMstrInData();
			string sql="select a.BillNo,isnull(a.OutDate,'') as OutDate,isnull(a.InDate,'') as InDate,a.Orig,a.Dest,a.Opr,a.OpDate,isnull(a.Checker,'')"+
				" as Checker,isnull(a.CheckDate,getdate()) as CheckDate,isnull(a.Accepter,'') as Accepter,isnull(a.AcceptDate,getdate()) as"+
				" AcceptDate,isnull(a.Charger,'') as Charger,isnull(a.ChargeDate,getdate()) as ChargeDate,a.Status,isnull(a.Memo,'') as"+
				" Memo,b.StoreName as OrigName,c.StoreName as DestName, sum(e.QtyOut) as TQtyOut , sum(e.QtyIn) as"+
				" TQtyIn,sum(e.QtyIn * f.DPrice) as AmountIn,sum(e.QtyOut *f.DPrice)"+
				" as AmountOut,isnull(eopr.EmpName,'') as OprName,isnull(fcheck.EmpName,'') as CheckerName,isnull(gcharge.EmpName,'') as ChargerName,isnull(haccept.EmpName,'') as AccepterName"+
				" from TSpecTranMstr a"+
				" inner join TSpecTranDet e on e.BillNo = a.BillNo"+
				" inner join TDefStore b on a.Orig = b.Store"+
				" inner join TDefStore c on a.Dest = c.Store"+
				" inner join TDefSku g on g.Sku = e.Sku"+
				" inner join TDefStyle f on f.Style = g.Style"+
				" left join TDefEmp eopr on eopr.EmpId = a.Opr"+
				" left join TDefEmp fcheck on fcheck.EmpId = a.Checker"+
				" left join TDefEmp gcharge on gcharge.EmpId = a.Charger"+
				" left join TDefEmp haccept on haccept.EmpId = a.Accepter  where "+
				GetStoreSqlOrig()+
				" and a.OutDate>=@DateBeg and a.OutDate<=@DateEnd "
				+" and a.Status = 300 group by a.BillNo,a.OutDate,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate,a.Charger,a.ChargeDate,a.Status,a.Memo,"+
				"b.StoreName,c.StoreName,eopr.EmpName,fcheck.EmpName,gcharge.EmpName,haccept.EmpName,a.InDate order by a.BillNo desc";
			// @Store only appears inside the fragment built by GetStoreSqlOrig, and both forms of
			// that fragment use it. The dates are bound as varchar, so OutDate is compared against
			// the strings exactly as the caller passes them.
			SqlParameter[] param={new SqlParameter("@Store",SqlDbType.VarChar),
									 new SqlParameter("@DateBeg",SqlDbType.VarChar),
									 new SqlParameter("@DateEnd",SqlDbType.VarChar)};
			// A null store or date becomes an empty string rather than a database null.
			param[0].Value=store ?? string.Empty;
			param[1].Value=datebeg ?? string.Empty;
			param[2].Value=dateend ?? string.Empty;

			return (TSpecTranMstrInData)(FillDataSet(ads,sql,param,ads.TSpecTranMstr.TableName));
		}

		/// <summary>
		/// Returns the raw master columns for one bill number, with none of the joined names or
		/// totals.
		/// </summary>
		public TSpecTranMstrInData GetDataByBillId_TSpecTranMstr(string billno)
		{
			TSpecTranMstrInData ads=new TSpecTranMstrInData();
			SqlParameter[] param={new SqlParameter("@BillNo",DBCustomType.String.type,DBCustomType.String.length,"BillNo")};
			param[0].Value=billno;

			return (TSpecTranMstrInData)(FillDataSet(ads,mgetByBillId,param,ads.TSpecTranMstr.TableName));
		}

		/// <summary>
		/// Builds the store condition on a.Dest, the column the date query filters by.
		/// </summary>
		private string GetStoreSqlOrig()
		{
			string temp=string.Empty;
			// HEAD_CHECK clients also match the store code with 'Z' appended. For example, @Store
			// 'S01' matches Dest 'S01' and 'S01Z'. Every other client type matches 'S01' only.
			if (ConfigManager.CfgClientType == EnumClientType.HEAD_CHECK)
			{
				temp="(a.Dest=@Store or a.Dest=@Store+'Z' ) ";                
			}
			else
			{
				temp="(a.Dest=@Store) ";
			}
			return temp;

		}

		public bool AcceptBill(string billno,string userid)
		{
            string sprocName = "PACPSpecTran";
            SqlParameter[] param = { new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                     new SqlParameter("@Accepter", DBCustomType.String.type, DBCustomType.String.length, "Accepter")};

            param[0].Value = billno;
            param[1].Value = userid;

            return sExecuteNonQuery(sprocName, CommandType.StoredProcedure, param);
		}

		#region 明细
		/// <summary>
		/// 全部信息SQL语句
		/// </summary>
		private const string mGetTranDtDataAll = "select * from TSpecTranDet";
        /// <summary>
        /// BillNo信息SQL语句
        /// </summary>
        private const string mgetdtByBillId = "select * from TSpecTranDet where BillNo = @BillNo";

		/// <summary>
		/// 取得全部数据
		/// </summary>
		/// <returns>包含所有数据的TSpecTranMstrInData对象</returns>
		public TSpecTranMstrInData GetTranDtDataAll_TSpecTranDet()
		{
			// Loads every detail row, for all bills, into the dataset's TSpecTranDet table.
			TSpecTranMstrInData ads=new TSpecTranMstrInData();
			return (TSpecTranMstrInData)FillDataSet(ads,mGetTranDtDataAll,ads.TSpecTranDet.TableName);
		}
		
		/// <summary>
		/// 按照单据编号取得满足条件的数据
		/// </summary>
		/// <param name="billno">单据编号</param>
		/// <returns>包含得到的数据的TSpecTranMstrInData对象</returns>
		public TSpecTranMstrInData GetDataDtByBillId_TSpecTranDet(string billno)
		{
			// Fills only the detail table, with the rows of one bill.
			TSpecTranMstrInData ads=new TSpecTranMstrInData();
			SqlParameter[] param={new SqlParameter("@BillNo",DBCustomType.String.type,DBCustomType.String.length,"BillNo") };
			param[0].Value=billno;

			return (TSpecTranMstrInData)(FillDataSet(ads,mgetdtByBillId,param,ads.TSpecTranDet.TableName));
		}
		#endregion

		#region 保存数据
		/// <summary>
		/// 插入主表数据的SQL语句
		/// </summary>
		private const string m_insertRetail="Insert into TSpecTranMstr(BillNo,OutDate,InDate,Orig,Dest,Opr,OpDate,Memo) "
			+" Values(@BillNo,@OutDate,@InDate,@Orig,@Dest,@Opr,@OpDate,@Memo) ";

		/// <summary>
		/// 更新主表数据的SQL语句
		/// </summary>
		private const string m_updateRetail="Update TSpecTranMstr Set InDate=@InDate,Opr=@Opr,OpDate=@OpDate,Memo=@Memo where BillNo=@BillNo";

		/// <summary>
		/// 插入明细表数据信息的SQL
		/// </summary>
		private const string m_insertRetailDt="Insert into TSpecTranDet(BillNo,CardNo,CardSku,QtyOut,QtyIn,Fob) "
			+" Values(@BillNo,@CardNo,@CardSku,@QtyOut,@QtyIn,@Fob)";

		/// <summary>
		/// Detail rows are matched by the BillNo and CardSku pair, so an update or delete touches
		/// every row that shares that pair.
		/// </summary>
		private const string m_updateRetailDt="Update TSpecTranDet set QtyOut=@QtyOut,QtyIn=@QtyIn "
			+" where BillNo=@BillNo and CardSku = @CardSku";

		/// <summary>
		/// 删除明细数据的SQL语句
		/// </summary>
		private const string m_deleteRetailDt=" Delete from TSpecTranDet where BillNo=@BillNo and CardSku = @CardSku ";

		/// <summary>
		/// 取得全部主表数据的SQL语句
		/// </summary>
		private string m_getAll_TSpecTranMstr = "select * from TSpecTranMstr";

		/// <summary>
		/// 保存主表和明细数据的方法
		/// </summary>
		/// <param name="inputdata">需要存入的 DataSet</param>
		/// <returns>操作是否成功</returns>
		public bool SaveData_TSpecTranMstrAndDet(DataSet inputdata)
		{
			#region 主表操作
			// This instance is only used to read the table names that select which tables of
			// inputdata are saved.
			TSpecTranMstrInData ds=new TSpecTranMstrInData();
			// The transaction begins before any command is set up and spans both the master and
			// detail updates.
			BeginTransaction();
			// The insert, update and delete commands are shared members, so earlier parameters are
			// cleared before this call's parameters are added.
			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();
			//DBInsertCommand 属性
			DBInsertCommand.CommandType=CommandType.Text;
			// Each parameter's source column names a DataRow column, so the adapter reads values
			// from each added row when it inserts.
			DBInsertCommand.CommandText=m_insertRetail;
			//DBInsertCommand Parameters
			SqlParameter[] paramRFInsert ={new SqlParameter("@BillNo",DBCustomType.String.type,DBCustomType.String.length,"BillNo"),
											  new SqlParameter("@OutDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"OutDate"), 
											  new SqlParameter("@InDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"InDate"), 
											  new SqlParameter("@Orig",DBCustomType.String.type,DBCustomType.String.length,"Orig"),
											  new SqlParameter("@Dest",DBCustomType.String.type,DBCustomType.String.length,"Dest"),
											  new SqlParameter("@Opr",DBCustomType.String.type,DBCustomType.String.length,"Opr"),
											  new SqlParameter("@OpDate",DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate"),
											  new SqlParameter("@Memo",DBCustomType.LongString.type,DBCustomType.LongString.length,"Memo")
										  };
			AddCommandParms(DBInsertCommand,paramRFInsert);

			//DBUpdateCommand 属性
			DBUpdateCommand.CommandType=CommandType.Text;
			DBUpdateCommand.CommandText=m_updateRetail;
			// Master updates write only InDate, Opr, OpDate and Memo, keyed by BillNo. Changes to
			// OutDate, Orig or Dest in the dataset are not saved.
			SqlParameter[] paramRFUpdate ={new SqlParameter("@BillNo",DBCustomType.String.type,DBCustomType.String.length,"BillNo"),
											  new SqlParameter("@InDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"InDate"), 
											  new SqlParameter("@Opr",DBCustomType.String.type,DBCustomType.String.length,"Opr"),
											  new SqlParameter("@OpDate",DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate"),
											  new SqlParameter("@Memo",DBCustomType.LongString.type,DBCustomType.LongString.length,"Memo")
										  };
			AddCommandParms(DBUpdateCommand,paramRFUpdate);


			#endregion

			try
			{
				if( DBConnection.State != ConnectionState.Open) DBOpen();
				// The adapter walks the inputdata table that has the master table's name and runs
				// the matching command for each changed row.
				DBDataAdapter.Update(inputdata,ds.TSpecTranMstr.TableName);
			}
			catch(SqlException ex)
			{
				// On a master failure the whole transaction is rolled back and the detail step
				// never runs.
				RollbackTransaction();
				LogManager.WriteSQLError(ex);
				return false;
			}
			catch(System.Exception ex)
			{
				RollbackTransaction();
				LogManager.WriteError(ex);
				return false;
			}
			//DetSave
			DBInsertCommand.Parameters.Clear();
			DBUpdateCommand.Parameters.Clear();
			DBDeleteCommand.Parameters.Clear();
			DBInsertCommand.CommandType=CommandType.Text;
			// New detail rows also carry CardNo and Fob, which the update command never changes
			// afterwards.
			DBInsertCommand.CommandText=m_insertRetailDt;
			//DBInsertCommand Parameters
			SqlParameter[] paramRFDtInsert ={new SqlParameter("@BillNo",DBCustomType.String.type,DBCustomType.String.length,"BillNo"),
											  new SqlParameter("@CardNo",DBCustomType.String.type,DBCustomType.String.length,"CardNo"), 
											  new SqlParameter("@CardSku",DBCustomType.String.type,DBCustomType.String.length,"CardSku"), 
											  new SqlParameter("@QtyOut",DBCustomType.Number.type,DBCustomType.Number.length,"QtyOut"),
											  new SqlParameter("@QtyIn",DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn"),
											  new SqlParameter("@Fob",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"Fob")
										  };
			AddCommandParms(DBInsertCommand,paramRFDtInsert);

			//DBUpdateCommand 属性
			DBUpdateCommand.CommandType=CommandType.Text;
			DBUpdateCommand.CommandText=m_updateRetailDt;
			// Only QtyOut and QtyIn are sent on update, keyed by BillNo and CardSku.
			SqlParameter[] paramRFDtUpdate ={new SqlParameter("@BillNo",DBCustomType.String.type,DBCustomType.String.length,"BillNo"),
												new SqlParameter("@CardSku",DBCustomType.String.type,DBCustomType.String.length,"CardSku"), 
											  new SqlParameter("@QtyOut",DBCustomType.Number.type,DBCustomType.Number.length,"QtyOut"), 
											  new SqlParameter("@QtyIn",DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
										  };
			AddCommandParms(DBUpdateCommand,paramRFDtUpdate);
			
			//DBDeleteCommand 属性
			DBDeleteCommand.CommandType=CommandType.Text;
			DBDeleteCommand.CommandText=m_deleteRetailDt;
			// Deleted detail rows are removed by their BillNo and CardSku pair.
			SqlParameter[] paramRFDtDelete ={new SqlParameter("@BillNo",DBCustomType.String.type,DBCustomType.String.length,"BillNo"),
												new SqlParameter("@CardSku",DBCustomType.String.type,DBCustomType.String.length,"CardSku")
											  };
			AddCommandParms(DBDeleteCommand,paramRFDtDelete);
			

			try
			{
				if( DBConnection.State != ConnectionState.Open) DBOpen();
				// Details are saved after the master rows, so a new bill's master row is already
				// written in the same transaction when its detail rows go in.
				DBDataAdapter.Update(inputdata,ds.TSpecTranDet.TableName);				
				// The commit comes only after both tables have been updated, so a detail failure
				// also undoes the master changes.
				CommitTransaction();
			}
			catch(SqlException ex)
			{
				RollbackTransaction();
				LogManager.WriteSQLError(ex);
				return false;
			}
			catch(System.Exception ex)
			{
				RollbackTransaction();
				LogManager.WriteError(ex);
				return false;
			}

			// Returns true only when both updates and the commit finished without an exception.
			return true;
		}

		#endregion
		#endregion		
	}
}
