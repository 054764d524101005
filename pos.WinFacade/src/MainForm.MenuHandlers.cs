/*
 * Menu, toolbar and key handlers for the main point-of-sale window, plus a small launcher for an
 * external updater program. Most handlers create a separate form and show it, either modelessly
 * with Show or modally with ShowDialog. The handlers that change data work on state held by the
 * rest of the form: the sale-detail DataSet _skuDtData, the voucher DataSet _voucherData, the
 * DiscountDt table and the _formState selection. Online features depend on the same checks each
 * time: GlobalVars.OffLineRetail first, then XmlAppConfig.PcOnlineNow after LoadPcOnline refreshes
 * it, and in some paths GlobalVars.CheckInterNet. StartAUApp keeps the updater's relative path in
 * a static field that every instance shares.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EldaLor.CommonItfs;
using pos.WinWSProxy;
using pos.WinFacade.OnLineQuery ;
using pos.WinFacade.WFForms ;
using pos.ClientConfig;
using pos.WinFacade.posForms;
using pos.Win32UIOnOperate;
using pos.Win32UICommon;
using pos.ClientLogic;
using EldaLor.UtilityLibrary;
using System.Diagnostics;
using pos.ClientEntity;
using pos.ClientDataModel;
using pos.Win32Print.PrintForms;

namespace pos.WinFacade
{
    public partial class MainForm : DockFormBase
    {
        #region 菜单事件

        /// <summary>
        /// Runs each time the online store-operations menu opens, so its items follow the current
        /// connection state. Offline retail mode disables them without any server check. Otherwise
        /// the online flag is reloaded, and the items are enabled only when the machine reports
        /// online; each branch also writes the reason to the status bar.
        /// </summary>
        private void menuSos_Popup(object sender, EventArgs e)
        {
            bool olFlag = GlobalVars.OffLineRetail;  // 离线零售
            if (!olFlag)
            {
                // Reloads the flag before it is read, so the menu reflects the current state
                // rather than the value from start-up.
                XmlAppConfig.LoadPcOnline();
                olFlag = !XmlAppConfig.PcOnlineNow;
                if (!olFlag)
                {
                    SetOLSosEnable(true);
                    ShowSbMessage(string.Empty);
                }
                else
                {
                    SetOLSosEnable(false);
                    ShowSbMessage("无法连接服务器，在线店务不能使用.");
                }
            }
            else
            {
                SetOLSosEnable(false);
                ShowSbMessage("离线零售状态，在线店务不能使用.");
            }

        }

        private void MainForm_Click(object sender, EventArgs e)
        {

        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void menuSosPand_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.TBusPandForm curForm = new pos.Win32UIOnOperate.SosFroms.TBusPandForm();
            curForm.Show();
        }

        private void lblType_Click(object sender, EventArgs e)
        {

        }

        private void menuSosAdjIn_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.BusTranInForm curForm = new pos.Win32UIOnOperate.SosFroms.BusTranInForm();
            curForm.Show();
        }

        /// <summary>
        /// Copies the grid's current row into _formState: column 0 becomes the selected SKU and
        /// column 11 the selected style. When the grid has no visible rows, nothing is assigned and
        /// the previous values stay.
        /// </summary>
        private void SetCurSkuValue()
        {
            if (rtGrid.VisibleRowCount > 0)
            {
                _formState.CurSelectedSku = rtGrid[rtGrid.CurrentRowIndex, 0].ToString();
                _formState.CurSelectedStyle = rtGrid[rtGrid.CurrentRowIndex, 11].ToString();
            }
        }
        /// <summary>
        /// Same guard as SetCurSkuValue, but it records only the SKU from column 0, as the last
        /// selected one.
        /// </summary>
        private void SetLastSkuValue()
        {
            if (rtGrid.VisibleRowCount > 0)
            {
                _formState.LastSelectedSku = rtGrid[rtGrid.CurrentRowIndex, 0].ToString();
            }
        }

        private void menuSosSupply_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.BusTranAddForm curForm = new pos.Win32UIOnOperate.SosFroms.BusTranAddForm();
            curForm.Show();
        }

        private void menuSosSupplyOrder_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.TBusBeSpeakForm beSpeakForm = new pos.Win32UIOnOperate.SosFroms.TBusBeSpeakForm();
            beSpeakForm.Show();
        }

        private void menuSosMsgWrite_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.TDefMsgForm writeMsgForm = new pos.Win32UIOnOperate.SosFroms.TDefMsgForm(null, -1);
            writeMsgForm.Show();
        }

        private void menuSosMsgRead_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.TDefMsgTranForm curForm = new pos.Win32UIOnOperate.SosFroms.TDefMsgTranForm();
            curForm.Show();
        }

        private void menuSosVip_Click(object sender, EventArgs e)
        {
        }

        private void menuOLQuery_TotalStock_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.MatrixGen.StoreStockMatrixQueryForm curForm = new pos.Win32UIOnOperate.MatrixGen.StoreStockMatrixQueryForm();
            curForm.Show();
        }

        private void menuOLQuery_AttStock_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.MatrixGen.StockMatrixTabForm curForm = new pos.Win32UIOnOperate.MatrixGen.StockMatrixTabForm();
            curForm.Show();
        }

        /// <summary>
        /// Moves every live sale-detail row whose MyStatus is 0 to the end of td_saled_dt, keeping
        /// the relative order of the other rows, and then refreshes the totals. It works in three
        /// passes: copy the matching rows into a scratch td_saled_dtData set, delete them from the
        /// live table, then import the copies back. ImportRow keeps each copied row's values and
        /// RowState.
        /// </summary>
        private void mnuOpBargain_Click(object sender, EventArgs e)
        {
            DataSet saleDs = new td_saled_dtData();
            DataRow dr;
            // Rows already marked Deleted are skipped because their current values cannot be read.
            // int.Parse throws if MyStatus is empty or not an integer, and that exception leaves
            // this handler.
            foreach (DataRow drTemp in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (drTemp.RowState == DataRowState.Deleted) continue;
                if (int.Parse(drTemp["MyStatus"].ToString()) == 0)
                {
                    saleDs.Tables["td_saled_dt"].ImportRow(drTemp);
                }
            }

            #region 删除
            // Walks backwards because Delete on a row still in the Added state removes it from
            // Rows at once. A forward index would then skip the row that shifts into its place.
            for (int i = _skuDtData.Tables["td_saled_dt"].Rows.Count - 1; i >= 0; i--)
            {
                dr = _skuDtData.Tables["td_saled_dt"].Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;

                if (int.Parse(dr["MyStatus"].ToString()) == 0)
                {
                    dr.Delete();
                }
            }
            #endregion

            #region 还原
            // Imports the copies back, so they follow every row that was not moved. For example,
            // rows A(status 1), B(0), C(2) end up in the order A, C, B.
            foreach (DataRow drTemp in saleDs.Tables["td_saled_dt"].Rows)
            {
                if (drTemp.RowState == DataRowState.Deleted) continue;
                _skuDtData.Tables["td_saled_dt"].ImportRow(drTemp);
            }
            #endregion

            // Recomputes the displayed totals after the table has been rebuilt.
            ShowTotalText();
        }

        private void menuSysComAccess_Click(object sender, EventArgs e)
        {
            CompactAccessForm cDesignForm = new CompactAccessForm();
            cDesignForm.ShowDialog(this);
        }

        /// <summary>
        /// Timer tick that polls for messages. It does so only when the client is not in offline
        /// retail mode, the reloaded flag says online, and CheckInterNet also succeeds; otherwise
        /// the tick does nothing.
        /// </summary>
        private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            bool olFlag = GlobalVars.OffLineRetail;
            if (!olFlag)
            {

                XmlAppConfig.LoadPcOnline();
                olFlag = !XmlAppConfig.PcOnlineNow;
                if (!olFlag)
                {
                    olFlag = GlobalVars.CheckInterNet();
                    if (olFlag)
                    {
                        AutoCheckInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the message service for messages addressed to the current user. Any exception from
        /// the proxy is treated as no data, and the method then returns silently. When at least one
        /// TDefMsg row comes back, it opens the notice form, owned by this window; the static
        /// IsInfoFormShow flag stops a second copy from opening. The status-bar text is refreshed
        /// at the end, but only when a table was returned.
        /// </summary>
        private void AutoCheckInfo()
        {
            DataSet myDs = null;
            ProxyTDefMsg myProxy = new ProxyTDefMsg();
            try
            {
                myDs = myProxy.GetByReceiver(GlobalVars.UserId.ToString());
            }
            catch
            {
                myDs = null;
            }
            // Returns early both when the call failed and when the returned set has no TDefMsg
            // table, so the row count below never sees a null table.
            if ((myDs == null) || (myDs.Tables["TDefMsg"] == null)) return;
            Application.DoEvents();
            if (myDs.Tables["TDefMsg"].Rows.Count > 0)
            {
                if (!AutoCheckInfoForm.IsInfoFormShow)
                {
                    AutoCheckInfoForm infoForm = new AutoCheckInfoForm();
                    infoForm.Owner = this;
                    infoForm.Show();
                }
            }
            Application.DoEvents();
            ShowSbpText();
        }

        private void menuSosAutoSupply_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.SosFroms.TBusAutoSupplyForm curForm = new pos.Win32UIOnOperate.SosFroms.TBusAutoSupplyForm();
            curForm.Show();
        }

        private void menuSaleAmountQuery_Click(object sender, EventArgs e)
        {
            StoreSaleAmountQueryForm curForm = new StoreSaleAmountQueryForm();
            curForm.Show();
        }

        /// <summary>
        /// Starts the updater. If the name lookup throws, the message and the inner exception's
        /// message are shown, and nothing is launched. When the updater file exists, it is started
        /// with this program's executable path as its argument.
        /// </summary>
        private void mnuHelpAutoUpdate_Click(object sender, EventArgs e)
        {
            StartAUApp myStart = new StartAUApp();
            try { myStart.GetUpdateExeFileName(); }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.InnerException.Message);
                return;
            }
            if (myStart.IsExist())
            {
                myStart.Start(Application.ExecutablePath);
            }
            else
            {
                MessageBox.Show("升级文件不存在，无法启动升级程序！");
            }
        }

        private void mnuSysPrint_Click(object sender, EventArgs e)
        {
            PrinterSetupForm curForm = new PrinterSetupForm();
            curForm.ShowDialog();
        }

        /// <summary>
        /// The shortcut settings open only when the modal PwdTest dialog sets Passvar to true;
        /// closing or failing the dialog returns without showing anything.
        /// </summary>
        private void menuSysShortCut_Click(object sender, EventArgs e)
        {
            PwdTest pwdt = new PwdTest();
            pwdt.ShowDialog(this);
            if (pwdt.Passvar == false)
            {
                return; ;
            }
            ShortCutForm cuForm = new ShortCutForm();
            cuForm.ShowDialog(this);
        }

        private void btnLocationSku_Click(object sender, EventArgs e)
        {
            tbSku.Text = string.Empty;
            tbSku.Focus();
        }

        private void mnuOpReverse_Click(object sender, EventArgs e)
        {
            RetailReverseForm cForm = new RetailReverseForm();
            cForm.Show();
        }

        private void menuSosAdjPhy_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TBusAdjForm curForm = new pos.Win32UIOnOperate.TBusAdjForm();
            curForm.Show();
        }

        private void menuSosChgPwd_Click(object sender, EventArgs e)
        {
            TUserPwdChgForm cForm = new TUserPwdChgForm();
            cForm.ShowDialog(this);
        }

        private void menuSosRepariService_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TRepairListForm curForm = new pos.Win32UIOnOperate.TRepairListForm();
            curForm.Show();
        }

        private void menuItem15menuOLQuery_SkuInOut_Click(object sender, EventArgs e)
        {
            StoreInOutQueryDateNewForm curForm = new StoreInOutQueryDateNewForm();
            curForm.Show();
        }

        private void mnuQuySkuSerialQuery_Click(object sender, EventArgs e)
        {
            SerialAndStyleQueryForm curForm = new SerialAndStyleQueryForm();
            curForm.Show();
        }

        private void menuOLQuery_VIP_Click(object sender, EventArgs e)
        {
            VipMessageQueryForm curForm = new VipMessageQueryForm();
            curForm.Show();
        }

        private void menuItem15_Click(object sender, EventArgs e)
        {
            LocalIPViewForm cForm = new LocalIPViewForm();
            cForm.Show();
        }

        private void menuOLQuery_UnachieveBill_Click(object sender, EventArgs e)
        {
            pos.WinFacade.OnLineQuery.UnachieveBillQueryForm curForm = new pos.WinFacade.OnLineQuery.UnachieveBillQueryForm();
            curForm.Show();
        }

        private void menuOLQuery_StyleStock_Click(object sender, EventArgs e)
        {
            StyleAndSerialQueryStockForm curForm = new StyleAndSerialQueryStockForm();
            curForm.Show();
        }

        private void menuOLQuery_AccVIP_Click(object sender, EventArgs e)
        {
            VIPSalesTaxisQueryForm curForm = new VIPSalesTaxisQueryForm();
            curForm.Show();
        }

        private void menuOLQuery_DayRetailTotal_Click(object sender, EventArgs e)
        {
            StoreRetialTotalForm curForm = new StoreRetialTotalForm();
            curForm.Show();
        }

        private void menuOLQuery_MonthRetailTotal_Click(object sender, EventArgs e)
        {
            WareSalesDayTotalViewForm curForm = new WareSalesDayTotalViewForm();
            curForm.Show();
        }

        private void menuOLQuery_QuarterRetailTotal_Click(object sender, EventArgs e)
        {
            WareSalesQuarterTotalViewForm curForm = new WareSalesQuarterTotalViewForm();
            curForm.Show();
        }

        private void lblRemark_TextChanged(object sender, EventArgs e)
        {
        }

        private void rtGrid_TRowTextForeColorEvent(object sender, pos.PSWinControls.GridCellColorEventArgs e)
        {

        }

        private void rtGrid_TRowTextBackColorEvent(object sender, pos.PSWinControls.GridCellColorEventArgs e)
        {

        }

        #endregion

        private void rtGrid_Navigate(object sender, NavigateEventArgs ne)
        {

        }

        private void menuOLQueryTranSuggestion_Click(object sender, EventArgs e)
        {
            TransSuggestionReport cForm = new TransSuggestionReport();
            cForm.Show();
        }

        private void menuOLQueryTotalStock_Click(object sender, EventArgs e)
        {
            StoreTotalStockQuery cForm = new StoreTotalStockQuery();
            cForm.Show();
        }

        private void menuOLQtyStockQuery_Click(object sender, EventArgs e)
        {
            StoreQtyStockQuery cForm = new StoreQtyStockQuery();
            cForm.Show();
        }

        private void menuItem34_Click(object sender, EventArgs e)
        {
            DataDownForm cForm = new DataDownForm();
            cForm.ShowDialog(this);
        }

        /// <summary>
        /// Runs a network check on demand, with a wait cursor and status text around it.
        /// PcOnlineNow is written and the config reloaded only when the check result differs from
        /// the stored flag. Online parameters are initialised whenever the flag ends up true, and
        /// the final status message is built from that same flag.
        /// </summary>
        private void menuItem36_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ShowSbMessage("正在检测网络......");
            bool olNet = GlobalVars.CheckInterNet();
            if (XmlAppConfig.PcOnlineNow != olNet)
            {
                XmlAppConfig.PcOnlineNow = olNet;
                XmlAppConfig.LoadPcOnline();
            }
            if (XmlAppConfig.PcOnlineNow)
            {
                OnLineGlobals.InitOnLineParm();
            }
            string curMsg = XmlAppConfig.PcOnlineNow ? "连通." : "不通.";
            ShowSbMessage("网络检测完毕，状态：" + curMsg);
            Cursor = Cursors.Default;
        }

        private void menuItem35_Click(object sender, EventArgs e)
        {

        }

        private void menuSosVipManage_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TDefVipListForm cForm = new pos.Win32UIOnOperate.TDefVipListForm();
            cForm.Show();
        }

        private void menuOlQueryRefNoMasterId_Click(object sender, EventArgs e)
        {
            RefNoMasterIdQueryForm cForm = new RefNoMasterIdQueryForm();
            cForm.Show();
        }

        /// <summary>
        /// Syncs the check marks of the view items with the current status-bar visibility and the
        /// picture-box setting each time the menu opens.
        /// </summary>
        private void mnuSys_Popup(object sender, EventArgs e)
        {
            menuViewStatusBar.Checked = this.sbShow.Visible;
            menuViewSkuPic.Checked = MainFormState.IsShowPicBox;
        }

        private void menuSosVipNew_Click(object sender, EventArgs e)
        {
            TDefVipEditForm cForm = new TDefVipEditForm(VipBillState.New);
            cForm.Show();
        }

        private void menuSosSupplySug_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TAutoSupplySugForm autoForm = new pos.Win32UIOnOperate.TAutoSupplySugForm();
            autoForm.Show();
        }

        /// <summary>
        /// Protected by the same PwdTest gate as the shortcut settings: the colour configuration
        /// opens only when Passvar is true.
        /// </summary>
        private void menuSysMainColor_Click(object sender, EventArgs e)
        {
            PwdTest pwdt = new PwdTest();
            pwdt.ShowDialog(this);
            if (pwdt.Passvar == false)
            {
                return;
            }
            MainColorCfgForm mainForm = new MainColorCfgForm();
            mainForm.ShowDialog(this);
        }

        /// <summary>
        /// The dialog receives the current auto-open flag. On OK, the custom config is reloaded,
        /// and isopenauto is taken from it again rather than from the dialog, so it matches what
        /// the dialog stored.
        /// </summary>
        private void menuMonerBoxControl_Click(object sender, EventArgs e)
        {
            MoneyBoxOpenAutoForm myForm = new MoneyBoxOpenAutoForm(isopenauto);
            if (myForm.ShowDialog(this) == DialogResult.OK)
            {
                CustomConfig.InitConfig();
                isopenauto = CustomConfig.MyMonneyBoxOpenAuto;
            }
        }


        private void menuPrintMemo_Click(object sender, EventArgs e)
        {
            PrintMemoEditForm myForm = new PrintMemoEditForm();
            myForm.ShowDialog(this);
        }

        /// <summary>
        /// Maps toolbar buttons to the function-key handlers by position: index 0 calls
        /// buttonF1_Click, and so on up to index 11, which calls buttonF12_Click. Any other index,
        /// or a button not in the collection (IndexOf returns -1), matches no case and does
        /// nothing. Reordering the toolbar buttons changes which handler each one runs.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (toolBar1.Buttons.IndexOf(e.Button))
            {
                case 0:
                    buttonF1_Click(sender, e);
                    break;
                case 1:
                    buttonF2_Click(sender, e);
                    break;
                case 2:
                    buttonF3_Click(sender, e);
                    break;
                case 3:
                    buttonF4_Click(sender, e);
                    break;
                case 4:
                    buttonF5_Click(sender, e);
                    break;
                case 5:
                    buttonF6_Click(sender, e);
                    break;
                case 6:
                    buttonF7_Click(sender, e);
                    break;
                case 7:
                    buttonF8_Click(sender, e);
                    break;
                case 8:
                    buttonF9_Click(sender, e);
                    break;
                case 9:
                    buttonF10_Click(sender, e);
                    break;
                case 10:
                    buttonF11_Click(sender, e);
                    break;
                case 11:
                    buttonF12_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Reuses the F1 handler, so hiding from the context menu behaves the same as the first
        /// toolbar button.
        /// </summary>
        private void toolMenuHide_Click(object sender, EventArgs e)
        {
            this.buttonF1_Click(sender, e);
        }

        private void toolMenuTextUnder_Click(object sender, EventArgs e)
        {
            toolBar1.TextAlign = System.Windows.Forms.ToolBarTextAlign.Underneath;
        }

        private void toolMenuTextRight_Click(object sender, EventArgs e)
        {
            toolBar1.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
        }

        private void toolMenuIconBig_Click(object sender, EventArgs e)
        {
            // Switching the image list resizes the toolbar; DoEvents lets the pending layout and
            // paint messages run right away.
            toolBar1.ImageList = this.imageListToolbar;
            Application.DoEvents();
        }

        private void toolMenuIconSmall_Click(object sender, EventArgs e)
        {
            toolBar1.ImageList = this.imageListToolBarSmall;
            Application.DoEvents();
        }

        private void toolMenuWrapNo_Click(object sender, EventArgs e)
        {
            toolBar1.Wrappable = false;
        }

        private void toolMenuWrapAllow_Click(object sender, EventArgs e)
        {
            toolBar1.Wrappable = true;
        }

        private void menuItemPRptPos020_Click(object sender, EventArgs e)
        {
            PRptPos020Form curForm = new PRptPos020Form();
            curForm.Show();

        }

        private void menuItem30_Click(object sender, EventArgs e)
        {

        }

        private void menuSosSaleRet_Click(object sender, EventArgs e)
        {
            TBusSalRetForm saleRetForm = new TBusSalRetForm();
            saleRetForm.Show();
        }

        /// <summary>
        /// Both sale menus open the same form; only CurrentDirection differs, BackWare here and
        /// CreditWare in menuSosSaleOut_Click.
        /// </summary>
        private void menuSosSale_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TBusSaleForm saleForm = new pos.Win32UIOnOperate.TBusSaleForm();
            saleForm.CurrentDirection = pos.Win32UIOnOperate.BusSaleDirection.BackWare;
            saleForm.Show();
        }

        private void menuSosSaleOut_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TBusSaleForm saleForm = new pos.Win32UIOnOperate.TBusSaleForm();
            saleForm.CurrentDirection = pos.Win32UIOnOperate.BusSaleDirection.CreditWare;
            saleForm.Show();
        }

        private void menuItem32_Click(object sender, EventArgs e)
        {
            CustomConfigForm myForm = new CustomConfigForm();
            myForm.Owner = this;
            myForm.Show();

        }

        private void menuStoreQty_Click(object sender, EventArgs e)
        {
            ReportStoreDetailForm curform = new ReportStoreDetailForm();
            curform.Show();
        }

        private void menuRetail_Click(object sender, EventArgs e)
        {

            ReportRetailForm curform = new ReportRetailForm();
            curform.Show();
        }

        private void menuTryList_Click(object sender, EventArgs e)
        {
            TDefTryVipListForm curForm = new TDefTryVipListForm();
            curForm.Show();
        }

        /// <summary>
        /// IsCloseOnOK is set so the new-record form closes itself after a successful OK instead of
        /// staying open for another entry.
        /// </summary>
        private void menuTryNew_Click(object sender, EventArgs e)
        {
            TDefTryVipEditForm curForm = new TDefTryVipEditForm(VipBillState.New);
            curForm.IsCloseOnOK = true;
            curForm.Show();
        }

        private void menuItem42_Click(object sender, EventArgs e)
        {
            pos.Win32UITeamSale.TSpecTranForm cForm = new pos.Win32UITeamSale.TSpecTranForm();
            cForm.Show();
        }

        private void menuItem43_Click(object sender, EventArgs e)
        {
            pos.Win32UITeamSale.TCustDeliverForm cForm = new pos.Win32UITeamSale.TCustDeliverForm();
            cForm.Show();
        }

        private void menuSubTgNew_Click(object sender, EventArgs e)
        {
            pos.Win32UITeamSale.TSpecCardForm cForm = new pos.Win32UITeamSale.TSpecCardForm();
            cForm.Show();
        }

        private void menuInSaleStock_Click(object sender, EventArgs e)
        {
            ReportInSaleStockForm cForm = new ReportInSaleStockForm();
            cForm.Show();

        }

        /// <summary>
        /// Builds the cash-box program path as the startup folder, a fixed subfolder and the
        /// configured file name. ".exe" is appended unless the trimmed name already ends with it,
        /// compared case-insensitively. For example, "box " becomes "box.exe", while "Box.EXE" is
        /// kept as given. The program is started only when the file exists; otherwise a message
        /// names the missing file.
        /// </summary>
        private void menuOpCashBox_Click(object sender, EventArgs e)
        {

            string filePath = Path.Combine(Application.StartupPath, "Qianxiang");
            string fileName = XmlPosConfig.CashBoxFileName;
            if (!fileName.Trim().ToUpper().EndsWith(".EXE"))
            {
                fileName = fileName.Trim() + ".exe";
            }
            filePath=Path.Combine(filePath,fileName);
            if (File.Exists(filePath))
            {
                Process.Start(filePath);
            }
            else
            {
                MessageBox.Show(string.Format("钱箱文件[{0}]不存在！",fileName),"温馨提示");
            }
        }


        private void menuSosSetPersonQtyDay_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TelnoTia.TCustCntListForm cForm = new pos.Win32UIOnOperate.TelnoTia.TCustCntListForm();
            cForm.Show();
        }

        private void menuSosCustNew_Click(object sender, EventArgs e)
        {
        }

        private void menuSosCustManage_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TelnoTia.TCustomerListForm cForm = new pos.Win32UIOnOperate.TelnoTia.TCustomerListForm();
            cForm.Show();
        }

        /// <summary>
        /// Deletes the voucher in the current row of vGrid, whose column 1 holds the voucher
        /// number, after a Yes/No confirmation. In TBusVouchersUse, only the first live row with
        /// that number is deleted. If that row has useType "1", the handler stops with a status
        /// message, and nothing is deleted or rebound. Afterwards, every DiscountDt row whose Store
        /// equals the voucher number and whose VouchType is "4" is deleted. The voucher grid is
        /// then rebound. When no voucher row matches, the discount rows are still removed.
        /// </summary>
        private void btnDeleteVouch_Click(object sender, EventArgs e)
        {
            if (vGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有选中的记录.");
                return;
            }
            else
            {
                string vouchNo = vGrid[vGrid.CurrentRowIndex, 1].ToString();

                if (MessageBox.Show(string.Format("确定删除券[{0}]吗？",vouchNo), "确认", MessageBoxButtons.YesNo) == DialogResult.No) return;
                Cursor = Cursors.WaitCursor;
                // The loop breaks right after Delete, so the Rows collection is not enumerated any
                // further after it changes.
                foreach (DataRow drTemp in _voucherData.Tables["TBusVouchersUse"].Rows)
                {
                    if (drTemp.RowState == DataRowState.Deleted )
                    {
                        continue;
                    }
                    if ( drTemp["VouchNo"].ToString() != vouchNo) continue;
                    if (drTemp["useType"].ToString() == "1")
                    {
                        ShowSbMessage("赠送券不能删除！");
                        // The early return must restore the cursor itself, because the reset at
                        // the end of the handler is skipped.
                        Cursor = Cursors.Default;
                        return;
                    }
                    ShowSbMessage("");
                    drTemp.Delete();
                    break;
                }

                // Select() returns an array snapshot, so rows can be deleted while iterating it
                // without changing the sequence being walked.
                foreach (DataRow dr in DiscountDt.Select())
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (dr["Store"].ToString() != vouchNo) continue;
                    if (dr["VouchType"].ToString() != "4") continue;
                    dr.Delete();
                }
                // AcceptChanges commits the deletions, so these rows leave DiscountDt for good and
                // are not kept as Deleted rows.
                DiscountDt.AcceptChanges();

                BindVoucherDataSet(_voucherData);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Menu route to the same deletion; the handler does not read its sender or event
        /// arguments, so passing nulls is harmless.
        /// </summary>
        private void menuopdeletevouch_Click(object sender, EventArgs e)
        {
            btnDeleteVouch_Click(null,null);
        }

        /// <summary>
        /// Starts the transfer program from the startup folder when it exists; otherwise it shows a
        /// message and does nothing else.
        /// </summary>
        private void menuItem46_Click(object sender, EventArgs e)
        {
            string filePath = Path.Combine(Application.StartupPath, "PosTransfer.exe");
            if (File.Exists(filePath))
            {
                Process.Start(filePath);
            }
            else
            {
                MessageBox.Show(string.Format("自动传输程序不存在！"), "温馨提示");
            }
        }

        /// <summary>
        /// Same pattern for a remote-assistance program that is expected to sit next to the main
        /// executable.
        /// </summary>
        private void menuItem47_Click(object sender, EventArgs e)
        {
            string filePath = Path.Combine(Application.StartupPath, "TeamViewer.exe");
            if (File.Exists(filePath))
            {
                Process.Start(filePath);
            }
            else
            {
                MessageBox.Show(string.Format("远程协助程序不存在！"), "温馨提示");
            }
        }

        private void menuImageDown_Click(object sender, EventArgs e)
        {
            StyleImageDownForm cForm = new StyleImageDownForm();
            cForm.ShowDialog(this);
        }

        private void menuDeposit_Click(object sender, EventArgs e)
        {
            pos.Win32UIOnOperate.TelnoTia.TBusDepositListForm cForm = new pos.Win32UIOnOperate.TelnoTia.TBusDepositListForm();
            cForm.Show();
        }

        /// <summary>
        /// 确认券的输入
        /// </summary>
        private void txtVourch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Clears the status bar on every key press. Only Enter ('\r') goes on to process the
            // voucher; every other key returns here.
            ShowSbMessage(string.Empty);
            if (e.KeyChar != '\r') return;
            lblErrorMessage.Text = string.Empty;
            // Text that is empty after trimming is rejected with a status message, and
            // opAddVoucher is not called.
            if (this.txtVourch.Text.Trim().Length == 0)
            {
                ShowSbMessage("券号或批次没有输入.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            opAddVoucher();
            // Clears and refocuses the box after each attempt, so the next voucher can be scanned
            // or typed straight away.
            this.txtVourch.Text = string.Empty;
            this.txtVourch.Focus();
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Finds and starts the external updater. IsExist and Start both read the static relative path,
    /// so they depend on the value set by the most recent GetUpdateExeFileName call, or on the
    /// initialiser.
    /// </summary>
    public class StartAUApp
    {
        /// <summary>
        /// Relative to XmlAppConfig.MainExePath. Being static, it is shared by every instance, and
        /// GetUpdateExeFileName writes it.
        /// </summary>
        public static string AUFILEFULLNAME = @"updater\update.exe";
        public StartAUApp()
        { }

        /// <summary>
        /// Sets the static updater path. Any exception raised here is wrapped in a new Exception
        /// with a message and the original as InnerException; the menu handler shows both messages.
        /// </summary>
        public void GetUpdateExeFileName()
        {

            W_LocalParmBL curLocalParmBl = new W_LocalParmBL();

            try
            {
                AUFILEFULLNAME = @"updater\update.exe";
            }
            catch (Exception ex)
            {
                throw new Exception("获取升级程序名失败", ex);
            }
        }

        /// <summary>
        /// Checks for the updater by concatenating MainExePath and the relative path as plain
        /// strings.
        /// </summary>
        public bool IsExist()
        {
            return File.Exists(XmlAppConfig.MainExePath + AUFILEFULLNAME);
        }

        /// <summary>
        /// Passes args unchanged as the command line of the updater process.
        /// </summary>
        public void Start(string args)
        {
            StartByName(AUFILEFULLNAME, args);
        }

        /// <summary>
        /// Joins the folder and file name with Path.Combine and starts the process. Close releases
        /// this Process object's resources but does not end the started program, so the updater
        /// keeps running on its own.
        /// </summary>
        private void StartByName(string filename, string args)
        {  
            Process myPros = new Process();
            myPros.StartInfo.FileName = Path.Combine (XmlAppConfig.MainExePath, filename);
            myPros.StartInfo.Arguments = args;
            myPros.Start();
            myPros.Close();
        }
    }
}
