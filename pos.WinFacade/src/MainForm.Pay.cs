/*
 * Handles checkout of the current retail bill, from pricing through saving, syncing and printing.
 * opPay first numbers vouchers, swaps new and modified sale lines for policy-processed copies,
 * applies the price-selection adjustment and any whole-bill discount, then checks special-card
 * limits, drives the customer display and cash drawer, and opens BillPayForm. On OK with a valid
 * payment it spreads voucher value over the lines, builds and saves a RetailBillInfo, removes a
 * recalled hang-up bill, posts card balances, forwards the sale to the configured outside system,
 * prints, and resets the form. On Cancel it restores the lines and vouchers from copies taken
 * before pricing. The form state, _skuDtData and _voucherData are mutated in place, so each stage
 * works on the figures left by the one before; SqlText doubles single quotes in values spliced
 * into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using Microsoft.Win32;
using pos.Win32UICommon;
using System.IO;
using System.Drawing.Printing;
using System.Diagnostics;
using pos.WinFacade.posForms;
using pos.Win32UITeamSale;
using System.Data;
using System.Data.Odbc;
using pos.ClientLogic;
using pos.ClientConfig;
using pos.WinWSProxy;
using pos.ClientDataModel;
using pos.ClientTransfer;
using pos.ClientEntity;
using pos.WinFacade.Helper;
using pos.Win32Print.PrintForms;
namespace pos.WinFacade
{
    public partial class MainForm : EldaLor.UtilityLibrary.DockFormBase
    {
        #region ----方法----
        /// <summary>
        /// 付款操作
        /// </summary>
        private void opPay()
        {
            #region ---上传数据
            //验证日期是否超出范围
            if (dtBillDate.Value > System.DateTime.Now.AddDays(7))
            {
                // Compares against the current moment, time included, so only dates more than
                // seven days ahead are refused; past dates pass. Nothing has been changed yet when
                // this returns.
                MessageBox.Show("单据日期不能超出一周.", "提示");
                return;
            }

            // With no visible rows the operation ends here, so no voucher numbering or pricing
            // runs for an empty bill.
            if (rtGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有零售记录.");
                return;
            }

            #region 分配券号
            // ---------------- 分配券号
            // 在付款前生成正式的消费券
            DataTable dtVouch = vouchHistoryData.DefaultView.ToTable(true, new string[] { "BatchID", "CustName" });
            //根据API生成的批次，分配券号
            foreach (DataRow r in dtVouch.Rows)
            {
                // The lowest VouchNo already recorded for this batch is the starting number;
                // BatchID is quoted as text in the filter.
                string vouchMin = vouchHistoryData.Compute("min(VouchNo)", string.Format("BatchID='{0}' ", r["BatchID"])).ToString();
                // Only rows of this batch with usetype 1 receive numbers, in the order Select
                // returns them.
                DataRow[] rs = _voucherData.Tables["TBusVouchersUse"].Select(
                      string.Format("BatchID='{0}' and usetype = 1", r["BatchID"]));
                // CustName is expected to hold two parts joined by '|': the number prefix and the
                // digit width. Example "AB|5" gives prefix "AB" and width "5". Any other shape
                // leaves both empty, so the number is incremented as a plain integer with the
                // format "D" and no width.
                string[] prefix = r["CustName"].ToString().Split('|');
                string voucherPrefix = "";
                string formatPrefix = "";
                if (prefix.Length == 2)
                {
                    voucherPrefix = prefix[0];
                    formatPrefix = prefix[1];
                }
                for (int i = 0; i < rs.Length; i++)
                {
                    // The first row takes the minimum number unchanged, and each later row takes
                    // the previous number plus one.
                    if (i == 0)
                        rs[i]["VouchNo"] = vouchMin;
                    else
                    {
                        // Strips the prefix, adds one and pads to the width. Example: "AB00041"
                        // with prefix "AB" and width 5 gives 41 + 1 = 42, then "AB00042". A
                        // numeric part that is not digits, or that is beyond the Int32 range,
                        // makes Convert.ToInt32 throw.
                        vouchMin = string.Format("{0}{1}", voucherPrefix,
                            (Convert.ToInt32(vouchMin.Substring(voucherPrefix.Length)) + 1).ToString(string.Format("D{0}", formatPrefix)));
                        rs[i]["VouchNo"] = vouchMin;
                    }
                }
            }
            #endregion

            #region 组织数据
            // Snapshot of the vouchers taken after numbering and before any policy runs; the
            // Cancel branch restores _voucherData from it.
            DataSet ds = this._voucherData.Copy();
            // tData gathers the new and modified lines for the policy processor, while tDataCmp
            // (replaced at 95) keeps an untouched copy of the same lines for the Cancel branch.
            DataSet tData = new td_saled_dtData();
            DataSet tDataCmp = new td_saled_dtData();

            foreach (DataRow err in this._skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (err.RowState != DataRowState.Deleted)
                {
                    // MyStatus is parsed from its text form. Only New and Modified lines go on to
                    // pricing, and lines with any other status keep their current prices.
                    if (int.Parse(err["MyStatus"].ToString()) == (int)DataStatus.New ||
                        int.Parse(err["MyStatus"].ToString()) == (int)DataStatus.Modified)
                    {
                        // ImportRow copies the row's values and row state into tData. The original
                        // row stays in _skuDtData until the replacement loop below.
                        tData.Tables["td_saled_dt"].ImportRow(err);
                    }
                }
            }
            tDataCmp = tData.Copy();

            // ---------------- 策略执行
            if (DiscountDt.Rows.Count == 0)
            {
                // ---------------- 会员价格策略和商品固定折扣策略
                VipMulTtlProcessor vpt = new VipMulTtlProcessor(GlobalVars.StoreId, _formState.VipCardNo);
                // Runs only when no whole-bill discount row exists. Both sets are passed by ref,
                // so the processor may change their contents or replace them. An error message
                // from it is shown but does not stop payment.
                vpt.ExecPayPolicy(ref tData, ref _voucherData);
                if (vpt.ErrorMessage != string.Empty)
                    MessageBox.Show(vpt.ErrorMessage);
            }

            // The new and modified rows are removed here and replaced by their policy-processed
            // versions from tData. Going backwards keeps indexes valid while rows are deleted. The
            // grid is unbound meanwhile (Mono's DataGrid fails on rows added to an empty list it
            // shows); BindDataSet below binds it again.
            this.rtGrid.DataSource = null;
            for (int i = this._skuDtData.Tables["td_saled_dt"].Rows.Count - 1; i >= 0; i--)
            {
                DataRow r = this._skuDtData.Tables["td_saled_dt"].Rows[i];
                if (r.RowState != DataRowState.Deleted)
                {
                    if (int.Parse(r["MyStatus"].ToString()) == (int)DataStatus.New ||
                        int.Parse(r["MyStatus"].ToString()) == (int)DataStatus.Modified)
                    {
                        // A row added since the last AcceptChanges is removed from Rows outright
                        // by Delete, while other rows are only marked Deleted and are skipped by
                        // later loops.
                        r.Delete();
                    }
                }
            }
            foreach (DataRow r in tData.Tables["td_saled_dt"].Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    // Processed rows are appended after the untouched ones, so in the table the
                    // unmodified lines now come before the repriced ones.
                    this._skuDtData.Tables["td_saled_dt"].ImportRow(r);
                }
            }
            #endregion
            #endregion

            // Called before TotalAmount is read below, so that read follows the replaced lines.
            ShowTotalText();

            #region 用一百金额模式的价格策略
            double dTotalAmount = this._formState.TotalAmount;

            // The bill total is mapped through the configured price selection. The difference is
            // then pushed into a single line so that the lines add up to the selected total.
            double dSelectTotalAmount = MainFormState.GetSelectedPrice(dTotalAmount, XmlPosConfig.PriceSelection);
            _formState.TotalAmount = dSelectTotalAmount;

            double dPriceDiff = dTotalAmount - dSelectTotalAmount;//价格差异
            // Differences within 0.001 are treated as zero so that floating-point noise does not
            // trigger an adjustment.
            if (Math.Abs(dPriceDiff) > 0.001)
            {
                // Builds a compacted copy holding only the rows that are not deleted. The
                // adjustment proceeds only when every imported row arrived in the copy.
                td_saled_dtData tData1 = new td_saled_dtData();
                int iRowCount = 0;
                foreach (DataRow r in this._skuDtData.Tables["td_saled_dt"].Rows)
                {
                    if (r.RowState != DataRowState.Deleted)
                    {
                        tData1.Tables["td_saled_dt"].ImportRow(r);
                        iRowCount++;
                    }
                }
                if (iRowCount == tData1.Tables["td_saled_dt"].Rows.Count)
                {
                    for (int i = iRowCount - 1; i >= 0; i--)
                    {
                        DataRow r = tData1.Tables["td_saled_dt"].Rows[i];
                        // Only lines with MyStatus 0 can absorb the difference. Scanning from the
                        // last line, the first line whose amount has a fractional part above 0.001
                        // is chosen.
                        if (int.Parse(r["MyStatus"].ToString()) != 0) continue;

                        double dtmpAmount = double.Parse(r["amount"].ToString());
                        int iSelectedAmount = (int)dtmpAmount;
                        if (dtmpAmount - iSelectedAmount > 0.001)
                        {
                            // Example: amount 25.60, qty 2 and a bill total of 125.60 selected as
                            // 125 give a difference of 0.60. The amount becomes 25.00, fprice
                            // becomes 12.50, and with price 16 the discount becomes 12.5 / 16 =
                            // 0.78125.
                            r["amount"] = dtmpAmount - dPriceDiff;
                            r["fprice"] = (dtmpAmount - dPriceDiff) / int.Parse(r["qty"].ToString());
                            // A price of zero or below cannot serve as a divisor, so the discount
                            // is set to 1.
                            if (double.Parse(r["price"].ToString()) <= 0)
                            {
                                r["discount"] = 1;
                            }
                            else
                            {
                                r["discount"] = double.Parse(r["fprice"].ToString()) / double.Parse(r["price"].ToString());
                            }

                            // The compacted copy becomes the sale data, which drops the deleted
                            // rows. The break leaves one line carrying the whole difference. If no
                            // line qualifies, the lines keep their amounts while TotalAmount still
                            // holds the selected figure.
                            _skuDtData = tData1.Copy();
                            ShowTotalText();
                            break;
                        }
                    }
                }

            }
            // Binds the grid again (it was unbound before the row swap) to whichever set now holds
            // the lines, and does the same for the vouchers.
            BindDataSet(_skuDtData);
            BindVoucherDataSet(_voucherData);
            #endregion

            //处理整单折扣策略
            if (DiscountDt.Rows.Count > 0)
            {
                // The rate and limit type come from the first DiscountDt row, while the limit is
                // summed over all its rows.
                double dDis = Convert.ToDouble(DiscountDt.Rows[0]["Discount"]);
                int iLimitType = Convert.ToInt32(DiscountDt.Rows[0]["LimitType"]);
                double dAmtLimit = Convert.ToDouble(DiscountDt.Compute("sum(AmtLimit)", ""));

                Dictionary<string, int> dic = new Dictionary<string, int>();

                double dDiscount = dDis;
                // For a quantity limit the view is sorted by amount, highest first, so the most
                // expensive lines take the discount first. The ToTable call yields distinct line
                // and qty pairs.
                if (iLimitType == 1)//按数量
                {
                    _skuDtData.Tables["td_saled_dt"].DefaultView.Sort = "amount desc";
                    DataTable tmpdt = _skuDtData.Tables["td_saled_dt"].DefaultView.ToTable(true, new string[] { "line", "qty" });
                    int qty = Convert.ToInt32(dAmtLimit);
                    foreach (DataRow row in tmpdt.Rows)
                    {
                        // Example: a limit of 3 with lines of qty 2 and then 4. The first line
                        // leaves 1, so it is recorded with 2. The second leaves -3, so it is
                        // recorded with 4 - 3 = 1, and the loop stops with 3 units discounted.
                        qty = qty - Convert.ToInt32(row["qty"]);
                        if (qty >= 0)
                        {
                            dic.Add(Convert.ToString(row["line"]), Convert.ToInt32(row["qty"]));
                        }
                        else
                        {
                            dic.Add(Convert.ToString(row["line"]), Convert.ToInt32(row["qty"]) + qty);
                        }

                        if (qty <= 0)
                        {
                            break;
                        }
                    }
                }
                else//按金额
                {
                    // For an amount limit, a limit covering the whole total applies the plain
                    // rate. Otherwise a blended rate discounts only the limit's share. Example:
                    // total 200, limit 100 and rate 0.8 give (200 - 100 × 0.2) / 200 = 0.9, which
                    // is 20 off.
                    if (dAmtLimit >= _formState.TotalAmount)
                    {
                        dDiscount = dDis;
                    }
                    else
                    {
                        if (_formState.TotalAmount == 0)//分母为O,则折扣置为1
                            dDiscount = 1;
                        else
                            dDiscount = (_formState.TotalAmount - dAmtLimit * (1 - dDis)) / _formState.TotalAmount;//计算出折扣
                    }
                }

                // TotalAmount is rebuilt from the lines in the loop below.
                _formState.TotalAmount = 0d;

                foreach (DataRow r in _skuDtData.Tables["td_saled_dt"].Rows)
                {
                    if (r.RowState != DataRowState.Deleted)
                    {
                        if (dic.ContainsKey(Convert.ToString(r["line"])))
                        {
                            int iQty = Convert.ToInt32(dic[Convert.ToString(r["line"])]);
                            // A line wholly inside the quantity limit takes the rate. A partly
                            // covered line gets a weighted rate; for example, qty 4 with 1 unit at
                            // 0.8 gives (4 - 1 + 0.8) / 4 = 0.95.
                            if (iQty == Convert.ToInt32(r["qty"]))//全折扣
                                r["discount"] = dDiscount;
                            else
                            {
                                //按条码折扣
                                r["discount"] = (Convert.ToInt32(r["qty"]) - iQty + iQty * dDiscount) / Convert.ToInt32(r["qty"]);
                            }
                        }

                        // LimitType 2 sets the blended rate on every line. With any type other
                        // than 1 or 2, dic is empty and lines keep their current discount; with
                        // type 1, lines not in dic keep theirs.
                        if (iLimitType == 2) r["discount"] = dDiscount;

                        // fprice and amount are recomputed from the list price and the discount
                        // now on the row. The total is summed from these values.
                        r["fprice"] = double.Parse(r["price"].ToString()) * Convert.ToDouble(r["discount"]);
                        r["amount"] = Convert.ToDouble(r["fprice"]) * Convert.ToDouble(r["qty"]);

                        _formState.TotalAmount += double.Parse(r["fprice"].ToString()) * int.Parse(r["qty"].ToString());//按单价合计

                    }

                }
                // Shows the total before vouchers; the label is overwritten with the net amount
                // before the payment dialog opens.
                lblTAmount.Text = "应付金额：" + _formState.TotalAmount.ToString("c");
            }

            double vouchertotalAmount = 0;
            // The voucher sum covers every row of the table, whatever its usetype, and is taken
            // only when the voucher grid shows rows.
            if (vGrid.VisibleRowCount > 0)
                vouchertotalAmount = Convert.ToDouble(this._voucherData.Tables["TBusVouchersUse"].Compute("sum(UsedAmt)", ""));

            double tmpAmount = 0;
            // Vouchers can bring the payable amount down to zero at most. Example: total 80 with
            // vouchers of 100 gives 0, and total 150 with vouchers of 100 gives 50.
            if (vouchertotalAmount > 0)
                tmpAmount = _formState.TotalAmount < vouchertotalAmount ? 0 : (_formState.TotalAmount - vouchertotalAmount);
            else
                tmpAmount = _formState.TotalAmount;

            #region 特种会员卡最大消费金额和期限限制
            // Applies to the special card type 9 on the pos client. Each failed check returns
            // before the payment dialog opens.
            if (_formState.VipDisType == 9 && GlobalVars.CurrentClient == ClientType.pos)
            {
                //特种卡如果是离线,不允许消费
                if (XmlAppConfig.PcOnlineNow)
                {
                    ProxyTTDbHelper proxyHelper = new ProxyTTDbHelper();
                    //从服务器端获取卡信息
                    DataTable dtdefvip = proxyHelper.ExecuteDataSet(string.Format("SELECT * FROM TDefVip WHERE VipNo = '{0}'", SqlText(_formState._vipno))).Tables[0];
                    if (dtdefvip != null && dtdefvip.Rows.Count > 0)
                    {
                        // A missing limit becomes 0, which rejects the card. A missing start or
                        // end date becomes DateTime.MinValue, so a missing end date puts every day
                        // outside the range.
                        if (dtdefvip.Rows[0]["limitamount"] == DBNull.Value)
                            dtdefvip.Rows[0]["limitamount"] = 0;
                        double limitamount = Convert.ToDouble(dtdefvip.Rows[0]["limitamount"]);
                        if (limitamount == 0)
                        {
                            MessageBox.Show(string.Format("卡号[{0}]最大消费金额为0,不允许使用!", _formState.VipCardNo), "温馨提示");
                            return;
                        }

                        if (dtdefvip.Rows[0]["DisBeg"] == DBNull.Value)
                            dtdefvip.Rows[0]["DisBeg"] = DateTime.MinValue;
                        DateTime startdate = Convert.ToDateTime(dtdefvip.Rows[0]["DisBeg"]);
                        if (dtdefvip.Rows[0]["DisEnd"] == DBNull.Value)
                            dtdefvip.Rows[0]["DisEnd"] = DateTime.MinValue;
                        DateTime enddate = Convert.ToDateTime(dtdefvip.Rows[0]["DisEnd"]);

                        if (DateTime.Today < startdate || DateTime.Today > enddate)
                        {
                            MessageBox.Show(string.Format("卡号[{0}]只能在[{1} ~ {2}]期间使用!", _formState.VipCardNo, startdate.ToString("yyyy-MM-dd"), enddate.ToString("yyyy-MM-dd")), "温馨提示");
                            return;
                        }

                        // Reads from the server the charged retail amounts, net of ticket
                        // discount, for this VIP within the card's date range; isnull turns no
                        // sales into 0.
                        double saledamount = Convert.ToDouble(proxyHelper.ExecuteScalar(string.Format(@"
SELECT isnull(sum(FAmount-ticketdisc),0)  
FROM TBusRetail a,TBusRetaildt b
WHERE a.MasterId = b.MasterId AND a.Charged = 1
AND a.VipNo = '{0}' AND a.BillDate BETWEEN '{1}' AND '{2}'", SqlText(_formState.VipNo), startdate.ToString("yyyy-MM-dd"), enddate.ToString("yyyy-MM-dd"))));

                        // Example: a limit of 1000, 900 already spent and 150 now gives 1050 >
                        // 1000, so the sale is refused and the message reports a remaining 100.
                        if (tmpAmount + saledamount > limitamount)
                        {
                            MessageBox.Show(string.Format("卡号[{0}]已消费[{1}],最多允许消费[{2}],本次消费[{3}]不能多于剩余金额[{4}]!"
                                , _formState.VipCardNo, saledamount, limitamount, tmpAmount, limitamount - saledamount), "温馨提示");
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
                    MessageBox.Show(string.Format("特种卡不能离线使用!"), "温馨提示");
                    return;
                }
            }
            #endregion

            #region --------- 客显 ------
            // Sends the net payable amount to the customer display on the serial port. An error
            // text only appears in the status bar.
            if (isUsedMSComm)
            {
                TTDisplayHelper ttdisplayHelper = new TTDisplayHelper();
                //发送合计
                string errmsg = ttdisplayHelper.Display(DisplayType.Sum, tmpAmount, myComm1);
                if (errmsg.Trim() != string.Empty)
                    ShowSbMessage(errmsg);
            }
            #endregion
            //打开钱箱
            if (isopenauto)
            {
                // The drawer opener is an executable in the Qianxiang folder under the startup
                // path. The configured name gets ".exe" appended unless it already ends with it in
                // any case, so "open" becomes "open.exe". A missing file aborts the operation
                // before payment.
                string cashboxfullname = Path.Combine(Application.StartupPath, "Qianxiang");
                string cashboxfilename = XmlPosConfig.CashBoxFileName;
                if (!cashboxfilename.Trim().ToUpper().EndsWith(".EXE"))
                {
                    cashboxfilename = cashboxfilename.Trim() + ".exe";
                }

                cashboxfullname = Path.Combine(cashboxfullname, cashboxfilename);
                if (File.Exists(cashboxfullname))
                {
                    Process.Start(cashboxfullname);
                }
                else
                {
                    MessageBox.Show(string.Format("钱箱文件[{0}]不存在！", cashboxfilename), "温馨提示");
                    return;
                }
            }
            lblTAmount.Text = "应付金额：" + tmpAmount.ToString("c");
            // The dialog receives the net amount. Its result together with IsValid decides between
            // saving, restoring or leaving the bill as it is.
            var bpf = new posForms.BillPayForm(tmpAmount);
            bpf.CardNO = this._formState.VipCardNo;//读卡器屏蔽
            // Display events raised during payment are forwarded through bpf_MSCommDisplay.
            bpf.MSCommDisplay += new EventHandler<DisplayEventArgs>(bpf_MSCommDisplay);
            bpf.OwnerMainForm = this;
            DialogResult result = bpf.ShowDialog(this);
            if (result == DialogResult.OK && bpf.IsValid)
            {
                //付款成功
                #region 保存数据
                var isDeleted = true;
                // A bill recalled from hang-up has its held copy deleted only after the sale is
                // saved, so its number is kept here.
                var hangupRefNo = _formState.CurRefNo;
                #endregion

                // Starts at the bill total and is consumed by the voucher loop below as par values
                // are taken.
                var dtotalamount = _formState.TotalAmount;
                // Voucher credit is capped at the total, so vouchers of 100 on a total of 80 give
                // a credit of 80.
                var vouchertotalAmount1 = 0d;
                //计算券应该抵扣的金额
                if (vouchertotalAmount > 0)
                    vouchertotalAmount1 = vouchertotalAmount > _formState.TotalAmount ? _formState.TotalAmount : vouchertotalAmount;
                // Each line's TicketDisc is its proportional share of the credit. Example: total
                // 200, credit 50 and a line amount of 80 give 20. A zero total gives 0 and avoids
                // the division.
                foreach (DataRow r in this._skuDtData.Tables["td_saled_dt"].Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    //把所有优惠券优惠的金额分摊到商品消费上
                    r["TicketDisc"] = dtotalamount == 0 ? 0d : Convert.ToDouble(r["amount"]) * vouchertotalAmount1 / dtotalamount;
                }
                //计算使用券的实际金额
                DataRow[] vrs = _voucherData.Tables["TBusVouchersUse"].Select(string.Format("{0} = {1}", "useType", -1));
                // Only used vouchers (useType -1) are settled. When the total covers all vouchers,
                // each one uses its full par value. Otherwise par values are consumed in order
                // until the total runs out. Example: total 80 with two vouchers of 50 gives 50 and
                // then 30, and any later voucher gets 0.
                for (int i = 0; i < vrs.Length; i++)
                {
                    DataRow r = vrs[i];
                    if (r.RowState == DataRowState.Deleted) continue;
                    if (dtotalamount <= 0)
                    {
                        r["UsedAmt"] = 0;
                        continue;
                    }
                    if (_formState.TotalAmount >= vouchertotalAmount)
                        r["UsedAmt"] = r["ParValue"];
                    else
                    {
                        dtotalamount = dtotalamount - Convert.ToDouble(r["ParValue"]);
                        if (dtotalamount >= 0)
                        {
                            r["UsedAmt"] = r["ParValue"];
                        }
                        else
                        {
                            r["UsedAmt"] = dtotalamount + Convert.ToDouble(r["ParValue"]);
                            dtotalamount = 0;
                        }
                    }
                }
                _printpaywayname = bpf.PayWayNameCtl;
                pos.ClientEntity.RetailBillInfo rinfo = new pos.ClientEntity.RetailBillInfo(_skuDtData);
                rinfo.VouchDtData = _voucherData;
                td_saledBL td_saledbl = new td_saledBL();
                // A fresh local number is built from "K", the POS number and the store id, with
                // the retail prefix. It replaces CurRefNo unless the two match ignoring case.
                string newbillno = td_saledbl.GetNewLocalRefNo("K" + XmlPosConfig.POSNo + GlobalVars.StoreId, XmlPosConfig.RetailPrefixNo);
                if (newbillno.ToUpper() != _formState.CurRefNo.ToUpper())
                {
                    _formState.CurRefNo = newbillno;
                }
                rinfo.curRefNo = _formState.CurRefNo;
                rinfo.OpDate = System.DateTime.Now.ToString();
                rinfo.StoreId = GlobalVars.StoreId;
                rinfo.VipNo = _formState.VipNo;
                rinfo.CardNo = _formState.VipCardNo;
                rinfo.TotalQty = _formState.TotalQty;//实际销售的商品数量
                // Net amount, using the same rule as before the dialog but on the total as it now
                // stands.
                if (vouchertotalAmount > 0)
                    tmpAmount = _formState.TotalAmount < vouchertotalAmount ? 0 : (_formState.TotalAmount - vouchertotalAmount);
                else
                    tmpAmount = _formState.TotalAmount;
                rinfo.TotalAmount = tmpAmount;
                rinfo.Opr = GlobalVars.UserId;
                rinfo.BillDate = StrFormat.GetDateShortDateString(dtBillDate.Value);
                rinfo.BillState = 1;
                rinfo.Remark = _formState.RemarkText;
                // With several pay ways, the lists and the gross tendered amount are stored. With
                // one pay way, the change is subtracted; for example, 100 tendered for 86 stores
                // 86.
                if (bpf.MutiPayWayId.Count > 0)
                {
                    rinfo.MPayWayAmount = bpf.MutiPayWayAmount;
                    rinfo.MPayWay = bpf.MutiPayWayId;
                    rinfo.MPayWayName = bpf.MutiPayWayName;
                    rinfo.PayAmount = bpf.PayWayAmount;
                }
                else
                {
                    rinfo.PayWay = bpf.PayWayIdCtl;
                    rinfo.PayAmount = bpf.PayWayAmount - bpf.RetAmount;
                }
                #region 储值卡
                rinfo.PrePayIdList = bpf.PrePayIdList;
                #endregion
                rinfo.TicketAmount = 0d;
                rinfo.TicketFAmount = 0d;
                rinfo.Manager = GlobalVars.StoreManager;
                DataSet userdata = new TBusRetailDtUserData();
                // Adds one user row per SalesList key, all keyed to the bill number.
                foreach (string uid in GlobalVars.SalesList.Keys)
                {
                    DataRow newUserRow = userdata.Tables["TBusRetailDtUser"].NewRow();
                    newUserRow["MasterId"] = _formState.CurRefNo;
                    newUserRow["UserID"] = uid;
                    userdata.Tables["TBusRetailDtUser"].Rows.Add(newUserRow);
                }

                rinfo.UserData = userdata;

                // The Make calls build rinfo's tables from the fields set above. ds7 is read from
                // PayDtData after MakePayData has run.
                rinfo.MakeMainData(false);
                rinfo.MakeSkuData();
                rinfo.MakePayData();
                rinfo.MakeVouchData();
                rinfo.MakeUserData();
                //开始保存数据
                bool bRet = false;
                ProxyTTDbHelper ph = new ProxyTTDbHelper();
                DataSet ds7 = rinfo.PayDtData;
                try
                {
                    //储值卡要检查一下当前是否离线
                    string ssfk = Convert.ToString(OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '{0}'","P008")));
                    if (ds7.Tables["td_saled_dt1"].Select(string.Format("payway='{0}'", ssfk)).Length > 0)
                    {
                        if (!XmlAppConfig.PcOnlineNow)
                        {
                            MessageBox.Show("储值卡必须在线使用,请检查网络！", "提示");
                            return;
                        }
                    }

                    // A false result or an exception shows a message. bRet then stays false, so
                    // none of the steps after saving run.
                    bRet = rinfo.SaveData();
                    if (!bRet)
                    {
                        MessageBox.Show("保存失败！");
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(
                            "保存失败！\r\n"
                            + e.Message);
                }
                if (bRet)
                {
                    // The held copy is deleted only after the sale is saved, using the number
                    // captured before CurRefNo was replaced. A failed delete is only reported.
                    if (_formState.IsBillFromHangup)
                    {
                        //如果是挂单转入的单据，就必须删除挂单单据
                        var td_saledBill = new td_saledBillBL();
                        isDeleted = td_saledBill.DeleteBillByRefNo(hangupRefNo);
                        if (!isDeleted)
                        {
                            MessageBox.Show("删除挂单数据失败.");
                        }
                    }
                    // Cleared so that the next bill does not inherit the whole-bill discount.
                    DiscountDt.Clear();
                    #region 先插入储值卡或会员卡交易记录
                    if (XmlAppConfig.PcOnlineNow)
                    {
                        // Card codes come from parameters P008 and P010, and an empty value leaves
                        // 0. If reading them fails, every card update below is skipped.
                        int typeprecard = 0;
                        int typevipcard = 0;
                        bool cardTypesRead = true;
                        try
                        {
                            sys_parmBL tempparmbl = new sys_parmBL();

                            //取得储值卡类型
                            string typeprecardstr = tempparmbl.GetSysParmByID("P008");
                            if (typeprecardstr != "")
                                typeprecard = Convert.ToInt32(typeprecardstr);
                            //取得会员卡类型
                            string typevipcardstr = tempparmbl.GetSysParmByID("P010");
                            if (typevipcardstr != "")
                                typevipcard = Convert.ToInt32(typevipcardstr);
                        }
                        catch
                        {
                            MessageBox.Show("获取储值卡或会员卡付款方式失败！");
                            cardTypesRead = false;
                        }

                        foreach (DataRow r in ds7.Tables["td_saled_dt1"].Rows)
                        {
                            // Pay rows without a PrePayId are not card payments and are skipped.
                            if (!cardTypesRead || r["PrePayId"].ToString() == string.Empty)
                                continue;
                            //trans prepayid 
                            int iPayWay = Convert.ToInt32(r["payway"]);
                            if (iPayWay == typeprecard)
                            {
                                // For a stored-value card, the deposit's useamount rises by the
                                // paid amount and a log row is written. Text values pass through
                                // SqlText and the amount is formatted as a decimal. If both codes
                                // are equal, for example both 0, a matching row runs both
                                // statements.
                                ph.ExecuteNonQuery(string.Format(@"
update tbusdeposit set useamount = useamount + {1} where customerno = '{0}';
INSERT INTO dbo.TBusDepositLog(CardNo ,LogDate ,Active ,Creater ,CreateDate ,Memo ,Amt)
VALUES  ( '{0}',GETDATE(),'POS消费','{2}',GETDATE(),'{3}','{1}');"
                                    , SqlText(r["PrePayId"].ToString()), Convert.ToDecimal(r["paynum"]),
                                          SqlText(GlobalVars.UserId), SqlText(string.Format("储值卡[{0}][{1}]在[{2}]消费刷卡金额[{3}]", r["PrePayId"], DateTime.Now, GlobalVars.StoreName, r["paynum"]))
                                    ));
                            }
                            //trans viparidid
                            if (iPayWay == typevipcard)
                            {
                                // For a member card, baseamt drops by the paid amount and a log
                                // row records the payment.
                                ph.ExecuteNonQuery(string.Format(@"
update tdefcard set baseamt = baseamt - {1} where cardno = '{0}';
INSERT INTO TDefCardLog(CardNo,LogDate,Active,Creater,CreateDate,Memo) VALUES ('{0}',GETDATE(),'POS会员卡刷卡','{2}',GETDATE(),'{3}');"
                                    , SqlText(r["PrePayId"].ToString()), Convert.ToDecimal(r["paynum"]),
                                          SqlText(GlobalVars.UserId), SqlText(string.Format("会员卡[{0}][{1}]在[{2}]消费刷卡金额[{3}]", r["PrePayId"],DateTime.Now,GlobalVars.StoreName, r["paynum"]))
                                    ));
                            }
                        }
                    }
                    #endregion
                    ShowSbpText();

                    #region 自动打开钱箱 采用打打印机打印代码的方法
                    //如果开启钱箱,打开钱箱
                    if (isopenauto && GlobalVars.CurrentClient == ClientType.posmovePlus)
                    {
                        // This second drawer path applies only to the posmovePlus client, after
                        // saving. It writes the ESC p sequence to LPT1.
                        MoneyBoxOpenHelper moneyboxOpenHelper = new MoneyBoxOpenHelper("LPT1");
                        //ESC p m n1 n2: 钱箱引脚 m = 0, 脉冲 n1 = 60, n2 = 120 (单位 2ms)
                        string openCashBoxOrder = ((char)27).ToString() + ('p').ToString() +
                            ((char)0).ToString() + ((char)60).ToString() + ((char)120).ToString();
                        moneyboxOpenHelper.PrintLine(openCashBoxOrder);
                    }
                    #endregion

                    #region 海鼎传输
                    // In mode 1 the sale is sent through SCLOHelper in stages: an optional
                    // pay-type sync, then lines, then payments, then a finish call. Each later
                    // stage runs according to the isSuccess value left by the stage before.
                    if (XmlAppConfig.IsUserInterSCLO == 1)
                    {
                        bool isSuccess = true;
                        if (XmlAppConfig.InitPayTypeSCLO) //海鼎出错的情况下。
                        {
                            try
                            {
                                DataTable dt = ((new tc_paywayBL()).GetDataAll() as DataSet).Tables["tc_payway"];
                                foreach (DataRow dr in dt.Rows)
                                {
                                    isSuccess = SCLOHelper.SendPaymentType(Convert.ToString(dr["payway"]), Convert.ToString(dr["describ"]));
                                    if (isSuccess)
                                    {
                                        MessageBox.Show("付款方式基础资料同步海鼎系统出错,请联系管理员!", "提示");
                                        break;
                                    }
                                }
                                if (!isSuccess)
                                    XmlAppConfig.InitPayTypeSCLO = false;
                            }
                            catch { }
                        }

                        // Lines with zero fprice or zero net amount are not sent. The amount sent
                        // is the line amount minus its TicketDisc.
                        foreach (DataRow dr in rinfo.SkuDtData.Tables["td_saled_dt"].Rows)
                        {
                            if (Convert.ToDouble(dr["fprice"]) == 0)//免零售
                            {
                                continue;
                            }

                            double iTicketAmount = Convert.ToDouble(dr["TicketDisc"]);//优惠券抵消的金额
                            if (Convert.ToDouble(dr["amount"]) - iTicketAmount == 0) continue;//金额等于0时不传
                            isSuccess = SCLOHelper.SendRetail(rinfo.curRefNo,
                                Convert.ToString(dr["sku"]),
                                Convert.ToDouble(dr["qty"]),
                                Convert.ToDouble(dr["fprice"]),
                                Convert.ToDouble(dr["amount"]) - iTicketAmount,
                                0);// 如果传0就整单折扣，非0单行折扣
                            if (isSuccess)
                            {
                                MessageBox.Show(string.Format("[{0}]零售商品信息同步海鼎系统出错,请联系管理员!", rinfo.curRefNo), "提示");
                                break;
                            }
                        }

                        if (!isSuccess)
                        {
                            foreach (DataRow drPay in rinfo.PayDtData.Tables["td_saled_dt1"].Rows)
                            {
                                isSuccess = SCLOHelper.SendPayment(rinfo.curRefNo,
                                    Convert.ToString(drPay["payway"]),
                                    "",
                                    Convert.ToDouble(drPay["paynum"]));
                                if (isSuccess)
                                {
                                    MessageBox.Show(string.Format("[{0}]零售付款信息同步海鼎系统出错,请联系管理员!", rinfo.curRefNo), "提示");
                                    break;
                                }
                            }

                            if (!isSuccess)
                            {
                                isSuccess = SCLOHelper.SendFinish(rinfo.curRefNo, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "");
                                if (isSuccess)
                                {
                                    MessageBox.Show(string.Format("[{0}]零售完成信息同步海鼎系统出错,请联系管理员!", rinfo.curRefNo), "提示");
                                }
                            }
                        }
                    }
                    #endregion

                    #region 第三方传输
                    //判断是否接入ERP
                    if (XmlAppConfig.IsUserInterSCLO == 2)
                    {
                        // In mode 2 one summary row per sale is written to dalritia over ODBC.
                        double totalAmount = 0.0;
                        double ticketDisc = 0.0;
                        double cashAmount = 0.0;
                        double cardAmount = 0.0;
                        double tickAmount = 0.0;
                        double otherAmount = 0.0;
                        foreach (DataRow dr in rinfo.SkuDtData.Tables["td_saled_dt"].Rows)
                        {
                            double iTicketAmount = Convert.ToDouble(dr["TicketDisc"]);//优惠券抵消的金额
                            // totalAmount is the sum of net line amounts. ticketDisc is list value
                            // minus net value. Example: price 20, qty 2, amount 36 and TicketDisc
                            // 6 give a net of 30 and 40 - 36 + 6 = 10.
                            totalAmount += Convert.ToDouble(dr["amount"]) - iTicketAmount;
                            ticketDisc += Convert.ToDouble(dr["price"]) * Convert.ToDouble(dr["qty"]) - Convert.ToDouble(dr["amount"]) + iTicketAmount;
                        }
                        foreach (DataRow drPay in rinfo.PayDtData.Tables["td_saled_dt1"].Rows)
                        {
                            int payWay = Convert.ToInt32(drPay["payway"]);
                            double amt = Convert.ToDouble(drPay["paynum"]);
                            // Pay ways are grouped by fixed codes: 1 goes into Cash, 2 and 3 into
                            // Card, 5 into Coupon, and all others into Other.
                            if (payWay == 1)
                            {
                                cashAmount += amt;
                            }
                            else if (payWay == 2 || payWay == 3)
                            {
                                cardAmount += amt;
                            }
                            else if (payWay == 5)
                            {
                                tickAmount += amt;
                            }
                            else
                            {
                                otherAmount += amt;
                            }
                        }

                        //构造关系数据源
                        string relationString = XmlAppConfig.MallDbConString;
                        OdbcConnection conn = null;
                        OdbcCommand cmd = null;
                        string sql = string.Empty;
                        try
                        {
                            // 构造关系连接并打开
                            conn = new OdbcConnection(relationString);
                            conn.Open();
                            sql = "insert into dalritia(TranDateTime,PayAmt,Cash,Card,Other,Coupon,DisAmt) Values(?,?,?,?,?,?,?)";
                            cmd = new OdbcCommand(sql, conn);
                            // ODBC binds ? placeholders by position, so parameters must be added
                            // in the column order of the insert.
                            cmd.Parameters.AddWithValue("TranDateTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            cmd.Parameters.AddWithValue("PayAmt", totalAmount);
                            cmd.Parameters.AddWithValue("Cash", cashAmount);
                            cmd.Parameters.AddWithValue("Card", cardAmount);
                            cmd.Parameters.AddWithValue("Other", otherAmount);
                            cmd.Parameters.AddWithValue("Coupon", tickAmount);
                            cmd.Parameters.AddWithValue("DisAmt", ticketDisc);
                            cmd.ExecuteNonQuery();
                            conn.Close();
                        }
                        catch (Exception e)
                        {
                            // A failure here only shows a message; the saved bill stays saved.
                            MessageBox.Show("商品传输数据失败.\r\n" + e.Message, "提示");
                        }
                    }
                    #endregion

                    //打印
                    OperatingSystem os = System.Environment.OSVersion;
                    // Platforms other than Win32NT print through a PrintDocument preview paged by
                    // mydoc_PrintPage, and Win32NT platforms use the report form.
                    if (os.Platform != PlatformID.Win32NT)
                    {
                        //只有开启打印小票才打印
                        if (XmlPosConfig.IsPrint)
                        {
                            PrintDocument myDoc = new PrintDocument();
                            myDoc.PrintPage += new PrintPageEventHandler(mydoc_PrintPage);
                            PrintPreviewDialog printPreview = new PrintPreviewDialog();
                            printPreview.Document = myDoc;
                            printdata.Clear();
                            _printcount = 0;
                            // Five lines per page. The page count rounds up, so 12 rows give 3
                            // pages and 10 give 2. It is based on Rows.Count, which includes rows
                            // marked Deleted, while _printcount counts only live rows.
                            _printfive = 0; _printpageno = 0; _printonepagelines = 5;
                            DataTable dt = printdata.Tables["td_saled_dt"];
                            foreach (DataRow dr in _skuDtData.Tables[0].Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    dt.ImportRow(dr);
                                    _printcount++;
                                }
                            }
                            if (_skuDtData.Tables[0].Rows.Count % _printonepagelines != 0)
                            {
                                _printtotalpages = _skuDtData.Tables[0].Rows.Count / _printonepagelines + 1;
                            }
                            else
                            {
                                _printtotalpages = _skuDtData.Tables[0].Rows.Count / _printonepagelines;
                            }
                            printPreview.ShowDialog();
                        }
                    }
                    else
                    {
                        //Call Report 打印
                        //只有开启打印小票才打印
                        if (XmlPosConfig.IsPrint)
                        {
                            if (retailprintf == null)
                            {
                                retailprintf = new PosRetailReportForm();
                            }
                            // The amount paid beyond the first pay way.
                            double paywayAmount2 = bpf.PayWayAmount - bpf.PayWayAmount1;
                            DataSet tmpds = _skuDtData.Copy();
                            //插入券信息
                            foreach (DataRow r in _voucherData.Tables["TBusVouchersUse"].Rows)
                            {
                                if (r.RowState == DataRowState.Deleted) continue;
                                DataRow rNew = tmpds.Tables[0].NewRow();
                                rNew["ref_no"] = r["MasterId"];
                                rNew["sku"] = r["VouchNo"];
                                rNew["style_name"] = string.Format("{0}({1})", r["VouchName"].ToString(), r["useType"].ToString() == "1" ? "发送" : "使用");
                                rNew["qty"] = 0;
                                rNew["price"] = r["ParValue"];
                                rNew["fprice"] = Convert.ToInt32(r["useType"]) == 1 ? 0 : r["ParValue"];
                                rNew["amount"] = Convert.ToInt32(r["useType"]) == 1 ? 0d : Convert.ToDouble(r["ParValue"]) * -1d;
                                rNew["discount"] = 1;
                                tmpds.Tables[0].Rows.Add(rNew);
                            }
                            retailprintf.SetReportData(tmpds);

                            retailprintf.MasterIdText = _formState.CurRefNo;
                            retailprintf.BillDateText = rinfo.BillDate;
                            retailprintf.NoteText = rinfo.Remark.ToString();
                            retailprintf.PayWayText1 = bpf.PayWay1.ToString();
                            retailprintf.PayWayAmount1 = bpf.PayWayAmount1.ToString("c");
                            retailprintf.PayWayAnotherAmount = paywayAmount2.ToString("c");
                            List<string> chuZhi = bpf.ChuZhiKaList;
                            string chuZhiKaList = "";
                            foreach (string chuzhi in chuZhi)
                            {
                                chuZhiKaList += string.Format("{0},", chuzhi);
                            }
                            // Drops the trailing comma. With no cards, the field is cleared.
                            if (chuZhiKaList.EndsWith(","))
                            {
                                retailprintf.ChuZhiKaHao = chuZhiKaList.Substring(0, chuZhiKaList.Length - 1);
                            }
                            else
                            {
                                retailprintf.ChuZhiKaHao = string.Empty;
                            }
                            // With several pay ways, PayWayText lists the names other than
                            // PayWayText1, separated by spaces.
                            if (bpf.MutiPayWayId.Count > 0)
                            {
                                retailprintf.PayWayText = string.Empty;
                                for (int i = 0; i < rinfo.MPayWayName.Count; i++)
                                {
                                    if (rinfo.MPayWayName[i] != retailprintf.PayWayText1)
                                    {
                                        retailprintf.PayWayText = retailprintf.PayWayText + rinfo.MPayWayName[i] + " ";
                                    }
                                }
                            }
                            else
                            {
                                retailprintf.PayWayText = bpf.PayWayNameCtl;
                            }
                            retailprintf.TotalOldAmountText = this._formState.TotalOldAmount.ToString("c");
                            retailprintf.TotalAmountText = rinfo.TotalAmount.ToString("c");
                            retailprintf.VipCardNo = this._formState.VipCardNo;
                            retailprintf.VipName = this._formState.VipName;
                            retailprintf.TotalQty = this._formState.TotalQty;
                            retailprintf.CustomerPay = bpf.PayWayAmount;
                            retailprintf.CustomerBack = bpf.RetAmount;
                            retailprintf.IsFirst = true;
                            ShowSbMessage("正在打印零售单...");
                            // Lets the status message paint before the blocking print starts.
                            Application.DoEvents();
                            retailprintf.ReportView_Load();
                            retailprintf.SetPrinterName(GlobalVars.RetailPrintName);
                            retailprintf.myDirPrintBill();//打印从页面中打印入报表，不弹出打印选择窗口
                            retailprintf.Hide();
                            ShowSbMessage("");
                        }
                    }
                    // The dialog is closed and the form reset only after a successful save; a
                    // failed save leaves the bill on screen.
                    bpf.Close();
                    NewBillOperate();

                }


            }
            else
            {
                // On Cancel, the lines are rebuilt from tDataCmp, the pre-policy copies, and the
                // vouchers from ds. The policy flags are reset so that the policies run again next
                // time. Other results leave the processed lines in place.
                if (result == DialogResult.Cancel)
                {
                    this.rtGrid.DataSource = null;
                    // Same backward removal of new and modified lines as before pricing; the grid
                    // is unbound first for the same reason.
                    for (int i = this._skuDtData.Tables["td_saled_dt"].Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow r = this._skuDtData.Tables["td_saled_dt"].Rows[i];
                        if (r.RowState != DataRowState.Deleted)
                        {
                            if (int.Parse(r["MyStatus"].ToString()) == (int)DataStatus.New ||
                                int.Parse(r["MyStatus"].ToString()) == (int)DataStatus.Modified)
                            {
                                r.Delete();
                            }
                        }
                    }
                    foreach (DataRow r in tDataCmp.Tables["td_saled_dt"].Rows)
                    {
                        if (r.RowState != DataRowState.Deleted)
                        {
                            this._skuDtData.Tables["td_saled_dt"].ImportRow(r);
                        }
                    }
                    BindDataSet(this._skuDtData);
                    _voucherData = ds.Copy();
                    BindVoucherDataSet(_voucherData);

                    this._formState.HasExecMultiPolicy = false;
                    this._formState.HasExecTotalPolicy = false;

                    ShowTotalText();
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote, so "it's" becomes "it''s". A null value gives an empty
            // string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
    }
}
