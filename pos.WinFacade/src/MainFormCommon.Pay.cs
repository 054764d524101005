/*
 * Runs checkout for the retail bill on screen. It renumbers issued vouchers per batch, re-prices
 * the editable lines through the VIP pay policy and spreads any rounding difference onto one line.
 * It then checks special-card limits and opens the payment dialog. On OK it builds and saves the
 * bill, deletes a recalled hang-up bill, posts card and score use to the server when online, may
 * send an SMS and prints. On Cancel it restores the lines and vouchers from snapshots taken before
 * the policy ran. The method reads and replaces shared state in _skuDtData, _voucherData and
 * _formState, and rebinds rtGrid and vGrid after changing them.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using EldaLor.CommonItfs;
using EldaLor.UtilityLibrary;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientEntity;
using pos.ClientLogic;
using pos.ClientTransfer;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;
using pos.WinFacade.posForms;
using pos.Win32Print.PrintForms;
using System.Net.Sockets;
using pos.WinWSProxy;
using EldaLor.BaseModule;
#endregion

namespace pos.WinFacade
{
    /// <summary>
    /// MainForm 的摘要说明。
    /// </summary>
    public partial class MainFormCommon : DockFormBase
    {
        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a quoted T-SQL literal, e.g. ab'c
        /// becomes ab''c. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Payment entry point. It returns early, showing a message, whenever a check fails before
        /// or during saving. Each early return leaves the bill open for another attempt.
        /// </summary>
        private void opPay()
        {
            // Compares against the current time of day, so any bill date more than seven days
            // after now is refused. Earlier dates are not limited here.
            DateTime dt = dtBillDate.Value;
            if (dt > DateTime.Now.AddDays(7))
            {
                MessageBox.Show("单据日期不能超出一周.", "提示");
                return;
            }
            // With no visible retail line the method stops with a status-bar message and opens no
            // dialog.
            if (rtGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有零售记录.");
                return;
            }
            // Builds one row per distinct BatchID and CustName pair in the voucher history view.
            // CustName is split at '|' into a number prefix and a digit width.
            DataTable dtTemp = vouchHistoryData.DefaultView.ToTable(true, "BatchID", "CustName");
            foreach (DataRow dr in dtTemp.Rows)
            {
                // Starts from the smallest VouchNo recorded in the history for this batch. Because
                // of the min, the first issued voucher below reuses that number.
                string strMaxNum = vouchHistoryData.Compute("min(VouchNo)", string.Format("BatchID='{0}' ", dr["BatchID"])).ToString();
                // Only voucher rows of this batch with usetype 1 are renumbered; the receipt code
                // below labels useType 1 as issued.
                DataRow[] drs = _voucherData.Tables["TBusVouchersUse"].Select(string.Format("BatchID='{0}' and usetype = 1", dr["BatchID"]));
                string[] strs = dr["CustName"].ToString().Split('|');
                string strp = "";
                string strf = "";
                // Without exactly two parts, prefix and width stay empty. The "D" format then pads
                // nothing, and Substring(0) parses the whole number.
                if (strs.Length == 2)
                {
                    strp = strs[0];
                    strf = strs[1];
                }
                for (int t = 0; t < drs.Length; t++)
                {
                    if (t == 0)
                    {
                        drs[t]["VouchNo"] = strMaxNum;
                        continue;
                    }
                    // Each later row strips the prefix, adds one and pads to the width. Example:
                    // CustName "QA|6" and first number QA000120 give QA000121, then QA000122.
                    strMaxNum = string.Format("{0}{1}", strp, (Convert.ToInt32(strMaxNum.Substring(strp.Length)) + 1).ToString(string.Format("D{0}", strf)));
                    drs[t]["VouchNo"] = strMaxNum;
                }

            }

            #region 三期
            // Snapshot of the voucher data for the Cancel branch. It is taken after the
            // renumbering above, so a cancel keeps the new VouchNo values.
            DataSet dsCopy = _voucherData.Copy();


            // Collects the live lines whose MyStatus is 0; only these go through the pay policy.
            // Lines with any other status are left in _skuDtData untouched.
            DataSet dtNoDeleted = new td_saled_dtData();
            DataSet dtSkuNoDeleted = new td_saled_dtData();

            foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && int.Parse(dr["MyStatus"].ToString()) == 0)
                {
                    dtNoDeleted.Tables["td_saled_dt"].ImportRow(dr);
                }
            }
            // Pre-policy copy of those lines, which the Cancel branch imports back. It must be
            // taken before ExecPayPolicy changes dtNoDeleted.
            dtSkuNoDeleted = dtNoDeleted.Copy();

            VipMulTtlProcessor vipProcessor =
                        new VipMulTtlProcessor(GlobalVars.StoreId, this._formState.VipCardNo);
            // Both data sets are passed by ref, so the policy may change or replace the editable
            // lines and _voucherData.
            vipProcessor.ExecPayPolicy(ref dtNoDeleted, ref _voucherData);
            if (vipProcessor.ErrorMessage != string.Empty)
            {
                MessageBox.Show(vipProcessor.ErrorMessage);
            }//有误的情况下按原始明细进行支付

            // Walk backwards so Delete on Added rows, which removes them from the collection, does
            // not skip indexes. Only the status-0 lines are swapped for their priced versions, with
            // the grid unbound (Mono's DataGrid fails on rows added to an empty list it shows);
            // BindDataSet below binds it again.
            rtGrid.DataSource = null;
            for (int i = _skuDtData.Tables["td_saled_dt"].Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = _skuDtData.Tables["td_saled_dt"].Rows[i];
                if (dr.RowState != DataRowState.Deleted && int.Parse(dr["MyStatus"].ToString()) == 0)
                {
                    dr.Delete();
                }
            }

            // Imports the policy-priced lines back beside the lines with other statuses. ImportRow
            // keeps each row's state.
            foreach (DataRow dr in dtNoDeleted.Tables["td_saled_dt"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    _skuDtData.Tables["td_saled_dt"].ImportRow(dr);
                }
            }
            // Runs before _formState.TotalAmount is read below.
            ShowTotalText();

            #region "更新提成后重新刷新平摊折扣"
            double lastTotalAmount = this._formState.TotalAmount;
            // Derives the amount to charge from the total under the PriceSelection setting. The
            // gap between the two is pushed onto a single line below so that the lines add up to
            // the charged total.
            double totalAmount = MainFormState.GetSelectedPrice(lastTotalAmount, XmlPosConfig.PriceSelection);
            this._formState.TotalAmount = totalAmount;
            double dBalanceAmount = lastTotalAmount - totalAmount;
            // The 0.001 tolerance ignores floating-point noise, so an unchanged total leaves every
            // line alone.
            if (Math.Abs(dBalanceAmount) > 0.001)
            {
                // retailDt holds only the live rows, so the later copy back into _skuDtData drops
                // rows that were marked deleted.
                td_saled_dtData retailDt = new td_saled_dtData();
                int iNo = 0;
                foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)//_skuDtData 从保存到这里已经更新了
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        retailDt.Tables["td_saled_dt"].ImportRow(dr);
                        iNo++;
                    }
                }
                if (iNo == retailDt.Tables["td_saled_dt"].Rows.Count)
                {

                    // Scans from the last line backwards. The first status-0 line with a
                    // fractional amount absorbs the whole difference, and the loop then stops.
                    for (int iRowMaxPrice = iNo - 1; iRowMaxPrice >= 0; iRowMaxPrice--)
                    {
                        DataRow drTemp = retailDt.Tables["td_saled_dt"].Rows[iRowMaxPrice];
                        if (int.Parse(drTemp["MyStatus"].ToString()) != 0)
                        {
                            continue;
                        }
                        double dAmount = double.Parse(drTemp["amount"].ToString());
                        // The cast truncates toward zero. For a negative amount such as -12.5 the
                        // fractional test gives -0.5, so such lines are skipped.
                        int iAmount = (int)dAmount;
                        if (dAmount - iAmount > 0.001)
                        {
                            // Example: total 123.45 charged as 123.00 gives a difference of 0.45.
                            // A line of 45.50 becomes 45.05; with qty 2 the fprice is 22.525, and
                            // with price 50 the discount is 0.4505.
                            drTemp["amount"] = dAmount - dBalanceAmount;
                            drTemp["fprice"] = (dAmount - dBalanceAmount) / int.Parse(drTemp["qty"].ToString());
                            // A zero or negative list price would make the ratio meaningless or
                            // divide by zero, so the discount is set to 1 instead.
                            if (double.Parse(drTemp["price"].ToString()) <= 0)
                            {
                                drTemp["discount"] = 1;
                            }
                            else
                            {
                                drTemp["discount"] = double.Parse(drTemp["fprice"].ToString()) / double.Parse(drTemp["price"].ToString());
                            }
                            // Replaces the whole detail set with the adjusted copy, which is why
                            // the rebinding below uses _skuDtData and not the old reference.
                            this._skuDtData = retailDt.Copy();
                            ShowTotalText();
                            break;
                        }
                    }
                }
            }
            // Rebinding also reattaches rtGrid, which was unbound before the line swap.
            BindDataSet(_skuDtData);
            BindVoucherDataSet(_voucherData);
            #endregion

            double dVoucherAmt = 0;
            // Voucher value is summed only when the voucher grid shows rows; otherwise it counts
            // as zero.
            if (this.vGrid.VisibleRowCount > 0)
                dVoucherAmt = Convert.ToDouble(_voucherData.Tables["TBusVouchersUse"].Compute("sum(UsedAmt)", ""));
            double dReaAmt = 0;
            // Amount still due after vouchers, never below zero. Example: total 200 and vouchers
            // 50 give 150; vouchers of 250 give 0.
            if (dVoucherAmt > 0)
                dReaAmt =(this._formState.TotalAmount < dVoucherAmt ? 0 : this._formState.TotalAmount - dVoucherAmt);
            else
                dReaAmt = this._formState.TotalAmount;

            #region  条件卡的判断
            // Special card (VipDisType 9) checks apply only on the PAD client. They need the
            // online server and refuse the sale when offline.
            if (_formState.VipDisType == 9 && GlobalVars.CurrentClient == ClientType.PAD_CLIENT)//特种卡
            {
                if (XmlAppConfig.PcOnlineNow)
                {
                    ProxyTTDbHelper helper = new ProxyTTDbHelper();
                    // The card is looked up by _formState._vipno; a missing row refuses the card.
                    DataTable vipDt = helper.ExecuteDataSet(string.Format("SELECT * FROM TDefVip WHERE VipNo = '{0}'", EscapeSqlLiteral(_formState._vipno))).Tables[0];
                    if (vipDt != null && vipDt.Rows.Count > 0)
                    {
                        // Null fields are defaulted in the fetched copy only. A null limit becomes
                        // 0, which refuses the card.
                        if (vipDt.Rows[0]["limitamount"] == DBNull.Value) vipDt.Rows[0]["limitamount"] = 0;
                        double limitamount = Convert.ToDouble(vipDt.Rows[0]["limitamount"]);
                        if (limitamount == 0)
                        {
                            MessageBox.Show(string.Format("卡号[{0}]最大消费金额为0,不允许使用!", _formState.VipCardNo), "温馨提示");
                            return;
                        }
                        if (vipDt.Rows[0]["DisBeg"] == DBNull.Value) vipDt.Rows[0]["DisBeg"] = DateTime.MinValue;
                        DateTime disBeg = Convert.ToDateTime(vipDt.Rows[0]["DisBeg"]);

                        // A null DisEnd becomes DateTime.MinValue, so the validity window check
                        // below then refuses the card.
                        if (vipDt.Rows[0]["DisEnd"] == DBNull.Value) vipDt.Rows[0]["DisEnd"] = DateTime.MinValue;
                        DateTime disEnd = Convert.ToDateTime(vipDt.Rows[0]["DisEnd"]);

                        if (DateTime.Today < disBeg || DateTime.Today > disEnd)
                        {
                            MessageBox.Show(string.Format("卡号[{0}]只能在[{1} ~ {2}]期间使用!", _formState.VipCardNo, disBeg.ToString("yyyy-MM-dd"), disEnd.ToString("yyyy-MM-dd")), "温馨提示");
                            return;
                        }
                        // Sums charged retail amounts net of ticket discount for this VipNo within
                        // the card window, giving 0 when nothing matches.
                        double AmountUsed = Convert.ToDouble(helper.ExecuteScalar(string.Format(@"
SELECT isnull(sum(FAmount-ticketdisc),0)  
FROM TBusRetail a,TBusRetaildt b
WHERE a.MasterId = b.MasterId AND a.Charged = 1
AND a.VipNo = '{0}' AND a.BillDate BETWEEN '{1}' AND '{2}'", EscapeSqlLiteral(_formState.VipNo), disBeg.ToString("yyyy-MM-dd"), disEnd.ToString("yyyy-MM-dd"))));//已消费
                        // Example: limit 1000, already used 800 and due now 250 give 1050, which
                        // is refused with 200 shown as remaining.
                        if (dReaAmt + AmountUsed > limitamount)
                        {
                            MessageBox.Show(string.Format("卡号[{0}]已消费[{1}],最多允许消费[{2}],本次消费[{3}]不能多于剩余金额[{4}]!", _formState.VipCardNo, AmountUsed, limitamount, dReaAmt, limitamount - AmountUsed), "温馨提示");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("卡号[{0}]不存在!", _formState.VipCardNo), "温馨提示");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("特种卡不能离线使用!", ""), "温馨提示");
                    return;
                }
            }
            #endregion
            // With isopenauto set, the configured cash box program is started from the Qianxiang
            // folder under the startup path. This happens before the payment dialog.
            if (isopenauto)
            {
                string strExeFilePath = Path.Combine(Application.StartupPath, "Qianxiang");
                string exeFileName = XmlPosConfig.CashBoxFileName;
                // Adds ".exe" when missing, e.g. "box" becomes box.exe, while "Box.EXE" is kept. A
                // missing file cancels the payment.
                if (!exeFileName.Trim().ToUpper().EndsWith(".EXE"))
                {
                    exeFileName = exeFileName.Trim() + ".exe";
                }
                strExeFilePath = Path.Combine(strExeFilePath, exeFileName);
                if (File.Exists(strExeFilePath))
                {
                    System.Diagnostics.Process.Start(strExeFilePath);
                }
                else
                {
                    MessageBox.Show(string.Format("钱箱文件[{0}]不存在！", exeFileName), "温馨提示");
                    return;
                }
            }
            #endregion
            // Currency format follows the current culture.
            lblTAmount.Text = dReaAmt.ToString("c");
            // The dialog is given the net amount due after vouchers. Its display events are
            // forwarded to bpf_MSCommDisplay.
            BillPayFormCommon bpf = new BillPayFormCommon(dReaAmt);
            bpf.CardNO = _formState.VipCardNo;
            bpf.MSCommDisplay += new EventHandler<DisplayEventArgs>(bpf_MSCommDisplay);
            bpf.OwnerMainForm = this;
            DialogResult result = bpf.ShowDialog(this);
            // Saving needs both OK and IsValid. Any other result except Cancel runs neither branch
            // and leaves the priced lines and vouchers as they are.
            if (result == DialogResult.OK && bpf.IsValid)
            {
                // A bill recalled from hang-up is deleted by its ref number only after the sale is
                // saved, so the number is kept here.
                string hangupRefNo = _formState.CurRefNo;

                #region "待支付金额跟现金支付保持一致"
                // dTotalDis starts as the bill total. It is reused below as the remaining budget
                // for cash vouchers, so the TicketDisc loop must run first while it still holds
                // the total.
                double dTotalDis = _formState.TotalAmount;
                double dRealVal = 0;
                // Voucher value actually applied, capped at the bill total.
                if (dVoucherAmt > 0)
                    dRealVal = dVoucherAmt > this._formState.TotalAmount ? this._formState.TotalAmount : dVoucherAmt;

                foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) { }
                    else
                        dr["TicketDisc"] = dTotalDis == 0 ? 0 : (Convert.ToDouble(dr["amount"]) * dRealVal / dTotalDis);
                }
                // Cash vouchers (useType -1) get their UsedAmt from the same budget.
                DataRow[] CashValues = _voucherData.Tables["TBusVouchersUse"].Select(string.Format("{0} = {1}", "useType", -1));
                for (int i = 0; i < CashValues.Length; i++)
                {
                    DataRow dr = CashValues[i];
                    if (dr.RowState == DataRowState.Deleted) { }
                    else
                    {
                        if (dTotalDis <= 0)
                        {
                            dr["UsedAmt"] = 0;
                        }
                        else
                        {
                            // When the total covers every voucher, each one is used at full par
                            // value.
                            if (this._formState.TotalAmount >= dVoucherAmt)
                                dr["UsedAmt"] = dr["ParValue"];
                            else
                            {
                                // Otherwise vouchers consume the total in row order. Example:
                                // total 70 with two vouchers of 50 gives 50 then 20, and any later
                                // voucher gets 0.
                                dTotalDis -= Convert.ToDouble(dr["ParValue"]);
                                if (dTotalDis >= 0)
                                {
                                    dr["UsedAmt"] = (dr["ParValue"]);
                                }
                                else
                                {
                                    dr["UsedAmt"] = dTotalDis + Convert.ToDouble(dr["ParValue"]);
                                    dTotalDis = 0;
                                }
                            }

                        }
                    }

                }
                #endregion

                #region 构造实体
                // Pay way name is kept in _printpaywayname.
                _printpaywayname = bpf.PayWayNameCtl;
                RetailBillInfo billInfo = new RetailBillInfo(_skuDtData);
                billInfo.Ex1 = bpf.IsHasVipBirthdayDis ? "1" : "";
                billInfo.VouchDtData = _voucherData;
                td_saledBL sl = new td_saledBL();
                // Asks for the next local reference number for this POS and store. If it differs
                // case-insensitively from the current one, the bill takes the new number, and the
                // guide rows below use it.
                string oldRefNo = sl.GetNewLocalRefNo("K" + XmlPosConfig.POSNo + GlobalVars.StoreId, XmlPosConfig.RetailPrefixNo);
                if (oldRefNo.ToUpper() != this._formState.CurRefNo.ToUpper())
                {
                    _formState.CurRefNo = oldRefNo;
                }
                billInfo.curRefNo = this._formState.CurRefNo;

                billInfo.OpDate = DateTime.Now.ToString();
                billInfo.StoreId = GlobalVars.StoreId;
                billInfo.VipNo = this._formState.VipNo;
                billInfo.CardNo = this._formState.VipCardNo;
                billInfo.TotalQty = this._formState.TotalQty;
                // Same net-amount rule as before the dialog, applied again to the total as it
                // stands now.
                if (dVoucherAmt > 0)
                    dReaAmt = this._formState.TotalAmount < dVoucherAmt ? 0 : this._formState.TotalAmount - dVoucherAmt;
                else
                    dReaAmt = this._formState.TotalAmount;
                billInfo.TotalAmount = dReaAmt;

                billInfo.Opr = GlobalVars.UserId;
                billInfo.BillDate = StrFormat.GetDateShortDateString(dtBillDate.Value);
                billInfo.BillState = 1;
                billInfo.Remark = this._formState.RemarkText;
                // With several tenders, the amounts, ids and names are stored as lists.
                if (bpf.MutiPayWayId.Count > 0)
                {
                    billInfo.MPayWayAmount = bpf.MutiPayWayAmount;
                    billInfo.MPayWay = bpf.MutiPayWayId;
                    billInfo.MPayWayName = bpf.MutiPayWayName;
                    // The tenders were cut to the amount due as they were added: their sum is
                    // what was paid net of change.
                    billInfo.PayAmount = bpf.PayWayAmount;
                }
                else
                {
                    billInfo.PayWay = bpf.PayWayIdCtl;
                    // With a single tender, the amount paid is the tendered amount less change.
                    // Example: 200 tendered and 37.50 change give 162.50.
                    billInfo.PayAmount = bpf.PayWayAmount - bpf.RetAmount;
                }
                billInfo.PrePayIdList = bpf.PrePayIdList;
                billInfo.TicketAmount = 0;
                billInfo.TicketFAmount = 0;
                billInfo.Manager = GlobalVars.StoreManager;
                //导购人
                TBusRetailDtUserData userData = new TBusRetailDtUserData();
                // Adds one guide row per key in GlobalVars.SalesList, tied to the current
                // reference number.
                foreach (string sales in GlobalVars.SalesList.Keys)
                {
                    DataRow dr = userData.Tables["TBusRetailDtUser"].NewRow();
                    dr["MasterId"] = this._formState.CurRefNo;
                    dr["UserID"] = sales;
                    userData.Tables["TBusRetailDtUser"].Rows.Add(dr);
                }
                billInfo.UserData = userData;
                // These builders run after every property above is set. PayDtData is read from
                // billInfo right after them.
                billInfo.MakeMainData(false);
                billInfo.MakeSkuData();
                billInfo.MakePayData();
                billInfo.MakeVouchData();
                billInfo.MakeUserData();
                #endregion

                bool success = false;
                #region 预存处理

                ProxyTTDbHelper pHelper = new ProxyTTDbHelper();
                DataSet dsPayWay = billInfo.PayDtData;
                decimal decCardUse = 0;

                try
                {
                    // The sys_parm value P008 gives the stored-value card pay way id, read from
                    // the local store. A pay line using it while offline stops the save.
                    string payWayID = Convert.ToString(OleDbHelp.ExecuteScalar(string.Format(@"SELECT  PValue FROM sys_parm  WHERE PId = 'P008'")));
                    if (dsPayWay.Tables["td_saled_dt1"].Select(string.Format("payway='{0}'", payWayID)).Length > 0)
                    {
                        if (!XmlAppConfig.PcOnlineNow)
                        {
                            MessageBox.Show("储值卡必须在线使用,请检查网络！", "提示");
                            return;

                        }
                    }
                    // P010 is the VIP card pay way. It has the same online requirement.
                    payWayID = Convert.ToString(OleDbHelp.ExecuteScalar(string.Format(@"SELECT  PValue FROM sys_parm  WHERE PId = 'P010'")));
                    if (dsPayWay.Tables["td_saled_dt1"].Select(string.Format("payway='{0}'", payWayID)).Length > 0)
                    {
                        if (!XmlAppConfig.PcOnlineNow)
                        {
                            MessageBox.Show("VIP卡支付必须在线使用,请检查网络！", "提示");
                            return;
                        }
                    }
                    // P013 is VIP score redemption. Only this pay way records the redeemed score
                    // value for the server update below.
                    payWayID = Convert.ToString(OleDbHelp.ExecuteScalar(string.Format(@"SELECT  PValue FROM sys_parm  WHERE PId = 'P013'")));
                    if (dsPayWay.Tables["td_saled_dt1"].Select(string.Format("payway='{0}'", payWayID)).Length > 0)
                    {
                        if (!XmlAppConfig.PcOnlineNow)
                        {
                            MessageBox.Show("VIP积分兑换必须在线使用,请检查网络！", "提示");
                            return;
                        }
                        decCardUse = bpf.useScoreValue;
                    }

                    // A false result or an exception leaves success false. Then nothing below
                    // runs, and the dialog and bill stay as they are.
                    success = billInfo.SaveData();
                    if (!success)
                    {
                        MessageBox.Show("保存失败！");
                    }

                }
                catch (Exception ee)
                {
                    MessageBox.Show("保存失败！\r\n" + ee.Message);
                }

                #endregion

                if (success)
                {
                    // Uses the number captured before the dialog, because CurRefNo may have been
                    // changed to a new local number above.
                    if (_formState.IsBillFromHangup)
                    {
                        td_saledBillBL bl = new td_saledBillBL();
                        if (!bl.DeleteBillByRefNo(hangupRefNo))
                        {
                            MessageBox.Show("删除挂单数据失败.");
                        }
                    }
                    sys_parmBL parmBL = new sys_parmBL();
                    // Card and score postings go to the server only when online. The sale itself
                    // is already saved at this point.
                    if (XmlAppConfig.PcOnlineNow)
                    {
                        int storeCardPayId = 0; int storeVipPayId = 0; int myCardId = 0;
                        try
                        {
                            string str = parmBL.GetSysParmByID("P008");
                            // An empty parameter leaves its id at 0. A parse failure shows a
                            // message, closes the dialog and starts a new bill without posting
                            // card use.
                            if (str != "") storeCardPayId = Convert.ToInt32(str);//储值卡编码
                            str = parmBL.GetSysParmByID("P010");
                            if (str != "") storeVipPayId = Convert.ToInt32(str);//会员卡编码
                            str = parmBL.GetSysParmByID("P013");
                            if (str != "") myCardId = Convert.ToInt32(str);//买发券会员卡编码
                        }
                        catch
                        {
                            MessageBox.Show("获取储值卡或会员卡付款方式失败！");
                            bpf.Close();
                            this.NewBillOperate();
                            return;
                        }
                        decimal dCardNum = 0;
                        string strCardNo = "";
                        string strVipNo = "";
                        // Only pay lines with a PrePayId are posted. If several lines share a pay
                        // way, the card or VIP number of the last one is kept for the SMS.
                        foreach (DataRow dr in dsPayWay.Tables["td_saled_dt1"].Rows)
                        {
                            if (dr["PrePayId"].ToString() == string.Empty)
                                continue;
                            int iPaywayID = Convert.ToInt32(dr["payway"]);
                            if (iPaywayID == myCardId)
                            {
                                strVipNo = dr["PrePayId"].ToString();
                                // Adds the redeemed score to ScoreUsed and writes a card log. The
                                // memo shows paynum as the exchanged amount and decCardUse as the
                                // score.
                                pHelper.ExecuteNonQuery(string.Format(
    @"
update TDefVip set ScoreUsed = ScoreUsed + {1} where cardno = '{0}';
INSERT INTO TDefCardLog(CardNo,LogDate,Active,Creater,CreateDate,Memo) VALUES ('{0}',GETDATE(),'POS会员卡积分兑换','{2}',GETDATE(),'{3}');"
    , EscapeSqlLiteral(dr["PrePayId"]), decCardUse, EscapeSqlLiteral(GlobalVars.UserId), EscapeSqlLiteral(string.Format("会员卡[{0}][{1}]在[{2}]消费积分[{4}]兑换金额[{3}]", dr["PrePayId"], DateTime.Now, GlobalVars.StoreName, dr["paynum"], decCardUse))));

                            }
                            if (iPaywayID == storeCardPayId)
                            {
                                strCardNo = dr["PrePayId"].ToString();
                                // Adds the paid amount to the deposit's use total and writes a
                                // deposit log with the amount.
                                pHelper.ExecuteNonQuery(string.Format(
    @"
update tbusdeposit set useamount = useamount + {1} where customerno = '{0}';
INSERT INTO dbo.TBusDepositLog(CardNo ,LogDate ,Active ,Creater ,CreateDate ,Memo ,Amt)
VALUES  ( '{0}',GETDATE(),'POS消费','{2}',GETDATE(),'{3}','{1}');"
    , EscapeSqlLiteral(dr["PrePayId"]), Convert.ToDecimal(dr["paynum"]), EscapeSqlLiteral(GlobalVars.UserId), EscapeSqlLiteral(string.Format("储值卡[{0}][{1}]在[{2}]消费刷卡金额[{3}]", dr["PrePayId"], DateTime.Now, GlobalVars.StoreName, dr["paynum"]))));

                            }
                            if (iPaywayID == storeVipPayId)
                            {
                                strVipNo = dr["PrePayId"].ToString();
                                // Subtracts the paid amount from the card balance and writes a
                                // card log.
                                pHelper.ExecuteNonQuery(string.Format(
@"
update tdefcard set baseamt = baseamt - {1} where cardno = '{0}';
INSERT INTO TDefCardLog(CardNo,LogDate,Active,Creater,CreateDate,Memo) VALUES ('{0}',GETDATE(),'POS会员卡刷卡','{2}',GETDATE(),'{3}');"
, EscapeSqlLiteral(dr["PrePayId"]), Convert.ToDecimal(dr["paynum"]), EscapeSqlLiteral(GlobalVars.UserId), EscapeSqlLiteral(string.Format("会员卡[{0}][{1}]在[{2}]消费刷卡金额[{3}]", dr["PrePayId"], DateTime.Now, GlobalVars.StoreName, dr["paynum"]))));
                            }
                            // Totals paynum over every line with a PrePayId, whatever its pay way.
                            dCardNum += Convert.ToDecimal(dr["paynum"]);
                        }
                        // With P011 set to YES, an SMS is sent with the card amount total. Without
                        // any card amount it sends one with the bill's card number and net amount.
                        if (parmBL.GetSysParmByID("P011") == "YES")
                        {
                            if (dCardNum != 0)    //发送卡号金额
                                sendSMS(strCardNo, strVipNo, dCardNum);
                            else
                                sendNoKaSMS(billInfo.CardNo, dReaAmt);
                        }
                    }
                    ShowSbpText();
                    // The drawer kick below runs only when isopenauto is set and the client is the
                    // POS client.
                    if (isopenauto && GlobalVars.CurrentClient == ClientType.POS_CLIENT)
                    {
                        MoneyBoxOpenHelper moneyBoxHelper = new MoneyBoxOpenHelper("LPT1");
                        // This is the standard ESC 'p' drawer-kick command sent to the printer on
                        // LPT1 (pin 0, pulse 60 and 120 times 2 ms). It runs only on the POS client.
                        string sStr = '\x1B'.ToString() + 'p'.ToString() + '\x00'.ToString() + '\x3C'.ToString() + '\x78'.ToString();
                        moneyBoxHelper.PrintLine(sStr);
                    }
                    OperatingSystem OSInfo = System.Environment.OSVersion;
                    // Off Windows NT the receipt goes through a PrintDocument preview drawn by
                    // mydoc_PrintPage. On Windows NT it goes through the report form.
                    if (OSInfo.Platform != PlatformID.Win32NT)
                    {
                        #region "不是使用Cr打印-测试Win7的专用打印"
                        if (XmlPosConfig.IsPrint)
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.PrintPage += new PrintPageEventHandler(mydoc_PrintPage);
                            PrintPreviewDialog ppd = new PrintPreviewDialog();
                            ppd.Document = pd;

                            // Resets paging state before the preview: five lines per page, with
                            // printdata holding only live lines.
                            this.printdata.Clear();
                            this._printcount = 0;
                            this._printfive = 0; this._printpageno = 0; this._printonepagelines = 5;
                            DataTable printtab = printdata.Tables["td_saled_dt"];
                            foreach (DataRow dr in this._skuDtData.Tables[0].Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    printtab.ImportRow(dr);
                                    this._printcount++;
                                }
                            }
                            // Page count rounds up, e.g. 12 rows at 5 per page give 3 pages. It
                            // counts every row in the table, deleted ones included.
                            if (this._skuDtData.Tables[0].Rows.Count % this._printonepagelines != 0)
                            {
                                this._printtotalpages = this._skuDtData.Tables[0].Rows.Count / this._printonepagelines + 1;
                            }
                            else
                            {
                                this._printtotalpages = this._skuDtData.Tables[0].Rows.Count / this._printonepagelines;
                            }

                            //打印
                            ppd.ShowDialog();
                        }
                        #endregion
                    }
                    else
                    {
                        #region 3.17 REPORT打印方式:

                        if (XmlPosConfig.IsPrint)
                        {
                            // The report form is created once and reused for later bills.
                            if (this.retailprintf == null)
                            {
                                this.retailprintf = new PosRetailReportForm();
                            }
                            // Amount paid by tenders other than the first pay way shown on the
                            // receipt.
                            double cashPayAmt = bpf.PayWayAmount - bpf.PayWayAmount1;

                            // Works on a copy so the voucher pseudo-lines never enter _skuDtData.
                            DataSet dsTmp = _skuDtData.Copy();
                            foreach (DataRow dr in _voucherData.Tables["TBusVouchersUse"].Rows)
                            {
                                if (dr.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                DataRow row = dsTmp.Tables[0].NewRow();
                                row["ref_no"] = dr["MasterId"];
                                row["sku"] = dr["VouchNo"];
                                // Each voucher becomes a receipt line with qty 0. Issued vouchers
                                // (useType 1) print a zero amount; used ones print the negative
                                // par value, e.g. 50 as -50.
                                row["style_name"] = string.Format("{0}({1})", dr["VouchName"].ToString(), dr["useType"].ToString() == "1" ? "发送" : "使用");
                                row["qty"] = 0;
                                row["price"] = dr["ParValue"];
                                row["fprice"] = Convert.ToInt32(dr["useType"]) == 1 ? 0 : dr["ParValue"];
                                row["amount"] = Convert.ToInt32(dr["useType"]) == 1 ? 0 : Convert.ToDouble(dr["ParValue"]) * -1;
                                row["discount"] = 1;
                                dsTmp.Tables[0].Rows.Add(row);
                            }

                            this.retailprintf.SetReportData(dsTmp);
                            this.retailprintf.MasterIdText = this._formState.CurRefNo;
                            this.retailprintf.BillDateText = billInfo.BillDate;
                            this.retailprintf.NoteText = billInfo.Remark.ToString();
                            this.retailprintf.PayWayText1 = bpf.PayWay1.ToString();
                            this.retailprintf.PayWayAmount1 = bpf.PayWayAmount1.ToString("c");
                            this.retailprintf.PayWayAnotherAmount = cashPayAmt.ToString("c");
                            List<string> tempList = bpf.ChuZhiKaList;
                            string tempStr = "";
                            foreach (string tempChuzhika in tempList)
                            {
                                tempStr += string.Format("{0},", tempChuzhika);
                            }
                            // The trailing comma is dropped from the card list. If the list is
                            // empty, ChuZhiKaHao is cleared.
                            if (tempStr.EndsWith(","))
                            {
                                this.retailprintf.ChuZhiKaHao = tempStr.Substring(0, tempStr.Length - 1);
                            }
                            else
                            {
                                this.retailprintf.ChuZhiKaHao = string.Empty;
                            }
                            // With several tenders, every name other than PayWayText1 is listed,
                            // each followed by a space.
                            if (bpf.MutiPayWayId.Count > 0)
                            {
                                this.retailprintf.PayWayText = string.Empty;
                                for (int i = 0; i < billInfo.MPayWayName.Count; i++)
                                {
                                    if ((billInfo.MPayWayName[i] != this.retailprintf.PayWayText1))
                                        this.retailprintf.PayWayText += (billInfo.MPayWayName[i]) + " ";
                                }
                            }
                            else
                            {
                                this.retailprintf.PayWayText = bpf.PayWayNameCtl;
                            }
                            this.retailprintf.TotalOldAmountText = this._formState.TotalOldAmount.ToString("c");
                            this.retailprintf.TotalAmountText = billInfo.TotalAmount.ToString("c");
                            this.retailprintf.VipCardNo = this._formState.VipCardNo;
                            this.retailprintf.VipName = this._formState.VipName;
                            this.retailprintf.TotalQty = this._formState.TotalQty;
                            this.retailprintf.CustomerPay = bpf.PayWayAmount;
                            this.retailprintf.CustomerBack = bpf.RetAmount;
                            this.retailprintf.IsFirst = true;
                            this.ShowSbMessage("正在打印零售单...");
                            // Lets the status message paint before the print call blocks the UI.
                            Application.DoEvents();
                            //重新设置打印机
                            this.retailprintf.ReportView_Load();
                            this.retailprintf.SetPrinterName(GlobalVars.RetailPrintName);

                            this.retailprintf.myDirPrintBill();

                            this.retailprintf.Hide();
                        }
                        this.ShowSbMessage("");
                        #endregion
                    }
                    // Closing the dialog and starting a new bill happen only after a successful
                    // save.
                    bpf.Close();
                    this.NewBillOperate();

                }//付款成功后处理

            }
            else if (result == DialogResult.Cancel)
            {
                #region 付款取消还原回滚明细和代金券的改变

                // Rolls back the editable lines: the policy-priced status-0 lines are removed from
                // the end backwards, and the pre-policy copy is imported. Rows with other statuses
                // stay.
                rtGrid.DataSource = null;
                for (int i = _skuDtData.Tables["td_saled_dt"].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = _skuDtData.Tables["td_saled_dt"].Rows[i];
                    if (dr.RowState != DataRowState.Deleted && int.Parse(dr["MyStatus"].ToString()) == 0)
                    {
                        dr.Delete();
                    }
                }
                foreach (DataRow dr in dtSkuNoDeleted.Tables["td_saled_dt"].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        _skuDtData.Tables["td_saled_dt"].ImportRow(dr);
                    }
                }
                BindDataSet(_skuDtData);

                // Restores vouchers from the snapshot taken after renumbering. It uses a fresh
                // copy so the snapshot itself stays unbound.
                _voucherData = dsCopy.Copy();
                BindVoucherDataSet(_voucherData);

                // Clearing both flags lets the multi and total policies run again on the next
                // payment attempt.
                _formState.HasExecMultiPolicy = false;
                _formState.HasExecTotalPolicy = false;

                ShowTotalText();

                #endregion
            }
        }
    }
}
