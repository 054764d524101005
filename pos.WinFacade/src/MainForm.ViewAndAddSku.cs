/*
 * Drives the main sales form: it keeps the selected grid line and the style picture in step,
 * toggles view elements, fills the status bar, runs the checks before closing, and carries out the
 * core bill operations. A scanned code goes from tbSku to opAddsku. There it becomes an InputSku,
 * is checked against _formState.MyStatus, is priced by policy or by price selection, and is then
 * merged into a matching line or appended as a new one. Vouchers are added to the TBusVouchersUse
 * table of _voucherData, and discount vouchers are also copied into DiscountDt. While DiscountDt
 * has rows, opAddsku skips both policy and price selection. Adding, deleting and picture toggling
 * all go through SetCurSkuValue, SetLastSkuValue and the shared MainFormState picture form, which
 * keeps the shown picture matched to the selected line.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

using Microsoft.Win32;
using EldaLor.UtilityLibrary;
using EldaLor.CommonItfs;

using pos.Win32UIOnOperate;
using pos.Win32UITeamSale;
using pos.WinFacade.posForms;
using pos.WinFacade.Helper;
using pos.WinFacade.OnLineQuery;
using pos.Win32UICommon;
using pos.PSWinControls;
using pos.ClientConfig;
using pos.ClientTransfer;
using pos.ClientDataModel;
using pos.ServerDataModel;
using pos.ClientLogic;
using pos.ClientEntity;

namespace pos.WinFacade
{
	public partial class MainForm : DockFormBase
	{
		/// <summary>
		/// Refreshes the current SKU state on every cell move. The last-SKU state and the picture
		/// are updated only when the selection lands on a different SKU. opDeleteRow also calls
		/// this handler directly to resync after a line is removed.
		/// </summary>
		private void rtGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			this.SetCurSkuValue();
			// The VisibleRowCount below 2 test forces the update even when the current and last
			// SKU are equal, as with a single row or an empty grid, where no move to another row
			// can occur.
			if ((_formState.CurSelectedSku !=_formState.LastSelectedSku) 
				||(this.rtGrid.VisibleRowCount < 2)
				)
			{
                this.SetLastSkuValue();
				if (MainFormState.IsShowPicBox)//显示图片款式
				{
					// An empty style leaves the picture form showing whatever it had before.
					if (_formState.CurSelectedStyle.Length > 0)
					{
						MainFormState.MySkuPicForm.SetPicFormStyle(_formState.CurSelectedStyle);
                        // The picture path is built by concatenation, e.g. style A100 gives
                        // MainExePath + StylePicDirName + "A100.jpg", so StylePicDirName must
                        // carry its own separators.
                        MainFormState.MySkuPicForm.SkuPicPath = XmlAppConfig.MainExePath + XmlPosConfig.StylePicDirName + _formState.CurSelectedStyle + ".jpg";
					}
				}
			}
		}

		private void tbSku_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Any keypress clears the status text, so an earlier error message disappears once the
			// user starts typing again.
			ShowSbMessage("");
			// Only the Enter key (char 13) submits the code, by handing off to btnAdd_Click with
			// the same sender and arguments.
			if(e.KeyChar == (char)13)
			{
				btnAdd_Click(sender,e);

			}
			
		}

		private void menuViewInfo_Click(object sender, System.EventArgs e)
		{
            this.toolBar1.Visible = !this.toolBar1.Visible;
		}

		/// <summary>
		/// Syncs the check marks with the real state each time the View menu opens, so changes made
		/// elsewhere are reflected.
		/// </summary>
		private void menuView_Popup(object sender, System.EventArgs e)
		{
			this.menuViewStatusBar.Checked = this.sbShow.Visible;
			this.menuViewSkuPic.Checked = MainFormState.IsShowPicBox;
		}

		public void ShowSbMessage(string sbptext)
		{
			// A leading space is always prepended, so an empty call leaves a single blank rather
			// than clearing the panel completely.
			this.sbpShowText.Text  = " "+sbptext;
		}
		/// <summary>
		/// Fills the status bar from three sources: today's hang-up bills in td_saled for the
		/// unpaid count, GlobalVars.UserId for the operator, and, in online retail only, the month
		/// and day targets from MainFormShowHelper.
		/// </summary>
		private void ShowSbpText()
		{
            td_saledBL tsBL = new td_saledBL();
            DataSet ds = tsBL.GetHangUpData(System.DateTime.Now);
			// A null DataSet or a missing td_saled table both count as zero unpaid bills instead
			// of throwing.
			if ((ds == null) || (ds.Tables["td_saled"] == null))
			{
				this.sbpNoPayCount.Text = "未付款笔数：0";
			}
			else
			{
				this.sbpNoPayCount.Text = "未付款笔数："+ds.Tables["td_saled"].Rows.Count.ToString();
			}
			this.sbpOpr.Text = "操作员：" + GlobalVars.UserId;
			// In offline retail the target labels are left untouched and keep whatever text they
			// had.
			if (!GlobalVars.OffLineRetail )
			{
                // The online flag is reloaded before it is read, so the targets reflect the
                // connection state at this moment.
                XmlAppConfig.LoadPcOnline();
                if (!XmlAppConfig.PcOnlineNow)
				{
					this.monthTarget.Text ="不在线.";
					this.dayTarget.Text ="不在线.";
				}
				else
				{
					// GetTargetValue must run before MonthTargetText and DayTargetText are read,
					// because those texts are set by it.
					MainFormShowHelper mfsh = new MainFormShowHelper();
					mfsh.GetTargetValue();
					this.monthTarget.Text =mfsh.MonthTargetText;
					this.dayTarget.Text =mfsh.DayTargetText;
				}			
						
			}
		}

		private void mnuOp_Popup(object sender, System.EventArgs e)
		{
			// Input is enabled only when the form state allows it.
			this.mnuOpInput.Enabled = this._formState.CanInput;
		}

		private void tbSku_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void menuViewStatusBar_Click(object sender, System.EventArgs e)
		{
			// The menu check mark is set right after the toggle, so it matches the status bar even
			// before the menu is next opened.
			this.sbShow.Visible = !this.sbShow.Visible;
			this.menuViewStatusBar.Checked = this.sbShow.Visible;
		}

		private void panelBodyShow_SizeChanged(object sender, System.EventArgs e)
		{
			// Both panel size changes route into the form's own resize logic, so layout is
			// recalculated whichever container changed.
			MainForm_SizeChanged(sender ,e );
		}

		private void panelHead_SizeChanged(object sender, System.EventArgs e)
		{
			MainForm_SizeChanged(sender ,e );
		}

		private void panelBodyShow_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
        }

		private void mnuSysPosS_Click(object sender, System.EventArgs e)
		{
			// The settings form opens only when the password dialog reports success through
			// Passvar. Cancelling the password dialog opens nothing.
			PwdTest pwdtest = new PwdTest();
			pwdtest.ShowDialog(this);
			if (pwdtest.Passvar)
			{
                PosVarsForm pvSet = new PosVarsForm();
				pvSet.ShowDialog(this);
			}
					
		}

		/// <summary>
		/// Runs its close checks in order: unsaved grid rows, then today's hang-up bills. A No at
		/// either prompt cancels the close and returns early. Once the close is accepted, it may
		/// show the reference-number query, saves the picture form's geometry, closes that form and
		/// remembers the salesperson.
		/// </summary>
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.rtGrid.VisibleRowCount != 0)
			{
				string msgStr = "有未保存的数据，确定退出？";
                // The picture form loses TopMost before the prompt so it cannot cover the message
                // box. On a cancel, MyTopMost puts the user's own setting back.
                MainFormState.MySkuPicForm.TopMost = false;
				if (MessageBox.Show(msgStr,"确认",
					MessageBoxButtons.YesNo ,MessageBoxIcon.Asterisk ) == DialogResult.No) 
				{
					e.Cancel = true;
                    MainFormState.MySkuPicForm.TopMost = MainFormState.MySkuPicForm.MyTopMost;
					return;
				}
			}

            td_saledBL tsdBL = new td_saledBL();
            DataSet ds = tsdBL.GetHangUpData(System.DateTime.Now);
			// Each of the three checks guards the next: a null DataSet, a missing table or zero
			// rows all skip the prompt.
			if ((ds != null)
				&&(ds.Tables["td_saled"]!=null)
				&&(ds.Tables["td_saled"].Rows.Count!=0)
				)
			{
				string msgStr = "今天有挂单数据，是否退出？";
				MainFormState.MySkuPicForm.TopMost = false;
				if (MessageBox.Show(msgStr,"确认",MessageBoxButtons.YesNo) == DialogResult.No) 
				{
					e.Cancel = true;
                    MainFormState.MySkuPicForm.TopMost = MainFormState.MySkuPicForm.MyTopMost;
					return;
				}
			}
            if (GlobalVars.CurrentClient == ClientType.WinFormClient)//销售导购客户端
			{
                // For the WinFormClient type, a modal QueryRefNo dialog with IsAutoShow set
                // appears before the form finishes closing.
                QueryRefNo qfnogo = new QueryRefNo();
                qfnogo.IsAutoShow = true;
                qfnogo.ShowDialog();
            }
			
            // A position at or below zero is saved as 300, so the picture reopens on screen. For
            // example, a Left of -20 is stored as MyPicX 300, while a Left of 450 is stored
            // unchanged.
            if (MainFormState.MySkuPicForm.Left <= 0)
			{
                XmlAppConfig.MyPicX = 300;
			}
			else
			{
                XmlAppConfig.MyPicX = MainFormState.MySkuPicForm.Left;
			}
			if (MainFormState.MySkuPicForm.Top <= 0)
			{
                XmlAppConfig.MyPicY = 300;
			}
			else
			{
                XmlAppConfig.MyPicY = MainFormState.MySkuPicForm.Top;
			};
            // Width and height are saved as they are, with no lower bound applied.
            XmlAppConfig.MyPicWidth = MainFormState.MySkuPicForm.Width;
            XmlAppConfig.MyPicHeight = MainFormState.MySkuPicForm.Height;
            XmlAppConfig.LoadPicBoxConfig();
			MainFormState.MySkuPicForm.IsClosePic = true;
            if (MainFormState.MySkuPicForm != null)
            {
                MainFormState.MySkuPicForm.Close();
            }
            // 记忆上次的店员
            XmlAppConfig.LastSalesId = GlobalVars.SalesId;
            XmlAppConfig.LastSalesName = GlobalVars.SalesName;
        }

		private void menuViewSkuPic_Click(object sender, System.EventArgs e)
		{
            // Flips the shared picture flag and mirrors it on the menu. Turning the flag on loads
            // the current line's style at once instead of waiting for the next selection change.
            MainFormState.IsShowPicBox = !MainFormState.IsShowPicBox;
            this.menuViewSkuPic.Checked = MainFormState.IsShowPicBox;
			if (MainFormState.IsShowPicBox) //显示图片款式
			{
				this.SetCurSkuValue();
				if (_formState.CurSelectedStyle.Length > 0)
				{
					MainFormState.MySkuPicForm.SetPicFormStyle(_formState.CurSelectedStyle);
                    MainFormState.MySkuPicForm.SkuPicPath = XmlAppConfig.MainExePath + XmlPosConfig.StylePicDirName + _formState.CurSelectedStyle + ".jpg";
				}
				
			}
			// Focus goes back to the main form after the menu action.
			this.Focus();
		}

		private void menuSosDateWea_Click(object sender, System.EventArgs e)
		{
            Win32UIOnOperate.SosFroms.WeatherCondition ws = new Win32UIOnOperate.SosFroms.WeatherCondition();
            ws.Show();
		}

		private void menuSosDayTarget_Click(object sender, System.EventArgs e)
		{
            Win32UIOnOperate.SosFroms.DefineDTargetYMForm df = new Win32UIOnOperate.SosFroms.DefineDTargetYMForm();
            df.Show();
		}

		private void panelHead_Paint(object sender, PaintEventArgs e)
		{
		
		}

        private void menuOLQuery_Stock_Click(object sender, EventArgs e)
        {
            StoreStockQueryForm storeStockQueryForm = new StoreStockQueryForm();
            storeStockQueryForm.Show();
        }

        private void sbShow_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {

        }

        private void panelBodyTotal_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Creates the voucher history table on first read, with BatchID, VouchNo, CustName and an
        /// int useType column. Setting the property to null makes the next read rebuild an empty
        /// table with that schema. opAddsku fills it from policy results.
        /// </summary>
        public DataTable vouchHistoryData
        {
            get
            {
                if (_vouchHistoryData == null)
                {
                    _vouchHistoryData = new  DataTable();
                    _vouchHistoryData.Columns.Add("BatchID", typeof(string));
                    _vouchHistoryData.Columns.Add("VouchNo", typeof(string));
                    _vouchHistoryData.Columns.Add("CustName", typeof(string));
                    _vouchHistoryData.Columns.Add("useType", typeof(int));
                }
                return _vouchHistoryData;
            }
            set
            {
                _vouchHistoryData=value ;
            }
        }

        #region 业务操作

        //添加商品(F6)
        private void opAddsku()
        {
            // The previous error label is cleared before anything is checked, so a stale policy
            // message never survives into a new entry.
            lblErrorMessage.Text = string.Empty;
            // Blank or whitespace-only input stops here, before the cursor changes or any lookup
            // runs.
            if (string.IsNullOrEmpty(tbSku.Text.Trim()))
            {
                ShowSbMessage("条码没有输入.");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            //输入的商品信息
            InputSku currInputSku = new InputSku(GlobalVars.StoreId, tbSku.Text.Trim(), _formState.HasVip, _formState.VipCardNo,_formState.MyStatus );
            // Failures only clear canAddRow, so the picture update, totals refresh and reset of
            // status and input at the end still run when no line is added.
            bool canAddRow = true;
            if (currInputSku.IsQueryDbError)
            {
                ShowSbMessage("取数据出错，请重试或联系管理员.");
                canAddRow = false;
            }
            else if (!currInputSku.IsSkuExist && !(_formState.MyStatus == 5 || _formState.MyStatus == 6))//非正常销售时
            {
                ShowSbMessage("条码[" + tbSku.Text.Trim() + "]不存在.");
                canAddRow = false;
            }
            // Applies the discount-permission check only to the shop-guide client in status 2.
            if (canAddRow && GlobalVars.CurrentClient == ClientType.ShopGuideClient &&  _formState.MyStatus == 2)
            {
                #region 导购检查商品授权
                double discountRate = 0;
                try
                {
                    double curAmount = _formState.TotalAmount;  //输入金额和
                    double curOldAmount = _formState.TotalOldAmount + currInputSku.OldPrice;  //吊牌价和
                    // Compares what has been entered so far against tag prices including this
                    // item. For example, a total of 80 against tag prices of 60 + 40 = 100 gives
                    // 0.8, which is then compared with DiscountCount.
                    discountRate = curAmount / curOldAmount ; //当前折扣

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (XmlPosConfig.DiscountLimit)
                {
                    // A rate below the configured floor aborts before the reset block, so the
                    // status, the input text and the entry count are kept for another try.
                    if (discountRate < XmlPosConfig.DiscountCount)
                    {
                        MessageBox.Show("权限不够。\n没输入正常销售商品，或者，您的当前折扣率权限不允许添加该赠品!",
                            "信息", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                #endregion
            }
            if (canAddRow && _formState.MyStatus == 3)  //销退时
            {
                // The return dialog receives the code and tag price. Its result picks the path: OK
                // checks the original bill, Ignore returns without a bill, and anything else adds
                // nothing.
                SaleRetForm serForm = new SaleRetForm(tbSku.Text.Trim(), currInputSku.OldPrice);
                DialogResult rtn = serForm.ShowDialog(this);
                if (rtn == DialogResult.OK)//确定要销售退货的行
                {
                    if (!serForm.IsBillValid)  //销售单是否存在
                    {
                        ShowSbMessage("该销售单无此条码销售记录.");
                        canAddRow = false;
                    }
                    else
                    {
                        currInputSku.SkuNewRow["fprice"] = serForm.RetPrice; //退价,原单价
                        currInputSku.NewPrice = serForm.RetPrice;
                        // A count of -1 makes the added or merged line a negative quantity. It
                        // goes back to 1 at the end of this method.
                        _formState.InputSkuCount = -1;  //数量
                        //选择单价-- -- -- 0-支持策略的价格，1-销售价，2-吊牌价
                        currInputSku.NewPrice = MainFormState.GetSelectedPrice(currInputSku.NewPrice,
                            XmlPosConfig.PriceSelection);
                        // Price selection runs after RetPrice is applied, so the configured rule
                        // can replace the return price, and fprice is rewritten to match NewPrice.
                        currInputSku.SkuNewRow["fprice"] = currInputSku.NewPrice;
                        // Ext1 keeps the original bill ID only on the OK path. The Ignore path
                        // leaves Ext1 as InputSku built it.
                        currInputSku.SkuNewRow["Ext1"] = serForm.RetBillID;
                        serForm.Close();
                    }
                }
                else if (rtn == DialogResult.Ignore)//退假货,没房找到原始销售分录行
                {
                    currInputSku.SkuNewRow["fprice"] = serForm.RetPrice; //退价,原单价
                    currInputSku.NewPrice = serForm.RetPrice;
                    _formState.InputSkuCount = -1;  //数量
                    currInputSku.NewPrice = MainFormState.GetSelectedPrice(currInputSku.NewPrice,
                        XmlPosConfig.PriceSelection);
                    currInputSku.SkuNewRow["fprice"] = currInputSku.NewPrice;
                    serForm.Close();
                }
                else
                {
                    canAddRow = false;
                }

            }
            else if (canAddRow && DiscountDt.Rows.Count == 0)
            {
                if (_formState.MyStatus == 0)  //正常销售时,执行策略
                {
                    // The policy may change _voucherData, which is passed by reference, and it
                    // uses the pending count. On failure the method returns before any line is
                    // added and before the reset block runs.
                    if (!currInputSku.ExecuteSinglePolicy(ref _voucherData, this._formState.InputSkuCount))
                    {
                        ShowSbMessage("执行策略错误.");
                        return;
                    }                    
                    #region 处理历史抵用券
                    // Rows with usetype -1 are the ones opAddVoucher inserts. Each is copied once
                    // into the history as useType 1, and a duplicate is detected by BatchID plus
                    // VouchNo. Deleted rows are skipped because reading their fields throws.
                    foreach (DataRow dr in _voucherData.Tables["TBusVouchersUse"].Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                            continue;
                        if (Convert.ToInt32(dr["usetype"]) != -1) continue;
                        if (vouchHistoryData.Select(string.Format("BatchID='{0}' and VouchNo='{1}'", dr["BatchID"], dr["VouchNo"])).Length > 0) continue;

                        DataRow newdr = vouchHistoryData.NewRow();
                        newdr["BatchID"] = dr["BatchID"].ToString();
                        newdr["VouchNo"] = dr["VouchNo"].ToString();
                        newdr["CustName"] = dr["CustName"].ToString();
                        newdr["useType"] = 1;
                        vouchHistoryData.Rows.Add(newdr);
                    }
                    #endregion

                    // Rebinding shows whatever the policy added to or removed from the voucher
                    // table.
                    BindVoucherDataSet(_voucherData);                    
                    if (currInputSku.ErrorMessage != string.Empty)
                        lblErrorMessage.Text = currInputSku.ErrorMessage;
                }
                else
                {
                    // In any status other than 0 or 3, the price comes from the configured
                    // PriceSelection and is written back so that the row and NewPrice agree.
                    currInputSku.NewPrice = MainFormState.GetSelectedPrice(currInputSku.NewPrice,
                    XmlPosConfig.PriceSelection);
                    currInputSku.SkuNewRow["fprice"] = currInputSku.NewPrice;
                }
            }
            // dvRow is null whenever an earlier check cleared canAddRow, and the whole display and
            // grid block is then skipped.
            DataRow dvRow = canAddRow ? currInputSku.SkuNewRow : null;
            if (dvRow != null)  //有成功增加新行，在界面显示
            {
                #region idle 显示零售金额

                // When the serial display is in use, the line's unit price is sent through
                // myComm1. A non-blank error text returned from the display goes to the status bar
                // without stopping the add.
                if (isUsedMSComm)
                {
                    TTDisplayHelper ttDisplayHelper = new TTDisplayHelper();
                    string errMsg = ttDisplayHelper.Display(DisplayType.Amount, Convert.ToDouble(dvRow["fprice"]), myComm1);
                    if (errMsg.Trim() != string.Empty)
                        ShowSbMessage(errMsg);
                }

                //end idle 
                #endregion
                //是否存在，若存在进行散货处理,若不存在,添加行
                int curRow = -1;
                // When IsSkuFPriceExist reports a matching line through curRow, the entered count
                // is added to that line. Otherwise the row is appended at index TotalRow. For
                // example, with 3 lines the new one sits at index 3 and TotalRow becomes 4.
                if (IsSkuFPriceExist(dvRow, out curRow))
                {
                    UpdateRowData(dvRow, curRow, this._formState.InputSkuCount);
                    //选中找到的该行商品数据
                    SkuLocation(false,  curRow);
                }
                else
                {
                    AddRowData(dvRow, currInputSku.OldPrice, this._formState.InputSkuCount);
                    curRow = _formState.TotalRow ; //指向新增加的行
                    _formState.TotalRow += 1;  //行数加1
                    //选中最后一行,当前商品
                    SkuLocation(true, curRow);
                }
               
            }
            // 使用图片处理
            if (MainFormState.IsShowPicBox)
            {
                // The picture follows the style of the entered code even when no line was added.
                if (currInputSku.Style.Length > 0)
                {
                    MainFormState.MySkuPicForm.SetPicFormStyle(currInputSku.Style);
                    MainFormState.MySkuPicForm.SkuPicPath = XmlAppConfig.MainExePath + XmlPosConfig.StylePicDirName + currInputSku.Style + ".jpg";
                }
            }
            //最后恢复缺省值
            _formState.InputSkuCount = 1;
            //显示合计值
            ShowTotalText();
            // The status returns to 0 after every attempt, so return, gift and other special modes
            // apply to one entry only.
            _formState.MyStatus = 0;
            lblStatus.Text = _formState.MyStatusText;
            tbSku.Text = string.Empty;
            tbSku.Focus();
            //存储上次选择商品，并重置当前商品
            this.SetLastSkuValue();
            this.SetCurSkuValue();
            this.Cursor = Cursors.Default;
        }

        //抵用券导入
        private void opAddVoucher()
        {
           // The code is first looked up as a batch. When a batch is found, its VouchType replaces
           // the type from GetTypeByNO, and a type 3 batch must be within its StartDate to EndDate
           // range, both ends inclusive, checked by date only.
           TDefVouchersData dd = TBusVouchersUseBL.GetDataByBatch(this.txtVourch.Text.Trim());
           DataRow dr = null;
           string sel = TBusVouchersUseBL.GetTypeByNO(this.txtVourch.Text.Trim());
           
           if (dd != null && dd.Tables["TDefVouchers"].Rows.Count > 0)
           {
               dr = dd.Tables["TDefVouchers"].Rows[0];
               sel = dr["VouchType"].ToString();
               if (sel == "3" && (Convert.ToDateTime(dr["StartDate"]) > System.DateTime.Now.Date || System.DateTime.Now.Date > Convert.ToDateTime(dr["EndDate"])))
               {
                   this.ShowSbMessage(string.Format("{3}[{0}]只能在有效期[{1}]～[{2}]内使用!",
                       this.txtVourch.Text.Trim(), Convert.ToDateTime(dr["StartDate"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(dr["EndDate"]).ToString("yyyy-MM-dd"), "批次"));
                   return;
               }
               
           }
               // Every type other than 3 goes through these checks in order: used, issued, exists,
               // date range, store limit, then discount rules and duplicates. Each check tries
               // local data first and the online service only when PcOnlineNow is set.
               if (sel != "3")
               {
                   //验证抵用券是否已经使用
                   bool used = false;
                   used = TBusVouchersUseBL.IsUsed(this.txtVourch.Text.Trim());
                   if (!used && XmlAppConfig.PcOnlineNow)
                   {
                       used = TTHelper.IsUsed(this.txtVourch.Text.Trim());
                   }
                   if (used)
                   {
                       // A used type 4 voucher is always rejected. Other used types are rejected
                       // only when IsUseZero is also true.
                       if(sel=="4")
                       {
                           this.ShowSbMessage(string.Format("折扣{1}[{0}]已使用,不能重复使用！", this.txtVourch.Text.Trim(),"券"));
                           return; 
                       }
                       used = TBusVouchersUseBL.IsUseZero(this.txtVourch.Text.Trim());
                       if (!used && XmlAppConfig.PcOnlineNow)
                       {
                           used = TTHelper.IsUseZero(this.txtVourch.Text.Trim());
                       }
                       if (used)
                       {
                           this.ShowSbMessage(string.Format("{1}[{0}]已使用,不能重复使用！", this.txtVourch.Text.Trim(),"券"));
                           return;
                       }
                   }
                   
                   //验证抵用券是否已经领用
                   used = TBusVouchersUseBL.IsSend(this.txtVourch.Text.Trim());
                   if (!used && XmlAppConfig.PcOnlineNow)
                   {
                       used = TTHelper.IsSend(this.txtVourch.Text.Trim());
                   }
                   // A voucher not issued either locally or online is refused.
                   if (!used)
                   {
                       this.ShowSbMessage(string.Format("{1}[{0}]还没有领用！", this.txtVourch.Text.Trim(),"券"));
                       return;
                   }



                   //判断是否存在
                   dd = TBusVouchersUseBL.GetDataByNO(this.txtVourch.Text.Trim());
                   // The row looked up by voucher number replaces any batch row, and its fields
                   // drive everything below.
                   if (dd == null || dd.Tables["TDefVouchers"] == null || dd.Tables["TDefVouchers"].Rows.Count == 0)
                   {
                       ShowSbMessage(string.Format("{1}[{0}]不存在或重新下载数据后再试！", this.txtVourch.Text.Trim(),"券"));
                       return;
                   }

                   //判断是否已在有效期内
                   dr = dd.Tables["TDefVouchers"].Rows[0];
                   // The range includes both ends, because today's date is compared with the start
                   // and end, so a voucher whose end date is today is still accepted.
                   if (Convert.ToDateTime(dr["StartDate"]) > System.DateTime.Now.Date || System.DateTime.Now.Date > Convert.ToDateTime(dr["EndDate"]))
                   {
                       this.ShowSbMessage(string.Format("{3}[{0}]只能在有效期[{1}]～[{2}]内使用!",
                           this.txtVourch.Text.Trim(), Convert.ToDateTime(dr["StartDate"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(dr["EndDate"]).ToString("yyyy-MM-dd"),"券"));
                       return;
                   }

                   //判断是否在指定门店使用
                   if (Convert.ToBoolean(dr["IsLimit"]) && dr["Store"].ToString() != GlobalVars.StoreId)
                   {
                       this.ShowSbMessage(string.Format("{2}[{0}]只能在指定门店[{1}]使用！", this.txtVourch.Text.Trim(), dr["Store"],"券"));
                       return;
                   }
                   //折扣券限制
                   sel = dr["VouchType"].ToString();
                   // A type 4 voucher must be entered before any item line. Every type 4 voucher
                   // on one bill must share a BatchID, and the number must not already be in
                   // TBusVouchersUse.
                   if (sel == "4")
                   {
                       if (this._skuDtData.Tables[0].Rows.Count > 0)
                       {
                           this.ShowSbMessage(string.Format("折扣券[{0}]必须在录入商品之前使用！", this.txtVourch.Text.Trim()));
                           return;
                       }
                       DataRow[] rows = DiscountDt.Select(string.Format("BatchID = '{0}'", dr["BatchID"]));
                       if (DiscountDt.Rows.Count > 0 && rows.Length == 0)
                       {
                           this.ShowSbMessage(string.Format("同一张零售单只能使用同一批次的折扣券！"));
                           return;
                       }
                       if (_voucherData.Tables["TBusVouchersUse"].Select(string.Format("{0} = '{1}'", "VouchNo", this.txtVourch.Text.Trim())).Length > 0)
                       {
                           this.ShowSbMessage(string.Format("{1}[{0}]还没有领用!", this.txtVourch.Text.Trim(),"券"));
                           return;
                       }
                       // The voucher number is written into the Store column of the fetched row
                       // before it is copied into DiscountDt.
                       dr["Store"] = this.txtVourch.Text.Trim();
                       DiscountDt.ImportRow(dr);
                   }
                   
                   // A number already listed in TBusVouchersUse is refused, so the same voucher
                   // cannot be added twice to one bill.
                   if (_voucherData.Tables["TBusVouchersUse"].Select(string.Format("{0} = '{1}'", "VouchNo", this.txtVourch.Text.Trim())).Length > 0)
                   {
                       this.ShowSbMessage(string.Format("{1}[{0}]还没有领用!", this.txtVourch.Text.Trim(),"券"));
                       return;
                   }
               }

                   //插入记录
               
                   DataRow nameRow = _voucherData.Tables["TBusVouchersUse"].NewRow();
                   nameRow["BatchID"] = dr["BatchID"].ToString();
                   nameRow["TranState"] = 0;
                   nameRow["ParValue"] = dr["ParValue"];
                   nameRow["UsedAmt"] = dr["ParValue"];
                   nameRow["useType"] = -1;
                   nameRow["useTypeName"] = "使用";
                   nameRow["VouchName"] = dr["VouchName"];
                   nameRow["VouchNo"] = this.txtVourch.Text.Trim();
                   if (sel == "3")
                   {
                       // A type 3 batch gets a generated number, BatchID + StoreId + six-digit
                       // serial. If the highest matching number in the table ends in 000041, the
                       // next is 000042. If none is found, GetMaxVouch provides the serial for
                       // that prefix.
                       string prefix = string.Format("{0}{1}", dr["BatchID"], GlobalVars.StoreId);
                       string newNo = string.Format("{0}{1}", prefix, 1.ToString("000000"));
                       // The descending sort is by string, so the six-digit zero padding keeps
                       // string order the same as numeric order within one prefix.
                       DataRow[] voucherCurLst = _voucherData.Tables["TBusVouchersUse"].Select(string.Format("VouchNo like '{0}%'", prefix), "VouchNo desc");
                       if (voucherCurLst.Length > 0)
                       {
                           string lastMaxRow = voucherCurLst[0]["VouchNo"].ToString().Trim();
                           newNo = string.Format("{0}{1}", prefix, (Convert.ToInt32(lastMaxRow.Substring(lastMaxRow.Length - 6)) + 1).ToString("000000"));
                       }
                       else
                       {
                           newNo = string.Format("{0}{1}", prefix, TBusVouchersUseBL.GetMaxVouch(prefix));
                       }
                       nameRow["VouchNo"] = newNo;
                   }

                   nameRow["PosDisId"] = 0;

                   _voucherData.Tables["TBusVouchersUse"].Rows.Add(nameRow);
                   // Rebinding shows the new voucher row right away.
                   BindVoucherDataSet(_voucherData);           
        }

        private void opDeleteRow()
        {
            // 删除商品
            if (this.rtGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有选中的记录.");
                return;
            }
            // The grid's column 8 holds the line number, which is matched against the line column
            // of td_saled_dt.
            int rowSelIndex = int.Parse(rtGrid[rtGrid.CurrentRowIndex,8].ToString());//获取rtGrid的序号
            DataRow[] dr = _skuDtData.Tables["td_saled_dt"].Select(string.Format("{0} = '{1}'", "line", rowSelIndex));

            // When IsChangeQty is set, the confirmation is skipped. The flag is cleared right
            // after, so it covers only this one deletion.
            if (!IsChangeQty && MessageBox.Show("确定删除条码[" + (dr.Length > 0 ? dr[0]["sku"].ToString() : "") + "]吗？", "确认",
                MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            IsChangeQty = false;
            this.Cursor = Cursors.WaitCursor;
            bool useStrategy = false;
            string delSingleId = string.Empty;

            int qty = 0;
            string delSku = string.Empty;
            int disStatus = 0;
            // Captures the line's SKU, quantity, policy use, policy ID and status, then marks the
            // line Deleted. Deleted rows remain in the collection, which is why the loops here
            // skip them.
            foreach (DataRow drDelete in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (drDelete.RowState == DataRowState.Deleted)
                    continue;
                if (int.Parse(drDelete["line"].ToString()) == rowSelIndex)
                {
                    delSku = drDelete["sku"].ToString();
                    qty = int.Parse(drDelete["qty"].ToString());
                    useStrategy = int.Parse(drDelete["SingleDis"].ToString()) > 0;
                    delSingleId = drDelete["SingleDisId"].ToString();
                    disStatus = Convert.ToInt32(drDelete["MyStatus"]);
                    drDelete.Delete();
                    break;
                }
            }
            //行号调整
            foreach (DataRow drUpdate in _skuDtData.Tables["td_saled_dt"].Rows)
            {
                if (drUpdate.RowState == DataRowState.Deleted)
                    continue;
                if (int.Parse(drUpdate["line"].ToString()) > rowSelIndex)
                {
                    //更改行号

                    int recordRow = int.Parse(drUpdate["line"].ToString()); recordRow--;
                    drUpdate["line"] = recordRow;
                }
            }
            // The row and quantity totals drop by the removed line before ShowTotalText displays
            // them.
            this._formState.TotalRow -= 1;  //行数减1
            this._formState.TotalQty -= qty;

            ShowTotalText();
            object sender = new object();
            System.EventArgs e = new System.EventArgs();
            // Calling the cell-change handler directly resyncs the current and last SKU and the
            // picture with the new selection.
            rtGrid_CurrentCellChanged(sender, e);
            if (useStrategy)
            {
                // A line that had single-item policy use (SingleDis above 0) also has its record
                // removed by SingleDisId.
                GeneralRecords.RemoveSingleElement(delSingleId);
            }
            //抵用券删除
            if (disStatus == 0)
            {
                for (int i = _voucherData.Tables["TBusVouchersUse"].Rows.Count - 1; i >= 0; i--)
                {
                    if (_voucherData.Tables["TBusVouchersUse"].Rows[i].RowState != DataRowState.Deleted && _voucherData.Tables["TBusVouchersUse"].Rows[i]["Sku"].ToString() == delSku)
                        _voucherData.Tables["TBusVouchersUse"].Rows[i].Delete();
                }
                BindVoucherDataSet(_voucherData);
            }
            tbSku.Focus();
            this.Cursor = Cursors.Default;
        }

        private void opHelp()
        {
            // Does the same as the View menu action: it toggles the toolbar.
            this.toolBar1.Visible = !this.toolBar1.Visible;
        }

        //新单据
        private void opNewBill()
        {
            // Discount vouchers are cleared only when a new bill is actually started.
            if (this.rtGrid.VisibleRowCount != 0)
            {
                // Answering No leaves both the grid and DiscountDt untouched.
                if (MessageBox.Show("存在未保存的零售数据.是否继续？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DiscountDt.Clear();
                    NewBillOperate();
                }
            }
            else
            {
                DiscountDt.Clear();
                NewBillOperate();
            }
        }
        #endregion
	}
}
