/*
 * Part of the main point-of-sale form: it maps configured shortcut keys to menu items, turns a
 * scanned code into a line of the sales table "td_saled_dt", keeps running totals and labels in
 * step with that table, moves the grid selection to the line just touched, and handles the menus
 * and the closing prompts. A code entered in tbSku flows through btnAdd_Click into opAddsku, which
 * looks it up with InputSku and prices it by the current _formState.MyStatus. It then either
 * merges the result into a matching line (IsSkuFPriceExist, then UpdateRowData) or appends a new
 * one (AddRowData), selects that line (SkuLocation) and recomputes totals (ShowTotalText). The
 * methods share _formState, _skuDtData and the static MainFormState, whose picture form follows
 * the selected style.
 */
namespace pos.WinFacade
{
    #region 引用
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.OleDb;
    using System.Security.Permissions;
    using System.Security.Policy;

    using EldaLor.UtilityLibrary;
    using EldaLor.CommonItfs;
    using EldaLor.BaseModule;
    using WeifenLuo.WinFormsUI.Docking;
    using pos.WinWSProxy;
    using pos.ClientTransfer;
    
    using GarvaLix.WinControls;
    using pos.ClientLogic;
    using pos.WinFacade.posForms;
    using pos.ServerDataModel;
    using pos.ClientEntity;
    using pos.ClientConfig;
    using pos.Win32UICommon;
    using pos.Win32UIOnOperate;
    using pos.Win32UIOnOperate.SosFroms;
    using pos.Win32Print.PrintForms;
    using pos.WinFacade.OnLineQuery;
    #endregion // 引用
    
