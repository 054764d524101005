/*
 * Reads and saves bookings kept in TBusBeSpeak, with their item lines in TBusBeSpeakDt2, each bill
 * naming an origin and a destination store. Queries fill a new TBusBeSpeakData through the base
 * class FillDataSet, putting header rows under table TBusBeSpeak and line rows under
 * TBusBeSpeakDt2, so one typed set type serves both. SaveData writes edited header and line sets
 * in one transaction by reusing the base class's shared insert, update and delete commands: it
 * loads their SQL and parameters for the header table, runs the adapter update, then reloads them
 * for the line table and runs it again. GetNewMasterId asks a database function for a bill number
 * for a store, and AbolishBill hands cancellation to a stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerConfig;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataAccess.Functions;

namespace pos.ServerDataAccess.OnLineSOS
{
	#region TBusBeSpeakDA
	public class TBusBeSpeakDA : _DABase
	{
        #region SQL语句

        /// <summary>
        /// MasterId is taken from the row rather than generated by the insert, so a new header row
        /// needs its id, for example from GetNewMasterId, before SaveData runs.
        /// </summary>
        private const string m_insertRetail = "Insert into TBusBeSpeak(MasterId,BillDate,Orig,Dest,Opr,OpDate,Remark) "
            + " Values(@MasterId,@BillDate,@Orig,@Dest,@Opr,@OpDate,@Remark) ";
        /// <summary>
        /// Finds the row by MasterId; Dest is not among the columns set here, so it keeps the value
        /// written at insert.
        /// </summary>
        private const string m_updateRetail = "Update TBusBeSpeak Set BillDate=@BillDate,Orig=@Orig,Opr=@Opr,OpDate=@OpDate,Remark=@Remark " +
            " where MasterId=@MasterId";

        /// <summary>
        /// Item lines are written to TBusBeSpeakDt2, the same table GetTranDtDataAll and
        /// GetDataDtByBillId read from.
        /// </summary>
        private const string m_insertRetailDt = "Insert into TBusBeSpeakDt2(MasterId,Sku,Qty,FPrice) "
            + " Values(@MasterId,@Sku,@Qty,@FPrice)";
        /// <summary>
        /// The line insert leaves out DetailId, so the database supplies it; existing lines are
        /// then found by that DetailId, and for modified lines only Qty is written back.
        /// </summary>
        private const string m_updateRetailDt = "Update TBusBeSpeakDt2 set Qty=@Qty  where DetailId=@DetailId";
        private const string m_deleteRetailDt = " Delete from TBusBeSpeakDt2 where DetailId=@DetailId ";


        /// <summary>
        /// Inner joins on Orig and Dest drop bills whose store codes are missing from TDefStore,
        /// while the four left joins keep the bill and leave an employee name null when no TDefEmp
        /// row matches. Abolished 0 shows '否' and any other value '是'; the newest MasterId comes
        /// first.
        /// </summary>
        private const string mGetBeSpeakDataAll = @"select a.*,b.StoreName as OrigName,c.StoreName as DestName,
eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName,
case a.Abolished when 0 then '否' else '是' end as AbolishedText
from TBusBeSpeak a
inner join TDefStore b on a.Orig = b.Store
inner join TDefStore c on a.Dest = c.Store
left join TDefEmp eopr on eopr.EmpId = a.Opr
left join TDefEmp fcheck on fcheck.EmpId = a.Checker
left join TDefEmp gcharge on gcharge.EmpId = a.Charger
left join TDefEmp haccept on haccept.EmpId = a.Accepter
order by a.MasterId desc";

        /// <summary>
        /// The table name passed to the function is a fixed literal, so the store code is the only
        /// input.
        /// </summary>
        private const string mgetNewMasterId = "select * from FGetNewMasterId(@Store,'TBusBeSpeak') ";

        private const string mgetByOrig = "select * from TBusBeSpeak where Orig=@Orig";
        private const string mgetByBillId = "select * from TBusBeSpeak where MasterId=@MasterId";

        /// <summary>
        /// Holds a stored procedure name, not SQL text; AbolishBill runs it with
        /// CommandType.StoredProcedure.
        /// </summary>
        private const string mabolishbill = "PAboBespeak";

        private const string mGetBeSpeakDtDataAll = "select * from TBusBeSpeakDt2";

        /// <summary>
        /// Adds product name, colour, size, style and size group from TDefSku and TDefStyle; lines
        /// whose Sku, or that Sku's Style, is absent from those tables are not returned.
        /// </summary>
        private const string mgetdtByBillId = @" select a.*,b.PName,c.Style,c.StyleName,b.Clr,b.Size,c.SizeGId from TBusBeSpeakDt2 a
 inner join TDefSku b on a.Sku = b.Sku
 inner join TDefStyle c on c.Style = b.Style
 where masterid=@MasterId";
        #endregion

        #region 构造时是否填充DataSet
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        public TBusBeSpeakDA()
            : base(true)
        { }
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        /// <param name="isFill">构造时是否填充DataSet</param>
        public TBusBeSpeakDA(bool isFill)
            : base(isFill)
        { }
        #endregion

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="maindata">主表数据源</param>
        /// <param name="dtdata">明细数据源</param>
        /// <returns>保存数据</returns>
        public bool SaveData(DataSet maindata,DataSet dtdata)
        {
            // The transaction is opened before any command is set up; every failure path below
            // calls RollbackTransaction and returns false, and CommitTransaction is reached only
            // after both the header and the line updates succeed.
            BeginTransaction();

            #region 主表处理
            // The same three command objects serve both tables, so their parameter lists are
            // emptied before each table's parameters are added.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetail;
            // The fourth argument of each SqlParameter is its SourceColumn: during
            // DataAdapter.Update each changed row's value in that column fills the parameter, so
            // these names must match the DataTable's columns.
            SqlParameter[] insertParams = {
                                            new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                                            new SqlParameter("@BillDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"BillDate"),
                                            new SqlParameter("@Orig",DBCustomType.String.type,DBCustomType.String.length,"Orig"),
                                            new SqlParameter("@Dest",DBCustomType.String.type,DBCustomType.String.length,"Dest"),
                                            new SqlParameter("@Opr",DBCustomType.String.type,DBCustomType.String.length,"Opr"),
                                            new SqlParameter("@OpDate",DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate"),
                                            new SqlParameter("@Remark",DBCustomType.LongString.type,DBCustomType.LongString.length,"Remark")
                                        };
            AddCommandParms(DBInsertCommand, insertParams);


            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetail;
            SqlParameter[] updateParams = {
                                            new  SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                                            new SqlParameter("@BillDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"BillDate"),
                                                new SqlParameter("@Orig",DBCustomType.String.type,DBCustomType.String.length,"Orig"),
                                            new SqlParameter("@Opr",DBCustomType.String.type,DBCustomType.String.length,"Opr"),
                                            new SqlParameter("@OpDate",DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate"),
                                            new SqlParameter("@Remark",DBCustomType.LongString.type,DBCustomType.LongString.length,"Remark")};
            AddCommandParms(DBUpdateCommand, updateParams);

            try
            {
                // Opens the connection only when it is not already open.
                if (DBConnection.State != ConnectionState.Open) DBOpen(); // 打开连接
                // DataAdapter.Update sends each Added, Modified or Deleted row of the TBusBeSpeak
                // table through the matching adapter command, and unchanged rows send nothing; if
                // maindata has no table of that name, Update throws and the catch below handles
                // it.
                DBDataAdapter.Update(maindata, "TBusBeSpeak");
            }
            catch (SqlException ex)
            {
                // A failure here returns before any line is written; SQL errors and other errors
                // go to separate log calls.
                RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }
            #endregion 主表

            #region 明细表处理
            // Reloads the shared commands for TBusBeSpeakDt2; the header parameters must be gone
            // before these are added.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetailDt;
            SqlParameter[] insertParamsDt = {
                                              
                                            new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                                              new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length,"Sku"),
                                            new SqlParameter("@Qty",DBCustomType.Number.type,DBCustomType.Number.length,"Qty"),
                                            new SqlParameter("@FPrice",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"FPrice")
                                        };
            AddCommandParms(DBInsertCommand, insertParamsDt);


            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetailDt;
            // DetailId and Qty are bound from the line rows by SourceColumn, in the same way as
            // the insert parameters.
            SqlParameter[] updateParamsDt = {
                                            new  SqlParameter("@DetailId",DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId"),
                                            new SqlParameter("@Qty",DBCustomType.Number.type,DBCustomType.Number.length,"Qty")};
            AddCommandParms(DBUpdateCommand, updateParamsDt);

            DBDeleteCommand.CommandType = CommandType.Text;
            DBDeleteCommand.CommandText = m_deleteRetailDt;
            SqlParameter[] deleteParamsDt = { new SqlParameter("@DetailId",DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId")
                                         };
            AddCommandParms(DBDeleteCommand, deleteParamsDt);
            try
            {
                if (DBConnection.State != ConnectionState.Open) DBOpen(); // 打开连接
                // Lines are sent only after the header update has returned, so header rows
                // inserted above already exist when lines naming their MasterId are inserted.
                DBDataAdapter.Update(dtdata, "TBusBeSpeakDt2");
                // Commit comes last, after both tables, so nothing is committed unless both
                // updates get through without an exception.
                CommitTransaction();
            }
            catch (SqlException ex)
            {

                RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {

                RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }  
            #endregion

            return true;
        }

        /// <summary>
        /// 获取数据根据Sql语句
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns></returns>
        public TBusBeSpeakData GetDataBySQL(string sql)
        {
            // Runs the given SQL text as is and puts its rows under table TBusBeSpeak, so that
            // query's columns decide what the table holds.
            return (TBusBeSpeakData)FillDataSet(new TBusBeSpeakData(), sql, "TBusBeSpeak");
        }

        /// <summary>
        /// 得到所有的预订单
        /// </summary>
        /// <returns></returns>
        public TBusBeSpeakData GetBeSpeakDataAll()
        {
            return (TBusBeSpeakData)FillDataSet(new TBusBeSpeakData(), mGetBeSpeakDataAll, "TBusBeSpeak");
        }

        /// <summary>
        /// 获取新单据号
        /// </summary>
        /// <returns></returns>
        public string GetNewMasterId(string store)
        {
            SqlParameter[] paramss = { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            paramss[0].Value = store;

            // The first column of the function's first row is the new id; if sExecuteScalar
            // returns null, the ToString call throws instead of giving an empty id.
            return sExecuteScalar(mgetNewMasterId, CommandType.Text, paramss).ToString();
        }

        /// <summary>
        /// 获取数据按照引用门店
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public TBusBeSpeakData GetDataByOrig(string store)
        {
            SqlParameter[] paramss = { new SqlParameter("@Orig", DBCustomType.String.type, DBCustomType.String.length, "Orig") };
            paramss[0].Value = store;
            // Matches on Orig only, without the store and employee name columns or the abolished
            // and checked filters of the other queries.
            return (TBusBeSpeakData)FillDataSet(new TBusBeSpeakData(), mgetByOrig, paramss, "TBusBeSpeak");
        }

        /// <summary>
        /// 获取数据按照目的门店和单据日期范围
        /// </summary>
        /// <param name="store"></param>
        /// <param name="datebeg"></param>
        /// <param name="dateend"></param>
        /// <returns></returns>
        public TBusBeSpeakData GetDataByDestDateBE(string store,string datebeg,string dateend)
        {
            // Same columns and joins as mGetBeSpeakDataAll, but only bills going to the given
            // Dest, with BillDate between both bounds inclusive, and neither abolished nor
            // checked.
            string mgetByDestDateBEdd = @" select a.*,b.StoreName as OrigName,c.StoreName as DestName,
eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName,
case a.Abolished when 0 then '否' else '是' end as AbolishedText
from TBusBeSpeak a
inner join TDefStore b on a.Orig = b.Store
inner join TDefStore c on a.Dest = c.Store
left join TDefEmp eopr on eopr.EmpId = a.Opr
left join TDefEmp fcheck on fcheck.EmpId = a.Checker
left join TDefEmp gcharge on gcharge.EmpId = a.Charger
left join TDefEmp haccept on haccept.EmpId = a.Accepter
where a.Dest=@Dest and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd
 and a.Abolished=0 and a.Checked=0 
order by a.MasterId desc";
            SqlParameter[] paramss = { new SqlParameter("@Dest", DBCustomType.String.type, DBCustomType.String.length, "Dest"),
                                       new SqlParameter("@DateBeg", DBCustomType.StringDate.type, DBCustomType.StringDate.length, "BillDate"),
                                       new SqlParameter("@DateEnd", DBCustomType.StringDate.type, DBCustomType.StringDate.length, "BillDate") };
            // A null Value would leave the parameter unsupplied and the query would fail, so null
            // inputs are sent as empty strings instead.
            paramss[0].Value = store ?? string.Empty;
            paramss[1].Value = datebeg ?? string.Empty;
            paramss[2].Value = dateend ?? string.Empty;
            return (TBusBeSpeakData)FillDataSet(new TBusBeSpeakData(), mgetByDestDateBEdd, paramss, "TBusBeSpeak");
        }

        /// <summary>
        /// 根据单据获取数据
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public TBusBeSpeakData GetDataByBillId(string billid)
        {
            SqlParameter[] paramss = { new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId") };
            paramss[0].Value = billid;
            return (TBusBeSpeakData)FillDataSet(new TBusBeSpeakData(), mgetByBillId, paramss, "TBusBeSpeak");
        }

        /// <summary>
        /// 作废订单
        /// </summary>
        /// <param name="masterid">单据主键</param>
        /// <returns>成功或失败</returns>
        public bool AbolishBill(string masterid)
        {
            SqlParameter[] paramss = { new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId") };
            paramss[0].Value = masterid;
            // Returns the success flag sExecuteNonQuery gives; what abolishing changes is decided
            // inside the stored procedure.
            return sExecuteNonQuery(mabolishbill, CommandType.StoredProcedure, paramss);
        }

        /// <summary>
        /// 获取所有明细数据
        /// </summary>
        /// <returns></returns>
        public TBusBeSpeakData GetTranDtDataAll()
        {
            // Returns every line of every bill, filled into the same typed set type under
            // TBusBeSpeakDt2.
            return (TBusBeSpeakData)FillDataSet(new TBusBeSpeakData(), mGetBeSpeakDtDataAll, "TBusBeSpeakDt2");
        }

        /// <summary>
        /// 根据单据号获取明细数据
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public TBusBeSpeakData GetDataDtByBillId(string billid)
        {
            SqlParameter[] paramss = { new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId") };
            paramss[0].Value = billid;
            // Uses mgetdtByBillId, so a bill with no lines, or whose lines name undefined SKUs,
            // yields an empty or shorter table.
            return (TBusBeSpeakData)FillDataSet(new TBusBeSpeakData(), mgetdtByBillId, paramss, "TBusBeSpeakDt2");
        }

	}
	#endregion
}
