/*
 * Stores and reads service bills in TBusService. The queries share the mgetlistallprefix select,
 * which adds the store's name and the servicing store's name, and each appends a store, date or
 * bill filter. InsertRow and UpdateRow copy DataRow columns into string parameters, and
 * UpdateState rewrites only the state. Three stored procedures check, close or abolish a bill by
 * its MasterId, and new bill ids come from the fgetnewmasterid database function.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace pos.ServerDataAccess
{

	public class TBusServiceDA : _DABase
	{
		/// <summary>
		/// The inner join keeps only bills whose Store exists in TDefStore. The left join keeps
		/// bills whose Service has no matching store, leaving ServiceName null. Callers append
		/// their where clause after this text.
		/// </summary>
		public const string mgetlistallprefix="select a.* ,b.StoreName,c.StoreName as ServiceName "
			+" from TBusService a "
			+" inner join TDefStore b on a.Store = b.Store "
			+" left join TDefStore c on a.Service = c.Store ";
		
		public TBusServiceDA():base(true)
		{}

		public TBusServiceDA(bool isFill):base(isFill)
		{}

		/// <summary>
		/// Null becomes an empty string instead of a database NULL. Because DataRow values are
		/// converted to text first, a DBNull column also arrives here as an empty string.
		/// </summary>
		private static SqlParameter StringParameter(string name,string value)
		{
			return new SqlParameter(name,(object)value??string.Empty);
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
		/// a'b becomes a''b, and null gives an empty string.
		/// </summary>
		private static string QuoteValue(string value)
		{
			return value==null?string.Empty:value.Replace("'","''");
		}

		public pos.ServerDataModel.TBusServiceData GetDataAll()
		{
			string sqltext="select * from TBusService";
			pos.ServerDataModel.TBusServiceData ds=(pos.ServerDataModel.TBusServiceData)FillDataSet(new pos.ServerDataModel.TBusServiceData(),sqltext,"TBusService");
			return ds;
		}
		public pos.ServerDataModel.TBusServiceData GetDataListAll()
		{
			string sqltext=mgetlistallprefix;
			pos.ServerDataModel.TBusServiceData ds=(pos.ServerDataModel.TBusServiceData)FillDataSet(new pos.ServerDataModel.TBusServiceData(),sqltext,"TBusService");
			return ds;	
		}
		public pos.ServerDataModel.TBusServiceData GetDataListStore(string storeid)
		{
			string sqltext=mgetlistallprefix+" where a.Store = @Store ";
			SqlParameter[] spcoll={StringParameter("@Store",storeid)};
			pos.ServerDataModel.TBusServiceData ds=(pos.ServerDataModel.TBusServiceData)FillDataSet(new pos.ServerDataModel.TBusServiceData(),sqltext,spcoll,"TBusService");
			return ds;	
		}
		public pos.ServerDataModel.TBusServiceData GetDataListStoreDate(string storeid,string datebeg,string dateend)
		{
			string sqltext=mgetlistallprefix+" where a.Store = @Store  and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd ";
			SqlParameter[] spcoll={
									  StringParameter("@Store",storeid),
									  StringParameter("@DateBeg",datebeg),
									  StringParameter("@DateEnd",dateend)
								  };
			pos.ServerDataModel.TBusServiceData ds=(pos.ServerDataModel.TBusServiceData)FillDataSet(new pos.ServerDataModel.TBusServiceData(),sqltext,spcoll,"TBusService");
			return ds;	
		}
		public string GetNewMasterId(string storeid)
		{
			// The store id is embedded as a quoted literal through QuoteValue instead of a
			// parameter. The returned id is the text of whatever value sExecuteScalar yields from
			// the function's result.
			string sqltext="select * from fgetnewmasterid('"+QuoteValue(storeid)+"','TBusService') ";
			return this.sExecuteScalar(sqltext,CommandType.Text).ToString();
		}
		public pos.ServerDataModel.TBusServiceData GetDataByBillId(string billid)
		{
			string sqltext=mgetlistallprefix+" where a.MasterId = @MasterId ";
			SqlParameter[] spcoll={StringParameter("@MasterId",billid)};
			pos.ServerDataModel.TBusServiceData ds=(pos.ServerDataModel.TBusServiceData)FillDataSet(new pos.ServerDataModel.TBusServiceData(),sqltext,spcoll,"TBusService");
			return ds;
		}
		/// <summary>
		/// Unlike TAccStockDA.GetDataBySQL, this method has no empty-string check; the text goes
		/// straight to FillDataSet.
		/// </summary>
		public pos.ServerDataModel.TBusServiceData GetDataBySQL(string sqltext)
		{
			pos.ServerDataModel.TBusServiceData ds=(pos.ServerDataModel.TBusServiceData)FillDataSet(new pos.ServerDataModel.TBusServiceData(),sqltext,"TBusService");
			return ds;	
		}

		public bool InsertRow(System.Data.DataRow row)
		{
			// Every column, including numeric ones such as Qty and Price, is read as text and
			// bound as a string parameter, so the database converts each value to its column's
			// type. A DBNull field is sent as an empty string.
			string billid=row["MasterId"].ToString();
			string billdate=row["BillDate"].ToString();
			string store=row["Store"].ToString();
			string service=row["Service"].ToString();
			string sku=row["Sku"].ToString();
			string qty=row["Qty"].ToString();
			string remark=row["Remark"].ToString();
			string state=row["State"].ToString();
			string returndate=row["ReturnDate"].ToString();

			// The column list and the values list must stay in the same order; both name 22
			// columns. The 22 spcoll entries are bound by name, so their own order does not
			// matter.
			string sqltext="insert into tbusservice(MasterId,BillDate,Store,Service,Sku,Qty,Remark,State,ReturnDate,"
				+"TryoutDate,DeptId,CardNO,Stature,IsSelfStuff,PriStuff,SubStff,TestResult,CarFee,PrePay,Price,Surveyor,Recorder) "
				+" values(@MasterId,@BillDate,@Store,@Service,@Sku,@Qty,@Remark,@State,@ReturnDate,"
				+"@TryoutDate,@DeptId,@CardNO,@Stature,@IsSelfStuff,@PriStuff,@SubStff,@TestResult,@CarFee,@PrePay,@Price,@Surveyor,@Recorder)";
			SqlParameter[] spcoll={
									  StringParameter("@MasterId",billid),
									  StringParameter("@BillDate",billdate),
									  StringParameter("@Store",store),
									  StringParameter("@Service",service),
									  StringParameter("@Sku",sku),
									  StringParameter("@Qty",qty),
									  StringParameter("@Remark",remark),
									  StringParameter("@State",state),
									  StringParameter("@ReturnDate",returndate),
									  StringParameter("@TryoutDate",row["TryoutDate"].ToString()),
									  StringParameter("@DeptId",row["DeptId"].ToString()),
									  StringParameter("@CardNO",row["CardNO"].ToString()),
									  StringParameter("@Stature",row["Stature"].ToString()),
									  StringParameter("@IsSelfStuff",row["IsSelfStuff"].ToString()),
									  StringParameter("@PriStuff",row["PriStuff"].ToString()),
									  StringParameter("@SubStff",row["SubStff"].ToString()),
									  StringParameter("@TestResult",row["TestResult"].ToString()),
									  StringParameter("@CarFee",row["CarFee"].ToString()),
									  StringParameter("@PrePay",row["PrePay"].ToString()),
									  StringParameter("@Price",row["Price"].ToString()),
									  StringParameter("@Surveyor",row["Surveyor"].ToString()),
									  StringParameter("@Recorder",row["Recorder"].ToString())
								  };
			return this.sExecuteNonQuery(sqltext,CommandType.Text,spcoll);
		}

		public bool UpdateRow(System.Data.DataRow row)
		{
			string billid=row["MasterId"].ToString();
			string billdate=row["BillDate"].ToString();
			string store=row["Store"].ToString();
			string service=row["Service"].ToString();
			string sku=row["Sku"].ToString();
			string qty=row["Qty"].ToString();
			string remark=row["Remark"].ToString();
			string state=row["State"].ToString();
			string returndate=row["ReturnDate"].ToString();

			// Only BillDate, Service, Sku, Qty, Remark and ReturnDate change. Store, State and the
			// other columns written by InsertRow keep their stored values, and State is changed
			// separately by UpdateState.
			string sqltext="update TBusService set BillDate=@BillDate,"
				+" Service=@Service,sku=@Sku,qty=@Qty,remark=@Remark,"
				+" ReturnDate=@ReturnDate "
				+" where masterid=@MasterId ";
			SqlParameter[] spcoll={
									  StringParameter("@BillDate",billdate),
									  StringParameter("@Service",service),
									  StringParameter("@Sku",sku),
									  StringParameter("@Qty",qty),
									  StringParameter("@Remark",remark),
									  StringParameter("@ReturnDate",returndate),
									  StringParameter("@MasterId",billid)
								  };
			return this.sExecuteNonQuery(sqltext,CommandType.Text,spcoll);
		}
		public bool UpdateState(string billid,int i)
		{
			// The integer is written directly into a quoted literal, so i of 2 produces State='2',
			// while the bill id stays a parameter.
			string sqltext=" update TBusService set State='"+i.ToString()+"' where masterid=@MasterId ";
			SqlParameter[] spcoll={StringParameter("@MasterId",billid)};
			return sExecuteNonQuery(sqltext,CommandType.Text,spcoll);
		}

		/// <summary>
		/// 检测单据是否正常结果，是否授权，如果正常则结单是授权单
		/// </summary>
		public bool CheckService(string billid)
		{
			// PChkService receives the bill id, an empty Store and a Type fixed at 1. The method
			// returns the flag from sExecuteNonQuery, not a value read back from the procedure.
			string sqltext="PChkService";
			SqlParameter[] spcoll={
									  new SqlParameter("@MasterId",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"MasterId"),
									  new SqlParameter("@Store",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"Store"),
									  new SqlParameter("@Type",SqlDbType.Int,10,"Type")
								  };
			spcoll[0].Value=billid;
			spcoll[1].Value=string.Empty;
			spcoll[2].Value=1;
			return sExecuteNonQuery(sqltext,CommandType.StoredProcedure,spcoll);
		}
		/// <summary>
		/// 关闭业务单据
		/// </summary>
		public bool EndService(string billid)
		{
			string sqltext="PEndService";
			SqlParameter[] spcoll={
									  new SqlParameter("@MasterId",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"MasterId")
								  };
			spcoll[0].Value=billid;
			return sExecuteNonQuery(sqltext,CommandType.StoredProcedure,spcoll);
		}
		/// <summary>
		/// Uses the same call shape as EndService, sending only the bill's MasterId, but to
		/// PAboService.
		/// </summary>
		public bool AbolishService(string billid)
		{
			string sqltext="PAboService";
			SqlParameter[] spcoll={
									  new SqlParameter("@MasterId",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"MasterId")
								  };
			spcoll[0].Value=billid;
			return sExecuteNonQuery(sqltext,CommandType.StoredProcedure,spcoll);
		}

	}
}
