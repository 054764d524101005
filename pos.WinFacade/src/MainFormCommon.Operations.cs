/*
 * Part of the main point-of-sale form. It prints a sale slip page by page and runs the
 * function-key operations on the bill being entered: cycling the entry status, changing a line's
 * quantity or price, discounting the whole bill, recalling a held bill, batch entry and the
 * remark. These operations share `_formState` and the `td_saled_dt` table in `_skuDtData`, and
 * read the selected line through fixed `rtGrid` columns. Lines are added back through `opAddsku`,
 * with the SKU set in `tbSku` and the count in `_formState.InputSkuCount` first. Operations that
 * change amounts call `ShowTotalText` afterwards so the totals match the edited rows. Menu items
 * and toolbar buttons are thin handlers that call the same operation methods.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.WinFacade.posForms;
using pos.Win32UICommon;
using pos.ClientEntity.VipInfo;
using pos.ClientDataModel;
using pos.ClientEntity;

namespace pos.WinFacade
{
    public partial class MainFormCommon : DockFormBase
    {
        private void bpf_MSCommDisplay(object sender, DisplayEventArgs e)
        {
        }
        /// <summary>
        /// Prints one page of the slip and tells the print engine whether another page follows.
        /// Paging state lives in fields, so `_printpageno`, `_printcount` (lines still to print)
        /// and `_printfive` (first row index of this page) must be set before printing starts.
        /// </summary>
        private void mydoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font myfont = new Font("宋体", 10);

            // The page number goes up before it is drawn, so it starts at 0 for page 1 to read
            // "1".
            _printpageno++;
            // Header and footer fields are drawn on every page, not only the first.
            mydoc_printMessage(e);
            e.Graphics.DrawString("第 " + _printpageno.ToString() + " 页 共 " + _printtotalpages.ToString() + " 页", myfont,
                Brushes.Black, 30, 10);
            // Item rows restart at the same position on every page, 150 units below the top edge.
            _posleft = 40;
            _postop = 150;

            // On the last, partial page, only the remaining rows are printed. With 12 rows and
            // five per page, pages 1 and 2 print rows 0–4 and 5–9. The count then drops to 2, so
            // page 3 prints rows 10 and 11.
            if (_printcount < 5)
            {
                _printonepagelines = _printcount;
            }

            //打印一页的行
            for (int i = 0; i < _printonepagelines; i++)
            {
                // Rows are taken by absolute index, offset by `_printfive`, from the first table
                // of `printdata`.
                DataRow dr = printdata.Tables[0].Rows[i + _printfive];
                e.Graphics.DrawString(dr["style"].ToString(), myfont, Brushes.Black, _posleft, _postop);
                e.Graphics.DrawString(dr["style_name"].ToString(), myfont, Brushes.Black, _posleft + 100, _postop);
                e.Graphics.DrawString(dr["qty"].ToString(), myfont,
                    Brushes.Black, _posleft + 300, _postop);
                // `fprice` and `amount` are parsed and reprinted in currency format. The discount
                // is a fraction printed as a percent, so 0.8 shows as 80%.
                e.Graphics.DrawString(double.Parse(dr["fprice"].ToString()).ToString("c"), myfont,
                    Brushes.Black, _posleft + 380, _postop);
                e.Graphics.DrawString(double.Parse(dr["discount"].ToString()).ToString("p"), myfont,
                    Brushes.Black, _posleft + 480, _postop);
                e.Graphics.DrawString(double.Parse(dr["amount"].ToString()).ToString("c"),
                    myfont, Brushes.Black, _posleft + 560, _postop);
                _postop += 25;
            }
            // Paging moves in steps of five rows whatever `_printonepagelines` was. In the 12-row
            // example the count goes 12 → 7 → 2 → -3, and the loop stops once it is no longer
            // positive.
            _printcount = _printcount - 5;
            _printfive = _printfive + 5;
            if (_printcount > 0)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }

        }
        /// <summary>
        /// Draws the fixed-position slip fields: clerk id, bill number, current date and time,
        /// remark, total, VIP card number, store name and id, and the payment way name.
        /// </summary>
        private void mydoc_printMessage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            string remarkrinfo = _formState.RemarkText;
            // Newlines in the remark are turned into spaces because `DrawString` at a point would
            // otherwise break it over lines and overrun the fields below.
            remarkrinfo = remarkrinfo.Replace("\n", " ");
            Font myfont = new Font("宋体", 10);

            //店员
            e.Graphics.DrawString(GlobalVars.SalesId, myfont, Brushes.Black, 630, 26);

            //流水号
            e.Graphics.DrawString(_formState.CurRefNo, myfont,
                    Brushes.Black, 615, 44);

            //日期
            e.Graphics.DrawString(StrFormat.GetDateShortDateString(DateTime.Now), myfont, Brushes.Black, 630, 64);

            //时间
            e.Graphics.DrawString(DateTime.Now.ToLongTimeString(), myfont, Brushes.Black, 630, 79);

            //备注
            e.Graphics.DrawString(remarkrinfo, myfont, Brushes.Black, 60, 347);

            //总金额
            e.Graphics.DrawString(_formState.TotalAmount.ToString("c"), myfont,
                    Brushes.Black, 563, 300);

            //会员卡号
            e.Graphics.DrawString(_formState.VipCardNo, myfont,
                    Brushes.Black, 560, 350);

            //防伪码
            e.Graphics.DrawString(GlobalVars.StoreName + "[" + GlobalVars.StoreId + "]",
                    myfont, Brushes.Black, 60, 420);

            // `_printpaywayname` has to be filled before printing, because this method only draws
            // it.
            e.Graphics.DrawString(_printpaywayname, myfont, Brushes.Black, 85, 315);
        }
        /// <summary>
        /// Advances the entry status through 0–4 and wraps back to 0. Each call shows the new
        /// status text.
        /// </summary>
        private void opSwich()
        {
            _formState.MyStatus++;
            if (_formState.MyStatus > 4)
                _formState.MyStatus = 0;
            // Status 4 is allowed only when the client type is `ClientType.Client`. Elsewhere,
            // moving from 3 skips 4 and lands on 0.
            if (_formState.MyStatus == 4 && GlobalVars.CurrentClient != ClientType.Client)//柜体键盘不能使用赠送功能
            {
                _formState.MyStatus = 0;
            }
            lblStatus.Text = _formState.MyStatusText;
        }
        /// <summary>
        /// Changes the quantity of the selected grid line by deleting the line and adding its SKU
        /// again with the new count. Any price, discount or extra fields set on the old row are not
        /// carried over.
        /// </summary>
        private void opModQty()//f7
        {
            int line;
            int Qty;
            string sku;
            // With no visible rows there is no current row to read, so the method stops before
            // indexing the grid.
            if (this.rtGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有选中的记录.");
                return;
            }
            line = int.Parse(this.rtGrid[this.rtGrid.CurrentRowIndex, 8].ToString());
            // Grid column 1 holds the quantity and column 0 the SKU. The dialog starts from the
            // current quantity.
            Qty = int.Parse(this.rtGrid[this.rtGrid.CurrentRowIndex, 1].ToString());
            sku = this.rtGrid[this.rtGrid.CurrentRowIndex, 0].ToString();
            QtyModifyForm frm = new QtyModifyForm(Qty);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                IsChangeQty = true;
                // The row must be removed before `opAddsku` adds the SKU back. `IsChangeQty` is
                // set first, so code run during the delete and re-add can tell this is a quantity
                // change.
                opDeleteRow();
                this.tbSku.Text = sku;
                _formState.InputSkuCount = frm.QtyValue;
                opAddsku();
            }
            // Totals are refreshed even when the dialog is cancelled.
            ShowTotalText();
        }
        /// <summary>
        /// Changes the price of the selected line. This runs only for rows whose status (grid
        /// column 9) is 0, and may require a password.
        /// </summary>
        private void opModAmount()//f8
        {
            string myForm;
            if (this.rtGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有选中的商品！");
            }
            else if (int.Parse(this.rtGrid[this.rtGrid.CurrentRowIndex, 9].ToString()) != 0)
            {
                myForm = rtGrid[rtGrid.CurrentRowIndex, 10].ToString();
                MessageBox.Show(myForm + "状态的单据不能修改金额.");
            }
            else
            {
                if (XmlPosConfig.PwdNotice)
                {
                    PwdTest frmpwd = new PwdTest();
                    frmpwd.ShowDialog(this);
                    if (frmpwd.Passvar == false)
                    {
                        return;
                    }
                }
                // The starting figure for the dialog is the line's full value: grid price (column
                // 2) times quantity (column 1).
                double newprice = double.Parse(this.rtGrid[this.rtGrid.CurrentRowIndex, 2].ToString()) *
                                int.Parse(this.rtGrid[this.rtGrid.CurrentRowIndex, 1].ToString());
                ModifyPriceForm frm = new ModifyPriceForm(this.rtGrid[this.rtGrid.CurrentRowIndex, 3].ToString(),
                                this.rtGrid[this.rtGrid.CurrentRowIndex, 2].ToString(), newprice);
                // Grid column 8 holds the `line` number, which is used to find the matching data
                // row. Only the first undeleted row with that number is changed.
                int line = int.Parse(this.rtGrid[this.rtGrid.CurrentRowIndex, 8].ToString());
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    frm.Close();
                }
                else
                {

                    // Mode 1 takes a discount rate. With price 200, rate 0.8 and quantity 2,
                    // `fprice` becomes 160 and `amount` 320, and the stored discount is computed
                    // back as 160/200 = 0.8.
                    if (frm.SelectCheck1 == 1)//改折扣
                    {
                        double td;
                        foreach (DataRow dr in this._skuDtData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                if (int.Parse(dr["line"].ToString()) == line)
                                {
                                    dr["discount"] = double.Parse(frm.Discount1);
                                    td = double.Parse(dr["discount"].ToString()) * double.Parse(dr["price"].ToString());
                                    dr["fprice"] = td;
                                    dr["amount"] = td * int.Parse(dr["qty"].ToString());
                                    // A zero or negative list price would make the ratio
                                    // meaningless, so the discount is stored as 1 instead.
                                    if (double.Parse(dr["price"].ToString()) <= 0)
                                        dr["discount"] = 1;
                                    else
                                        dr["discount"] = td / double.Parse(dr["price"].ToString());
                                    // `NorDis` is set to 1 and the final discount is copied to
                                    // `NorDisValue` on each changed row, in all three modes.
                                    dr["NorDis"] = 1;
                                    dr["NorDisValue"] = dr["discount"];
                                    break;
                                }
                            }
                        }
                    }
                    // Mode 2 takes the new total for the line, not a unit price. The value is
                    // divided by the quantity, so 300 for quantity 2 gives `fprice` 150, `amount`
                    // 300 and discount 150/200 = 0.75.
                    if (frm.SelectCheck1 == 2)//改单价
                    {
                        double td1;
                        double td2;
                        foreach (DataRow dr in this._skuDtData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                if (int.Parse(dr["line"].ToString()) == line)
                                {
                                    td1 = double.Parse(frm.DiscountPrice1);
                                    td2 = td1 / int.Parse(dr["qty"].ToString());
                                    dr["fprice"] = td2;
                                    dr["amount"] = td2 * int.Parse(dr["qty"].ToString());
                                    if (double.Parse(dr["price"].ToString()) <= 0)
                                        dr["discount"] = 1;
                                    else
                                        dr["discount"] = td2 / double.Parse(dr["price"].ToString());
                                    dr["NorDis"] = 1;
                                    dr["NorDisValue"] = dr["discount"];
                                    break;
                                }
                            }
                        }
                    }
                    // Mode 3 subtracts a fixed amount from the full line value. With price 200,
                    // quantity 2 and 50 off, `amount` is 350, `fprice` is 175 and the discount is
                    // 0.875.
                    if (frm.SelectCheck1 == 3)//改补差
                    {
                        double td2;
                        foreach (DataRow dr in this._skuDtData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                if (int.Parse(dr["line"].ToString()) == line)
                                {
                                    dr["amount"] = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString()) - double.Parse(frm.ReducePrice1);
                                    td2 = double.Parse(dr["amount"].ToString()) / double.Parse(dr["qty"].ToString());
                                    dr["fprice"] = td2;
                                    dr["amount"] = td2 * int.Parse(dr["qty"].ToString());
                                    if (double.Parse(dr["price"].ToString()) <= 0)
                                        dr["discount"] = 1;
                                    else
                                        dr["discount"] = td2 / double.Parse(dr["price"].ToString());
                                    dr["NorDis"] = 1;
                                    dr["NorDisValue"] = dr["discount"];
                                    break;
                                }
                            }
                        }
                    }

                    frm.Close();
                    ShowTotalText();
                }
            }
        }

        /// <summary>
        /// Applies one discount to every line whose `MyStatus` is 0, either as a rate or as a total
        /// amount taken off. It returns true on the paths that end without applying a discount,
        /// such as cancelling the dialog, and false otherwise.
        /// </summary>
        public bool opDiscountBill()//F9
        {
            bool Flag = false;
            if (this.rtGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有零售商品！");
                return false;
            }
            pos.ClientLogic.sys_parmBL sp = new pos.ClientLogic.sys_parmBL();
            // System parameter "1101" set to "5G" turns the feature off. The menu item and F9
            // button are disabled for the rest of the session, and users are sent to F8 instead.
            string branchprice = sp.GetSysParmByID("1101");
            //==========================享有组织机构服装折扣率5级时，不允许使用F9和“整单打折”后的F8
            if (branchprice == "5G")
            {
                this.mnuOpPayDowm.Enabled = false;
                this.buttonF9.Enabled = false;
                ShowSbMessage("此功能不允许使用，请改用【F8改金额】！");
                return false;
            }
            if (XmlPosConfig.PwdNotice)
            {
                PwdTest frm = new PwdTest();
                frm.ShowDialog(this);
                if (frm.Passvar == false)
                {
                    Flag = false;
                    // A failed password still goes through `doneclear`, so the current discounts
                    // on normal-status rows are recorded in `NorDisValue` anyway.
                    goto doneclear;
                }
            }

            // The dialog works from the undiscounted total of normal-status lines, and that total
            // is also the base for splitting the reduction below.
            PayDiscount frm1 = new PayDiscount(_formState.NormalTotalOldAmount);
            if (this.rtGrid.VisibleRowCount != 0)
            {
                if (frm1.ShowDialog(this) == DialogResult.OK)
                {
                    double xTotal = 0;
                    double xxTotal;
                    if (frm1.IsDiscountSelected == true)
                    {
                        xxTotal = frm1.GetDis1();
                        // In rate mode `xTotal` becomes the amount taken off. A total of 1000 at
                        // rate 0.9 gives 100.
                        xTotal = _formState.NormalTotalOldAmount * (1 - xxTotal);
                        // When `PriceSelection` is 1, each normal-status line simply gets the rate
                        // applied to its list price. The proportional split below is skipped.
                        if (XmlPosConfig.PriceSelection == 1)
                        {
                            foreach (DataRow dr in _skuDtData.Tables["td_saled_dt"].Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    if (int.Parse(dr["MyStatus"].ToString()) == 0)
                                    {
                                        dr["discount"] = xxTotal;
                                        dr["fprice"] = double.Parse(dr["price"].ToString()) * xxTotal;
                                        dr["amount"] = double.Parse(dr["fprice"].ToString()) * int.Parse(dr["qty"].ToString());
                                    }
                                }
                            }
                            frm1.Close();
                            goto doneclear;
                        }
                    }
                    else
                    {
                        // In amount mode the dialog returns the reduction itself, which is then
                        // split like a rate-mode reduction.
                        xTotal = frm1.GetDis2();
                    }
                    frm1.Close();
                    int al = 0;
                    // The split loop reads rows by index up to `TotalRow` - 1. If `TotalRow`
                    // exceeds the table's row count, the method stops with an error instead of
                    // indexing past the end.
                    if (_formState.TotalRow > _skuDtData.Tables["td_saled_dt"].Rows.Count)
                    {
                        ShowSbMessage("更改金额出错.");
                        goto doneclear;
                    }
                    else
                    {
                        // `i` counts rows visited, including deleted ones, so after the loop it
                        // points just past the last row handled. `j` counts discounted normal
                        // rows.
                        int i = 0, j = 0, m = 0;
                        double k;
                        // Every normal row except the last one gets a share of the reduction in
                        // proportion to its value. When `NormalRow` is 1 the loop exits at once
                        // with `i` = 0, and the whole reduction goes to the first normal row.
                        for (; m < _formState.TotalRow - 1; m++)
                        {
                            if (_formState.NormalRow == 1) break;
                            DataRow dr = this._skuDtData.Tables["td_saled_dt"].Rows[m];
                            i++;
                            if (dr.RowState == DataRowState.Deleted)
                            { continue; }
                            else if (int.Parse(dr["MyStatus"].ToString()) == 0)
                            {
                                k = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString());
                                int ip;
                                // Each share is cut to a whole number by the int cast. With a
                                // total of 1000, a reduction of 100 and a 300-value line, the
                                // share is 30, so that line's amount becomes 270.
                                ip = (int)(k * xTotal / _formState.NormalTotalOldAmount);
                                dr["amount"] = k - ip;
                                al = al + ip;
                                dr["fprice"] = double.Parse(dr["amount"].ToString()) / int.Parse(dr["qty"].ToString());
                                dr["discount"] = double.Parse(dr["fprice"].ToString()) / double.Parse(dr["price"].ToString());
                                j++;
                                // Stops after `NormalRow` - 1 normal rows, so the last normal row
                                // is left to absorb the rest.
                                if (j == _formState.NormalRow - 1)
                                {
                                    break;
                                }
                            }
                        }
                        // Continues from `i` and gives the next normal row whatever reduction is
                        // left, so the shares add up exactly to `xTotal`. In the example, a
                        // 700-value second line takes 100 - 30 = 70 and ends at 630.
                        for (; i < _skuDtData.Tables["td_saled_dt"].Rows.Count; i++)
                        {

                            DataRow dr = this._skuDtData.Tables["td_saled_dt"].Rows[i];
                            if (dr.RowState == DataRowState.Deleted)
                            { continue; }
                            if (int.Parse(dr["MyStatus"].ToString()) == 0)
                            {
                                k = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString());
                                dr["amount"] = k - (xTotal - al);
                                dr["fprice"] = double.Parse(dr["amount"].ToString()) / int.Parse(dr["qty"].ToString());
                                dr["discount"] = double.Parse(dr["fprice"].ToString()) / double.Parse(dr["price"].ToString());
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Flag = true;
                    goto doneclear;
                }
            }
            else
            {
                Flag = true;
                goto doneclear;
            }
        // Reached on every path after the early returns. Each undeleted row with `MyStatus` 0 is
        // marked as discounted, its current discount recorded, and the totals refreshed.
        doneclear:
            foreach (DataRow tdr in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (tdr.RowState != DataRowState.Deleted)
                {
                    if (int.Parse(tdr["MyStatus"].ToString()) == 0)
                    {
                        tdr["NorDis"] = 1;
                        tdr["NorDisValue"] = tdr["discount"];
                    }
                }
            }
            ShowTotalText();
            return Flag;
        }
        /// <summary>
        /// Loads a held bill back into the form for editing. It replaces the current lines, VIP
        /// details, remark and vouchers, after asking for confirmation if lines are already
        /// entered.
        /// </summary>
        private void opProcessHangUp()
        {
            QueryHangUpForm frm = new QueryHangUpForm();
            if (frm.ShowDialog(this) != DialogResult.OK || frm.IsValid == false)
            {
                return;
            }
            else if (this.rtGrid.VisibleRowCount != 0)
            {
                if (MessageBox.Show("存在未保存的数据，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    frm.Close();
                    return;
                }
            }
            string refNo = frm.RetRefNo;
            frm.Close();
            this.Cursor = Cursors.WaitCursor;
            pos.ClientLogic.td_saledBL mydb = new pos.ClientLogic.td_saledBL();
            pos.ClientDataModel.td_saledData myrs = null;
            pos.ClientLogic.td_saled_dtBL mydb1 = new pos.ClientLogic.td_saled_dtBL();
            pos.ClientDataModel.td_saled_dtData myrs1 = null;
            pos.ClientLogic.td_saled_dt1BL mydb3 = new pos.ClientLogic.td_saled_dt1BL();
            pos.ClientDataModel.td_saled_dt1Data myrs3 = null;
            TBusVouchersUseBL myvoucheruse = new TBusVouchersUseBL();
            // The header, the lines with style names, the payment ways and the voucher use are all
            // fetched by the held bill number.
            myrs = mydb.GetDataByRefNo(refNo);
            myrs1 = mydb1.GetRetailAddStyleNameData(refNo);
            myrs3 = mydb3.GetPayWay(refNo);
            TBusVouchersUseData myvoucher = myvoucheruse.GetDataByMasterID(refNo);
            // Missing data aborts the load before any form state changes. The header and line
            // tables must also have rows, while the payment-way table only has to exist.
            if (myrs == null || myrs1 == null || myrs3 == null
                || myrs.Tables["td_saled"] == null
                || myrs1.Tables["td_saled_dt"] == null
                || myrs3.Tables["td_saled_dt1"] == null || myrs.Tables["td_saled"].Rows.Count == 0 ||
                myrs1.Tables["td_saled_dt"].Rows.Count == 0 
                || myvoucher == null || myvoucher.Tables["TBusVouchersUse"] == null)
            {
                MessageBox.Show("获取挂单数据失败.");
                this.Cursor = Cursors.Default;
                return;
            }
            DataRow tdrow = myrs.Tables["td_saled"].Rows[0];
            // The held bill's date must fall within the range the bill date picker allows.
            // Otherwise the load stops, since setting `dtBillDate.Value` outside that range would
            // fail.
            if (DateTime.Parse(tdrow["post_date"].ToString()) < dtBillDate.MinDate ||
                        DateTime.Parse(tdrow["post_date"].ToString()) > dtBillDate.MaxDate)
            {
                MessageBox.Show("只能处理日期在" + dtBillDate.MinDate.ToString() + "和" + dtBillDate.MaxDate + "之间," +
                "其他日期的挂单必须删除后重新制单");
                this.Cursor = Cursors.Default;
                return;
            }
            _formState.CurRefNo = tdrow["ref_no"].ToString();
            _formState.VipNo = tdrow["vipno"].ToString();
            _formState.VipCardNo = tdrow["ref_box"].ToString();
            // The VIP is looked up by number. A clean query that finds no VIP gets only a status
            // message, and the load goes on.
            VipInfoByVipNo yy = new VipInfoByVipNo(_formState.VipNo);
            if ((yy.IsQueryError == false) && (yy.IsVipExist == false))
            {
                ShowSbMessage("读取VIP折扣信息出错.");
            }
            // The card number stored in the held bill is replaced by the one returned by the VIP
            // lookup. The VIP discount type, type name and score then come from that card, and
            // `HasVip` is true only for a non-empty card number.
            _formState.VipCardNo = yy.CardNo;
            VipInfoIns x = new VipInfoIns(_formState.VipCardNo);
            _formState.VipDisType = x.DisType;
            _formState.VipDisTypeText = x.TypeInfo.TypeName;
            _formState.Score = x.Score;
            _formState.HasVip = _formState.VipCardNo.Length != 0;
            _formState.RemarkText = tdrow["remark"].ToString();
            //===========================界面显示=======================
            tbCardNo.Text = _formState.VipCardNo;
            tbDisTypeText.Text = _formState.VipDisTypeText;
            tbRefNo.Text = _formState.CurRefNo;
            tbSalesName.Text = GlobalVars.SalesName + "(" + GlobalVars.SalesId + ")";
            dtBillDate.Value = DateTime.Parse(tdrow["post_date"].ToString());
            if (_formState.CanInput == false)
            {
                _formState.CanInput = true;
                this.tbSku.Enabled = true;
            }
            // The row count is reset before the lines are rebuilt.
            _formState.TotalRow = 0;
            // The current lines are cleared and the held bill's vouchers taken before the held
            // lines are added again.
            _skuDtData.Clear();
            _voucherData = myvoucher;
            BindVoucherDataSet(_voucherData);
            foreach (DataRow dr in myrs1.Tables["td_saled_dt"].Rows)
            {
                tbSku.Text = dr["sku"].ToString();
                // Each held line is added again with its original quantity and status. Prices and
                // discounts are therefore worked out again by `opAddsku` rather than copied from
                // the held bill.
                _formState.InputSkuCount = Convert.ToInt32(dr["qty"]);
                _formState.MyStatus = Convert.ToInt32(dr["skustatus"]);
                opAddsku();
                // The row just added is found by SKU and quantity. Single quotes in the SKU are
                // doubled to keep the filter expression valid. If several rows match, the Ext
                // fields go to the first one `Select` returns.
                DataRow[] lastAdd = _skuDtData.Tables["td_saled_dt"].Select(string.Format("sku = '{0}' and qty = {1}", 
                    dr["sku"].ToString().Replace("'", "''"),dr["qty"]));
                if(lastAdd.Length>0)
                {
                    lastAdd[0]["Ext1"] = dr["Ext1"];
                    lastAdd[0]["Ext2"] = dr["Ext2"];
                    lastAdd[0]["Ext3"] = dr["Ext3"];
                    lastAdd[0]["Ext4"] = dr["Ext4"];
                    lastAdd[0]["Ext5"] = dr["Ext5"];
                }
            }
            // The flag marks the current bill as loaded from a held bill.
            _formState.IsBillFromHangup = true;
            this.Cursor = Cursors.Default;
            ShowTotalText();
        }
        /// <summary>
        /// Adds every SKU chosen in the batch entry dialog with its chosen count. The counts are
        /// negated when the entry status is 3.
        /// </summary>
        private void opBatchInput()
        {
            LocalMultiInputNewForm fast = new LocalMultiInputNewForm();
            if (fast.ShowDialog(this) == DialogResult.OK)
            {
                string[] slist = fast.SelectedSkus;
                int[] clist = fast.SelectedCount;
                for (int i = 0; i < slist.Length; i++)
                {
                    this.tbSku.Text = slist[i].ToString();
                    _formState.InputSkuCount = clist[i];
                    if (_formState.MyStatus == 3)
                    {
                        _formState.InputSkuCount *= -1;
                    }
                    opAddsku();
                    // `DoEvents` lets the form repaint and handle messages between lines of a long
                    // batch.
                    System.Windows.Forms.Application.DoEvents();
                }
                fast.Close();
            }
            // The entry count goes back to 1 after the batch, and also when the dialog is
            // cancelled, so the next single scan adds one item.
            _formState.InputSkuCount = 1;
        }
        private void opModRemark()
        {
            // The dialog starts from the current remark. Only OK stores the edited text and shows
            // it on the form.
            RemarkForm frm = new RemarkForm(_formState.RemarkText);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                _formState.RemarkText = frm.Remark;
                lblRemark.Text = _formState.RemarkText;
                frm.Close();
            }

        }

        #region 菜单响应函数
        /// <summary>
        /// Menu items only forward to the operation methods. `mnuOpTZQ` cycles the status,
        /// `mnuOpModPay` changes the amount and `mnuOpPayDowm` discounts the whole bill.
        /// </summary>
        private void mnuOpHelp_Click(object sender, System.EventArgs e)
        {
            opHelp();
        }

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

        #region 工具栏按钮事件处理函数
        /// <summary>
        /// Toolbar buttons F1–F12 and Delete call the same operation methods as the matching menu
        /// items, so a change to an operation affects both.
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
        #endregion

        /// <summary>
        /// Each online query item opens a new non-modal window on every click.
        /// </summary>
        private void menuOLQuery_List_Click(object sender, System.EventArgs e)
        {
            pos.WinFacade.OnLineQuery.BussinessBillQueryForm wnd = new pos.WinFacade.OnLineQuery.BussinessBillQueryForm();
            wnd.Show();
        }

        private void MainFormCommon_Activated(object sender, System.EventArgs e)
        {
        }

        private void menuOLQuery_Target_Click(object sender, System.EventArgs e)
        {
            pos.WinFacade.OnLineQuery.TargetQueryForm wnd = new pos.WinFacade.OnLineQuery.TargetQueryForm();
            wnd.Show();
        }

        private void menuOLQuery_StoreOrder_Click(object sender, System.EventArgs e)
        {
            pos.WinFacade.OnLineQuery.StoreRecordQueryForm wnd = new pos.WinFacade.OnLineQuery.StoreRecordQueryForm();
            wnd.Show();
        }

        private void menuOLQuery_EmpOrder_Click(object sender, System.EventArgs e)
        {
            pos.WinFacade.OnLineQuery.SalesRecordQueryForm wnd = new pos.WinFacade.OnLineQuery.SalesRecordQueryForm();
            wnd.Show();
        }

        private void menuOLQuery_SkuOrder_Click(object sender, System.EventArgs e)
        {
            pos.WinFacade.OnLineQuery.StockSalesQueryForm wnd = new pos.WinFacade.OnLineQuery.StockSalesQueryForm();
            wnd.Show();
        }

        private void menuOLQuery_Daily_Click(object sender, System.EventArgs e)
        {
            pos.WinFacade.OnLineQuery.BusinessDailyQueryForm wnd = new pos.WinFacade.OnLineQuery.BusinessDailyQueryForm();
            wnd.Show();
        }

        private void menuOLQuery_Finance_Click(object sender, System.EventArgs e)
        {
            pos.WinFacade.OnLineQuery.PayWayQueryForm wnd = new pos.WinFacade.OnLineQuery.PayWayQueryForm();
            wnd.Show();
        }

        private void MainFormCommon_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void menuSosAdjOut_Click(object sender, System.EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.BusTranOutForm wnd = new pos.Win32UIOnOperate.SosFroms.BusTranOutForm();
            wnd.Show();
        }

        /// <summary>
        /// Runs when the online query menu opens. Queries are enabled only when the client is not
        /// in offline retail mode and a fresh check finds the PC online. The status bar message is
        /// cleared on success.
        /// </summary>
        private void menuOLQuery_Popup(object sender, System.EventArgs e)
        {
            if (GlobalVars.OffLineRetail == false)
            {
                XmlAppConfig.LoadPcOnline();
                if (XmlAppConfig.PcOnlineNow)
                {
                    this.SetOLQueryEnable(true);
                    ShowSbMessage("");
                }
                else
                {
                    this.SetOLQueryEnable(false);
                    ShowSbMessage("无法连接服务器，在线查询不能使用.");
                }
            }
            else
            {
                this.SetOLQueryEnable(false);
                ShowSbMessage("离线零售状态，在线查询不能使用.");
            }
        }
    }
}
