/*
 * Event handlers for a point-of-sale main form: adding a voucher to the current bill, deleting a
 * sale line, starting a new bill, switching salespeople and hanging up (suspending) the bill. They
 * share form-level state: the sale-line DataSet `_skuDtData`, the voucher DataSet `_voucherData`,
 * the running totals in `_formState`, and the grid `rtGrid` that shows the lines. Voucher checks
 * look in local data first and query online only when the local answer is negative and
 * `XmlAppConfig.PcOnlineNow` is set. Deleting a line can also drop the vouchers tied to its SKU. A
 * successful hang-up saves the bill through `RetailBillInfo` and then clears the form with
 * `NewBillOperate`.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.Win32UICommon;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using pos.Win32Print;
using pos.ClientEntity;
using pos.ClientLogic;
using pos.ClientDataModel;
using pos.WinFacade.posForms;
using pos.ClientConfig;
using System.Xml.XPath;
using GarvaLix.WinControls;
using pos.Win32UIOnOperate;

namespace pos.WinFacade
{
    /// <summary>
    /// 带单据操作的基类，包括新开单、成批挂单、删除、各种导航功能
    /// 该类也实现单据锁定机制。
    /// </summary>
    public partial class MainFormCommon : EldaLor.UtilityLibrary.DockFormBase
    {

        /// <summary>
        /// 添加券
        /// </summary>
        private void opAddVoucher()
        {
            // Looks up the typed text as a batch first; `vouchType` stays empty when no batch is
            // found, which sends the input down the individual-voucher checks below.
            TDefVouchersData vouchData = TBusVouchersUseBL.GetDataByBatch(this.txtVourch.Text.Trim());
            DataRow vouchInfo = null;
            string vouchType = "";
            if (vouchData != null && vouchData.Tables["TDefVouchers"].Rows.Count > 0)
            {
                vouchInfo = vouchData.Tables["TDefVouchers"].Rows[0];
                vouchType = vouchInfo["VouchType"].ToString();
                //批次
                if (vouchType == "3")
                {
                    // Compares whole dates. If StartDate and EndDate carry no time part, both the
                    // start day and the end day count as valid.
                    if (Convert.ToDateTime(vouchInfo["StartDate"]) > System.DateTime.Now.Date || System.DateTime.Now.Date > Convert.ToDateTime(vouchInfo["EndDate"]))
                    {
                        ShowSbMessage(string.Format("{3}[{0}]只能在有效期[{1}]～[{2}]内使用!", this.txtVourch.Text.Trim(), Convert.ToDateTime(vouchInfo["StartDate"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(vouchInfo["EndDate"]).ToString("yyyy-MM-dd"), "批次"));
                        return;
                    }
                }
            }
            // Batch-type vouchers (type "3") skip the used, issued and per-number checks, because
            // their numbers are generated further down.
            if (vouchType != "3")
            {
                //是否已使用
                bool isUsed = TBusVouchersUseBL.IsUsed(this.txtVourch.Text.Trim());
                // The online lookup runs only when the local store reports the voucher unused, so
                // a local "used" result is never rechecked online.
                if (!isUsed && XmlAppConfig.PcOnlineNow)
                {
                    isUsed = TTHelper.IsUsed(this.txtVourch.Text.Trim());
                }
                if (isUsed)
                {
                    // A voucher found to be used is rejected only when `IsUseZero` also reports
                    // true. This is tried locally first, then online under the same rule.
                    // Otherwise the checks continue.
                    bool isUseZero = TBusVouchersUseBL.IsUseZero(this.txtVourch.Text.Trim());
                    if (!isUseZero && XmlAppConfig.PcOnlineNow)
                    {
                        isUseZero = TTHelper.IsUseZero(this.txtVourch.Text.Trim());
                    }
                    if (isUseZero)
                    {
                        ShowSbMessage(string.Format("{1}[{0}]已使用,不能重复使用！", this.txtVourch.Text.Trim(), "券"));
                        return;
                    }
                }
                //是否已领用
                bool isSend = TBusVouchersUseBL.IsSend(this.txtVourch.Text.Trim());
                // The "issued" check follows the same local-then-online pattern. A voucher neither
                // source reports as issued is refused.
                if (!isSend && XmlAppConfig.PcOnlineNow)
                {
                    isSend = TTHelper.IsSend(this.txtVourch.Text.Trim());
                }
                if (!isSend)
                {
                    ShowSbMessage(string.Format("{1}[{0}]还没有领用！", this.txtVourch.Text.Trim(), "券"));
                    return;
                }
                //券号档案表
                vouchData = TBusVouchersUseBL.GetDataByNO(this.txtVourch.Text.Trim());
                // Replaces the batch lookup result with the per-number record. `vouchInfo` is
                // re-read from it, so the row fields set below come from this record.
                if (vouchData == null || vouchData.Tables["TDefVouchers"] == null || vouchData.Tables["TDefVouchers"].Rows.Count == 0)
                {
                    ShowSbMessage(string.Format("{1}[{0}]不存在或重新下载数据后再试！", this.txtVourch.Text.Trim(), "券"));
                    return;
                }
                else
                {
                    vouchInfo = vouchData.Tables["TDefVouchers"].Rows[0];
                    if (Convert.ToDateTime(vouchInfo["StartDate"]) > System.DateTime.Now.Date || System.DateTime.Now.Date > Convert.ToDateTime(vouchInfo["EndDate"]))
                    {
                        ShowSbMessage(string.Format("{3}[{0}]只能在有效期[{1}]～[{2}]内使用!", this.txtVourch.Text.Trim(), Convert.ToDateTime(vouchInfo["StartDate"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(vouchInfo["EndDate"]).ToString("yyyy-MM-dd"), "券"));
                        return;
                    }
                    // A store restriction applies only when `IsLimit` is true. The voucher's Store
                    // value must then equal `GlobalVars.StoreId` exactly, as a string.
                    if (Convert.ToBoolean(vouchInfo["IsLimit"]) && vouchInfo["Store"].ToString() != GlobalVars.StoreId)
                    {
                        ShowSbMessage(string.Format("{2}[{0}]只能在指定门店[{1}]使用！", this.txtVourch.Text.Trim(), vouchInfo["Store"], "券"));
                        return;
                    }

                    //增加本地判断条件
                    if (_voucherData.Tables["TBusVouchersUse"].Select(string.Format("{0} = '{1}'", "VouchNo", this.txtVourch.Text.Trim())).Length > 0)
                    {
                        // Reached when the same voucher number is already in this bill's voucher
                        // table, so one voucher cannot be added to the bill twice.
                        ShowSbMessage(string.Format("{1}[{0}]还没有领用!", this.txtVourch.Text.Trim(), "券"));
                        return;
                    }
                }
            }

            // The new row starts with `UsedAmt` equal to `ParValue`, so the full face value counts
            // as used.
            DataRow row = this._voucherData.Tables["TBusVouchersUse"].NewRow();
            row["BatchID"] = vouchInfo["BatchID"].ToString();
            row["TranState"] = 0;
            row["ParValue"] = vouchInfo["ParValue"];
            row["UsedAmt"] = vouchInfo["ParValue"];
            row["useType"] = -1;
            row["useTypeName"] = "使用";
            row["VouchName"] = vouchInfo["VouchName"];
            row["VouchNo"] = this.txtVourch.Text.Trim();
            if (vouchType == "3")
            {
                // Batch vouchers get a generated number: BatchID plus store id as the prefix, then
                // a six-digit counter.
                string batchId = string.Format("{0}{1}", vouchInfo["BatchID"], GlobalVars.StoreId);
                string maxVouch = string.Format("{0}{1}", batchId, 1.ToString("000000"));
                // Sorts matching rows by VouchNo as strings in descending order. Because the
                // counter is zero-padded, the first row carries the highest counter. Example:
                // prefix "B01S1", highest "B01S1000007", next "B01S1000008".
                DataRow[] maxRow = _voucherData.Tables["TBusVouchersUse"].Select(string.Format("VouchNo like '{0}%'", batchId), "VouchNo desc");
                if (maxRow.Length > 0)
                {
                    string vourchInfo = maxRow[0]["VouchNo"].ToString().Trim();
                    maxVouch = string.Format("{0}{1}", batchId, (Convert.ToInt32(vourchInfo.Substring(vourchInfo.Length - 6)) + 1).ToString("000000"));
                }
                else
                {
                    // With no generated number for this prefix in the current bill, the suffix
                    // comes from `TBusVouchersUseBL.GetMaxVouch`.
                    maxVouch = string.Format("{0}{1}", batchId, TBusVouchersUseBL.GetMaxVouch(batchId));
                }
                row["VouchNo"] = maxVouch;
            }
            row["PosDisId"] = 0;
            this._voucherData.Tables["TBusVouchersUse"].Rows.Add(row);
            // Rebinds after the add so the voucher display shows the new row.
            BindVoucherDataSet(this._voucherData);
        }

        /// <summary>
        /// 删除grid中选定行
        /// </summary>
        private void opDeleteRow()
        {
            if (rtGrid.VisibleRowCount == 0)
            {
                this.ShowSbMessage("没有选中的记录.");
            }
            else
            {
                // Column 8 of the current grid row holds the sale line number that identifies the
                // row in `td_saled_dt`.
                int lineNo = int.Parse(rtGrid[rtGrid.CurrentRowIndex, 8].ToString());
                DataRow[] chkRows = _skuDtData.Tables["td_saled_dt"].Select(string.Format("{0} = '{1}'", "line", lineNo));

                // Confirmation is skipped when `IsChangeQty` is set. The flag is cleared right
                // after, so it suppresses only this one deletion.
                if (!this.IsChangeQty && MessageBox.Show(string.Format("确定删除条码[{0}]吗？", chkRows.Length > 0 ? chkRows[0]["sku"].ToString() : ""), "确认", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                this.IsChangeQty = false;
                this.Cursor = Cursors.WaitCursor;

                bool isSingelSalesDis = false;  //判断导购优惠是否参与
                string skuDisId = string.Empty;
                int minusQty = 0;
                string skuSales = string.Empty;
                int skustatus = 0;
                //遍历找到相关行
                foreach (DataRow row in _skuDtData.Tables["td_saled_dt"].Rows)
                {
                    // Rows already marked Deleted are skipped. Reading their fields would throw,
                    // and their line numbers may repeat a live row's.
                    if (row.RowState != DataRowState.Deleted && int.Parse(row["line"].ToString()) == lineNo)
                    {
                        skuSales = row["sku"].ToString();
                        minusQty = int.Parse(row["qty"].ToString());
                        // These values are captured before `Delete()`, because a deleted row's
                        // current values can no longer be read.
                        isSingelSalesDis = int.Parse(row["SingleDis"].ToString()) > 0;
                        skuDisId = row["SingleDisId"].ToString();
                        skustatus = System.Convert.ToInt32(row["MyStatus"]);
                        row.Delete();
                        break;
                    }
                }
                //编号重排
                foreach (DataRow row in _skuDtData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState != DataRowState.Deleted && int.Parse(row["line"].ToString()) > lineNo)
                    {
                        int temp = int.Parse(row["line"].ToString());
                        temp--;
                        row["line"] = temp;
                    }
                }
                // Totals are adjusted by hand rather than recomputed: one row less and the removed
                // line's quantity subtracted.
                _formState.TotalRow--;
                _formState.TotalQty -= minusQty;
                ShowTotalText();
                // Calls the grid's cell-changed handler directly so it runs against the new
                // current row.
                this.rtGrid_CurrentCellChanged(new object(), new EventArgs());

                //刷新menuip中的优惠状态
                if (isSingelSalesDis)
                {
                    // If the removed line had a salesperson discount (`SingleDis` > 0), its record
                    // is dropped from `GeneralRecords` by `SingleDisId`.
                    GeneralRecords.RemoveSingleElement(skuDisId);
                }
                
                // Only for lines whose MyStatus is 0, every live voucher row with the same Sku is
                // deleted.
                if (skustatus == 0)
                {
                    // Iterates backwards because `Delete()` on a newly added row removes it from
                    // the collection, which would shift the indexes of a forward loop.
                    for (int vouch = _voucherData.Tables["TBusVouchersUse"].Rows.Count - 1; vouch >= 0; vouch--)
                    {
                        if (_voucherData.Tables["TBusVouchersUse"].Rows[vouch].RowState!=DataRowState.Deleted && _voucherData.Tables["TBusVouchersUse"].Rows[vouch]["Sku"].ToString() == skuSales)
                            _voucherData.Tables["TBusVouchersUse"].Rows[vouch].Delete();
                    }
                    BindVoucherDataSet(_voucherData);
                }
                tbSku.Focus();
                this.Cursor = Cursors.Default;

            }

        }
        /// <summary>
        /// deal with the help event.
        /// </summary>
        private void opHelp()
        {
        }

        /// <summary>
        /// 新开零售单
        /// </summary>
        private void opNewBill()
        {

            // The user must confirm discarding unsaved lines before the form is reset. An empty
            // grid resets without asking.
            if (rtGrid.VisibleRowCount > 0)
            {
                if (MessageBox.Show("存在未保存的零售数据.是否继续？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    NewBillOperate();
                }
            }
            else
            {
                NewBillOperate();
            }
        }



        /// <summary>
        /// 切换收银员
        /// </summary>
        private void opModSales()
        {
            ModifySalesForm salesFrm = new ModifySalesForm(GlobalVars.SalesId, GlobalVars.SalesList);
            // Globals change only when the dialog returns OK and reports `IsValid`. A cancelled
            // dialog still returns focus to the SKU box.
            if (salesFrm.ShowDialog(this) == DialogResult.OK && salesFrm.IsValid)
            {
                GlobalVars.SalesId = salesFrm.SalesId;
                GlobalVars.SalesName = salesFrm.SalesName;
                GlobalVars.SalesList = salesFrm.SaleList;
                salesFrm.Close();
                // One salesperson is shown as "Name(Id)". Several are shown as their `SaleList`
                // values joined with commas.
                if (salesFrm.SaleList.Count == 1)
                    tbSalesName.Text = GlobalVars.SalesName + "(" + GlobalVars.SalesId + ")";
                else
                {
                    List<string> sList = new List<string>();
                    foreach (string saleCole in salesFrm.SaleList.Values)
                    {
                        sList.Add(saleCole);
                    }
                    tbSalesName.Text = string.Join(",", sList.ToArray());
                }
            }
            tbSku.Focus();

            return;
        }

        /// <summary>
        /// 当前单据挂起
        /// </summary>
        private void opHangUp()
        {
            //千象的退出处理
            if (GlobalVars.CurrentClient == ClientType.Synelia)
            {
                // For the Synelia client, the hang-up key instead launches `open.exe` from the
                // Synelia folder under the startup path, if it exists, and never suspends the
                // bill.
                string emdModular = System.IO.Path.Combine(Application.StartupPath, "Synelia");
                emdModular = System.IO.Path.Combine(emdModular, "open.exe");
                if (System.IO.File.Exists(emdModular))
                {
                    Process.Start(emdModular);
                }
                return;
            }

            if (rtGrid.VisibleRowCount == 0)
            {
                this.ShowSbMessage("没有零售记录.");
            }
            else
            {
                if (MessageBox.Show("确定挂单？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                // Any line that matches this filter (skustatus '3' with `ext1` longer than one
                // character) blocks hang-up.
                if (_skuDtData.Tables["td_saled_dt"].Select("skustatus='3' and len(ext1)>1").Length>0)
                {
                    MessageBox.Show("本单有退货,不能挂单.");
                    return;
                }

                // A bill restored from a previous hang-up is stored under `CurRefNo`. That stored
                // copy is deleted first, and the whole operation stops if the delete fails.
                if (this._formState.IsBillFromHangup)
                {
                    td_saledBillBL td_saledBill = new td_saledBillBL();
                    bool hanged = td_saledBill.DeleteBillByRefNo(this._formState.CurRefNo);
                    if (!hanged)
                    {
                        MessageBox.Show("挂单失败.");
                        return;
                    }
                }

                // The bill snapshot takes its lines and vouchers from the form's DataSets and its
                // totals from `_formState`. `BillState` is set to 1 for a suspended bill.
                RetailBillInfo billInfo = new RetailBillInfo(this._skuDtData);
                billInfo.VouchDtData = this._voucherData;
                billInfo.curRefNo = this._formState.CurRefNo;
                billInfo.OpDate = System.DateTime.Now.ToString();
                billInfo.StoreId = GlobalVars.StoreId;
                billInfo.VipNo = this._formState.VipNo;
                billInfo.CardNo = this._formState.VipCardNo;
                billInfo.TotalQty = this._formState.TotalQty;
                billInfo.TotalAmount = this._formState.TotalAmount;
                billInfo.Opr = GlobalVars.UserId;
                billInfo.BillDate = StrFormat.GetDateShortDateString(dtBillDate.Value);
                billInfo.BillState = 1;
                billInfo.Remark = this._formState.RemarkText;

                // Payment and ticket amounts are zero because nothing has been paid on a suspended
                // bill.
                billInfo.PayWay = 0;
                billInfo.PayAmount = 0;
                billInfo.TicketAmount = 0;  //抵用券使用金额
                billInfo.TicketFAmount = 0;   //券面金额
                billInfo.Manager = GlobalVars.StoreManager;

                // The main, SKU, payment and voucher data are built in this order before
                // `HangUpData` saves them.
                billInfo.MakeMainData(true);
                billInfo.MakeSkuData();
                billInfo.MakePayData();
                billInfo.MakeVouchData();

                // The status bar is refreshed whatever the result. The form is cleared only on
                // success, so a failed hang-up leaves the bill on screen.
                bool bHangUp = billInfo.HangUpData();
                MessageBox.Show(bHangUp ? "挂单成功." : "挂单失败.");
                //更新On_Line
                ShowSbpText();


                //如果挂单成功，就要新开一个单据，清空之前所有数据
                if (bHangUp)
                {
                    NewBillOperate();
                }
            }
        }
    }
}
