/*
 * Reads and writes stocktake bills, held in a TBusPand header table and its TBusPandDt detail
 * lines, and hands single-bill actions to stored procedures by name. Reads fill a fresh
 * TBusPandData through the _DABase helper FillDataSet, which names the target table so header and
 * detail queries land in separate tables of the same DataSet type. SaveData pushes edited header
 * and detail DataSets back through the shared adapter inside one transaction. It rebuilds the
 * adapter's insert, update and delete commands between the two tables. Text parameters built by
 * MakeTextParam turn null into an empty string, and GetStoreSql widens store matching when the
 * configured client type is Shopping.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerConfig;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataModel;

namespace pos.ServerDataAccess
{
    /// <summary>
    /// 商场盘点单设置
    /// </summary>     
    public class TBusPandDA : _DABase
    {

        #region private 基本数据

        /// <summary>
        /// Used only by SaveData for header rows the adapter treats as added; every value, OpDate
        /// and RefNo included, is read from the row's column of the same name.
        /// </summary>
        private const string m_insertRetail = "Insert into TBusPand(MasterId,BillDate,Store,PandType,Opr,OpDate,Remark,RefNo) "
            + " Values(@MasterId,@BillDate,@Store,@PandType,@Opr,@OpDate,@Remark,@RefNo) ";
        /// <summary>
        ///     Sql语句<RetailData> 
        ///    第一参数：编码 MasterId
        ///    第二参数：日期 BillDate
        ///    第三参数：盘点方式 PandType
        ///    第四参数：操作员 Opr
        ///    第五参数：日期 OpDate
        ///    第六参数：备注 Remark
        ///    第七参数：参考号 RefNo
        /// </summary>
        private const string m_updateRetail = "Update TBusPand Set BillDate=@BillDate,PandType=@PandType,Opr=@Opr,OpDate=@OpDate,Remark=@Remark,RefNo=@RefNo " +
                 " where MasterId=@MasterId";

        /// <summary>
        ///     Sql语句<RetailDtData> 
        ///    第一参数：编码 MasterId
        ///    第二参数：序号 Sku
        ///    第三参数：序号 style
        ///    第四参数：前台库存 PreQty
        ///    第五参数：盘点库存 DocQty
        ///    第六参数：进价 Fob
        /// </summary>
        private const string m_insertRetailDt = "Insert into TBusPandDt(MasterId,Sku,style,PreQty,DocQty,Fob) "
            + " Values(@MasterId,@Sku,@Style,@PreQty,@DocQty,@Fob)";

        /// <summary>
        ///     Sql语句<RetailDtData> 
        ///    第一参数：序列 DetailId
        ///    第二参数：前台库存 PreQty
        ///    第三参数：盘点库存 DocQty
        ///    第四参数：进价 Fob
        /// </summary>
        private const string m_updateRetailDt = "Update TBusPandDt set Fob=@Fob,PreQty=@PreQty,DocQty=@DocQty " +
                " where DetailId=@DetailId";
        /// <summary>
        ///     Sql语句<RetailDtData> 
        ///    第一参数：序列 DetailId
        /// </summary>
        private const string m_deleteRetailDt = " Delete from TBusPandDt where DetailId=@DetailId ";

        #endregion
        #region Sql语句 

        /// <summary>
        ///     Sql语句<RetailData> 
        /// </summary>
        private const string mGetPandDataAll = "select * from TBusPand";
        /// <summary>
        ///     Sql语句<RetailData> 
        ///    第一参数：机构代码 Store
        /// </summary>
        private const string mgetNewMasterId = "select * from FGetNewMasterId(@Store,'TBusPand') ";

        /// <summary>
        ///     Sql语句<RetailData> 
        ///    第一参数：机构代码 Store
        /// </summary>
        private const string mgetByOrig = "select * from TBusPand where Store=@Store";
        /// <summary>
        ///     Sql语句<RetailData> 
        ///    第一参数：编码 MasterId
        /// </summary>
        private const string mgetByBillId = "select * from TBusPand where MasterId=@MasterId";

        /// <summary>
        /// Stored procedure names run with CommandType.StoredProcedure by ChargeBill, CopyBill,
        /// AbolishBill, CheckBill and UncheckBill; each of those calls returns whatever bool
        /// sExecuteNonQuery reports.
        /// </summary>
        private const string mchargebill = "PChgPand";
        private const string mcopybill = "PCpyPand";
        private const string mabolishbill = "PAboPand";
        private const string mcheckbill = "PChkPand";
        private const string muncheckbill = "PUckPand";
        #endregion

        #region Sql语句 
        /// <summary>
        ///     Sql语句<RetailDtData> 
        /// </summary>
        private const string mGetPandDtDataAll = "select * from TBusPandDt";
        /// <summary>
        ///     Sql语句<RetailData> 
        ///    第一参数：编码 MasterId
        /// </summary>
        private const string mgetdtByBillId = " select a.*,b.PName,c.Style,c.StyleName,b.Clr,b.Size,c.SizeGId" +
                    " from TBusPandDt a " +
                    " inner join TDefSku b on a.Sku = b.Sku " +
                    " inner join TDefStyle c on c.Style = b.Style " +
                    " where Masterid=@MasterId";
        #endregion


        #region construct
        /// <summary>
        /// Passes true to _DABase; the overload below lets a caller choose the flag.
        /// </summary>
        public TBusPandDA()
            : base(true)
        {
        }
        /// <summary>
        /// The flag is handed to _DABase unchanged.
        /// </summary>
        public TBusPandDA(bool isFill)
            : base(isFill)
        {

        }
        #endregion
        #region 重载实现 //FillData by SQL //Fill DataSet by SQL

        /// <summary>
        /// 根据SQL语句查询得到相应的数据
        /// </summary>
        /// <param name="sql">SQL查询语句</param>
        /// <returns></returns>
        public TBusPandData GetDataBySQL(string sql)
        {
            // Runs the caller's SQL text unchanged and without parameters, and loads the rows into
            // the TBusPand table of a new TBusPandData.
            return (TBusPandData)FillDataSet(new TBusPandData(), sql, "TBusPand");
        }
        #endregion

        #region 自定义方法
        /// <summary>
        ///     保存某商场的盘点单
        /// </summary>
        /// <param name="maindata"> maindata：DataSet类型盘点主记录</param>
        /// <param name="dtdata"> dtdata：DataSet类型盘点明细记录</param>
        /// <returns>bool 保存成功返回true 失败返回false</returns>
        public bool SaveData(DataSet maindata, DataSet dtdata)
        {
            // The transaction spans both adapter updates below and is committed only after the
            // detail rows succeed, so a failure in either table also rolls back the header
            // changes.
            BeginTransaction();// 由数据访问的基类提供
            /* 数据库Sql语言 语句准备 */
            DBInsertCommand.Parameters.Clear();
            // The base-class commands are reused across calls, so parameters left from earlier use
            // must be removed before this save attaches its own.
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = System.Data.CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetail;

            // The last argument of each parameter is a source column, so DataAdapter.Update copies
            // the value from that column of each row it writes; these names must match the columns
            // of the TBusPand table in maindata.
            SqlParameter[] insert ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                    new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length, "BillDate"),
                                    new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),                                   
                                    new SqlParameter("@PandType", DBCustomType.Small.type, DBCustomType.Small.length, "PandType"),
                                    new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length, "Opr"),                                    
                                    new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "OpDate"),
                                    new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length, "Remark"),
                                    new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length, "RefNo")};
            AddCommandParms(DBInsertCommand, insert);

            DBUpdateCommand.CommandType = System.Data.CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetail;

            // The update does not set Store, so saving an existing bill leaves its store as it
            // was; rows are matched on MasterId.
            SqlParameter[] update ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                    new SqlParameter("@BillDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length, "BillDate"),
                                    new SqlParameter("@PandType", DBCustomType.Small.type, DBCustomType.Small.length, "PandType"),
                                    new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length, "Opr"),
                                    new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "OpDate"),
                                    new SqlParameter("@Remark", DBCustomType.LongString.type, DBCustomType.LongString.length, "Remark"),
                                    new SqlParameter("@RefNo", DBCustomType.String.type, DBCustomType.String.length, "RefNo")};
            AddCommandParms(DBUpdateCommand, update);

            /* 使用自定义的SQL语言 */
            try
            {
                // An already open connection is reused; it is opened only when it is in any other
                // state.
                if (!(DBConnection.State == ConnectionState.Open))
                    DBOpen();
                // Runs the insert or update command for each added or modified row of the TBusPand
                // table; unchanged rows are skipped.
                DBDataAdapter.Update(maindata, "TBusPand");
            }
            /* 数据库异常 */
            catch (SqlException e)
            {
                // Rolling back and returning here means the detail table is never written when the
                // header save fails.
                RollbackTransaction();
                // SQL Server errors and other exceptions are logged through different LogManager
                // calls, but both paths end with a rollback and false.
                LogManager.WriteSQLError(e);
                return false;
            }
            catch (Exception e)
            {
                RollbackTransaction();
                LogManager.WriteError(e);
                return false;
            }

            /* 数据库Sql语言 语句准备 */
            DBInsertCommand.Parameters.Clear();
            // Clearing again drops the header parameters before the same command objects are
            // pointed at the detail table.
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = System.Data.CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetailDt;

            // The detail insert supplies no DetailId; the update and delete below locate existing
            // detail rows by that column instead.
            SqlParameter[] insertdt ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                        new SqlParameter("@Sku", DBCustomType.String.type, DBCustomType.String.length, "Sku"),
                                        new SqlParameter("@Style", DBCustomType.String.type, DBCustomType.String.length, "Style"),
                                        new SqlParameter("@PreQty", DBCustomType.Number.type, DBCustomType.Number.length, "PreQty"),
                                        new SqlParameter("@DocQty", DBCustomType.Number.type, DBCustomType.Number.length, "DocQty"),
                                        new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Fob")
                                        };
            AddCommandParms(DBInsertCommand, insertdt);

            DBUpdateCommand.CommandType = System.Data.CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetailDt;

            // Only Fob, PreQty and DocQty change on an existing detail line; MasterId, Sku and
            // Style stay as they were inserted.
            SqlParameter[] updatedt ={new SqlParameter("@DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length, "DetailId"),
                                        new SqlParameter("@PreQty", DBCustomType.Number.type, DBCustomType.Number.length, "PreQty"),
                                        new SqlParameter("@DocQty", DBCustomType.Number.type, DBCustomType.Number.length, "DocQty"),
                                        new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Fob")         
                                        };
            AddCommandParms(DBUpdateCommand, updatedt);

            // A delete command text is set only for the detail table, so rows marked deleted in
            // dtdata remove their TBusPandDt lines by DetailId.
            DBDeleteCommand.CommandType = System.Data.CommandType.Text;
            DBDeleteCommand.CommandText = m_deleteRetailDt;
            SqlParameter[] deletedt ={new SqlParameter("@DetailId", DBCustomType.FlowNo.type, DBCustomType.FlowNo.length, "DetailId")
                                        };
            AddCommandParms(DBDeleteCommand, deletedt);

            /* 使用自定义的SQL语言 */
            try
            {
                if (!(DBConnection.State == ConnectionState.Open))
                    DBOpen();
                // Writes the added, modified and deleted rows of the TBusPandDt table within the
                // transaction opened at the start.
                DBDataAdapter.Update(dtdata, "TBusPandDt");

                // The commit sits inside the try, so an error raised by the commit reaches the
                // same handlers and is reported as false.
                CommitTransaction();
            }
            /* 数据库异常 */
            catch (SqlException e)
            {
                RollbackTransaction();
                LogManager.WriteSQLError(e);
                return false;
            }
            catch (Exception e)
            {
                RollbackTransaction();
                LogManager.WriteError(e);
                return false;
            }

            /* 保存成功 */
            return true;
        }
        /// <summary>
        ///     取得商品某机构的盘点数据
        /// </summary>
        /// <param name="store">机构编号</param>
        /// <returns>返回符合查询条件结果的 Retail.PandskuData 类型</returns>
        public TBusPandData GetAllData(string  store)
        {
            // The inner joins drop bills whose Store or PandType has no match in TDefStore or
            // VDefPandType. The left joins to TDefEmp keep bills whose Opr, Checker, Charger or
            // Accepter is empty or unknown, and give them null names. AbolishedText is '否' when
            // Abolished is 0 and '是' for any other value, null included.
            string sql = " select a.*,b.StoreName as PandStoreName,d.PandTypeName, "
                        + " eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName, "
                        + " case a.Abolished when 0 then '否' else '是' end as AbolishedText "
                        + " from TBusPand a " +
                        " inner join TDefStore b on a.Store = b.Store " +
                        " inner join VDefPandType d on a.PandType = d.PandType " +
                        " left join TDefEmp eopr on eopr.EmpId = a.Opr " +
                        " left join TDefEmp fcheck on fcheck.EmpId = a.Checker " +
                        " left join TDefEmp gcharge on gcharge.EmpId = a.Charger " +
                        " left join TDefEmp haccept on haccept.EmpId = a.Accepter " +
                        " where a.Store=@Store ";
            // MakeTextParam sends a null store as an empty string, which then matches only bills
            // whose Store is empty.
            SqlParameter[] Param = { MakeTextParam("@Store", store) };
            return (TBusPandData)FillDataSet(new TBusPandData(), sql, Param, "TBusPand");
        }
        /// <summary>
        ///     取得商品的全部盘点数据
        /// </summary>
        /// <returns>返回符合查询条件结果的 Retail.PandskuData 类型</returns>
        public TBusPandData GetPandDataAll()
        {
            
            // No filter is applied, so every header row of TBusPand is loaded.
            return (TBusPandData)FillDataSet(new TBusPandData(), mGetPandDataAll, "TBusPand");
        }

        /// <summary>
        ///     取得某机构新的盘点单编码
        /// </summary>
        /// <param name="store">机构编号</param>
        /// <returns>新的盘点单编码</returns>
        public string GetNewMasterId(string store)
        {
            // The source-column argument only matters to a data adapter; for this direct call,
            // only the Value set next reaches the query.
            SqlParameter[] Param ={new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store")};
            Param[0].Value = store;
            // FGetNewMasterId is queried with the store and the table name TBusPand, and the
            // scalar result is returned through ToString.
            return sExecuteScalar(mgetNewMasterId, CommandType.Text, Param).ToString();
        }
        
        /// <summary>
        ///     取得某机构的盘点数据
        /// </summary>
        /// <param name="store">机构编号</param>
        /// <returns>返回符合查询条件结果的 RetailData.TRetailData 类型</returns>
        public TBusPandData GetDataByStore(string store)
        {
            SqlParameter[] Param ={new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store")};
            Param[0].Value = store;
            // Returns plain header rows for the store, without the joined names that GetAllData
            // adds.
            return (TBusPandData)FillDataSet(new TBusPandData(), mgetByOrig, Param, "TBusPand");
        }
        /// <summary>
        ///     取得某机构在某时间段的盘点数据
        /// </summary>
        /// <param name="store">机构编号</param>
        /// <param name="datebeg">开始时间</param>
        /// <param name="dateend">截止时间</param>
        /// <returns>返回符合查询条件结果的 RetailData.TRetailData 类型</returns>
        public TBusPandData GetDataByStoreDateBE(string store, string datebeg, string dateend)
        {
            // The detail lines are joined in and every header column is grouped, so each bill
            // yields one row carrying totals of PreQty, DocQty, Qty and adjqty; a bill with no
            // lines still appears, with null totals. TMarginPrice prices each line by the
            // TAccStylePrice row for the store's BuyerId and the line's style, e.g. Qty 4 at Price
            // 25 adds 100. Only bills with Checked=0 and Abolished=0 and a BillDate within both
            // bounds, inclusive, are returned, highest MasterId first.
            string sql= "select a.MasterId,a.BillDate,a.Store,a.PandType,a.Opr,a.OpDate,a.Checker,a.CheckDate, "
                         +"a.Accepter,a.AcceptDate,a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,"
                         +" a.Remark,a.TransState,a.RefNo,a.Picker,a.PickDate,a.Picked,b.StoreName as PandStoreName,d.PandTypeName, "
                         +" eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName, "
                         +" sum(e.PreQty) as TPreQty,sum(e.DocQty) as TDocQty,"
                         +" sum(e.Qty) as TQty,sum(e.adjqty) as TAdjQty, "
                         +" sum(f.Price*e.Qty) as TMarginPrice, "//毛利额不减退扣
                         +" case a.Abolished when 0 then '否' else '是' end as AbolishedText "
                         +" from TBusPand a "
                         +   " left join TBusPandDt e on a.MasterId = e.MasterId "
                         +   " left join TDefStore b on a.Store = b.Store "
                         +   " left join TDefSku h on h.Sku = e.Sku "
                         +   " left join TDefStyle g on g.Style = h.Style "
                         +   " left join TAccStylePrice f on b.BuyerId = f.BuyerId and f.Style = g.Style "                         
                         +   " left join VDefPandType d on a.PandType = d.PandType "
                         +   " left join TDefEmp eopr on eopr.EmpId = a.Opr "
                         +   " left join TDefEmp fcheck on fcheck.EmpId = a.Checker "
                         +   " left join TDefEmp gcharge on gcharge.EmpId = a.Charger "
                         +   " left join TDefEmp haccept on haccept.EmpId = a.Accepter "
                         +" where " + GetStoreSql()
                         +" and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd "
                         +" and a.Checked=0 and a.Abolished=0 "
                         +" group by a.MasterId,a.BillDate,a.Store,a.PandType,a.Opr,a.OpDate,a.Checker,a.CheckDate, "
                         +"a.Accepter,a.AcceptDate,a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,"
                         +" a.Remark,a.TransState,a.RefNo,a.Picker,a.PickDate,a.Picked,b.StoreName,d.PandTypeName, "
                         +" eopr.EmpName ,fcheck.EmpName ,gcharge.EmpName ,haccept.EmpName , a.Abolished "
                         +" order by a.MasterId desc ";
            // Both dates are sent as text parameters; @Store feeds the condition built by
            // GetStoreSql, which may reference it twice.
            SqlParameter[] Params = { MakeTextParam("@Store", store), MakeTextParam("@DateBeg", datebeg), MakeTextParam("@DateEnd", dateend) };
            return (TBusPandData)FillDataSet(new TBusPandData(), sql, Params, "TBusPand");                
        }
        
        private string GetStoreSql()
        {
            string sql = string.Empty;
            // For a Shopping client, a store also matches bills filed under its code with 'Z'
            // appended, e.g. @Store 'S01' matches S01 and S01Z; every other client type matches
            // the code exactly.
            if (ConfigManager.CfgClientType == EnumClientType.Shopping)
            {
                sql = " (a.Store=@Store or a.Store=@Store+'Z' ) ";
            }
            else
            {
                sql = " (a.Store=@Store) ";
            }
            return sql;
        }

        /// <summary>
        /// Builds an untyped parameter whose SQL type is inferred from the value; a null value
        /// becomes an empty string rather than DBNull, so queries compare against '' instead of
        /// NULL.
        /// </summary>
        private static SqlParameter MakeTextParam(string name, string value)
        {
            return new SqlParameter(name, (object)value ?? string.Empty);
        }
        /// <summary>
        ///     取得某机构的盘点数据
        /// </summary>
        /// <param name="billid">编码</param>
        /// <returns>返回符合查询条件结果的 RetailData.TRetailData 类型</returns>
        public TBusPandData GetDataByBillId(string billid)
        {
            SqlParameter[] Param ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
            Param[0].Value = billid;
            // Loads the header row for one bill number; an unknown number yields an empty TBusPand
            // table.
            return (TBusPandData)FillDataSet(new TBusPandData(), mgetByBillId, Param, "TBusPand");
        }
        /// <summary>
        ///     执行入账
        /// </summary>
        public bool ChargeBill(string masterid, string charger)
        {
            // The parameter names must match those declared by PChgPand; the values are filled
            // positionally below.
            SqlParameter[] Param ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                  new SqlParameter("@Charger", DBCustomType.String.type, DBCustomType.String.length, "Charger")};
            Param[0].Value = masterid;
            Param[1].Value = charger;

            // The result comes straight from sExecuteNonQuery; no row count or procedure output is
            // checked here.
            return sExecuteNonQuery(mchargebill, CommandType.StoredProcedure, Param);
        }
        /// <summary>
        ///     抄单
        /// </summary>
        public bool CopyBill(string radix, string masterid, string opr)
        {
            // Radix is the third parameter, but it is set from the method's first argument.
            SqlParameter[] Param ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                  new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length, "Opr"),
                                   new SqlParameter("@Radix", DBCustomType.String.type, DBCustomType.String.length, "Radix")};
            Param[0].Value = masterid;
            Param[1].Value = opr;
            Param[2].Value = radix;

            return sExecuteNonQuery(mcopybill, CommandType.StoredProcedure, Param);
        }
        /// <summary>
        ///     作废
        /// </summary>
        public bool AbolishBill(string masterid)
        {
            SqlParameter[] Param ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
            Param[0].Value = masterid;
              
            // Only the bill number is passed to PAboPand.
            return sExecuteNonQuery(mabolishbill, CommandType.StoredProcedure, Param);
        }
        /// <summary>
        /// Passes the bill and the checker to PChkPand; UncheckBill below sends only the bill
        /// number to PUckPand.
        /// </summary>
        public bool CheckBill(string masterid,string checker)
        {
            SqlParameter[] Param ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                  new SqlParameter("@Checker", DBCustomType.String.type, DBCustomType.String.length, "Checker")
                                  };
            Param[0].Value = masterid;
            Param[1].Value = checker;
              
            return sExecuteNonQuery(mcheckbill, CommandType.StoredProcedure, Param);
        }
        public bool UncheckBill(string masterid)
        {
            SqlParameter[] Param ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")};
            Param[0].Value = masterid;
              
            return sExecuteNonQuery(muncheckbill, CommandType.StoredProcedure, Param);
        }
        /// <summary>
        ///     取得全部盘点明细数据
        /// </summary>
        /// <returns>返回符合查询条件结果的 Retail.PandskuData 类型</returns>
        public TBusPandData GetTranDtDataAll()
        {
            // Loads every TBusPandDt row, with no join or filter, into the TBusPandDt table of a
            // new TBusPandData.
            return (TBusPandData)FillDataSet(new TBusPandData(), mGetPandDtDataAll, "TBusPandDt");
        }
        /// <summary>
        ///     取得某机构的盘点数据
        /// </summary>
        /// <param name="store">机构编号</param>
        /// <returns>返回符合查询条件结果的 RetailDtData.TRetailDtData 类型</returns>
        public TBusPandData GetDtData(string masterid, string store)
        {
            // Filters on both MasterId and a Store column of TBusPandDt; null arguments are sent
            // as empty strings by MakeTextParam.
            string sql = "Select * from TBusPandDt where MasterId = @MasterId and Store = @Store";
            SqlParameter[] Params = { MakeTextParam("@MasterId", masterid), MakeTextParam("@Store", store) };
            return (TBusPandData)FillDataSet(new TBusPandData(), sql, Params, "TBusPandDt");
        }
        /// <summary>
        ///     取得某机构的盘点数据
        /// </summary>
        /// <param name="billid">编码</param>
        /// <returns>返回符合查询条件结果的 RetailDtData.TRetailDtData 类型</returns>
        public TBusPandData GetDataDtByBillId(string billid)
        {
            SqlParameter[] Param ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")
                                  };
            Param[0].Value = billid;
            // Detail lines come with PName, Clr and Size from TDefSku and Style, StyleName and
            // SizeGId from TDefStyle; the inner joins drop lines whose Sku or Style has no
            // definition.
            return (TBusPandData)FillDataSet(new TBusPandData(), mgetdtByBillId, Param, "TBusPandDt");
        }
        /// <summary>
        ///     取得某机构的盘点数据
        /// </summary>
        /// <param name="masterid">编码</param>
        /// <returns>返回符合查询条件结果的 Retail.TbPandDtData 类型</returns>
        public TBusPandData GetDataDtForMargin(string masterid)
        {
            // Returns only lines with a nonzero Qty that have a style price for the BuyerId of the
            // bill's store. MarginPrice is Qty times that Price, e.g. Qty -2 at 30 gives -60.
            string sql = "select a.* ,c.StyleName ,d.Price ,a.Qty * d.Price as MarginPrice from TBusPandDt a " +
                        " inner join TBusPand f on f.MasterId = a.MasterId " +
                        " inner join TdefStore g on g.Store = f.Store "+
                        " inner join TDefSku b on a.Sku = b.Sku " +
                        " inner join TDefStyle c on c.Style = b.Style " +
                        " inner join TAccStylePrice d on d.Style = b.Style and d.BuyerId = g.BuyerId "+
                        " where a.MasterId = @MasterId and a.Qty <> '0' ";
            SqlParameter[] Params = { MakeTextParam("@MasterId", masterid) };
             
            return (TBusPandData)FillDataSet(new TBusPandData(), sql, Params, "TBusPandDt");
        }
        /// <summary>
        ///     生成脱机数据
        /// </summary>
        /// <param name="masterid"></param>
        /// <returns></returns>
        public bool ExecutePImpPandOL(string masterid)
        {
            string sql = "PImpPandOL";
            SqlParameter[] Params ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId")
                                   };
            Params[0].Value = masterid;
            // Hands the bill number to PImpPandOL and returns sExecuteNonQuery's result.
            return sExecuteNonQuery(sql, CommandType.StoredProcedure, Params);

        }
        /// <summary>
        /// 新增盘点单
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertNewBill(DataRow row)
        {
            // ToString turns a DBNull column into an empty string, so a missing Remark or Opr is
            // stored as '' rather than NULL; a column missing from the row's table throws.
            string masterid = row["MasterId"].ToString();
            string BillDate = row["BillDate"].ToString();
            string store = row["Store"].ToString();
            string pandtype = row["PandType"].ToString();
            string opr = row["Opr"].ToString();
            string remark = row["Remark"].ToString();
          
            // OpDate is taken from the server clock with getdate(), and RefNo is left out of the
            // insert, unlike the SaveData path.
            String sql =

                " insert into TBusPand(MasterId,BillDate,Store,PandType,Opr,OpDate,Remark) "
                + " Values(@MasterId,@BillDate,@Store,@PandType,@Opr,getdate(),@Remark) ";
            // Every value, PandType included, is sent as a string and converted by SQL Server to
            // the column type.
            SqlParameter[] Params = { MakeTextParam("@MasterId", masterid), MakeTextParam("@BillDate", BillDate), MakeTextParam("@Store", store),
                                      MakeTextParam("@PandType", pandtype), MakeTextParam("@Opr", opr), MakeTextParam("@Remark", remark) };

            return sExecuteNonQuery(sql, CommandType.Text, Params);
        }
        /// <summary>
        /// 修改盘点单
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateNewBill(DataRow row)
        {
            string masterid = row["MasterId"].ToString();
            string BillDate = row["BillDate"].ToString();
            string opr = row["Opr"].ToString();
            string remark = row["Remark"].ToString();
            string pandtype = row["PandType"].ToString();

            // Store is not changed, and OpDate is reset to the server time on every call.
            String sql =
      " update TBusPand set BillDate=@BillDate,Opr=@Opr,Opdate=getdate(),Remark=@Remark,PandType=@PandType  where Masterid=@MasterId ";
            SqlParameter[] Params = { MakeTextParam("@BillDate", BillDate), MakeTextParam("@Opr", opr), MakeTextParam("@Remark", remark),
                                      MakeTextParam("@PandType", pandtype), MakeTextParam("@MasterId", masterid) };

            return sExecuteNonQuery(sql, CommandType.Text, Params);
        }

        public bool UpdateNewPandType(string billid,int i)
        {
            string sql = "update TBusPand set PandType=@PandType  where MasterId=@MasterId ";
            // The integer is sent as text and converted by the server.
            SqlParameter[] Params = { MakeTextParam("@PandType", i.ToString()), MakeTextParam("@MasterId", billid) };
            return sExecuteNonQuery(sql, CommandType.Text, Params);
        }
        /// <summary>
        /// 删除盘点单明细
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public bool ServerDeleteDtData(string billid)
        {
            // Removes all detail lines of the bill in one statement; the header row in TBusPand is
            // left in place.
            string sql = "delete from TBusPandDt where MasterId=@MasterId ";
            SqlParameter[] Params = { MakeTextParam("@MasterId", billid) };
            return sExecuteNonQuery(sql, CommandType.Text, Params);
        }
        /// <summary>
        /// 余缺分析
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="storeid"></param>
        /// <param name="pandtype"></param>
        /// <param name="styles"></param>
        /// <returns></returns>
        public bool ServerAnalyseData(string billid, string storeid, int pandtype, string styles)
        {
            // PInsBoxPandDt receives the bill, the store, PandType as a 4-byte int and the style
            // list as one varchar of up to 8000 characters.
            string sql = "PInsBoxPandDt";
            SqlParameter[] Params ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
                                   new SqlParameter("@PandType", SqlDbType.Int, 4, "PandType"),
                                   new SqlParameter("@Styles", SqlDbType.VarChar, 8000, "Styles")                                   
                                   };
            Params[0].Value = billid;
            Params[1].Value = storeid;
            Params[2].Value = pandtype;
            Params[3].Value = styles;
            return sExecuteNonQuery(sql, CommandType.StoredProcedure, Params);

        }
        /// <summary>
        /// Totals the bill's detail lines into three out values.
        /// </summary>
        public bool GetSumBillData(string billid, out int preqty, out int docqty, out int qty)
        {
            // The bill number is embedded as a literal with each single quote doubled, e.g. O'1
            // becomes 'O''1'. Grouping by MasterId yields at most one row.
            string sql = "select MasterId,sum(PreQty) as PreQty,sum(DocQty) as DocQty,sum(Qty) as Qty  from TBusPandDt " +
                    " where MasterId='" + (billid ?? string.Empty).Replace("'", "''") + "'  group by MasterId";
            SqlDataReader dr = this.sExecuteReader(sql);
            // The outputs are zeroed first, so a bill with no detail lines returns true with all
            // three totals at 0.
            qty = docqty = preqty = 0;
            // False is returned only when no reader comes back.
            if (dr == null) return false;
            if (dr.Read())
            {
                // Each sum is read through its text form, e.g. lines with PreQty 3 and 5 give '8'
                // and preqty 8.
                preqty = int.Parse(dr["PreQty"].ToString());
                docqty = int.Parse(dr["DocQty"].ToString());
                qty = int.Parse(dr["Qty"].ToString());
            }
            dr.Close();
            return true;
        }
        /// <summary>
        /// 备份并重置账面库存
        /// </summary>
        /// <param name="masterid"></param>
        /// <param name="store"></param>
        /// <returns></returns>
        public bool RefreshPandStock(string masterid,string store)
        {
            string sql = "PGetPandStock";

            SqlParameter[] Params ={new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
                                   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store")                                   
                                   };
            Params[0].Value = masterid;
            Params[1].Value = store;
            // PGetPandStock receives the bill and the store; the method returns sExecuteNonQuery's
            // bool.
            return sExecuteNonQuery(sql, CommandType.StoredProcedure, Params);
        }
        #endregion
    }
}
