/*
 * Runs the point-of-sale bill operations that sit behind the F-key buttons and menu items:
 * customer-display output, multi-page receipt printing, status cycling, quantity and price edits,
 * whole-bill discount, restoring a hung-up bill, batch input, remarks, and enabling the
 * online-query menu. Line edits work on the detail table td_saled_dt inside _skuDtData, find rows
 * by their line number or MyStatus, and end with ShowTotalText to refresh the totals. Quantity
 * change, hang-up restore and batch input all add rows the same way: they set tbSku.Text and
 * _formState.InputSkuCount first and then call opAddsku. Receipt printing depends on the paging
 * counters _printcount, _printfive and _printpageno having been set before the print job starts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;

using System.Net.NetworkInformation;
using EldaLor.UtilityLibrary;
using pos.ClientConfig;

namespace pos.WinFacade
{
    #region enums
    #endregion

	/// <summary>
	/// MainForm 的摘要说明。
	/// </summary>
	public partial class MainForm : EldaLor.UtilityLibrary.DockFormBase
	{
		#region misc services(PrintServices,MessageServices,SerialServices)
		/// <summary>
		/// 接收和打印小票显示信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bpf_MSCommDisplay(object sender, pos.WinFacade.posForms.DisplayEventArgs e)
		{
            // Only runs when the serial display is enabled. TTDisplayHelper sends the display type
            // and amount through myComm1, and any non-blank reply it returns is shown in the
            // status bar.
            if (isUsedMSComm)
            {
                	pos.WinFacade.Helper.TTDisplayHelper QQ = new pos.WinFacade.Helper.TTDisplayHelper();
					string response = QQ.Display(e._type,e._amt,myComm1);
					if(response.Trim() != string.Empty)
					{
					    ShowSbMessage(response);
					}
            }
		}

        /// <summary>
        /// 打印小票信息
        /// </summary>
        private void mydoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each page prints the fixed header and footer through mydoc_printMessage, then the
            // page counter, then a block of detail rows read from printdata.
            Font printFont = new Font("宋体", 10);
            _printpageno = _printpageno + 1;
            mydoc_printMessage(e);

            e.Graphics.DrawString("第 " + _printpageno + " 页 共 " + _printtotalpages + " 页", printFont, Brushes.Black, 30, 10);

            _posleft = 40;
            _postop = 150;

            // When fewer than five rows are left, the per-page count shrinks to what remains so
            // the row index below stays inside the table. Example with 12 rows: pages print rows
            // 0–4 and 5–9, then _printcount is 2, so the third page prints only rows 10 and 11.
            if (_printcount >= 5)
            {}
            else
            {
                _printonepagelines = _printcount;
            }
            
            // Draws six columns per row at fixed x offsets from _posleft, moving down 25 units per
            // row. The "c" and "p" formats follow the current culture, and "p" multiplies by 100,
            // so a discount of 0.85 prints as 85 percent.
            for (int i = 0; i < _printonepagelines; i++)
            {
                DataRow dr = printdata.Tables[0].Rows[i+_printfive];

                e.Graphics.DrawString(dr["style"].ToString(), printFont, Brushes.Black, _posleft, _postop);
                e.Graphics.DrawString((dr["style_name"].ToString()), printFont, Brushes.Black, _posleft + 100, _postop);
                e.Graphics.DrawString(dr["qty"].ToString(), printFont, Brushes.Black, _posleft + 300, _postop);
                e.Graphics.DrawString((double.Parse(dr["fprice"].ToString()).ToString("c")), printFont, Brushes.Black, _posleft + 380, _postop);
                e.Graphics.DrawString((double.Parse(dr["discount"].ToString()).ToString("p")), printFont, Brushes.Black, _posleft + 480, _postop);
                e.Graphics.DrawString((double.Parse(dr["amount"].ToString()).ToString("c")), printFont, Brushes.Black, _posleft + 560, _postop);
                _postop = _postop + 25;
            }
            // These counters always advance by five, which assumes five rows per page. _printfive
            // is the first row of the next page, and _printcount is how many rows are still
            // unprinted.
            _printcount = _printcount - 5;
            _printfive = _printfive + 5;

            // The print engine calls this handler again only while rows remain. In the 12-row
            // example the count goes 7, then 2, then -3, so printing stops after page three.
            if (_printcount > 0)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }

        }

        private void mydoc_printMessage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws bill-level fields at fixed page coordinates. Newlines in the remark are
            // replaced with spaces so DrawString puts it on one line at its slot.
            string overStr = _formState.RemarkText;
            overStr = overStr.Replace("\n", " ");
            Font printFont = new Font("宋体", 10);
            e.Graphics.DrawString(pos.Win32UICommon.GlobalVars.SalesId, printFont, Brushes.Black, 630, 26);
            e.Graphics.DrawString(_formState.CurRefNo, printFont, Brushes.Black, 615, 44);
            e.Graphics.DrawString(pos.Win32UICommon.StrFormat.GetDateShortDateString(DateTime.Now), printFont, Brushes.Black, 630, 64);
            e.Graphics.DrawString(DateTime.Now.ToLongTimeString(), printFont, Brushes.Black, 630, 79);

            e.Graphics.DrawString(overStr, printFont, Brushes.Black, 60, 347);

            e.Graphics.DrawString((_formState.TotalAmount.ToString("c")), printFont, Brushes.Black, 563, 300);
            e.Graphics.DrawString(_formState.VipCardNo, printFont, Brushes.Black, 560, 350);

            e.Graphics.DrawString((pos.Win32UICommon.GlobalVars.StoreName + "[" + pos.Win32UICommon.GlobalVars.StoreId + "]"), printFont, Brushes.Black, 60, 420);
            e.Graphics.DrawString(_printpaywayname, printFont, Brushes.Black, 85, 315);
        }

		#endregion
	
        //F6状态切换按钮
		private void opSwich()
		{
			// Steps MyStatus through 0 to 4 and wraps to 0. Status 4 is allowed only on a
			// sales-terminal client; elsewhere a step from 3 to 4 falls straight back to 0. The
			// label shows the new status text.
			_formState.MyStatus = _formState.MyStatus + 1;
			if(_formState.MyStatus > 4) _formState.MyStatus = 0;
		    if (_formState.MyStatus == 4 && pos.Win32UICommon.GlobalVars.CurrentClient!=pos.Win32UICommon.ClientType.SalesTerminal)
		    {
		        _formState.MyStatus = 0;
		    }
			this.lblStatus.Text = _formState.MyStatusText;
		}

        /// <summary>
        /// F7修改数量
        /// </summary>
        private void opModQty()
        {
            // Needs a selected grid row. Column 8 holds the line number, column 1 the quantity and
            // column 0 the sku.
            if(rtGrid.VisibleRowCount == 0)
            {
                this.ShowSbMessage("没有选中的记录.");
            }
            else
            {
                int line = int.Parse(rtGrid[rtGrid.CurrentRowIndex, 8].ToString());
                int qty1 = int.Parse(rtGrid[rtGrid.CurrentRowIndex, 1].ToString());
                string currow_sku = rtGrid[rtGrid.CurrentRowIndex, 0].ToString();

                pos.WinFacade.posForms.QtyModifyForm f = new pos.WinFacade.posForms.QtyModifyForm(qty1);
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    //因为明细表没有修改后的价格等值，所以做了删除操作
                    IsChangeQty = true;
                    // Removes the current line and adds it back with the new quantity, using the
                    // same tbSku.Text and InputSkuCount path as manual input. IsChangeQty is set
                    // before both calls run.
                    opDeleteRow();
                    this.tbSku.Text = currow_sku;
                    _formState.InputSkuCount = f.QtyValue;
                    opAddsku();
                }
                // Runs even when the dialog is cancelled, so the totals are always redrawn.
                ShowTotalText();
            }
        }

        /// <summary>
        /// F8修改金额
        /// </summary>
        private void opModAmount()
        {
            if (rtGrid.VisibleRowCount == 0)
            {
                this.ShowSbMessage("没有选中的商品！");
            }
            else
            {
                // Column 9 is the line status and column 10 its display text. Any non-zero status
                // blocks price changes.
                if(int.Parse(rtGrid[rtGrid.CurrentRowIndex, 9].ToString()) != 0)
                {
                    string showMsg = rtGrid[rtGrid.CurrentRowIndex,10].ToString();
                    MessageBox.Show(showMsg + "状态的单据不能修改金额.");
                    return ;
                }
                // When password notice is configured, the user must pass PwdTest before the price
                // dialog opens.
                if (pos.ClientConfig.XmlPosConfig.PwdNotice)
                {
                    PwdTest p = new PwdTest();
                    p.ShowDialog(this);
                    if (!p.Passvar)
                    {
                        return;
                    }
                }
                // amountqty is the undiscounted line total, price (column 2) times quantity
                // (column 1), and is passed to the dialog together with columns 3 and 2.
                double amountqty = double.Parse(rtGrid[rtGrid.CurrentRowIndex, 2].ToString()) * (int.Parse(rtGrid[rtGrid.CurrentRowIndex, 1].ToString()));
                ModifyPriceForm f = new ModifyPriceForm(rtGrid[rtGrid.CurrentRowIndex, 3].ToString(), rtGrid[rtGrid.CurrentRowIndex, 2].ToString(),amountqty);
                int line = int.Parse(rtGrid[rtGrid.CurrentRowIndex, 8].ToString());
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Mode 1 takes a discount rate. Example: price 100, rate 0.8, qty 2 gives
                    // fprice 80 and amount 160. The rate is then recomputed as fprice/price, which
                    // matches the input unless price is zero or negative; in that case it becomes
                    // 1 to avoid dividing by zero.
                    if (f.SelectCheck1 == 1)
                    {
                        // Deleted rows are skipped because reading their fields throws. The loop
                        // stops at the first live row whose line matches the grid selection.
                        foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState == DataRowState.Deleted)
                                continue;
                            if (int.Parse(dr["line"].ToString()) == line)
                            {
                                #region 折扣修改

                                dr["discount"] = double.Parse(f.Discount1);
                                double fprice = double.Parse(dr["discount"].ToString()) * double.Parse(dr["price"].ToString());
                                dr["fprice"] = fprice;
                                dr["amount"] = fprice * int.Parse(dr["qty"].ToString());

                                #endregion 折扣修改

                                //添加除数是否为0的判断
                                if (double.Parse(dr["price"].ToString()) <= 0)
                                    dr["discount"] = 1;
                                else
                                    dr["discount"] = fprice / (double.Parse(dr["price"].ToString()));

                                // NorDis = 1 marks the line as manually discounted, and
                                // NorDisValue keeps the resulting rate.
                                dr["NorDis"] = 1;
                                dr["NorDisValue"] = dr["discount"];

                                break;
                            }
                        }
                    }
                    // Mode 2 takes a target total for the whole line and divides it by the
                    // quantity. Example: 150 for qty 2 at price 100 gives fprice 75, amount 150
                    // and discount 0.75.
                    if (f.SelectCheck1 == 2)
                    {
                        foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState == DataRowState.Deleted)
                                continue;
                            if (int.Parse(dr["line"].ToString()) == line)
                            {
                                double pp = double.Parse(f.DiscountPrice1);
                                double yy = pp / int.Parse(dr["qty"].ToString());
                                dr["fprice"] = yy;
                                dr["amount"] = yy * int.Parse(dr["qty"].ToString());

                                if (double.Parse(dr["price"].ToString()) <= 0)
                                    dr["discount"] = 1;
                                else
                                    dr["discount"] = yy / (double.Parse(dr["price"].ToString()));

                                dr["NorDis"] = 1;
                                dr["NorDisValue"] = dr["discount"];
                                break;
                            }
                        }
                    }
                    // Mode 3 subtracts a fixed reduction from price times quantity. Example: 100 ×
                    // 2 − 30 = 170, so fprice is 85, amount is 170 and discount is 0.85.
                    if(f.SelectCheck1 == 3)
                    {
                        foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState == DataRowState.Deleted)
                                continue;
                            if (int.Parse(dr["line"].ToString()) == line)
                            {
                                dr["amount"] = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString()) - double.Parse(f.ReducePrice1);
                                double VV = double.Parse(dr["amount"].ToString()) / double.Parse(dr["qty"].ToString());
                                dr["fprice"] = VV;
                                dr["amount"] = VV * int.Parse(dr["qty"].ToString());
                                if (double.Parse(dr["price"].ToString()) <= 0)
                                    dr["discount"] = 1;
                                else
                                    dr["discount"] = VV / (double.Parse(dr["price"].ToString()));

                                dr["NorDis"] = 1;
                                dr["NorDisValue"] = dr["discount"];
                                break;
                            }
                        }
                    }
                    f.Close();
                    ShowTotalText();                

                }
                else
                {
                    f.Close();
                }
            }          
        }

        /// <summary>
        /// F9一般单整单折扣
        /// </summary>
        public bool opDiscountBill()
        {
            // Returns true only when the discount dialog is not confirmed. It returns false for an
            // empty grid, a failed password or an applied discount.
            bool result = false;
            if (this.rtGrid.VisibleRowCount == 0)
            {
                this.ShowSbMessage("没有零售商品！");
                return false;
            }

            bool passed = true;
            //密码验证
            if (pos.ClientConfig.XmlPosConfig.PwdNotice)
            {
                PwdTest p = new PwdTest();
                p.ShowDialog(this);
                passed = p.Passvar;
            }

            if (passed)
            {
                //以下是折扣方法的算法
                PayDiscount discount = new PayDiscount(_formState.NormalTotalOldAmount);
                // This check repeats the empty-grid test above, so the else branch that sets
                // result to true cannot be reached from here.
                if (this.rtGrid.VisibleRowCount != 0)//有零售行的时候才可以折扣
                {
                    if (discount.ShowDialog(this) == DialogResult.OK)
                    {
                        double setAmt = 0;
                        bool priceAdjusted = false;
                        if (discount.IsDiscountSelected)//折扣
                        {
                            double dResult = discount.GetDis1();
                            // In rate mode, setAmt is the amount taken off. Example: old total 500
                            // at rate 0.9 gives setAmt 50.
                            setAmt = _formState.NormalTotalOldAmount * (1 - dResult);//setAmt是折掉的金额
                            // When PriceSelection is 1, the rate is written straight onto every
                            // retail-status line (MyStatus 0), and priceAdjusted skips the
                            // proportional spreading below.
                            if (pos.ClientConfig.XmlPosConfig.PriceSelection == 1)//如果定调价
                            {
                                foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
                                {
                                    if (dr.RowState == DataRowState.Deleted)
                                        continue;
                                    if (int.Parse(dr["MyStatus"].ToString()) == 0)//零售状态的行
                                    {
                                        dr["discount"] = dResult;
                                        dr["fprice"] = double.Parse(dr["price"].ToString()) * dResult;
                                        dr["amount"] = double.Parse(dr["fprice"].ToString()) * int.Parse(dr["qty"].ToString());
                                    }
                                }
                                priceAdjusted = true;
                            }
                        }
                        else
                        {
                            //如果是优惠答应则直接取文本框的值
                            setAmt = discount.GetDis2();
                        }
                        discount.Close();
                        if (!priceAdjusted)
                        {
                            int LastFprice = 0;
                            // The spreading indexes rows by position, so it is refused when
                            // TotalRow is larger than the number of rows in the table.
                            if (_formState.TotalRow > _skuDtData.Tables["td_saled_dt"].Rows.Count)
                            {
                                this.ShowSbMessage("更改金额出错.");
                            }
                            else
                            {
                                int lineCount = 0;
                                int lastIndex = 0;//最后一个索引
                                // The first NormalRow−1 retail lines each take an
                                // integer-truncated share of setAmt, weighted by price × qty.
                                // LastFprice adds up those shares. If NormalRow is 1, the loop
                                // ends at once and lineCount stays 0.
                                for (int j = 0; j < _formState.TotalRow - 1; j++)
                                {
                                    if (_formState.NormalRow == 1)
                                        break;
                                    DataRow dr = _skuDtData.Tables["td_saled_dt"].Rows[j];
                                    lineCount = lineCount + 1;
                                    if (dr.RowState == DataRowState.Deleted)
                                    {
                                        continue;
                                    }
                                    if (int.Parse(dr["MyStatus"].ToString()) == 0)
                                    {
                                        double TxPrice = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString());
                                        // The (int) cast drops fractions, so any rounding
                                        // remainder is left for the last retail line.
                                        int TxPrice1 = (int)(TxPrice * setAmt / this._formState.NormalTotalOldAmount);
                                        dr["amount"] = TxPrice - TxPrice1;
                                        LastFprice = LastFprice + TxPrice1;
                                        dr["fprice"] = double.Parse(dr["amount"].ToString()) / int.Parse(dr["qty"].ToString());
                                        dr["discount"] = double.Parse(dr["fprice"].ToString()) / double.Parse(dr["price"].ToString());
                                        lastIndex++;
                                        if (lastIndex == _formState.NormalRow - 1)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // Starting where the first loop stopped, the next retail line
                                // absorbs whatever is left of setAmt. Example: setAmt 50 across
                                // lines of 300 and 200: the first takes (int)(300×50/500) = 30 and
                                // becomes 270, and the second becomes 200 − (50 − 30) = 180, so
                                // the total is 450.
                                for (int x = lineCount; x < _skuDtData.Tables["td_saled_dt"].Rows.Count; x++)
                                {
                                    DataRow dr = _skuDtData.Tables["td_saled_dt"].Rows[x];
                                    if (dr.RowState == DataRowState.Deleted)
                                    {
                                        continue;
                                    }
                                    if (int.Parse(dr["MyStatus"].ToString()) == 0)
                                    {
                                        double TxPrice = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString());
                                        dr["amount"] = TxPrice - (setAmt - LastFprice);
                                        dr["fprice"] = double.Parse(dr["amount"].ToString()) / int.Parse(dr["qty"].ToString());
                                        dr["discount"] = double.Parse(dr["fprice"].ToString()) / double.Parse(dr["price"].ToString());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else result = true;
                }
                else result = true;
            }

            // Marks every retail line as discounted with its current rate. This runs on every path
            // after the empty-grid check, including a failed password and a cancelled dialog.
            foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (int.Parse(dr["MyStatus"].ToString()) == 0)//零售状态的行
                {
                    dr["NorDis"] = 1;
                    dr["NorDisValue"] = dr["discount"];//要显示折扣后的价格，这个是当出现优惠券的时候，要显示折扣率，但是要折扣率要和当前的价格搭配显示;
                }
            }
            this.ShowTotalText();
            
            return result;
        }

        /// <summary>
        /// F10恢复挂单
        /// </summary>
        private void opProcessHangUp()
        {
            // The bill to restore is picked in QueryHangUpForm. Nothing changes unless that dialog
            // returns OK with a valid selection.
            QueryHangUpForm query = new QueryHangUpForm();
            if (query.ShowDialog(this) != DialogResult.OK || !query.IsValid)
                return;
            //如果有新行不恢复挂单
            if (this.rtGrid.VisibleRowCount != 0)
            {
                // Rows already on the grid are replaced, so the user must confirm before they are
                // lost.
                if (MessageBox.Show("存在未保存的数据，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
                {
                    query.Close();
                    return;
                }
            }
            string refno = query.RetRefNo;
            query.Close();

            Cursor = Cursors.WaitCursor;

            // Loads the master row, the detail rows with style names, the pay ways and the
            // vouchers, all by reference number.
            pos.ClientLogic.td_saledBL BLL = new pos.ClientLogic.td_saledBL();
            pos.ClientDataModel.td_saledData oData = BLL.GetDataByRefNo(refno);
            
            pos.ClientLogic.td_saled_dtBL offBLL = new pos.ClientLogic.td_saled_dtBL();
            pos.ClientDataModel.td_saled_dtData dataset = offBLL.GetRetailAddStyleNameData(refno);

            pos.ClientLogic.td_saled_dt1BL disBLL = new pos.ClientLogic.td_saled_dt1BL();
            pos.ClientDataModel.td_saled_dt1Data payData = disBLL.GetPayWay(refno);

            pos.ClientLogic.TBusVouchersUseBL vBLL = new pos.ClientLogic.TBusVouchersUseBL();
            pos.ClientDataModel.TBusVouchersUseData voucherData = vBLL.GetDataByMasterID(refno);

            // Aborts unless each dataset and its table exist and both the master and detail tables
            // have rows. The pay-way table is not checked for rows.
            if (oData == null || dataset == null || payData == null
                || oData.Tables["td_saled"] == null
                || dataset.Tables["td_saled_dt"] == null
                || payData.Tables["td_saled_dt1"] == null
                || oData.Tables["td_saled"].Rows.Count == 0
                || dataset.Tables["td_saled_dt"].Rows.Count == 0
                || voucherData == null || voucherData.Tables["TBusVouchersUse"] == null)
            {
                MessageBox.Show("获取挂单数据失败.");
                Cursor = Cursors.Default;
                return;
            }
            
            //恢复挂单分离，考虑控件更新
            DataRow r = oData.Tables["td_saled"].Rows[0];

            // Setting a DateTimePicker's Value outside its MinDate/MaxDate throws, so bills dated
            // outside the picker's range are refused here.
            if (DateTime.Parse(r["post_date"].ToString()) < dtBillDate.MinDate
                || DateTime.Parse(r["post_date"].ToString()) > dtBillDate.MaxDate)
            {
                MessageBox.Show("只能处理日期在" + dtBillDate.MinDate.ToString() + "和" + dtBillDate.MaxDate + "之间,其他日期的挂单必须删除后重新制单");
                Cursor = Cursors.Default;
                return;
            }

            _formState.CurRefNo = r["ref_no"].ToString();
            _formState.VipNo = r["vipno"].ToString();
            _formState.VipCardNo = r["ref_box"].ToString();
            
            // The card number is taken from the VIP lookup by vipno and replaces the ref_box value
            // read just above. HasVip is true whenever the final card number is non-empty.
            pos.ClientEntity.VipInfo.VipInfoByVipNo oVipNo = new pos.ClientEntity.VipInfo.VipInfoByVipNo(_formState.VipNo);
            if (oVipNo.IsQueryError || oVipNo.IsVipExist)
            {
                ShowSbMessage("读取VIP折扣信息出错.");
            }
            _formState.VipCardNo = oVipNo.CardNo;

            pos.ClientEntity.VipInfo.VipInfoIns oVip = new pos.ClientEntity.VipInfo.VipInfoIns(_formState.VipCardNo);
            _formState.VipDisType = oVip.DisType;
            _formState.VipDisTypeText = oVip.TypeInfo.TypeName;
            _formState.HasVip = (_formState.VipCardNo.Length != 0);
            _formState.RemarkText = r["remark"].ToString();

            tbCardNo.Text = _formState.VipCardNo;
            tbDisTypeText.Text = _formState.VipDisTypeText;
            tbRefNo.Text = _formState.CurRefNo;
            tbSalesName.Text = pos.Win32UICommon.GlobalVars.SalesName + "(" + pos.Win32UICommon.GlobalVars.SalesId + ")";


            dtBillDate.Value = DateTime.Parse(r["post_date"].ToString());

            // A restored bill must accept sku input even if the form was locked.
            if (!_formState.CanInput)
            {
                _formState.CanInput = true;
                this.tbSku.Enabled = true;
            }

            // The row counter and the detail table are cleared before re-adding, so the restored
            // lines are not added on top of the old ones.
            _formState.TotalRow = 0;

            _skuDtData.Clear();
            _voucherData = voucherData;
            BindVoucherDataSet(_voucherData);

            // Each stored line is added again through opAddsku, with its sku, quantity and stored
            // status. After the loop, MyStatus holds the last line's status.
            foreach (DataRow dr in dataset.Tables["td_saled_dt"].Rows)
            {
                tbSku.Text = dr["sku"].ToString();
                this._formState.InputSkuCount = System.Convert.ToInt32(dr["qty"]);
                this._formState.MyStatus = System.Convert.ToInt32(dr["skustatus"]);
                opAddsku();
                // Single quotes in the sku are doubled to escape the DataTable filter literal. The
                // Ext1–Ext5 fields go to the first row Select returns with the same sku and
                // quantity.
                DataRow[] rr = _skuDtData.Tables["td_saled_dt"].Select(string.Format("sku = '{0}' and qty = {1}", dr["sku"].ToString().Replace("'", "''"), dr["qty"]));
                if(rr.Length > 0)
                {
                    rr[0]["Ext1"] = dr["Ext1"];
                    rr[0]["Ext2"] = dr["Ext2"];
                    rr[0]["Ext3"] = dr["Ext3"];
                    rr[0]["Ext4"] = dr["Ext4"];
                    rr[0]["Ext5"] = dr["Ext5"];
                }
            }
            // Marks the current bill as one that came from a hung-up bill.
            _formState.IsBillFromHangup = true;
            this.Cursor = Cursors.Default;
            this.ShowTotalText();
            
        }

        /// <summary>
        /// F11 连续录入
        /// </summary>
        private void opBatchInput()
        {
            LocalMultiInputNewForm f = new LocalMultiInputNewForm();
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // skus and counts are parallel arrays from the batch dialog, with entry j of each
                // describing the same item.
                string[] skus = f.SelectedSkus;
                int[] counts = f.SelectedCount;
                for (int j = 0; j < skus.Length; j++)
                {
                    this.tbSku.Text = skus[j].ToString();
                    this._formState.InputSkuCount = counts[j];
                    // In status 3, each count is entered as negative, for example 2 becomes −2.
                    if (this._formState.MyStatus == 3)
                    {
                        this._formState.InputSkuCount *= -1;
                    }
                    opAddsku();                
                    // Lets the form repaint and process messages between additions during a long
                    // batch.
                    Application.DoEvents();
                }
                f.Close();
            }
            // Resets the default quantity to 1 after every batch, including a cancelled one, so
            // later single scans are not affected by the last count.
            this._formState.InputSkuCount = 1;
        }

        /// <summary>
        /// F12修改付款方式
        /// </summary>
        private void opModRemark()
        {
            // Edits the bill remark. mydoc_printMessage also prints this remark on the receipt.
            posForms.RemarkForm remarkForm = new posForms.RemarkForm(_formState.RemarkText);
            if (remarkForm.ShowDialog(this) == DialogResult.OK)
            {
                _formState.RemarkText = remarkForm.Remark;
                this.lblRemark.Text = _formState.RemarkText;
                remarkForm.Close();
            }
        }

        /*******************   	以下为MenuItem部分	************************************/
        #region 菜单按钮
        private void mnuOpHelp_Click(object sender, System.EventArgs e)
		{
			opHelp();
		}

		/// <summary>
		/// Each menu item below only forwards to an op method shared with the matching F-key
		/// button, so behaviour changes belong in those op methods.
		/// </summary>
		private void mnuOpNew_Click(object sender, System.EventArgs e)
		{
			opNewBill();
		}

		private void mnuOpSales_Click(object sender, System.EventArgs e)
		{
			opModSales();
		}

		private void mnuOpHangUp_Click(object sender, System.EventArgs e)
		{
			opHangUp();
		}

		private void mnuOpPay_Click(object sender, System.EventArgs e)
		{
			opPay();
		}

		private void mnuOpTZQ_Click(object sender, System.EventArgs e)
		{
			opSwich();
		}

		private void mnuOpModqty_Click(object sender, System.EventArgs e)
		{
			opModQty();
		}

		private void mnuOpModPay_Click(object sender, System.EventArgs e)
		{
            opModAmount();
		}

		private void mnuOpPayDowm_Click(object sender, System.EventArgs e)
		{
            opDiscountBill();
		}

        private void mnuOpPickhangup_Click(object sender, System.EventArgs e)
        {
            opProcessHangUp();
        }

        private void mnuOpInput_Click(object sender, System.EventArgs e)
        {
            opBatchInput();
        }

        private void mnuOpRemark_Click(object sender, System.EventArgs e)
        {
            opModRemark();
        }

        private void mnuOpDeleteRow_Click(object sender, System.EventArgs e)
        {
            opDeleteRow();
        }
        #endregion

		/// <summary>
		/// The F1–F12 and delete buttons call the same op methods as the menu items above.
		/// </summary>
		private void buttonF1_Click(object sender, System.EventArgs e)
		{
            opHelp();
		}

		private void buttonF2_Click(object sender, System.EventArgs e)
		{
			opNewBill();
		}

		private void buttonF3_Click(object sender, System.EventArgs e)
		{
			opModSales();
		}

		private void buttonF4_Click(object sender, System.EventArgs e)
		{
			opHangUp();
		}

		private void buttonF5_Click(object sender, System.EventArgs e)
		{
			opPay();
		}

		private void buttonF6_Click(object sender, System.EventArgs e)
		{
			opSwich();
		}

		private void buttonF7_Click(object sender, System.EventArgs e)
		{
			opModQty();
		}

		private void buttonF8_Click(object sender, System.EventArgs e)
		{
			opModAmount();
		}

		private void buttonF9_Click(object sender, System.EventArgs e)
		{
			opDiscountBill();
		}

        private void buttonF10_Click(object sender, System.EventArgs e)
        {
            opProcessHangUp();
        }

        private void buttonF11_Click(object sender, System.EventArgs e)
        {
            opBatchInput();
        }
        private void buttonF12_Click(object sender, System.EventArgs e)
        {
            opModRemark();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            opDeleteRow();
        }

        private void menuOLQuery_List_Click(object sender, EventArgs e)
        {
            // Each online-query click opens a new modeless form instance with Show.
            pos.WinFacade.OnLineQuery.BussinessBillQueryForm f = new WinFacade.OnLineQuery.BussinessBillQueryForm();
            f.Show();
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
        }

        private void menuOLQuery_Target_Click(object sender, EventArgs e)
        {
            pos.WinFacade.OnLineQuery.TargetQueryForm f = new WinFacade.OnLineQuery.TargetQueryForm();
            f.Show();
        }

        private void menuOLQuery_StoreOrder_Click(object sender, EventArgs e)
        {
            pos.WinFacade.OnLineQuery.StoreRecordQueryForm f = new WinFacade.OnLineQuery.StoreRecordQueryForm();
            f.Show();
        }

        private void menuOLQuery_EmpOrder_Click(object sender, EventArgs e)
        {
            pos.WinFacade.OnLineQuery.SalesRecordQueryForm f = new WinFacade.OnLineQuery.SalesRecordQueryForm();
            f.Show();
        }

        private void menuOLQuery_SkuOrder_Click(object sender, EventArgs e)
        {
            pos.WinFacade.OnLineQuery.StockSalesQueryForm f = new WinFacade.OnLineQuery.StockSalesQueryForm();
            f.Show();
        }

        private void menuOLQuery_Daily_Click(object sender, EventArgs e)
        {
            pos.WinFacade.OnLineQuery.BusinessDailyQueryForm f = new WinFacade.OnLineQuery.BusinessDailyQueryForm();
            f.Show();
        }

        private void menuOLQuery_Finance_Click(object sender, EventArgs e)
        {
            pos.WinFacade.OnLineQuery.PayWayQueryForm f = new WinFacade.OnLineQuery.PayWayQueryForm();
            f.Show();
        }

        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void menuSosAdjOut_Click(object sender, EventArgs e)
        {
            // Opens the transfer-out form modeless, in the same way as the query forms.
            pos.Win32UIOnOperate.SosFroms.BusTranOutForm f = new pos.Win32UIOnOperate.SosFroms.BusTranOutForm();
            f.Show();
        }

        private void menuOLQuery_Popup(object sender, EventArgs e)
        {
            //加的判断，如果是单机零售，则网络查询无效
            if (!pos.Win32UICommon.GlobalVars.OffLineRetail)
            {
                // The online flag is reloaded every time the menu opens, so the enabled state
                // reflects the connection at that moment rather than at startup.
                pos.ClientConfig.XmlAppConfig.LoadPcOnline();
                if (pos.ClientConfig.XmlAppConfig.PcOnlineNow)
                {
                    SetOLQueryEnable(true);
                    ShowSbMessage("");
                }
                else
                {
                    SetOLQueryEnable(false);
                    ShowSbMessage("无法连接服务器，在线查询不能使用.");
                }
            }
            else
            {
                SetOLQueryEnable(false);
                ShowSbMessage("离线零售状态，在线查询不能使用.");
            }
        }

        //使销售查询功能不可用
        private void SetOLQueryEnable(bool benable)
        {
            // Starts at index 4, so the first four query menu items are never disabled by this
            // method.
            for (int i = 4; i < menuOLQuery.MenuItems.Count; i++)
            {
                menuOLQuery.MenuItems[i].Enabled = benable;
            }
        }

        //使商品管理功能不可用
        private void SetOLSosEnable(bool benable)
        {
            // Unlike the query menu, every item in menuSos is switched.
            for (int i = 0; i < menuSos.MenuItems.Count; i++)
            {
                menuSos.MenuItems[i].Enabled = benable;
            }
        }
        
    }
}
