/*
 * Saves and removes bills across several tables: the save and delete methods each open an
 * OleDbHelp transaction, create per-table data access objects with false, write through them,
 * commit, and roll back on any exception. The save overloads write tables in a fixed order, main,
 * detail and payment, then voucher-use and user rows where those sets are given, and the
 * SaveBillDataNew forms also call UpdateRowById on refid right after the main rows. A null
 * argument returns false before any transaction opens. On failure the four- and five-set
 * SaveBillData overloads log and rethrow, while the other methods log and return false.
 */
using System;
using System.Data;

using pos.ClientConfig;
using pos.ClientDataModel;

using System.Data.Odbc;
using pos.ClientDataAccess.DABase;
using EldaLor.CommonItfs;

namespace pos.ClientDataAccess
{
    /// <summary>
    /// 保存单据数据
    /// </summary>
    public class td_saledBillDA : _OleDbDABase
    {
        /// <summary>
        /// Passes true to the base class; the helper objects made inside each method pass false
        /// instead.
        /// </summary>
        public td_saledBillDA()
            : base(true)
        {
        }
        public td_saledBillDA(bool isFill)
            : base(isFill)
        {
        }
        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <param name="mainData">单据数据</param>
        /// <param name="skuData">明细数据</param>
        /// <param name="payData">付款数据</param>
        /// <returns></returns>
        public bool SaveBillData(DataSet mainData, DataSet skuData, DataSet payData)
        {
            // Checked before the transaction starts, so a null set returns false with nothing
            // begun or written; an empty table passes this check and simply saves no rows of that
            // kind.
            if (mainData == null || skuData == null || payData == null)
            {
                return false;
            }
            // Every insert below runs inside this transaction, so a failure in the payment rows
            // also undoes the main and detail rows already written.
            OleDbHelp.BeginTransaction();
            try
            {
                // Each helper is created with false and lives only for this call; none is kept
                // between saves.
                td_saledDA mainDA = new td_saledDA(false);
                td_saled_dtDA skuDA = new td_saled_dtDA(false);
                td_saled_dt1DA payDA = new td_saled_dt1DA(false);

                // A missing td_saled table yields null here and a NullReferenceException, which
                // the catch turns into a rollback and false.
                foreach (DataRow row in mainData.Tables["td_saled"].Rows)
                {
                    // Rows marked Deleted are skipped, since a deleted DataRow throws when its
                    // current column values are read; rows in every other state, Unchanged and
                    // Modified included, are inserted as new rows.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        mainDA.InsertRow(row, true);
                    }
                }

                // Detail rows follow the main rows; a missing td_saled_dt table throws here and
                // rolls back the main rows already inserted.
                foreach (DataRow row in skuData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        skuDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in payData.Tables["td_saled_dt1"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        payDA.InsertRow(row, true);
                    }
                }
                // InsertRow results are not checked, so only an exception keeps this commit from
                // happening and makes the method return false.
                OleDbHelp.CommitTransaction();
                return true;
            }
            catch (Exception e)
            {
                // Undoes all rows inserted since BeginTransaction; the caller sees the failure
                // only as false, with the error in the client log.
                OleDbHelp.RollbackTransaction();
                ClientLogManager.WriteError(e);
                return false;
            }
        }

        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <param name="mainData">单据数据</param>
        /// <param name="skuData">明细数据</param>
        /// <param name="payData">付款数据</param>
        /// <param name="vouchData">抵用券数据</param>
        /// <returns></returns>
        public bool SaveBillData(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData)
        {
            // Same null guard as the three-set overload, now covering the voucher set as well.
            if (mainData == null || skuData == null || payData == null || vouchData == null)
            {
                return false;
            }
            OleDbHelp.BeginTransaction();
            try
            {
                td_saledDA mainDA = new td_saledDA(false);
                td_saled_dtDA skuDA = new td_saled_dtDA(false);
                td_saled_dt1DA payDA = new td_saled_dt1DA(false);
                TBusVouchersUseDA vouchDA = new TBusVouchersUseDA(false);

                foreach (DataRow row in mainData.Tables["td_saled"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        mainDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in skuData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        skuDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in payData.Tables["td_saled_dt1"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        payDA.InsertRow(row, true);
                    }
                }

                //更新抵用券为已使用
                foreach (DataRow row in vouchData.Tables["TBusVouchersUse"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        vouchDA.InsertRow(row, true);
                    }
                }
                OleDbHelp.CommitTransaction();
                return true;
            }
            catch (Exception e)
            {
                OleDbHelp.RollbackTransaction();
                ClientLogManager.WriteError(e);
                LogHelper.RunLogger(e.Message);
                // Unlike the three-set overload, the exception reaches the caller after the
                // rollback and both log writes, so on failure no value is returned and callers
                // must catch it.
                throw e;
            }
        }

        /// <summary>
        /// Five-set form that adds the TBusRetailDtUser rows as the last step; like the four-set
        /// form it rethrows on failure.
        /// </summary>
        public bool SaveBillData(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData, DataSet userData)
        {
            if (mainData == null || skuData == null || payData == null ||
                vouchData == null || userData == null)
            {
                return false;
            }
            OleDbHelp.BeginTransaction();
            try
            {
                td_saledDA mainDA = new td_saledDA(false);
                td_saled_dtDA skuDA = new td_saled_dtDA(false);
                td_saled_dt1DA payDA = new td_saled_dt1DA(false);
                TBusVouchersUseDA vouchDA = new TBusVouchersUseDA(false);
                TBusRetailDtUserDA userDA = new TBusRetailDtUserDA(false);

                foreach (DataRow row in mainData.Tables["td_saled"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        mainDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in skuData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        skuDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in payData.Tables["td_saled_dt1"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        payDA.InsertRow(row, true);
                    }
                }

                //更新抵用券为已使用
                foreach (DataRow row in vouchData.Tables["TBusVouchersUse"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        vouchDA.InsertRow(row, true);
                    }
                }

                //会员、分配用户
                foreach (DataRow row in userData.Tables["TBusRetailDtUser"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        userDA.InsertRow(row, true);
                    }
                }
                OleDbHelp.CommitTransaction();
                return true;
            }
            catch (Exception e)
            {
                OleDbHelp.RollbackTransaction();
                ClientLogManager.WriteError(e);
                LogHelper.RunLogger(e.Message);
                // Rethrown after rollback and logging, the same as the four-set overload.
                throw e;
            }
        }

        #region ========================================================  重载方法

        /// <summary>
        /// Same flow as the three-set SaveBillData plus UpdateRowById on refid after the main rows;
        /// failures log and return false rather than rethrow.
        /// </summary>
        public bool SaveBillDataNew(DataSet mainData, DataSet skuData, DataSet payData, string refid)
        {
            if (mainData == null || skuData == null || payData == null)
            {
                return false;
            }
            OleDbHelp.BeginTransaction();
            try
            {
                td_saledDA mainDA = new td_saledDA(false);
                td_saled_dtDA skuDA = new td_saled_dtDA(false);
                td_saled_dt1DA payDA = new td_saled_dt1DA(false);

                foreach (DataRow row in mainData.Tables["td_saled"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        mainDA.InsertRow(row, true);
                    }
                }
                // Runs even when the td_saled table has no rows, and its bool result is ignored;
                // only an exception from it stops the save. Being inside the same transaction, the
                // refid update and the new rows are kept or undone together.
                mainDA.UpdateRowById(refid, true);

                foreach (DataRow row in skuData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        skuDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in payData.Tables["td_saled_dt1"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        payDA.InsertRow(row, true);
                    }
                }
                OleDbHelp.CommitTransaction();
                return true;
            }
            catch (Exception e)
            {
                OleDbHelp.RollbackTransaction();
                ClientLogManager.WriteError(e);
                return false;
            }
        }

        /// <summary>
        /// Four-set New form: voucher rows follow payment, and errors return false instead of
        /// rethrowing as the four-set SaveBillData does.
        /// </summary>
        public bool SaveBillDataNew(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData, string refid)
        {
            if (mainData == null || skuData == null || payData == null || vouchData == null)
            {
                return false;
            }
            OleDbHelp.BeginTransaction();
            try
            {
                td_saledDA mainDA = new td_saledDA(false);
                td_saled_dtDA skuDA = new td_saled_dtDA(false);
                td_saled_dt1DA payDA = new td_saled_dt1DA(false);
                TBusVouchersUseDA vouchDA = new TBusVouchersUseDA(false);

                foreach (DataRow row in mainData.Tables["td_saled"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        mainDA.InsertRow(row, true);
                    }
                }
                // Same placement as in the three-set New form: after the main rows and before the
                // detail rows.
                mainDA.UpdateRowById(refid, true);

                foreach (DataRow row in skuData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        skuDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in payData.Tables["td_saled_dt1"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        payDA.InsertRow(row, true);
                    }
                }

                //更新抵用券为已使用
                foreach (DataRow row in vouchData.Tables["TBusVouchersUse"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        vouchDA.InsertRow(row, true);
                    }
                }
                OleDbHelp.CommitTransaction();
                return true;
            }
            catch (Exception e)
            {
                OleDbHelp.RollbackTransaction();
                ClientLogManager.WriteError(e);
                return false;
            }
        }

        /// <summary>
        /// The widest save: main rows, the refid update, detail, payment, voucher and user rows,
        /// all in one transaction.
        /// </summary>
        public bool SaveBillDataNew(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData, DataSet userData, string refid)
        {
            if (mainData == null || skuData == null || payData == null ||
                vouchData == null || userData == null)
            {
                return false;
            }
            OleDbHelp.BeginTransaction();
            try
            {
                td_saledDA mainDA = new td_saledDA(false);
                td_saled_dtDA skuDA = new td_saled_dtDA(false);
                td_saled_dt1DA payDA = new td_saled_dt1DA(false);
                TBusVouchersUseDA vouchDA = new TBusVouchersUseDA(false);
                TBusRetailDtUserDA userDA = new TBusRetailDtUserDA(false);

                foreach (DataRow row in mainData.Tables["td_saled"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        mainDA.InsertRow(row, true);
                    }
                }
                mainDA.UpdateRowById(refid, true);

                foreach (DataRow row in skuData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        skuDA.InsertRow(row, true);
                    }
                }

                foreach (DataRow row in payData.Tables["td_saled_dt1"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        payDA.InsertRow(row, true);
                    }
                }

                //更新抵用券为已使用
                foreach (DataRow row in vouchData.Tables["TBusVouchersUse"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        vouchDA.InsertRow(row, true);
                    }
                }

                //会员、分配用户
                foreach (DataRow row in userData.Tables["TBusRetailDtUser"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        userDA.InsertRow(row, true);
                    }
                }
                // Reached only when all six steps, from the main rows through the user rows, ran
                // without an exception.
                OleDbHelp.CommitTransaction();
                return true;
            }
            catch (Exception e)
            {
                OleDbHelp.RollbackTransaction();
                ClientLogManager.WriteError(e);
                // Returns false after rollback, unlike the five-set SaveBillData, which rethrows.
                return false;
            }
        }
        #endregion  ========================================================  重载方法 END 

        /// <summary>
        /// 修改单据数据
        /// </summary>
        /// <param name="refid">单据Id</param>
        /// <param name="Trans">是否在事务中执行</param>
        /// <returns></returns>
        public bool UpdateBillRowById(string refid, bool Trans)
        {
            // A fresh td_saledDA is built per call and Trans is passed through unchanged; unlike
            // the save methods, no transaction is opened here.
            td_saledDA mainDA = new td_saledDA(false);
            return mainDA.UpdateRowById(refid, Trans);
        }

        /// <summary>
        /// 通过RefNo删除单据
        /// </summary>
        /// <param name="refno">单据号</param>
        /// <returns></returns>
        public bool DeleteBillByRefNo(string refno)
        {
            // All deletes run with true inside one transaction, so an earlier delete is undone
            // if a later one fails.
            OleDbHelp.BeginTransaction();
            try
            {
                td_saledDA mainDA = new td_saledDA(false);
                td_saled_dtDA skuDA = new td_saled_dtDA(false);
                td_saled_dt1DA payDA = new td_saled_dt1DA(false);
                TBusVouchersUseDA vouDA = new TBusVouchersUseDA(false);

                // Order is payment, detail, main, then vouchers by master ID, all keyed by the
                // same refno. The &= form still runs every delete after one returns false, and a
                // false result does not roll back: the transaction commits and the method returns
                // false. Only an exception reaches the rollback.
                bool result = payDA.DeleteByRefNo(refno, true);
                result &= skuDA.DeleteByRefNo(refno, true);
                result &= mainDA.DeleteByRefNo(refno, true);
                result &= vouDA.DeleteByMasterID(refno, true);
                OleDbHelp.CommitTransaction();
                return result;
            }
            catch (Exception e)
            {
                // Undoes every delete made in the transaction begun above.
                OleDbHelp.RollbackTransaction();
                ClientLogManager.WriteError(e);
                return false;
            }
        }
    }
}
