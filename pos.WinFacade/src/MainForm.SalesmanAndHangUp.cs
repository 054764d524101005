/*
 * Lets the cashier change the salespeople on the current sale and put the current sale on hold,
 * both from MainForm. Changing salespeople opens a dialog, copies its result into GlobalVars and
 * shows it in tbSalesName. Putting a sale on hold checks the grid and the detail table, drops the
 * held record the bill was loaded from, then builds a RetailBillInfo from _skuDtData, _voucherData
 * and _formState and saves it. A successful hold starts a new bill through NewBillOperate.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using GarvaLix.WinControls;
using EldaLor.UtilityLibrary;
using EldaLor.BaseModule;
using pos.ClientConfig;
using pos.ClientEntity;
using pos.ClientLogic;
using pos.ClientDataModel;
using pos.ClientTransfer;
using System.Data;
using pos.Win32UIOnOperate;
using pos.Win32UICommon;

using System.Diagnostics;
using System.Net.NetworkInformation;
namespace pos.WinFacade
{
    /// <summary>
    /// MainForm 的摘要说明。
    /// </summary>
    public partial class MainForm : EldaLor.UtilityLibrary.DockFormBase
    {
        #region -----内部作业-----

        #region 功能：modsales "事务编号"------修改营业员

        /// <summary>
        /// 修改事务编号
        /// </summary>
        private void opModSales()
        {
            posForms.ModifySalesForm titleForm = new posForms.ModifySalesForm(GlobalVars.SalesId);
            // Cancel or an invalid result leaves GlobalVars untouched and only returns focus to
            // the SKU box.
            if (titleForm.ShowDialog(this) != DialogResult.OK || !titleForm.IsValid)
            {
                tbSku.Focus();
                return;
            }

            GlobalVars.SalesId = titleForm.SalesId;
            GlobalVars.SalesName = titleForm.SalesName;
            GlobalVars.SalesList = titleForm.SaleList;
            // The dialog's properties are all read above, before it is closed.
            titleForm.Close();

            // One salesperson shows as name plus id in brackets, e.g. "Li(007)". Several show only
            // their names joined by commas, e.g. "Li,Wang", in the order the dictionary yields its
            // values.
            if (titleForm.SaleList.Count == 1)
                tbSalesName.Text = GlobalVars.SalesName + "(" + GlobalVars.SalesId + ")";
            else
            {
                List<string> SalesNames = new List<string>();
                foreach (string item in titleForm.SaleList.Values)
                {
                    SalesNames.Add(item);
                }
                tbSalesName.Text = string.Join(",", SalesNames.ToArray());
            }


            tbSku.Focus();
        }

        #endregion

        #region 功能：HangUp "零售单号"挂单

        private void opHangUp()
        {
            // For the clSynelia client the hold never runs here. The external open.exe is started
            // if present, and nothing happens if it is missing.
            if (GlobalVars.CurrentClient == ClientType.clSynelia)
            {
                string exePath = Path.Combine(Application.StartupPath, "Synelia");
                exePath = Path.Combine(exePath, "open.exe");
                if (File.Exists(exePath))
                {
                    System.Diagnostics.Process.Start(exePath);
                }
                return;
            }

            // An empty grid stops before the confirmation prompt, so no dialog appears for a blank
            // sale.
            if (rtGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有零售记录.");
                return;
            }


            if (MessageBox.Show("确定挂单？", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Any detail row with skustatus '3' and an ext1 of at least two characters blocks the
            // hold. The message treats such rows as returns.
            DataRow[] drs = _skuDtData.Tables["td_saled_dt"].Select("skustatus='3' and len(ext1)>1");
            if (drs.Length > 0)
            {
                MessageBox.Show("本单有退货,不能挂单.");
                return;
            }
            #region 如果当前单据来源是挂单，则删除该单

            // A bill that was itself resumed from hold has its old held record deleted by
            // reference number first. Re-holding therefore replaces that record instead of adding
            // a second copy. If the delete fails, nothing is saved.
            if (_formState.IsBillFromHangup)
            {
                td_saledBillBL saleData = new td_saledBillBL();
                bool blSuccess = saleData.DeleteBillByRefNo(_formState.CurRefNo); //挂单，明细
                if (!blSuccess)
                {
                    MessageBox.Show("挂单失败.");
                    return;
                }
            }
            #endregion

            // 零售弹出界面传送值
            RetailBillInfo BillInfo1 = new RetailBillInfo(_skuDtData);
            BillInfo1.VouchDtData = _voucherData; ;
            BillInfo1.curRefNo = _formState.CurRefNo;
            BillInfo1.OpDate = DateTime.Now.ToString();
            BillInfo1.StoreId = GlobalVars.StoreId;
            BillInfo1.VipNo = _formState.VipNo;
            BillInfo1.CardNo = _formState.VipCardNo;
            BillInfo1.TotalQty = _formState.TotalQty;
            BillInfo1.TotalAmount = _formState.TotalAmount;
            BillInfo1.Opr = GlobalVars.UserId;
            BillInfo1.BillDate = StrFormat.GetDateShortDateString(dtBillDate.Value);
            // A held bill is stored with state 1, no payment method and zero paid, coupon and
            // cash-voucher amounts.
            BillInfo1.BillState = 1;
            BillInfo1.Remark = _formState.RemarkText;
            BillInfo1.PayWay = 0;
            BillInfo1.PayAmount = 0.0;
            BillInfo1.TicketAmount = 0.00;//使用满减优惠券金额
            BillInfo1.TicketFAmount = 0.00;//使用现金券金额
            BillInfo1.Manager = GlobalVars.StoreManager;

            // The main, detail, payment and voucher models are built in this order before
            // HangUpData saves them.
            BillInfo1.MakeMainData(true);//单据数据模型
            BillInfo1.MakeSkuData();//单据从表数据模型
            BillInfo1.MakePayData();//收款模型
            BillInfo1.MakeVouchData();

            //保存单据数据
            bool blok = BillInfo1.HangUpData();

            // The status bar is refreshed whatever the outcome. The form is cleared for a new bill
            // only when the save succeeded, so a failed hold keeps the sale on screen.
            MessageBox.Show(blok ? "挂单成功." : "挂单失败.");
            ShowSbpText();

            if (blok)
            {
                //初始化数据
                NewBillOperate();
            }
        }

        #endregion

        #endregion
    }
}
