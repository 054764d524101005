/*
 * Reads and writes stock adjustment bills: a header row in TBusAdj and detail rows in TBusAdjDt,
 * linked by MasterId. Read methods build SQL text with caller values quoted through EscapeSql, and
 * fill a TBusAdjData under the table name "TBusAdj" or "TBusAdjDt". A new bill gets its number
 * from GetNewMasterId. SaveData then writes the headers before the details, in one transaction.
 * Checking, unchecking and abolishing are handed to stored procedures keyed by MasterId.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace pos.ServerDataAccess.OnLineSOS
{
	public  class TBusAdjDA : _DABase
	{
		/// <summary>
		/// Shared list query that callers extend with a where clause, so it must end without one.
		/// Store and adjustment type use inner joins, so a bill with no matching Store or AdjType
		/// is dropped. The four employee joins are left joins, so a name is null when its id
		/// matches no employee. AbolishedText shows '否' (no) when Abolished is 0 and '是' (yes) for
		/// any other value.
		/// </summary>
		public const string m_GetListPrefix =" select a.*,b.StoreName as StoreName,d.AdjTypeName,  "+
			" eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName, "+
			" case a.Abolished when 0 then '否' else '是' end as AbolishedText  "+
			" from TBusAdj a  "+
			" inner join TDefStore b on a.Store = b.Store "+
			" inner join VDefAdjType d on a.AdjType = d.AdjType "+
			" left join TDefEmp eopr on eopr.EmpId = a.Opr  "+
			" left join TDefEmp fcheck on fcheck.EmpId = a.Checker  "+
			" left join TDefEmp gcharge on gcharge.EmpId = a.Charger  "+
			" left join TDefEmp haccept on haccept.EmpId = a.Accepter "+
			"";



        /// <summary>
        /// Passes the store and the fixed table name 'TBusAdj' to FGetNewMasterId; GetNewMasterId
        /// keeps only the first column of the first row.
        /// </summary>
        private const string mgetNewMasterId ="select * from FGetNewMasterId(@Store,'TBusAdj') " ;
		/// <summary>
		/// Header insert that SaveData uses for Added rows; each @ name is filled from the DataRow
		/// column of the same name.
		/// </summary>
		private const string m_insertRetail="Insert into TBusAdj(MasterId,BillDate,AdjType,Store,Opr,OpDate,Remark) "+
			" Values(@MasterId,@BillDate,@AdjType,@Store,@Opr,@OpDate,@Remark) ";

		/// <summary>
		/// Store is not in the set list, so SaveData cannot move a saved bill to another store; the
		/// row is found by MasterId.
		/// </summary>
		private const string m_updateRetail="Update TBusAdj Set BillDate=@BillDate,AdjType=@AdjType,Opr=@Opr,OpDate=@OpDate,Remark=@Remark "+
			" where MasterId=@MasterId";

		/// <summary>
		/// Detail insert; its MasterId must already exist as a header, which is why SaveData writes
		/// headers first.
		/// </summary>
		private const string m_insertRetailDt="Insert into TBusAdjDt(MasterId,Sku,Qty,Fob) "+
			" Values(@MasterId,@Sku,@Qty,@Fob)";

		/// <summary>
		/// A modified detail row writes only Qty, so changes to Sku or Fob in the DataSet are not
		/// stored.
		/// </summary>
		private const string m_updateRetailDt="Update TBusAdjDt set Qty=@Qty "+
			" where DetailId=@DetailId";
		private const string m_deleteRetailDt=" Delete from TBusAdjDt where DetailId=@DetailId ";

		public TBusAdjDA()
			: base(true)
		{
		}

		public TBusAdjDA(bool isFill) :base(isFill)
		{
		}

		/// <summary>
		/// Doubles every single quote so the value stays inside the quoted literal it is placed in,
		/// and turns null into an empty string; for example ab'c becomes ab''c.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		public pos.ServerDataModel.TBusAdjData GetDataAll()
		{
            string sqlstring=" select * from TBusAdj ";
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),sqlstring,"TBusAdj");
		}

		/// <summary>
		/// Runs the caller's SQL as given. An empty string returns null without a query, and the
		/// result table is named "TBusAdj" whatever the query selects.
		/// </summary>
		public pos.ServerDataModel.TBusAdjData GetDataBySQL(string sqltext)
		{
			if (sqltext.Length==0) return null;
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),sqltext,"TBusAdj");
		}

		public pos.ServerDataModel.TBusAdjData GetDataAllList()
		{
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),m_GetListPrefix,"TBusAdj");
		}

        /// <summary>
        /// Both bounds are inclusive, so a bill dated exactly on dateend is returned. The dates go
        /// in as quoted literals, so they must be in a form that BillDate compares correctly
        /// against.
        /// </summary>
        public pos.ServerDataModel.TBusAdjData GetStoreListBetDate(string storeid, string datebeg, string dateend)
		{
			string sqlstring=m_GetListPrefix + " where a.store = '" + EscapeSql(storeid) + "' and billdate >='" + EscapeSql(datebeg) +
				"' and billdate <='" + EscapeSql(dateend) + "'";
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),sqlstring,"TBusAdj");
		}

        /// <summary>
        /// 进行调整单的审核
        /// </summary>
		public bool CheckBill(string billid,string checkerid)
		{
            // The PChkAdj stored procedure does the check with the bill id and the checker id. The
            // source column names on these parameters only matter to a DataAdapter and have no
            // effect on this call.
            string sqlString = "PChkAdj";

            SqlParameter [] objPara={
				                        new SqlParameter("@MasterId",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"MasterId"),
										new SqlParameter("@Checker",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Checker")
			};
			objPara[0].Value=billid;
			objPara[1].Value=checkerid;
            return sExecuteNonQuery(sqlString, CommandType.StoredProcedure, objPara);

		}
		/// <summary>
		/// Undoes a check through PUckAdj; only the bill id is passed.
		/// </summary>
		public bool UnCheckBill(string billid)      
		{
            string sqlString = "PUckAdj";

            SqlParameter[] objPara = {
				                        new SqlParameter("@MasterId",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"MasterId"),
			};
			objPara[0].Value=billid;
            return sExecuteNonQuery(sqlString, CommandType.StoredProcedure, objPara);
		}
		/// <summary>
		/// Calls PAboAdj with only the bill id; like CheckBill, it returns the result of
		/// sExecuteNonQuery.
		/// </summary>
		public bool AbolishBill(string billid)
		{
            string sqlString = "PAboAdj";

            SqlParameter[] objPara = {
                                        new SqlParameter("@MasterId",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"MasterId"),
			                        };
			objPara[0].Value=billid;
            return sExecuteNonQuery(sqlString, CommandType.StoredProcedure, objPara);
		}
		/// <summary>
		/// Returns the same columns as the list views for a single bill. The table is empty if the
		/// id matches nothing or the bill fails an inner join.
		/// </summary>
		public pos.ServerDataModel.TBusAdjData GetDataByBillId(string billid)
		{
			string sqlstring=m_GetListPrefix+" where a.MasterId='"+EscapeSql(billid) + "' ";
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),sqlstring,"TBusAdj");
		}


		public pos.ServerDataModel.TBusAdjData GetDataDtAll()
		{
			string sqlstring="select * from TBusAdjDt";
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),sqlstring,"TBusAdjDt");
		}

		public pos.ServerDataModel.TBusAdjData GetDataDtByBillId(string billid)
		{
			string sqlstring="select a.* from TBusAdjDt a where a.masterid='"+EscapeSql(billid) + "' ";
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),sqlstring,"TBusAdjDt");
		}

		/// <summary>
		/// Adds style, colour and size from TDefSku and the style name from TDefStyle. Both joins
		/// are inner, so a detail whose Sku or style is missing from those tables is left out.
		/// </summary>
		public pos.ServerDataModel.TBusAdjData GetListDtByBillId(string billid)
		{
			string sqlstring="select c.*,d.Style,d.clr as Clr,d.Size,e.StyleName  from TBusAdjDt c  "+
                " inner join TDefSku d on c.sku = d.sku  "+
                " inner join TDefStyle e on d.style=e.style where c.masterid='"+EscapeSql(billid) + "' ";
			return (pos.ServerDataModel.TBusAdjData )FillDataSet(new pos.ServerDataModel.TBusAdjData (),sqlstring,"TBusAdjDt");
		}

        /// <summary>
        /// 取得新单号
        /// </summary>
		public string GetNewMasterId(string store)
		{

            // The store goes in as a parameter, not as spliced text. The scalar is turned into a
            // string for the caller to put in MasterId before SaveData.
            SqlParameter[] objPara ={
                                        new SqlParameter("@Store",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Store"),
			                        };
			objPara[0].Value=store;
			return sExecuteScalar(mgetNewMasterId,CommandType.Text,objPara).ToString();
		}

		/// <summary>
		/// Uses the one shared DataAdapter inside a single transaction. Returns true only when both
		/// Update calls succeed and the commit runs. Any exception rolls back, is logged
		/// (SqlException apart from others) and returns false.
		/// </summary>
		public bool SaveData(DataSet maindata ,DataSet dtdata)
		{           
            BeginTransaction();
            // The adapter's commands are reused for every save, so old parameters are cleared
            // first; otherwise they would be sent along with the new SQL.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();
            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetail;
            SqlParameter[] objPara1={
				                        new SqlParameter("@MasterId",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"MasterId"),
				                        new SqlParameter("@BillDate",TypeDefine.DBCustomType.StringDate.type,TypeDefine.DBCustomType.StringDate.length,"BillDate"),
				                        new SqlParameter("@AdjType",TypeDefine.DBCustomType.Small.type,TypeDefine.DBCustomType.Small.length,"AdjType"),
				                        new SqlParameter("@Store",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Store"),
				                        new SqlParameter("@Opr",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Opr"),
				                        new SqlParameter("@OpDate",TypeDefine.DBCustomType.DateCurrent.type,TypeDefine.DBCustomType.DateCurrent.length,"OpDate"),
				                        new SqlParameter("@Remark",TypeDefine.DBCustomType.LongString.type,TypeDefine.DBCustomType.LongString.length,"Remark")
			                        };
            AddCommandParms(DBInsertCommand, objPara1);

            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetail;

            SqlParameter[] objPara2 ={
				                        new SqlParameter("@MasterId",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"MasterId"),
				                        new SqlParameter("@BillDate",TypeDefine.DBCustomType.StringDate.type,TypeDefine.DBCustomType.StringDate.length,"BillDate"),
				                        new SqlParameter("@AdjType",TypeDefine.DBCustomType.Small.type,TypeDefine.DBCustomType.Small.length,"AdjType"),
				                        new SqlParameter("@Opr",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Opr"),
				                        new SqlParameter("@OpDate",TypeDefine.DBCustomType.DateCurrent.type,TypeDefine.DBCustomType.DateCurrent.length,"OpDate"),
				                        new SqlParameter("@Remark",TypeDefine.DBCustomType.LongString.type,TypeDefine.DBCustomType.LongString.length,"Remark")
			                        };
            AddCommandParms(DBUpdateCommand, objPara2);

            try
            {
                if (!(DBConnection.State == ConnectionState.Open))
                    DBOpen();
                // Headers are written first so that detail rows inserted next can refer to their
                // MasterId. Added rows use the insert command and Modified rows use the update
                // command.
                DBDataAdapter.Update(maindata, "TBusAdj");
            }
            catch (SqlException e)
            {
                // A header failure returns here, so no detail rows are written.
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteSQLError(e);
                return false;
            }
            catch (Exception e)
            {
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteError(e);
                return false;
            }

            // Points the same commands at TBusAdjDt; only in this phase is a delete command set,
            // so Deleted detail rows are removed by DetailId.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();
            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetailDt;
            SqlParameter[] objPara3 ={
				                        new SqlParameter("@MasterId",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"MasterId"),
				                        new SqlParameter("@Sku",TypeDefine.DBCustomType.String.type,TypeDefine.DBCustomType.String.length,"Sku"),
				                        new SqlParameter("@Qty",TypeDefine.DBCustomType.Number.type,TypeDefine.DBCustomType.Number.length,"Qty"),
				                        new SqlParameter("@Fob",TypeDefine.DBCustomType.RealNumber.type,TypeDefine.DBCustomType.RealNumber.length,"Fob")
			                        };
            AddCommandParms(DBInsertCommand, objPara3);

            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetailDt;

            SqlParameter[] objPara4 ={
				                        new SqlParameter("@DetailId",TypeDefine.DBCustomType.FlowNo.type,TypeDefine.DBCustomType.FlowNo.length,"DetailId"),
				                        new SqlParameter("@Qty",TypeDefine.DBCustomType.Number.type,TypeDefine.DBCustomType.Number.length,"Qty")
			                        };
            AddCommandParms(DBUpdateCommand, objPara4);


            DBDeleteCommand.CommandType = CommandType.Text;
            DBDeleteCommand.CommandText = m_deleteRetailDt;
            SqlParameter[] objPara5 ={
				                        new SqlParameter("@DetailId",TypeDefine.DBCustomType.FlowNo.type,TypeDefine.DBCustomType.FlowNo.length,"DetailId"),
			                        };
            AddCommandParms(DBDeleteCommand, objPara5);

            try
            {
                if (!(DBConnection.State == ConnectionState.Open))
                    DBOpen();
                DBDataAdapter.Update(dtdata, "TBusAdjDt");
                // The commit comes only after the detail update, so a failure among the details
                // also undoes the header writes.
                CommitTransaction();
            }
            catch (SqlException e)
            {
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteSQLError(e);
                return false;
            }
            catch (Exception e)
            {
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteError(e);
                return false;
            }

            return true;
		}
	}
}