    public partial class MainFormCommon : EldaLor.UtilityLibrary.DockFormBase
    {
        private void LoadShortCuts()
        {
            // Every menu shortcut is set inside one try, so a failure from reading a config value
            // stops the remaining assignments and shows one message. SetFootButtonsText still runs
            // afterwards.
            try
            {
                SetMenuItemSC(mnuOpHelp, SCListConfig.FootInfo.Value);
                SetMenuItemSC(mnuOpNew, SCListConfig.NewBill.Value);
                SetMenuItemSC(mnuOpSales, SCListConfig.ChangeSales.Value);
                SetMenuItemSC(mnuOpHangUp, SCListConfig.HangUpBill.Value);
                SetMenuItemSC(mnuOpPay, SCListConfig.PayBill.Value);
                SetMenuItemSC(mnuOpTZQ, SCListConfig.ChangeStatus.Value);
                SetMenuItemSC(mnuOpModqty, SCListConfig.ChangeQuantity.Value);
                SetMenuItemSC(mnuOpModPay, SCListConfig.ChangeAmount.Value);
                SetMenuItemSC(mnuOpPayDowm, SCListConfig.TotalChgAmount.Value);
                SetMenuItemSC(mnuOpPickhangup, SCListConfig.ProcessHangUp.Value);
                SetMenuItemSC(mnuOpInput, SCListConfig.MultiInput.Value);
                SetMenuItemSC(mnuOpRemark, SCListConfig.RemarkInput.Value);
            }
            catch
            {
                MessageBox.Show("设置快捷键出错，请检查配置文件，确认配置是否正确!");
            }
            SetFootButtonsText();
        }
        /// <summary>
        /// Casts the configured integer straight to the Shortcut enum. Any exception raised by the
        /// assignment is caught and reported as false. LoadShortCuts ignores that result.
        /// </summary>
        private bool SetMenuItemSC(MenuItem mitem, int isc)
        {
            bool isok = true;
            try
            {
                mitem.Shortcut = (Shortcut)isc;
                mitem.ShowShortcut = true;
            }
            catch
            {
                isok = false;
            }
            return isok;
        }
        private void SetFootButtonsText()
        {
        }
        /// <summary>
        /// Replaces the prefix before the first ':' in a button caption with the menu item's
        /// shortcut name. For example, "F2:新单" splits to vals[0] = "F2", so n = 3, and the rest
        /// "新单" is kept after the new shortcut and colon.
        /// </summary>
        private void SetTemp(Button btn, MenuItem mitem)
        {
            string[] vals = btn.Text.Split(":".ToCharArray());
            int n = 3;
            if (vals.Length != 0)
                n = vals[0].Length + 1;
            btn.Text = mitem.Shortcut + ":" + btn.Text.Substring(n,btn.Text.Length - n);
            
        }
        private void LoadDelShortCut()
        {
            // A positive DeleteKey setting binds row deletion to the plain Del key. Zero or a
            // negative value binds it to Ctrl+Del.
            if (SCListConfig.DeleteKey.Value > 0)
                mnuOpDeleteRow.Shortcut = Shortcut.Del;
            else
                mnuOpDeleteRow.Shortcut = Shortcut.CtrlDel;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            opAddsku();
        }
        #region 添加sku到dataset
        /// <summary>
        /// Copies a looked-up sku row into a new line of td_saled_dt. qty is inqty, price is the
        /// list price oldPrice, and fprice is the selling price taken from the row. The line number
        /// comes from _formState.TotalRow. The caller increments TotalRow only after this returns,
        /// so each appended line gets the next number.
        /// </summary>
        private void AddRowData(DataRow row, double oldPrice, int inqty)
        {
            DataRow nrow = _skuDtData.Tables["td_saled_dt"].NewRow();
            
            nrow["line"] = _formState.TotalRow;
            
            nrow["sku"] = row["sku"];
            nrow["style"] = row["style"];
            nrow["clr"] = row["clr"];
            nrow["size"] = row["size"];
            nrow["fcode"] = row["fcode"];
            nrow["qty"] = inqty;
            nrow["price"] = oldPrice;
            nrow["fprice"] = row["fprice"];
            // A list price of zero or below would make the ratio divide by zero, so the discount
            // is fixed at 1.
            if (oldPrice <= 0.0)
            {
                nrow["discount"] = 1;
            }
            else
            {
                // Discount is selling price over list price. For example, fprice 150 over price
                // 200 gives 0.75.
                nrow["discount"] = double.Parse(row["fprice"].ToString()) / oldPrice;
            }
            // Amount is selling price times quantity, so a quantity of -1 produces a negative
            // amount.
            nrow["amount"] = double.Parse(row["fprice"].ToString()) * inqty;
            nrow["sales"] = GlobalVars.SalesId;
            nrow["skustatus"] = _formState.MyStatus;
            nrow["MyStatus"] = _formState.MyStatus;
            nrow["MyStatusText"] = _formState.MyStatusText;
            nrow["style_name"] = row["style_name"];
            nrow["attrib20"] = row["attrib20"];

            nrow["NorDis"] = row["NorDis"];
            nrow["NorDisValue"] = row["NorDisValue"];
            nrow["SingleDis"] = row["SingleDis"];
            nrow["SingleDisId"] = row["SingleDisId"];
            nrow["SingleDisType"] = row["SingleDisType"];
            nrow["SingleDisContent"] = row["SingleDisContent"];
            nrow["SingleDisResultValue"] = row["SingleDisResultValue"];

            nrow["VipDis"] = row["VipDis"];
            nrow["VipDisVipNo"] = row["VipDisVipNo"];
            nrow["VipDisValue"] = row["VipDisValue"];
            nrow["VipDisResultValue"] = row["VipDisResultValue"];

            nrow["MultiDis"] = row["MultiDis"];
            nrow["MultiDisId"] = row["MultiDisId"];
            nrow["MultiDisType"] = row["MultiDisType"];
            nrow["MultiDisContent"] = row["MultiDisContent"];
            nrow["MultiDisResultValue"] = row["MultiDisResultValue"];

            nrow["TotalDis"] = row["TotalDis"];
            nrow["TotalDisId"] = row["TotalDisId"];
            nrow["TotalDisType"] = row["TotalDisType"];
            nrow["TotalDisContent"] = row["TotalDisContent"];
            nrow["TotalDisResultValue"] = row["TotalDisResultValue"];
            nrow["PinPaiBrand"] = row["PinPaiBrand"];
            nrow["VipPolicySingleType"] = row["VipPolicySingleType"];
            nrow["VipPolicyMultiType"] = row["VipPolicyMultiType"];
            nrow["VipPolicyTotalType"] = row["VipPolicyTotalType"];
            
            // The ticket discount starts at zero on every new line. The promotion fields above are
            // copied unchanged from the looked-up row.
            nrow["TicketDisc"] = 0;
            nrow["Ext1"] = row["Ext1"];
            nrow["Ext2"] = row["Ext2"];
            nrow["Ext3"] = row["Ext3"];
            nrow["Ext4"] = row["Ext4"];
            nrow["Ext5"] = row["Ext5"];

            // Mono's DataGrid fails on a row added to the empty list it shows: the first line is
            // added unbound, and the grid bound again builds its rows anew.
            if (_skuDtData.Tables["td_saled_dt"].DefaultView.Count == 0) rtGrid.DataSource = null;
            _skuDtData.Tables["td_saled_dt"].Rows.Add(nrow);
            if (rtGrid.DataSource == null) BindDataSet(_skuDtData);
        }
        #endregion
        #region 显示Total
        /// <summary>
        /// Recomputes every total from scratch, so the result is correct after any add, merge,
        /// change or delete. Deleted rows are skipped because their field values can't be read.
        /// Rows with MyStatus 0 also feed the separate "normal" totals. For example, rows (qty 2,
        /// price 80, fprice 50, status 0) and (qty 1, price 100, fprice 100, status 3) give
        /// TotalQty 3, TotalAmount 200, TotalOldAmount 260, NormalRow 1 and NormalCount 2.
        /// </summary>
        public void ShowTotalText()
        {
            _formState.TotalQty = 0;
            _formState.TotalAmount = 0.0;
            _formState.TotalOldAmount = 0.0;
            _formState.NormalCount = 0;
            _formState.NormalRow = 0;
            _formState.NormalTotalAmount = 0.0;
            _formState.NormalTotalOldAmount = 0.0;
            foreach (DataRow row in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    _formState.TotalQty += int.Parse(row["qty"].ToString());
                    // TotalAmount is rebuilt from fprice × qty. The normal-only amount below sums
                    // the stored amount column instead.
                    _formState.TotalAmount += double.Parse(row["fprice"].ToString()) * int.Parse(row["qty"].ToString());
                    _formState.TotalOldAmount += double.Parse(row["price"].ToString()) * int.Parse(row["qty"].ToString());
                    if (int.Parse(row["MyStatus"].ToString()) == 0)
                    {
                        _formState.NormalRow++;
                        _formState.NormalCount += int.Parse(row["qty"].ToString());
                        _formState.NormalTotalAmount += double.Parse(row["amount"].ToString());
                        _formState.NormalTotalOldAmount += double.Parse(row["price"].ToString()) * int.Parse(row["qty"].ToString());
                    }
                }
            }
            this.lblTQty.Text = this._formState.TotalQty.ToString();
            // The "c" format renders the amounts in the current culture's currency style.
            this.lblTAmount.Text = this._formState.TotalAmount.ToString("c");
            this.lblTOldAmount.Text = this._formState.TotalOldAmount.ToString("c");
            this.lblStatus.Text = this._formState.MyStatusText;
            this.lblRemark.Text = this._formState.RemarkText;
            SetRowColor();
        }

