/*
 * Reads and writes sale bills (TBusSale with TBusSaleDt details) and sale-return bills (TBusSalRet
 * with TBusSalRetDt details) on SQL Server, using the connection, transaction, commands and data
 * adapter inherited from _DABase. Status changes such as accept, charge, check, uncheck and
 * abolish are each a single stored-procedure call keyed by MasterId. The two save methods first
 * merge detail rows that share a SKU. They then reuse the shared insert, update and delete
 * commands in one transaction: header table first, detail table second, rebinding the commands in
 * between. A sale save that commits then runs a follow-up procedure for the first header row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
using pos.ClientConfig;

namespace pos.ServerDataAccess
{
    /// <summary>
    /// TBusSaleDA 的摘要说明。
    /// </summary>
    public class TBusSaleDA : _DABase
    {
        /// <summary>
        /// Stored procedure that InvokeAfterTransfer runs once it has confirmed that a saved sale
        /// bill exists and is not abolished.
        /// </summary>
        private string _invokeaftertrans = "PPOSUpdateSalesum";
        #region SQL 语句
        /// <summary>
        /// Sale header insert. The SourceColumn mappings set up in SaveData fill these parameters
        /// from each Added row of the TBusSale table.
        /// </summary>
        const string m_insertRetail = @"Insert into TBusSale(MasterId,NewDate,BillDate,SaleType,Orig,Dest,Opr,OpDate,Remark) " +
 @" Values(@MasterId,@NewDate,@BillDate,@SaleType,@Orig,@Dest,@Opr,@OpDate,@Remark) ";

        /// <summary>
        /// Header update used by SaveData. For an existing sale header only InDate is written, so
        /// changes to other header columns in a Modified row are not sent by this statement.
        /// </summary>
        const string m_updateRetail = @"Update TBusSale Set InDate=@InDate " +
 @" where MasterId=@MasterId";

        /// <summary>
        /// The sale detail insert and update send only Sku and the two quantities. They are keyed
        /// by MasterId on insert and by DetailId on update and delete.
        /// </summary>
        const string m_insertRetailDt = @"Insert into TBusSaleDt(MasterId,Sku,QtyOut,QtyIn) " +
 @" Values(@MasterId,@Sku,@QtyOut,@QtyIn)";

        const string m_updateRetailDt = @"Update TBusSaleDt set QtyOut=@QtyOut,QtyIn=@QtyIn " +
 @" where DetailId=@DetailId";

        const string m_deleteRetailDt = @" Delete from TBusSaleDt where DetailId=@DetailId ";

        /// <summary>
        /// Table-valued function call that returns a new return-bill MasterId for a store; the
        /// bill-type argument is fixed in the text.
        /// </summary>
        const string mgetNewMasterId = @"select * from FGetNewMasterId(@Store,'TBusSalRet') ";

        /// <summary>
        /// Return-bill header and detail statements. Unlike the sale header update, the return
        /// header update rewrites every header column, and the detail statements also carry PreQty
        /// and the four price columns.
        /// </summary>
        const string m_insertRetail2 = @"Insert into TBusSalRet(MasterId,BillDate,ReturnType,Orig,Dest,Opr,OpDate,Remark) " +
 @" Values(@MasterId,@BillDate,@ReturnType,@Orig,@Dest,@Opr,@OpDate,@Remark) ";

        const string m_updateRetail2 = @"Update TBusSalRet Set BillDate=@BillDate,ReturnType=@ReturnType, Orig=@Orig,Dest=@Dest,Opr=@Opr,OpDate=@OpDate,Remark=@Remark " +
 @" where MasterId=@MasterId";

        const string m_insertRetailDt2 = @"Insert into TBusSalRetDt(MasterId,Sku,PreQty,QtyOut,QtyIn,FobOut,FobIn,DPrice,FPrice) " +
 @" Values(@MasterId,@Sku,@PreQty,@QtyOut,@QtyIn,@FobOut,@FobIn,@DPrice,@FPrice)";

        const string m_updateRetailDt2 = @"Update TBusSalRetDt set PreQty=@PreQty,QtyOut=@QtyOut,QtyIn=@QtyIn, " +
 @" FobOut=@FobOut,FobIn=@FobIn,DPrice=@DPrice,FPrice=@FPrice " +
 @" where DetailId=@DetailId ";

        const string m_deleteRetailDt2 = @" Delete from TBusSalRetDt where DetailId=@DetailId ";
        #endregion

        #region sql语句-2012-010-27
        /// <summary>
        /// Sale details for one bill, joined to the SKU, the style, the bill header, the header's
        /// origin store and the style price for that store's buyer. Because these are inner joins,
        /// a detail missing any of these lookups is left out. The group keys include DetailId and
        /// Price, so each result row is one detail at one price. For example, PreQty 3 at Price 20
        /// gives TotalPrice 60; OutAmount and InAmount use QtyOut and QtyIn in the same way.
        /// </summary>
        const string mgetdtByBillId = @" select a.DetailId,a.MasterId,a.Sku,a.PREQTY,a.QtyOut,a.QtyIn,a.Diff,b.PName ,
            c.Style,c.StyleName,b.Clr,b.Size,f.Price ,sum(a.PREQTY*f.Price) as TotalPrice,sum(a.QtyOut*f.Price) as OutAmount,sum(a.QtyIn*f.Price) as InAmount,c.SizeGId  
			from TBusSaleDt a 
            inner join TDefSku b on a.Sku = b.Sku 
            inner join TDefStyle c on c.Style = b.Style 
            inner join TBusSale d on d.MasterId = a.MasterId 
            inner join TDefStore e on e.Store =d.Orig 
            inner join TAccStylePrice f on f.BuyerId = e.BuyerId and f.Style = c.Style 
             where a.masterid=@MasterId 
            group by a.DetailId,a.MasterId,a.Sku,a.PREQTY,a.QtyOut,a.QtyIn,a.Diff,b.PName, 
            c.Style,c.StyleName,b.Clr,b.Size,f.Price,c.SizeGId";

        /// <summary>
        /// Same shape as the sale detail query, but over the return tables and without SizeGId.
        /// </summary>
        const string mgetRetdtByBillId = @" select a.DetailId,a.MasterId,a.Sku,a.PREQTY,a.QtyOut,a.QtyIn,a.Diff,b.PName ,
            c.Style,c.StyleName,b.Clr,b.Size,f.Price ,sum(a.PREQTY*f.Price) as TotalPrice,sum(a.QtyOut*f.Price) as OutAmount,sum(a.QtyIn*f.Price) as InAmount 
			from TBusSalRetDt a 
            inner join TDefSku b on a.Sku = b.Sku 
            inner join TDefStyle c on c.Style = b.Style 
            inner join TBusSalRet d on d.MasterId = a.MasterId 
            inner join TDefStore e on e.Store =d.Orig 
            inner join TAccStylePrice f on f.BuyerId = e.BuyerId and f.Style = c.Style 
             where a.masterid=@MasterId 
            group by a.DetailId,a.MasterId,a.Sku,a.PREQTY,a.QtyOut,a.QtyIn,a.Diff,b.PName, 
            c.Style,c.StyleName,b.Clr,b.Size,f.Price";
        #endregion



        #region 构造函数
        /// <summary>
        /// Default constructor that passes true for the flag the next constructor takes from the
        /// caller.
        /// </summary>
        public TBusSaleDA()
            : base(true)
        { }
        public TBusSaleDA(bool isFill)
            : base(isFill)
        { }

        /// <summary>
        /// Uses the given connection string, with the flag set to true.
        /// </summary>
        public TBusSaleDA(string connectionString)
            : base(connectionString, true)
        { }
        #endregion

        #region 公共方法
        /// <summary>
        /// Runs caller-built SQL text as given and loads the result into a new TBusSaleData under
        /// the TBusSale table name.
        /// </summary>
        public TBusSaleData GetDataBySQL(string sql)
        {
            return (TBusSaleData)FillDataSet(new TBusSaleData(), sql, "TBusSale");
        }

        /// <summary>
        /// 确认
        /// </summary>
        public bool AcceptBill(string masterId,string accepterId)
        {
            // Confirms a sale bill through PAcpSale with the bill id and the confirming user. The
            // boolean result comes straight from the base helper.
            const string _procGetSaleByMasterId = "PAcpSale";
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                new SqlParameter("@Accepter",DBCustomType.String.type,DBCustomType.String.length,"Accepter")
			};
            prams[0].Value = masterId;
            prams[1].Value = accepterId;
            return this.sExecuteNonQuery(_procGetSaleByMasterId,CommandType.StoredProcedure,prams);
        }

        public bool ChargeSaleBill(string masterId, string chargerId)
        {
            // Same pattern as AcceptBill, calling PChgSale with the charging user.
            const string _procGetSaleByMasterId = "PChgSale";
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                new SqlParameter("@Charger",DBCustomType.String.type,DBCustomType.String.length,"Charger")
			};
            prams[0].Value = masterId;
            prams[1].Value = chargerId;
            return this.sExecuteNonQuery(_procGetSaleByMasterId, CommandType.StoredProcedure, prams);
        }

        public DataSet GetDtDataBySql(string sql)
        {
            // Loads caller-built SQL into the TBusSaleDt table of a new TBusSaleData, returned
            // under the plain DataSet type.
            return (TBusSaleData)FillDataSet(new TBusSaleData(), sql, "TBusSaleDt");
        }

        /// <summary>
        /// 保存进销存数据
        /// </summary>
        public bool SaveData(DataSet maindata, DataSet tmpdata)
        {
            // Everything up to the commit, including the SKU merge, sits inside this try, so any
            // failure is logged, rolled back and rethrown. The follow-up procedure runs only after
            // a successful commit, and its result becomes the return value.
            try
            {
                // Clone copies only the schema, so tmp4data starts empty. It collects one row per
                // SKU and holds the running totals while duplicates are removed from tmpdata.
                DataSet tmp4data = tmpdata.Clone();
                // Records each SKU whose duplicate was removed. A SKU that appears three times is
                // added twice, and the second pass then writes the same totals again.
                List<string> lst_sku = new List<string>();
                //  combine same sku
                for (int i = tmpdata.Tables[TBusSaleData._TBusSaleDt].Rows.Count - 1; i >= 0; i--)
                {
                    // The loop walks backward because Delete on a row still in the Added state
                    // detaches it from the table, which shifts the rows after it; lower indexes
                    // are unaffected. Rows already marked Deleted are skipped and left for the
                    // adapter to delete.
                    DataRow currentRow = tmpdata.Tables[TBusSaleData._TBusSaleDt].Rows[i];
                    if (currentRow.RowState == DataRowState.Deleted)
                        continue;
                    string sku = Convert.ToString(currentRow["Sku"]);
                    DataRow[] rows = tmp4data.Tables[TBusSaleData._TBusSaleDt].Select(
                        string.Format("Sku = '{0}'", sku));
                    // A match means this SKU was already seen at a higher index. This row's
                    // quantities are added to the accumulated copy, and the amounts are recomputed
                    // with this row's FPrice. For example, copy QtyIn 3 plus row QtyIn 2 gives
                    // QtyIn 5, and with FPrice 10, FAmountIn becomes 50. Convert.ToInt32 needs
                    // non-null numeric cells here.
                    if (rows.Length > 0)
                    {
                        rows[0]["QtyIn"] = Convert.ToInt32(rows[0]["QtyIn"]) + Convert.ToInt32(currentRow["QtyIn"]);
                        rows[0]["FAmountIn"] = Convert.ToInt32(rows[0]["QtyIn"]) * float.Parse(currentRow["FPrice"].ToString());
                        rows[0]["QtyOut"] = Convert.ToInt32(rows[0]["QtyOut"]) + Convert.ToInt32(currentRow["QtyOut"]);
                        rows[0]["FAmountOut"] = Convert.ToInt32(rows[0]["QtyOut"]) * float.Parse(currentRow["FPrice"].ToString());
                        rows[0]["PreQty"] = Convert.ToInt32(rows[0]["PreQty"]) + Convert.ToInt32(currentRow["PreQty"]);
                        currentRow["PreFAmount"] = Convert.ToInt32(rows[0]["PreQty"]) * float.Parse(currentRow["FPrice"].ToString());
                        // Removes the duplicate. An Added row disappears from the table, while a
                        // row loaded from the database becomes Deleted and is later sent to the
                        // delete command by its DetailId.
                        currentRow.Delete();
                        lst_sku.Add(sku);
                    }
                    else
                    {
                        // First sighting of a SKU. ImportRow copies the values and row state into
                        // the accumulator and leaves tmpdata as it is.
                        tmp4data.Tables[TBusSaleData._TBusSaleDt].ImportRow(currentRow);
                    }
                }
                // Copies the merged totals back onto the surviving tmpdata row. DataTable.Select
                // skips Deleted rows, so rows2[0] is the highest-index row for the SKU, which is
                // the one imported first. For example, with rows A (QtyIn 2), B and C (QtyIn 3),
                // where A and C share a SKU: C is imported, A is folded in and deleted, and C ends
                // with QtyIn 5.
                foreach (string sku in lst_sku)
                {
                    DataRow[] rows = tmp4data.Tables[TBusSaleData._TBusSaleDt].Select(
                        string.Format("sku = '{0}'", sku)
                        );
                    if (rows.Length == 0)
                        continue;
                    DataRow[] rows2 = tmpdata.Tables[TBusSaleData._TBusSaleDt].Select(
                        string.Format("sku = '{0}'", sku)
                        );
                    if (rows2.Length == 0)
                        continue;
                    // These amounts use the accumulated copy's FPrice, which was imported from the
                    // surviving row itself.
                    rows2[0]["QtyIn"] = Convert.ToInt32(rows[0]["QtyIn"]);
                    rows2[0]["FAmountIn"] = Convert.ToInt32(rows[0]["QtyIn"]) * float.Parse(rows[0]["FPrice"].ToString());
                    rows2[0]["QtyOut"] = Convert.ToInt32(rows[0]["QtyOut"]);
                    rows2[0]["FAmountOut"] = Convert.ToInt32(rows[0]["QtyOut"]) * float.Parse(rows[0]["FPrice"].ToString());
                    rows2[0]["PreQty"] = Convert.ToInt32(rows[0]["PreQty"]);
                }


                /*********************主表*********************/
                this.BeginTransaction();
                // The transaction has just been started. The three shared commands may still hold
                // parameters from earlier use, so they are cleared before the header statements
                // are attached.
                DBInsertCommand.Parameters.Clear();
                DBUpdateCommand.Parameters.Clear();
                DBDeleteCommand.Parameters.Clear();

                DBInsertCommand.CommandType = CommandType.Text;
                DBInsertCommand.CommandText = m_insertRetail;

                // Each parameter names its SourceColumn, which lets the adapter read the value
                // from the row being saved instead of from an explicit Value.
                SqlParameter[] prams =  {
				     new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
				    ,new SqlParameter("@NewDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"NewDate")
				    ,new SqlParameter("@BillDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"BillDate")
				    ,new SqlParameter("@SaleType",DBCustomType.Small.type,DBCustomType.Small.length,"SaleType")
				    ,new SqlParameter("@Orig",DBCustomType.String.type,DBCustomType.String.length,"Orig")
				    ,new SqlParameter("@Dest",DBCustomType.String.type,DBCustomType.String.length,"Dest")
				    ,new SqlParameter("@Opr",DBCustomType.String.type,DBCustomType.String.length,"Opr")
				    ,new SqlParameter("@OpDate",DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate")
                    , new SqlParameter("@Remark",DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark")
			    };

                AddCommandParms(DBInsertCommand, prams);

                DBUpdateCommand.CommandType = CommandType.Text;
                DBUpdateCommand.CommandText = m_updateRetail;
                prams = new SqlParameter[]{
				     new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
				    ,new SqlParameter("@InDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length, "InDate")
			    };
                AddCommandParms(DBUpdateCommand, prams);
                // Header rows are sent here, before any detail statement, inside the same
                // transaction.
                try
                {
                    // Opens the connection only if it is closed, so a connection already in use by
                    // the transaction is kept.
                    if (this.DBConnection.State != ConnectionState.Open)
                        this.DBOpen();

                    // The adapter sends each changed row of the TBusSale table through the insert
                    // or update command configured above, depending on the row's state.
                    DBDataAdapter.Update(maindata, TBusSaleData._TBusSale);
                }
                catch (SqlException e)
                {
                    // A header failure rolls back and rethrows before any detail rows are sent.
                    this.RollbackTransaction();
                    throw e;

                }
                catch (Exception e)
                {
                    this.RollbackTransaction();
                    throw e;

                }
                // Drops the header parameters and rebinds the same three commands to the detail
                // statements. The delete command is set up only here, for removed detail rows,
                // including the merged duplicates.
                DBInsertCommand.Parameters.Clear();
                DBUpdateCommand.Parameters.Clear();
                DBDeleteCommand.Parameters.Clear();

                DBInsertCommand.CommandType = CommandType.Text;
                DBInsertCommand.CommandText = m_insertRetailDt;

                prams =  new SqlParameter[]{
				     new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
				    ,new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length,"Sku")
				    ,new SqlParameter("@QtyOut",DBCustomType.Number.type,DBCustomType.Number.length,"QtyOut")
				    ,new SqlParameter("@QtyIn",DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
			    };
                AddCommandParms(DBInsertCommand, prams);
                DBUpdateCommand.CommandType = CommandType.Text;
                DBUpdateCommand.CommandText = m_updateRetailDt;
                prams = new SqlParameter[]{
				    new SqlParameter("@DetailId",DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId")
				    ,new SqlParameter("@QtyOut",DBCustomType.Number.type,DBCustomType.Number.length,"QtyOut")
				    ,new SqlParameter("@QtyIn",DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
			    };
                AddCommandParms(DBUpdateCommand, prams);
                DBDeleteCommand.CommandType = CommandType.Text;
                DBDeleteCommand.CommandText = m_deleteRetailDt;
                prams = new SqlParameter[] {
				    new SqlParameter("@DetailId",DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId")
			    };
                AddCommandParms(DBDeleteCommand, prams);

                // Details are sent in the same transaction, and the commit happens only if they
                // all succeed.
                if (this.DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                DBDataAdapter.Update(tmpdata, TBusSaleData._TBusSaleDt);
                this.CommitTransaction();
            }
            catch (SqlException e)
            {
                // Any failure in the merge, header or detail step is written to the client log,
                // then rolled back and rethrown.
                this.RollbackTransaction();
                ClientLogManager.WriteError(e);
                throw e;
            }
            catch (Exception e)
            {
                this.RollbackTransaction();
                ClientLogManager.WriteError(e);
                throw e;
            }
            //  invoke proedure after trans
            if (maindata.Tables[TBusSaleData._TBusSale].Rows.Count > 0)
            {
                // Only the first header row's MasterId is used; with an empty header table this
                // step is skipped and true is returned.
                DataRow row = maindata.Tables[TBusSaleData._TBusSale].Rows[0];
                return this.InvokeAfterTransfer(row["MasterId"].ToString());
            }
            return true;
        }
        public bool InvokeAfterTransfer(string masterid)
        {
            // Confirms the bill exists and is not abolished before the procedure runs. When no row
            // matches, the scalar is null and false is returned without calling the procedure, so
            // SaveData can return false even after its own commit succeeded.
            string s = "select 1 from TBusSale where masterid=@MasterId and abolished=0";
            SqlParameter[] checkPrams = {
                    new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")};
            checkPrams[0].Value = masterid ?? string.Empty;
            object oo = this.sExecuteScalar(s, CommandType.Text, checkPrams);
            if (oo != null)
            {
                SqlParameter[] prams = {
                        new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")};
                prams[0].Value = masterid;
                // The procedure's success flag becomes the result of this method and of SaveData.
                return this.sExecuteNonQuery(this._invokeaftertrans, CommandType.StoredProcedure, prams);
            }
            return false;
        }
        /// <summary>
		/// 回写错误信息
		/// </summary>
		private void WriteBackErrMsg(DataSet data, Exception e)
        {
            // Writes the exception message into the Remark column of the first TBusSale row; an
            // empty table throws here.
            DataRow currentRow = data.Tables[TBusSaleData._TBusSale].Rows[0];
            currentRow["Remark"] = e.Message;
        }
        #endregion

        #region TBusReturn


        public TBusSalRetData GetRetDataBySql(string sql)
        {
            // Loads caller-built SQL into the return header table of a new TBusSalRetData.
            return (TBusSalRetData)FillDataSet(new TBusSalRetData(), sql, TBusSalRetData.mTableTBusSalRet);
        }

        /// <summary>
        /// 销售退货相关
        /// </summary>
        public bool CheckIfCanRet(string billid, out string msg)
        {
            // PIfCanRet reports through the CanReturn output parameter, sized to 2000 characters,
            // and that text is passed back in msg. The boolean comes from the base helper. A
            // DBNull output becomes an empty string through ToString.
            msg = string.Empty;
            const string _procGetBillById = "PIfCanRet";
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                new SqlParameter("@CanReturn",DBCustomType.String.type,2000,"CanReturn")
			};
            prams[1].Direction = ParameterDirection.Output;
            prams[0].Value = billid;
            bool rr = this.sExecuteNonQuery(_procGetBillById, CommandType.StoredProcedure, prams);
            msg = prams[1].Value.ToString();
            return rr;
        }

        public bool CheckSalRet(string billid, string userid)
        {
            // Runs PChkSalRet with the bill id and the checking user.
            const string _procGetBillById = "PChkSalRet";
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                new SqlParameter("@Checker",DBCustomType.String.type,DBCustomType.String.length,"Checker")
			};
            prams[0].Value = billid;
            prams[1].Value = userid;
            return this.sExecuteNonQuery(_procGetBillById, CommandType.StoredProcedure, prams);

        }

        public bool UnCheckSalRet(string billid)
        {
            // Runs PUckSalRet with the bill id as its only parameter.
            const string _procGetBillById = "PUckSalRet";
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
			};
            prams[0].Value = billid;
            return this.sExecuteNonQuery(_procGetBillById, CommandType.StoredProcedure, prams);
        }

        public bool AbolishSalRet(string billid)
        {
            const string _procGetBillById = "PAboSalRet";
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                new SqlParameter("@resultstr",DBCustomType.String.type,DBCustomType.String.length,"resultstr")
			};
            prams[0].Value = billid;
            prams[1].Value = billid;
            return this.sExecuteNonQuery(_procGetBillById, CommandType.StoredProcedure, prams);
        }

        public bool ChargeSalRet(string billid, string userid)
        {
            // Same pattern, calling PChgSalRet with the charging user.
            const string _procGetBillById = "PChgSalRet";
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId"),
                new SqlParameter("@Charger",DBCustomType.String.type,DBCustomType.String.length,"Charger")
			};
            prams[0].Value = billid;
            prams[1].Value = userid;
            return this.sExecuteNonQuery(_procGetBillById, CommandType.StoredProcedure, prams);
        }

        public string GetSalRetNewMasterId(string store)
        {
            // The scalar result is turned into text with ToString, so the function must return a
            // value for the given store.
            SqlParameter[] prams = {
                new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
			};
            prams[0].Value = store;
            return this.sExecuteScalar(mgetNewMasterId, CommandType.Text, prams).ToString();
        }

        public TBusSalRetData GetRetDtDataBySql(string sql)
        {
            // Loads caller-built SQL into the return detail table of a new TBusSalRetData.
            return (TBusSalRetData)FillDataSet(new TBusSalRetData(), sql, TBusSalRetData._TBusSalRetDt);
        }
        public VDefSaleRetTypeData GetVDefSalRetType(int isSystem)
        {
            // int.MaxValue means no filter. Any other value becomes a quoted IsSystem condition;
            // for example, 1 gives where IsSystem='1'.
            string sql = "select * from VDefSaleRetType";
            if (isSystem != int.MaxValue)
            {
                sql += " where IsSystem='" + isSystem.ToString() + "' ";
            }
            return (VDefSaleRetTypeData)FillDataSet(new VDefSaleRetTypeData(), sql, VDefSaleRetTypeData.mTableVDefSaleRetType);
        }
        /// <summary>
        /// 保存进销存数据
        /// </summary>
        public bool SaveSalRetData(DataSet maindata, DataSet tmpdata)
        {
            // Same SKU merge as SaveData, over the return detail table. Here it sits outside any
            // try, so a merge failure propagates before a transaction starts and is not logged.
            DataSet tmp4data = tmpdata.Clone();
            List<string> lst_sku = new List<string>();
            //  combine same sku
            for (int i = tmpdata.Tables[TBusSalRetData._TBusSalRetDt].Rows.Count - 1; i >= 0; i--)
            {
                DataRow currentRow = tmpdata.Tables[TBusSalRetData._TBusSalRetDt].Rows[i];
                if (currentRow.RowState == DataRowState.Deleted)
                    continue;
                string sku = Convert.ToString(currentRow["Sku"]);
                DataRow[] rows = tmp4data.Tables[TBusSalRetData._TBusSalRetDt].Select(
                    string.Format("Sku = '{0}'", sku));
                if (rows.Length > 0)
                {
                    rows[0]["QtyIn"] = Convert.ToInt32(rows[0]["QtyIn"]) + Convert.ToInt32(currentRow["QtyIn"]);
                    rows[0]["FAmountIn"] = Convert.ToInt32(rows[0]["QtyIn"]) * float.Parse(currentRow["FPrice"].ToString());
                    rows[0]["QtyOut"] = Convert.ToInt32(rows[0]["QtyOut"]) + Convert.ToInt32(currentRow["QtyOut"]);
                    rows[0]["FAmountOut"] = Convert.ToInt32(rows[0]["QtyOut"]) * float.Parse(currentRow["FPrice"].ToString());
                    rows[0]["PreQty"] = Convert.ToInt32(rows[0]["PreQty"]) + Convert.ToInt32(currentRow["PreQty"]);
                    currentRow["PreFAmount"] = Convert.ToInt32(rows[0]["PreQty"]) * float.Parse(currentRow["FPrice"].ToString());
                    // As in SaveData, the duplicate is removed and its SKU is recorded for the
                    // copy-back pass.
                    currentRow.Delete();
                    lst_sku.Add(sku);
                }
                else
                {
                    tmp4data.Tables[TBusSalRetData._TBusSalRetDt].ImportRow(currentRow);
                }
            }
            // Copies the merged totals back onto the surviving row, which is chosen the same way
            // as in SaveData.
            foreach (string sku in lst_sku)
            {
                DataRow[] rows = tmp4data.Tables[TBusSalRetData._TBusSalRetDt].Select(
                    string.Format("sku = '{0}'", sku)
                    );
                if (rows.Length == 0)
                    continue;
                DataRow[] rows2 = tmpdata.Tables[TBusSalRetData._TBusSalRetDt].Select(
                    string.Format("sku = '{0}'", sku)
                    );
                if (rows2.Length == 0)
                    continue;
                rows2[0]["QtyIn"] = Convert.ToInt32(rows[0]["QtyIn"]);
                rows2[0]["FAmountIn"] = Convert.ToInt32(rows[0]["QtyIn"]) * float.Parse(rows[0]["FPrice"].ToString());
                rows2[0]["QtyOut"] = Convert.ToInt32(rows[0]["QtyOut"]);
                rows2[0]["FAmountOut"] = Convert.ToInt32(rows[0]["QtyOut"]) * float.Parse(rows[0]["FPrice"].ToString());
                rows2[0]["PreQty"] = Convert.ToInt32(rows[0]["PreQty"]);
            }


            /*********************主表*********************/
            this.BeginTransaction();
            // Binds the shared commands to the return header statements; here the update writes
            // all header fields, not only a date.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetail2;

            SqlParameter[] prams =  {
				 new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
				,new SqlParameter("@BillDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"BillDate")
				,new SqlParameter("@ReturnType",DBCustomType.Small.type,DBCustomType.Small.length,"ReturnType")
				,new SqlParameter("@Orig",DBCustomType.String.type,DBCustomType.String.length,"Orig")
				,new SqlParameter("@Dest",DBCustomType.String.type,DBCustomType.String.length,"Dest")
				,new SqlParameter("@Opr",DBCustomType.String.type,DBCustomType.String.length,"Opr")
				,new SqlParameter("@OpDate",DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate")
                , new SqlParameter("@Remark",DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark")
			};

            AddCommandParms(DBInsertCommand, prams);

            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetail2;
            prams =  new SqlParameter[]{
				 new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
				,new SqlParameter("@BillDate",DBCustomType.StringDate.type,DBCustomType.StringDate.length,"BillDate")
				,new SqlParameter("@ReturnType",DBCustomType.Small.type,DBCustomType.Small.length,"ReturnType")
				,new SqlParameter("@Orig",DBCustomType.String.type,DBCustomType.String.length,"Orig")
				,new SqlParameter("@Dest",DBCustomType.String.type,DBCustomType.String.length,"Dest")
				,new SqlParameter("@Opr",DBCustomType.String.type,DBCustomType.String.length,"Opr")
				,new SqlParameter("@OpDate",DBCustomType.DateCurrent.type,DBCustomType.DateCurrent.length,"OpDate")
                , new SqlParameter("@Remark",DBCustomType.LongString.type, DBCustomType.LongString.length,"Remark")
			};
            AddCommandParms(DBUpdateCommand, prams);
            // Header changes are sent first inside the transaction. A failure rolls back and
            // rethrows without logging.
            try
            {
                if (this.DBConnection.State != ConnectionState.Open)
                    this.DBOpen();

                DBDataAdapter.Update(maindata, TBusSalRetData.mTableTBusSalRet);
            }
            catch (SqlException e)
            {
                this.RollbackTransaction();
                throw e;

            }
            catch (Exception e)
            {
                this.RollbackTransaction();
                throw e;

            }
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = CommandType.Text;
            // Return details also carry PreQty and the FobOut, FobIn, DPrice and FPrice columns,
            // each read from the row through its SourceColumn.
            DBInsertCommand.CommandText = m_insertRetailDt2;

            prams =  new SqlParameter[]{
				 new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")
				,new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length,"Sku")
				,new SqlParameter("@PreQty",DBCustomType.Number.type,DBCustomType.Number.length,"PreQty")
				,new SqlParameter("@QtyOut",DBCustomType.Number.type,DBCustomType.Number.length,"QtyOut")
				,new SqlParameter("@QtyIn",DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
				,new SqlParameter("@FobOut",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"FobOut")
				,new SqlParameter("@FobIn",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"FobIn")
				,new SqlParameter("@DPrice",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"DPrice")
				,new SqlParameter("@FPrice",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"FPrice")
			};
            AddCommandParms(DBInsertCommand, prams);
            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetailDt2;
            prams = new SqlParameter[]{
				new SqlParameter("@DetailId",DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId")
				,new SqlParameter("@PreQty",DBCustomType.Number.type,DBCustomType.Number.length,"PreQty")
				,new SqlParameter("@QtyOut",DBCustomType.Number.type,DBCustomType.Number.length,"QtyOut")
				,new SqlParameter("@QtyIn",DBCustomType.Number.type,DBCustomType.Number.length,"QtyIn")
				,new SqlParameter("@FobOut",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"FobOut")
				,new SqlParameter("@FobIn",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"FobIn")
				,new SqlParameter("@DPrice",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"DPrice")
				,new SqlParameter("@FPrice",DBCustomType.RealNumber.type,DBCustomType.RealNumber.length,"FPrice")
			};
            AddCommandParms(DBUpdateCommand, prams);
            DBDeleteCommand.CommandType = CommandType.Text;
            DBDeleteCommand.CommandText = m_deleteRetailDt2;
            prams = new SqlParameter[] {
				new SqlParameter("@DetailId",DBCustomType.FlowNo.type,DBCustomType.FlowNo.length,"DetailId")
			};
            AddCommandParms(DBDeleteCommand, prams);

            // The detail update and the commit share this try, so a detail failure also rolls back
            // the header changes. On success the method returns true, and no after-save procedure
            // runs for returns.
            try
            {
                if (this.DBConnection.State != ConnectionState.Open)
                    this.DBOpen();
                DBDataAdapter.Update(tmpdata, TBusSalRetData._TBusSalRetDt);
                this.CommitTransaction();
            }
            catch (SqlException e)
            {
                this.RollbackTransaction();
                throw e;
            }
            catch (Exception e)
            {
                this.RollbackTransaction();
                throw e;
            }
            return true;
        }
        #endregion

        #region sql语句-2012-010-27
        public TBusSaleData GetDataDtByBillId(string billid)
        {
            // Binds the bill id to the MasterId parameter of the sale detail query and loads the
            // result into the TBusSaleDt table of a new dataset.
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")};
            prams[0].Value = billid;
            return (TBusSaleData)FillDataSet(new TBusSaleData(), mgetdtByBillId, prams, TBusSaleData._TBusSaleDt);
        }

        public TBusSalRetData GetReturnDataByBillId(string billid)
        {
            // Same as the sale version, but runs the return detail query into the TBusSalRetDt
            // table.
            SqlParameter[] prams = {
                new SqlParameter("@MasterId",DBCustomType.String.type,DBCustomType.String.length,"MasterId")};
            prams[0].Value = billid;
            return (TBusSalRetData)FillDataSet(new TBusSalRetData(), mgetRetdtByBillId, prams, TBusSalRetData._TBusSalRetDt);
        }
        #endregion
    }
}