        private void SetRowColor()
        {
        }
        #endregion
        #region 判断空行中是否有输入的sku在原有的行中已经存在，如果存在则，对grid的该sku的数量进行修改
        /// <summary>
        /// A line counts as the same as the new one when its sku matches, its selling price is
        /// within 0.1, and its MyStatus equals the form's current status. The status of nrow itself
        /// is not compared. For example, fprice 99.95 matches an existing 100.00. The first match's
        /// line number is returned through line; line stays -1 when nothing matches.
        /// </summary>
        private bool IsSkuFPriceExist(DataRow nrow, out int line)
        {
            line = -1;
            bool isexist = false;
            foreach (DataRow row in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if ((row["sku"].ToString() == nrow["sku"].ToString()) &&
                        (Math.Abs(double.Parse(row["fprice"].ToString()) - double.Parse(nrow["fprice"].ToString())) < 0.1) &&
                        (row["MyStatus"].ToString() == _formState.MyStatus.ToString()))
                    {
                        line = int.Parse(row["line"].ToString());
                        isexist = true;
                        break;
                    }
                }
            }
            return isexist;
        }
        /// <summary>
        /// Finds the non-deleted row with the given line number, adds inqty to its quantity, and
        /// recomputes amount from the updated quantity. For example, qty 2 plus 1 at fprice 50
        /// gives qty 3 and amount 150. If no row has that line, nothing changes.
        /// </summary>
        private void UpdateRowData(DataRow nrow, int line, int inqty)
        {
            foreach (DataRow row in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (int.Parse(row["line"].ToString()) == line)
                    {
                        row["qty"] = int.Parse(row["qty"].ToString()) + inqty;
                        row["amount"] = double.Parse(row["fprice"].ToString()) * int.Parse(row["qty"].ToString());
                        break;
                    }
                }
            }
        }
        #endregion
        #region 提醒新的选中的line
        /// <summary>
        /// Moves the grid's selection to the displayed row whose column 8 holds the given line
        /// number. If no row matches, the line number itself is used as the row index.
        /// </summary>
        private void SkuLocation(bool isAdd, int line)
        {
            // The count starts as the grid's visible row count. It is replaced by the binding's
            // row count when the CurrencyManager for td_saled_dt can be fetched; any error from
            // that lookup is ignored.
            int icount = rtGrid.VisibleRowCount;
            try
            {
                CurrencyManager cmt = (CurrencyManager)this.rtGrid.BindingContext[_skuDtData, "td_saled_dt"];
                icount = cmt.Count;
            }
            catch { }
            int iline = line;
            // Mono's DataGrid reports row 0 as current before its rows exist; only a shown row is unselected.
            if (rtGrid.CurrentRowIndex > -1 && rtGrid.CurrentRowIndex < rtGrid.VisibleRowCount) rtGrid.UnSelect(rtGrid.CurrentRowIndex);
            if (isAdd)
            {
                for (int i = 0; i < icount; i++)
                {
                    if (int.Parse(rtGrid[i, 8].ToString()) == line)
                    {
                        iline = i;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < icount; i++)
                {
                    if (int.Parse(rtGrid[i, 8].ToString()) == line)
                    {
                        iline = i;
                        break;
                    }
                }
            }
            // The current row is set only when the grid shows at least one row.
            if (rtGrid.VisibleRowCount > 0)
            {
                rtGrid.CurrentRowIndex = iline;
                rtGrid.Select(rtGrid.CurrentRowIndex);

            }
        }
        #endregion
        
        #region menu
        #region file
        private void mnuSysExit_Click(object sender, System.EventArgs e)
        {
            
            this.Close();
        }
        #endregion

        #region quitpay
        private void mnuQuyMeth_Click(object sender, EventArgs e)
        {
            QPriceOff fQPOFormul = new QPriceOff();
            fQPOFormul.Show();
        }

        private void mnuQuyPayRept_Click(object sender, EventArgs e)
        {
        }


        #endregion
        #region btn event
        private void btnPolicy_Click(object sender, EventArgs e)
        {
            PosRetailReportForm fr = new PosRetailReportForm(_skuDtData);
            fr.ShowDialog(this);
        }
        #endregion 
        private void MainFormCommon_SizeChanged(object sender, System.EventArgs e)
        {
        }

        #endregion // Form Event
        
        #region Event method
        #region mnu
        private void mnuQuyPay_Click(object sender, System.EventArgs e)
        {
        }

        private void mnuQuyNo_PayRept_Click(object sender, System.EventArgs e)
        {
            opProcessHangUp();
        }
        #endregion
        /// <summary>
        /// Reselects the grid's current row, but only when the grid shows rows.
        /// </summary>
        private void MySelect()
        {
            if (rtGrid.VisibleRowCount != 0)
            {
                rtGrid.Select(rtGrid.CurrentRowIndex);
            }
        }

        private void panelBodyControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void tbSku_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the current sku. It returns early when the sku is unchanged and the grid has
        /// two or more rows. Otherwise it records the current sku as the last one, then updates the
        /// picture form if it is shown and the style is not empty.
        /// </summary>
        private void rtGrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            SetCurSkuValue();
            if (_formState.CurSelectedSku == _formState.LastSelectedSku && rtGrid.VisibleRowCount >= 2)
                return;
                SetLastSkuValue();
            if (!MainFormState.IsShowPicBox)
                return;
            if (_formState.CurSelectedStyle.Length == 0)
                return;
            MainFormState.MySkuPicForm.SetPicFormStyle(_formState.CurSelectedStyle);  
            // The picture path is the program folder, then the style picture folder, then the
            // style code with ".jpg". For example, style "A100" ends in "A100.jpg".
            MainFormState.MySkuPicForm.SkuPicPath = XmlAppConfig.MainExePath + XmlPosConfig.StylePicDirName + _formState.CurSelectedStyle + ".jpg";
        }
        private void tbSku_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press clears the status bar message. Enter, seen as '\r', submits the code
            // exactly as the Add button does.
            ShowSbMessage(string.Empty);

            if (e.KeyChar == '\r')
            {
                   btnAdd_Click(sender, e);
            }
        }

        private void menuViewInfo_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Syncs the View menu check marks with the status bar's visibility and the picture setting
        /// each time the menu opens.
        /// </summary>
        private void menuView_Popup(object sender, System.EventArgs e)
        {
            this.menuViewStatusBar.Checked = this.sbShow.Visible;
            this.menuViewSkuPic.Checked = MainFormState.IsShowPicBox;
        }

        public void ShowSbMessage(string sbptext)
        {
            sbpShowText.Text = " " + sbptext;
        }

        /// <summary>
        /// Shows how many of today's bills are on hold; a null result or a missing table counts as
        /// 0. Month and day targets are shown only when retail is not offline. Online status is
        /// reloaded before they are read, and lblDay is updated only when the PC is online.
        /// </summary>
        private void ShowSbpText()
        {
            td_saledBL salesBL = new td_saledBL();
            // 显示挂单信息
            DataSet dstemp = salesBL.GetHangUpData(DateTime.Now);
            if (dstemp == null || dstemp.Tables["td_saled"] == null)
            {
                sbpNoPayCount.Text = "未付款笔数：0";
            }
            else
            {
                sbpNoPayCount.Text = "未付款笔数：" + dstemp.Tables["td_saled"].Rows.Count.ToString();
            }
            sbpOpr.Text = "操作员：" + GlobalVars.UserId;
            if (!GlobalVars.OffLineRetail)
            {
                XmlAppConfig.LoadPcOnline();
                if (!XmlAppConfig.PcOnlineNow)
                {
                    monthTarget.Text = "不在线.";
                    dayTarget.Text = "不在线.";
                }
                else
                {
                    MainFormShowHelper msh = new MainFormShowHelper();
                    msh.GetTargetValue();
                    monthTarget.Text = msh.MonthTargetText;
                    dayTarget.Text = msh.DayTargetText;

                    lblDay.Text = dayTarget.Text + "       " + monthTarget.Text;
                }
            }
        }

        /// <summary>
        /// The multi-input item is enabled or disabled from _formState.CanInput each time the menu
        /// opens.
        /// </summary>
        private void mnuOp_Popup(object sender, System.EventArgs e)
        {
            mnuOpInput.Enabled = _formState.CanInput;
        }

        private void menuViewStatusBar_Click(object sender, System.EventArgs e)
        {
            sbShow.Visible = !sbShow.Visible;
            menuViewStatusBar.Checked = sbShow.Visible;
        }

        private void panelBodyShow_SizeChanged(object sender, System.EventArgs e)
        {
            MainFormCommon_SizeChanged(sender, e);
        }

        private void panelHead_SizeChanged(object sender, System.EventArgs e)
        {
            MainFormCommon_SizeChanged(sender, e);
        }

        private void panelBodyShow_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

      

        /// <summary>
        /// The POS settings form opens only after the password dialog sets Passvar.
        /// </summary>
        private void mnuSysPosS_Click(object sender, System.EventArgs e)
        {
            PwdTest vPwd = new PwdTest();
            vPwd.ShowDialog(this);

            if (! vPwd.Passvar )
                return;
            PosVarsForm posVarsForm = new PosVarsForm();
            posVarsForm.ShowDialog(this);

        }

        /// <summary>
        /// Runs the exit checks in order. First it asks for confirmation if the grid still shows
        /// lines, then if bills are on hold today. Before each prompt the picture form's TopMost is
        /// cleared. If the user answers No, closing is cancelled and TopMost is restored from
        /// MyTopMost.
        /// </summary>
        private void MainFormCommon_Closing(object sender, CancelEventArgs e)
        {
            if (rtGrid.VisibleRowCount != 0)
            {
                string smsg;
                smsg = "有未保存的数据，确定退出？";

                

                MainFormState.MySkuPicForm.TopMost = false;
                if (MessageBox.Show(smsg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    e.Cancel = true;
                    MainFormState.MySkuPicForm.TopMost = MainFormState.MySkuPicForm.MyTopMost;
                    return;
                }
            }
            td_saledBL ts = new td_saledBL();
            DataSet dtemp = ts.GetHangUpData(DateTime.Now);
            if (dtemp == null || dtemp.Tables["td_saled"] == null ||
                dtemp.Tables["td_saled"].Rows.Count == 0)
            {
            }
            else
            {
                string smsg;
                smsg = "今天有挂单数据，是否退出？";
               
                MainFormState.MySkuPicForm.TopMost = false;
                if (MessageBox.Show(smsg, "确认", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    MainFormState.MySkuPicForm.TopMost = MainFormState.MySkuPicForm.MyTopMost;
                    return;
                }
            }
            // A Check client shows QueryRefNo as a modal dialog before the form finishes closing.
            if (GlobalVars.CurrentClient == ClientType.Check)
            {
                QueryRefNo vqr = new QueryRefNo();
                vqr.IsAutoShow = true;
                vqr.ShowDialog();
                
             }
          
                // The picture form's position is stored for the next start. A left or top edge at
                // zero or below is stored as 300.
                if (MainFormState.MySkuPicForm.Left <= 0)
                    XmlAppConfig.MyPicX = 300;
                else
                    XmlAppConfig.MyPicX = MainFormState.MySkuPicForm.Left;

                if (MainFormState.MySkuPicForm.Top <= 0)
                    XmlAppConfig.MyPicY = 300;
                else
                    XmlAppConfig.MyPicY = MainFormState.MySkuPicForm.Top;
                XmlAppConfig.MyPicWidth = MainFormState.MySkuPicForm.Width;
                XmlAppConfig.MyPicHeight = MainFormState.MySkuPicForm.Height;

                XmlAppConfig.LoadPicBoxConfig();
                MainFormState.MySkuPicForm.IsClosePic = true;
                if (MainFormState.MySkuPicForm != null)
                {
                    MainFormState.MySkuPicForm.Close();
                }
            // The current salesperson is saved as the last one used.
            XmlAppConfig.LastSalesId = GlobalVars.SalesId;
            XmlAppConfig.LastSalesName = GlobalVars.SalesName;
        }

        /// <summary>
        /// Toggles the picture window setting. When it is turned on, the window is pointed at the
        /// current style, unless the style is empty. Focus goes back to the main form either way.
        /// </summary>
        private void menuViewSkuPic_Click(object sender, EventArgs e)
        {
            MainFormState.IsShowPicBox = !MainFormState.IsShowPicBox;
            menuViewSkuPic.Checked = MainFormState.IsShowPicBox;
            if (MainFormState.IsShowPicBox)
            {
                SetCurSkuValue();

                if (_formState.CurSelectedStyle.Length == 0)
                    return;
                MainFormState.MySkuPicForm.SetPicFormStyle(_formState.CurSelectedStyle);
                MainFormState.MySkuPicForm.SkuPicPath = XmlAppConfig.MainExePath + XmlPosConfig.StylePicDirName + _formState.CurSelectedStyle + ".jpg";
            }
            this.Focus();
        }
        private void menuSosDateWea_Click(object sender, EventArgs e)
        {
            WeatherCondition wc = new WeatherCondition();
            wc.Show();
        }

        private void menuSosDayTarget_Click(object sender, EventArgs e)
        {
            DefineDTargetYMForm wc = new DefineDTargetYMForm();
            wc.Show();
        }
        
        private void panelHead_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void menuOLQuery_Stock_Click(object sender, EventArgs e)
        {
            StoreStockQueryForm sSqf = new StoreStockQueryForm();
            sSqf.Show();
            
        }

        private void sbShow_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {
        }

        private void panelBodyTotal_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion

        #region Properites

        /// <summary>
        /// Created lazily with four columns: BatchID, VouchNo, CustName and useType. Setting it to
        /// null makes the next read build a new empty table.
        /// </summary>
        public DataTable vouchHistoryData
        {
            get
            {
                if (_vouchHistoryData == null)
                {
                    _vouchHistoryData = new DataTable();
                    _vouchHistoryData.Columns.Add("BatchID", typeof(string));
                    _vouchHistoryData.Columns.Add("VouchNo", typeof(string));
                    _vouchHistoryData.Columns.Add("CustName", typeof(string));
                    _vouchHistoryData.Columns.Add("useType", typeof(int));
                }
                return _vouchHistoryData;
            }
            set
            {
                _vouchHistoryData = value;
            }
        }
        #endregion

        #region Operation

        #region 添加sku
        /// <summary>
        /// Handles one scanned or typed code. It validates the input, looks the code up, and
        /// checks, prices or runs policy according to _formState.MyStatus. It then merges or
        /// appends the line, updates the picture and totals, and resets the input state for the
        /// next code.
        /// </summary>
        private void opAddsku()
        {
            lblErrorMessage.Text = string.Empty;
            if (tbSku.Text.Trim().Length == 0)
            {
                ShowSbMessage("条码没有输入.");
                return;
            }
            // The early returns below (input error, policy failure, discount refusal) leave tbSku,
            // MyStatus and InputSkuCount unchanged. Only the first of them skips setting the wait
            // cursor; the others restore the default cursor themselves.
            Cursor = Cursors.WaitCursor;
            InputSku skOperation = new InputSku(GlobalVars.StoreId, tbSku.Text.Trim(), _formState.HasVip,_formState.VipCardNo, _formState.MyStatus);
            bool skipRow = false;
            if (skOperation.IsQueryDbError)
            {
                ShowSbMessage("取数据出错，请重试或联系管理员.");
                skipRow = true;
            }
            else if (!skOperation.IsSkuExist && _formState.MyStatus !=5 && _formState.MyStatus !=6)
            {
                ShowSbMessage("条码[" + tbSku.Text.Trim() + "]不存在.");
                skipRow = true;
            }

            if (!skipRow)
            {
                // For a Retail client in status 2, it computes the bill's overall discount ratio
                // as if this item were added at no charge: current selling total over list total
                // plus this item's list price. For example, 180 / (200 + 50) = 0.72. With a
                // DiscountCount of 0.8, the item is refused.
                if (GlobalVars.CurrentClient == ClientType.Retail && _formState.MyStatus == 2)
                {
                    double dis = 0.0;
                    try
                    {
                        double ds = _formState.TotalAmount;
                        double dp = _formState.TotalOldAmount + skOperation.OldPrice;
                        dis = (double)(ds / dp);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        Cursor = Cursors.Default;
                        return;
                    }

                    if (XmlPosConfig.DiscountLimit)
                    {
                        if (dis < XmlPosConfig.DiscountCount)
                        {
                            MessageBox.Show("权限不够。\n没输入正常销售商品，或者，您的当前折扣率权限不允许添加该赠品!", @"信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
                // Status 3 opens SaleRetForm for the code and its list price. OK with a valid bill
                // and Ignore both take the form's RetPrice, apply the configured price selection,
                // and set InputSkuCount to -1, so the line is added or merged with quantity -1.
                // Only OK also stores RetBillID in Ext1. Any other result, or an invalid bill,
                // skips the row.
                if (_formState.MyStatus == 3)
                {
                    SaleRetForm saleretform = new SaleRetForm(tbSku.Text.Trim(), skOperation.OldPrice);
                    DialogResult dr = saleretform.ShowDialog(this);
                    if (dr == DialogResult.OK)
                    {
                        if (!saleretform.IsBillValid)
                        {
                            ShowSbMessage("该销售单无此条码销售记录.");
                            skipRow = true;
                        }
                        else
                        {
                            skOperation.SkuNewRow["fprice"] = saleretform.RetPrice;
                            skOperation.NewPrice = saleretform.RetPrice;
                            _formState.InputSkuCount = -1;
                            double oldprice = skOperation.NewPrice;
                            skOperation.NewPrice = MainFormState.GetSelectedPrice(oldprice,XmlPosConfig.PriceSelection);
                            skOperation.SkuNewRow["fprice"] = skOperation.NewPrice;
                            skOperation.SkuNewRow["Ext1"] = saleretform.RetBillID;
                            saleretform.Close();
                        }
                    }
                    else if (dr == DialogResult.Ignore)
                    {
                        skOperation.SkuNewRow["fprice"] = saleretform.RetPrice;
                        skOperation.NewPrice = saleretform.RetPrice;
                        _formState.InputSkuCount = -1;
                        double oldprice = skOperation.NewPrice;
                        skOperation.NewPrice = MainFormState.GetSelectedPrice(oldprice, XmlPosConfig.PriceSelection);
                        skOperation.SkuNewRow["fprice"] = skOperation.NewPrice;
                        saleretform.Close();
                    }
                    else
                        skipRow = true;
                }
                else
                {
                    // Status 0 runs the single-item policy against _voucherData and stops if the
                    // policy fails. Each voucher use whose usetype is not -1 is copied once into
                    // vouchHistoryData with useType 1. A pair already present, matched on BatchID
                    // and VouchNo, is skipped.
                    if (_formState.MyStatus == 0)
                    {
                        if (!skOperation.ExecuteSinglePolicy(ref _voucherData,_formState.InputSkuCount))
                        {
                            ShowSbMessage("执行策略错误.");
                            Cursor = Cursors.Default;
                            return;
                        }
                        foreach (DataRow usedr in _voucherData.Tables["TBusVouchersUse"].Rows)
                        {
                            if (usedr.RowState == DataRowState.Deleted)
                                continue;
                            if (Convert.ToInt32(usedr["usetype"]) == -1)
                                continue;
                            // Single quotes are doubled so the values stay valid string literals
                            // inside the DataTable filter expression.
                            if (vouchHistoryData.Select(string.Format("BatchID='{0}' and VouchNo='{1}'", usedr["BatchID"].ToString().Replace("'", "''"), usedr["VouchNo"].ToString().Replace("'", "''"))).Length > 0)
                                continue;
                            DataRow newdr = vouchHistoryData.NewRow();
                            newdr["BatchID"] = usedr["BatchID"].ToString();
                            newdr["VouchNo"] = usedr["VouchNo"].ToString();
                            newdr["CustName"] = usedr["CustName"].ToString();
                            newdr["useType"] = 1;
                            vouchHistoryData.Rows.Add(newdr);
                        }

                       

                        this.BindVoucherDataSet(_voucherData);
                        if (skOperation.ErrorMessage != string.Empty)
                            lblErrorMessage.Text = skOperation.ErrorMessage;
                    }
                    else
                    {
                        // Every status other than 0 and 3 only applies the configured price
                        // selection to the looked-up price.
                        double oldprice = skOperation.NewPrice;
                        skOperation.NewPrice = MainFormState.GetSelectedPrice(oldprice, XmlPosConfig.PriceSelection);
                        skOperation.SkuNewRow["fprice"] = skOperation.NewPrice;
                    }
                        
                }
                // A line with the same sku, price and status is merged. Otherwise a new line is
                // appended with number TotalRow, and TotalRow is then incremented so the next
                // appended line gets a new number.
                DataRow nrow = skOperation.SkuNewRow;
                if (!skipRow && nrow != null)
                {
                    int line2 = -1;
                    if (IsSkuFPriceExist(nrow, out line2))
                    {
                        UpdateRowData(nrow, line2, _formState.InputSkuCount);
                        SkuLocation(false, line2);
                    }
                    else
                    {
                        AddRowData(nrow, skOperation.OldPrice, _formState.InputSkuCount);
                        line2 = _formState.TotalRow;
                        _formState.TotalRow++;
                        SkuLocation(true, line2);
                    }
                }
            }

            // The picture form is updated even when the row was skipped, as long as the lookup
            // returned a style.
            if (MainFormState.IsShowPicBox)
            {
                if (skOperation.Style.Length != 0)
                {
                    MainFormState.MySkuPicForm.SetPicFormStyle(skOperation.Style);
                    MainFormState.MySkuPicForm.SkuPicPath = XmlAppConfig.MainExePath + XmlPosConfig.StylePicDirName + skOperation.Style + ".jpg";
                }
            }
            // After every path that reaches this point, the quantity for the next code goes back
            // to 1, totals are recomputed, the status returns to 0, and the input box is cleared
            // and focused.
            _formState.InputSkuCount = 1;
            ShowTotalText();
            _formState.MyStatus = 0;
            lblStatus.Text = _formState.MyStatusText;
            tbSku.Text = string.Empty;
            tbSku.Focus();
            SetLastSkuValue();
            SetCurSkuValue();
            Cursor = Cursors.Default;
        }
        #endregion

        #endregion


    }
}
