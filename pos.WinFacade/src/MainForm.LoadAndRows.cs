/*
 * Startup and line handling for the sales window of a point-of-sale client. MainForm_Load adjusts
 * menus for each client type and applies colours. It then calls MethodFormLoad, which builds the
 * columns of both grids, binds them to the td_saled_dt table of _skuDtData and the TBusVouchersUse
 * table of _voucherData, and may load keyboard shortcuts. The grids must already exist, as built
 * by CreateRtGrid, before MySetColors and InitGrid dereference them. MainForm_Shown then opens the
 * first bill through NewBillOperate. After that, AddRowData and UpdateRowData change the line
 * table, ShowTotalText recomputes the totals held in _formState, and SkuLocation moves the grid
 * selection to a given line.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using EldaLor.UtilityLibrary;
using GarvaLix.WinControls;

using pos.WinFacade.WFForms;
using pos.WinFacade.Helper;

using pos.Win32UICommon;
using pos.Win32UIOnOperate;

using pos.ServerDataModel;
using pos.ClientDataModel;
using pos.ClientConfig;
using pos.ClientEntity;
using pos.ClientLogic;
using pos.ClientTransfer;

using pos.Win32Print;
using pos.Win32Print.PrintForms;

using pos.WinWSProxy;
//webservice connection
using pos.WinFacade.posForms;


namespace pos.WinFacade {
    public partial class MainForm : EldaLor.UtilityLibrary.DockFormBase {
        /// <summary>
        /// Shown is raised after Load, so the first bill starts only once the grids are bound and
        /// shortcuts applied, and the VIP dialog it opens has a visible owner form.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e) {
            NewBillOperate(); 
        }	

        /// <summary>
        /// create the rtGrid and vouchers grid.
        /// </summary>
        private void CreateRtGrid() {
            // Each grid gets its own table style; both are created first so CurTableStyle can
            // point at them while the grids are configured.
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.rtGrid = new GarvaLix.WinControls.ExtraGrid();
			this.panelBodyShow.Controls.Add(this.rtGrid);
            this.rtGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtGrid.CaptionVisible = false;
            // CurTableStyle is the same object later placed in TableStyles; MySetColors recolours
            // the grid through this reference.
            this.rtGrid.CurTableStyle = this.dataGridTableStyle1;
            this.rtGrid.DataMember = "";
            this.rtGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtGrid.FlatMode = true;
            this.rtGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.rtGrid.HoldBackColor = true;
            this.rtGrid.HoldForeColor = true;
            this.rtGrid.HoldRanDbClick = true;
            this.rtGrid.IsUseAlterColor = true;
            this.rtGrid.Location = new System.Drawing.Point(0, 0);
            this.rtGrid.MappingName = "";
            this.rtGrid.Name = "rtGrid";
            this.rtGrid.ShowRowHeaderNo = true;
            this.rtGrid.SingleSelect = false;
            this.rtGrid.Size = new System.Drawing.Size(588, 183);
            this.rtGrid.TabIndex = 9;
            // The grid's constructor already holds a style with the same empty mapping name, which Mono refuses to add twice.
            this.rtGrid.TableStyles.Clear();
            this.rtGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                this.dataGridTableStyle1});
            
            // Docked controls are laid out by z-order, so bringing the Fill-docked grid to the
            // front lets it take the space the panel's other docked controls leave.
            this.rtGrid.BringToFront();
            // Only rtGrid gets cell-change and navigate handlers here; vGrid is set up for display
            // alone.
            this.rtGrid.CurrentCellChanged += new System.EventHandler(this.rtGrid_CurrentCellChanged);
            this.rtGrid.Navigate += new System.Windows.Forms.NavigateEventHandler(this.rtGrid_Navigate);
            //
            //dataGridTableStyle1
            //			
            this.dataGridTableStyle1.DataGrid = this.rtGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // The style's mapping name stays empty; InitGrid later sets the grid's own MappingName
            // to the line table's name.
            this.dataGridTableStyle1.MappingName = "";
            // A 25-pixel row header leaves room for the row numbers turned on by ShowRowHeaderNo.
            this.dataGridTableStyle1.RowHeaderWidth = 25;
						
            //
            //vGrid
            //
            this.vGrid = new GarvaLix.WinControls.ExtraGrid();
            // vGrid repeats rtGrid's settings but sits in panelVoucher and uses
            // dataGridTableStyle2.
            this.panelVoucher.Controls.Add(this.vGrid);
            this.vGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vGrid.CaptionVisible = false;
            this.vGrid.CurTableStyle = this.dataGridTableStyle2;
            this.vGrid.DataMember = "";
            this.vGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGrid.FlatMode = true;
            this.vGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.vGrid.HoldBackColor = true;
            this.vGrid.HoldForeColor = true;
            this.vGrid.HoldRanDbClick = true;
            this.vGrid.IsUseAlterColor = true;
            this.vGrid.Location = new System.Drawing.Point(0, 0);
            this.vGrid.MappingName = "";
            this.vGrid.Name = "vGrid";
            this.vGrid.ShowRowHeaderNo = true;
            this.vGrid.SingleSelect = false;
            this.vGrid.Size = new System.Drawing.Size(588, 183);
            this.vGrid.TabIndex = 9;
            // The grid's constructor already holds a style with the same empty mapping name, which Mono refuses to add twice.
            this.vGrid.TableStyles.Clear();
            this.vGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                               this.dataGridTableStyle2});
            this.vGrid.BringToFront();
            //
            //dataGridTableStyle2
            //		
            this.dataGridTableStyle2.DataGrid = this.vGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            this.dataGridTableStyle2.RowHeaderWidth = 25;
        
        }
		
        /// <summary>
        /// Copies the colours of MyColorHelper.ColorCfgForShow onto the header, the current table
        /// style of both grids, and the bill and totals panels; it reads CurTableStyle, so both
        /// grids must already exist.
        /// </summary>
        public void MySetColors() {
            MainColorContent cfg = MyColorHelper.ColorCfgForShow;
            this.panelHead.BackgroundImage = cfg.HeadBalkImage;
            this.lblStoreName.ForeColor = cfg.HeadLabelStoreForeColor;
            
            this.rtGrid.BackgroundColor = cfg.GridBackGroundColor;
            this.rtGrid.CurTableStyle.BackColor = cfg.GridBackColor;
            this.rtGrid.CurTableStyle.ForeColor = cfg.GridForeColor;
            this.rtGrid.CurTableStyle.AlternatingBackColor = cfg.GridAlterBackColor;
            this.rtGrid.CurTableStyle.HeaderBackColor = cfg.GridCaptionBackColor;
            this.rtGrid.CurTableStyle.HeaderForeColor = cfg.GridCaptionForeColor;
            this.rtGrid.CurTableStyle.SelectionBackColor = cfg.GridSelectionBackColor;
            this.rtGrid.CurTableStyle.SelectionForeColor = cfg.GridSelectionForeColor;
            this.vGrid.BackgroundColor = cfg.GridBackGroundColor;
            this.vGrid.CurTableStyle.BackColor = cfg.GridBackColor;
            this.vGrid.CurTableStyle.ForeColor = cfg.GridForeColor;
            this.vGrid.CurTableStyle.AlternatingBackColor = cfg.GridAlterBackColor;
            this.vGrid.CurTableStyle.HeaderBackColor = cfg.GridCaptionBackColor;
            this.vGrid.CurTableStyle.HeaderForeColor = cfg.GridCaptionForeColor;
            this.vGrid.CurTableStyle.SelectionBackColor = cfg.GridSelectionBackColor;
            this.vGrid.CurTableStyle.SelectionForeColor = cfg.GridSelectionForeColor;
			
            // The splitter takes the grid background assigned just above, so this line must follow
            // the rtGrid assignments.
            this.splitter1.BackColor = this.rtGrid.BackgroundColor;
            this.panelRightUp.BackColor = cfg.BillBackColor;
            this.label3.ForeColor = cfg.BillRemarkLabelColor;
            this.lblRemark.BackColor = cfg.BillRemarkTextBackColor;
            this.lblRemark.ForeColor = cfg.BillRemarkTextForeColor;
            this.lblStatus.ForeColor = cfg.InputStatusForeColor;
            this.panelRightDown.BackColor = cfg.TotalBackColor;
            this.lblTAmount.ForeColor = cfg.TotalTotalForeColor;
            this.lblTQty.ForeColor = cfg.TotalTotalForeColor;
            this.lblTOldAmount.ForeColor = cfg.TotalTotalForeColor;
        }
		
        /// <summary>
        /// Column order matters: sku, qty, price, discount, fprice, amount, style_name and sales
        /// come first, so line is the ninth column added (index 8), which SkuLocation reads as
        /// rtGrid[i, 8].
        /// </summary>
        private void InitGrid() {
            this.rtGrid.ReadOnly = true;
            this.rtGrid.MappingName = "td_saled_dt";
            this.rtGrid.AddTextColumn("sku", "条码", 108);
            this.rtGrid.AddTextColumn("qty", "数量", 35);
            this.rtGrid.AddTextMoneyColumns("price", "原价", 72);
            this.rtGrid.AddTextPercentColumns("discount", "折扣", 58);
            this.rtGrid.AddTextMoneyColumns("fprice", "实价", 72);		    
            this.rtGrid.AddTextMoneyColumns("amount", "金额", 80);
            this.rtGrid.AddTextColumn("style_name", "品名", 88);
            this.rtGrid.AddTextColumn("sales", "营业员", 68);
            this.rtGrid.AddHideTextColumn("line");
            // MyStatus stays hidden as the numeric status that ShowTotalText and IsSkuFPriceExist
            // compare, while MyStatusText shows its label.
            this.rtGrid.AddHideTextColumn("MyStatus");
            this.rtGrid.AddTextColumn("MyStatusText", "状态", 42);			
            this.rtGrid.AddTextColumn("style", "款号", 78);
            this.rtGrid.AddTextColumn("clr", "颜色", 35);
            this.rtGrid.AddTextColumn("size", "尺寸", 35);
            this.rtGrid.AddHideTextColumn("attrib20","原厂编码", 100); 
            this.vGrid.ReadOnly = true;
            this.vGrid.MappingName = "TBusVouchersUse";
            this.vGrid.AddTextColumn("useTypeName", "使用类型", 100);
            this.vGrid.AddTextColumn("VouchNo", "券号", 150);
            this.vGrid.AddTextColumn("VouchName", "名称", 120);
            this.vGrid.AddTextColumn("ParValue", "面值", 100);
            this.vGrid.AddHideTextColumn("Sku", "条码", 100);
            // Both datasets must hold tables named td_saled_dt and TBusVouchersUse; the table
            // indexer returns null for a missing name and reading DefaultView then throws
            // NullReferenceException.
            BindDataSet(this._skuDtData);
            BindVoucherDataSet(this._voucherData);
        }

        /// <summary>
        /// Clearing DataSource first detaches the old view so BindGrid binds afresh; AddRowData
        /// relies on this to rebind after the first line is added while the grid is unbound.
        /// </summary>
        public void BindDataSet(DataSet data) {
            this.rtGrid.DataSource = null;
            this.rtGrid.BindGrid(data.Tables["td_saled_dt"].DefaultView);
        }

        /// <summary>
        /// Unlike BindDataSet, the old DataSource is not cleared before binding.
        /// </summary>
        public void BindVoucherDataSet(DataSet data) {
            this.vGrid.BindGrid(data.Tables["TBusVouchersUse"].DefaultView);
        }
        #region operation for a bill
		
        /// <summary>
        /// Create a new bill
        /// </summary>
        private void NewBillOperate() {
            #region MyRegion 01. 
            //电子价签
            if (isUsedMSComm == true) {
                // When the serial customer display is in use it is cleared; a non-blank error text
                // goes to the status bar and the new bill continues.
                TTDisplayHelper ttDispalyHelper = new TTDisplayHelper();
                string err = ttDispalyHelper.Display(DisplayType.Clear, 0, myComm1);
                if (err.Trim() != String.Empty) {
                    this.ShowSbMessage(err);
                }
            }
			
            // The load flag is cleared at the start of each new bill.
            this._ispageload = false;
			
            this.vouchHistoryData.Clear();
			
            // Clear followed by AcceptChanges leaves the tables with no rows in any state, so
            // loops that skip Deleted rows start from an empty bill.
            this._skuDtData.Clear();
            this._skuDtData.AcceptChanges();
			
            this._voucherData.Clear();
            this._voucherData.AcceptChanges();
			
            // A fresh MainFormState drops the previous bill's totals, VIP data, status and remark.
            this._formState = new MainFormState();
            this._formState.CanInput = true;

	        VIPCardForm frm2=new VIPCardForm();
            // VIP fields are copied only when the dialog returns OK and reports IsValid; otherwise
            // the fresh state's defaults fill the card text boxes below.
            if (frm2.ShowDialog(this) == DialogResult.OK && frm2.IsValid) {
                this._formState.HasVip = true;
                this._formState.VipCardNo = frm2.VipCardNo;
                this._formState.VipNo = frm2.VipNo;
                this._formState.VipCardNo = frm2.VipCardNo;
                this._formState.VipDisType = frm2.MyVipObj.TypeInfo.DisType;
                this._formState.VipDisTypeText = frm2.VipTypeText;
                this._formState.VipName = frm2.VipName;
                frm2.Close();
            }
            this.tbCardNo.Text = this._formState.VipCardNo;
            this.tbDisTypeText.Text = this._formState.VipDisTypeText;
                        
            td_saledBL myTd = new td_saledBL();
            // The new reference number is built from "K", the POS number and the store id plus the
            // retail prefix; an empty result counts as failure, and the return skips clearing the
            // promotion lists and refreshing the totals.
            this._formState.CurRefNo = myTd.GetNewLocalRefNo("K" + XmlPosConfig.POSNo + GlobalVars.StoreId, XmlPosConfig.RetailPrefixNo);
            if (this._formState.CurRefNo.Length == 0) {
                MessageBox.Show("生产新单据号出错.");
                return;
            }
			
            this.tbRefNo.Text = this._formState.CurRefNo;
            this.lblStatus.Text = this._formState.MyStatusText;
            this.dtBillDate.Value = DateTime.Now;
            #endregion

            #region MyRegion 1 3. initial policy object
            //初始化折扣活动
            GeneralRecords.PlySingleValidList.Clear();
            // These static lists in GeneralRecords are cleared for each new bill, so promotion
            // matches are gathered again for its lines.
            GeneralRecords.PlyMultiValidList.Clear();
            GeneralRecords.PlyTotalValidList.Clear(); 
            #endregion


            // Run over the just-emptied table, this sets all totals to zero and redraws the
            // labels.
            this.ShowTotalText();
            this.tbSku.Enabled = this._formState.CanInput;
            this.tbSku.Focus();
        }
		#endregion

		#region Help

		private void mnuHelpSys_Click(object sender, System.EventArgs e) {
			AboutForm frm = new AboutForm();
			frm.ShowDialog(this);
		}
		
		private void mnuSysName_Click(object sender, System.EventArgs e) {
			NamePwd namepwd = new NamePwd();
            namepwd.ShowDialog(this);
		}

		#endregion
		
		/// <summary>
		/// the big big form load.
		/// </summary>
        protected void MethodFormLoad()
        {
            #region MyRegion 01. from online link time change db name.
            // Runs first, before any grid or label is set up.
            this.GetSysMonth();
            #endregion

            // Appends the store name to the title; this runs once per load, so a second call would
            // append it twice.
            this.Text = this.Text + "(" + GlobalVars.StoreName + ")";

            this.menuSosRepariService.Visible = true;

            #region initial grid
            // InitGrid binds the datasets, so _skuDtData and _voucherData must be created before
            // the form loads.
            this.InitGrid();
            MainFormState.InitSkuPicForm(); 
            #endregion
            

            this.lblStoreName.Text = GlobalVars.StoreName.Trim();
            this.ShowTotalText();
            this.ShowSbpText();
            this.tbSku.Enabled = this._formState.CanInput;
            this.toolBar1.Visible = true;
            // The salesperson defaults to the logged-in user; AddRowData stamps GlobalVars.SalesId
            // on every new line.
            GlobalVars.SalesId = GlobalVars.UserId;
            GlobalVars.SalesName = GlobalVars.UserName;
            this.tbSalesName.Text = GlobalVars.SalesName + "(" + GlobalVars.SalesId + ")";


            // Set only after every load step above has finished.
            this._ispageload = true;

            // Shortcut configuration is read on each load; menu shortcuts, foot-button captions
            // and the delete-row key change only when IsApplySC is set.
            pos.ClientConfig.SCListConfig.LoadXmlConfig();
			if(pos.ClientConfig.SCListConfig.IsApplySC) {
				this.LoadShortCuts();
			    this.LoadDelShortCut();
            }
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // DiscountDt receives an empty copy of the structure of the first voucher-definition
            // table, with no rows.
            pos.ClientDataModel.TDefVouchersData dvd = new pos.ClientDataModel.TDefVouchersData();
            this.DiscountDt = dvd.Tables[0].Clone();

            this.mnuOp.Visible = false;
            // The LC client gets no total-amount change, either from the menu or from the F9
            // button.
            if (GlobalVars.CurrentClient == ClientType.LC) {
                this.mnuOpPayDowm.Enabled = false;
                this.buttonF9.Enabled = false;
            }
            #region MyRegion 01.
            if (this.isUsedMSComm == true) {
                this.myComm1.Settings = pos.ClientConfig.XmlPosConfig.MSCommSettings;
                // Convert.ToInt16 throws FormatException when the configured port text is not a
                // number.
                this.myComm1.CommPort = Convert.ToInt16(pos.ClientConfig.XmlPosConfig.MSCommPort);
            }
            #endregion

            this.menuItem9.Visible = true;
            this.menuSosVipManage.Visible = true;
            // Client-type checks follow one after another; a later block can re-show items an
            // earlier one hid.
            if(GlobalVars.CurrentClient == ClientType.SYRERIA) {
                this.menuItem3.Visible = false;
                this.menuSosVipManage.Visible = false;
            }
            if(GlobalVars.CurrentClient == ClientType.LANMETEC) {
                this.menuItem23.Visible = false;
            }
            // Colours are applied before MethodFormLoad builds the grid columns; both only touch
            // grids already created.
            this.MySetColors();
            this.MethodFormLoad();
            // CancelButton makes the Esc key click btnLocationSku.
            this.CancelButton = this.btnLocationSku;
            //试穿订单
            this.menuTryManage.Visible = GlobalVars.CurrentClient == ClientType.TRY_CLOTHES;
            this.menuTryNew.Visible = false;
            this.menuItemTuangou.Visible = GlobalVars.CurrentClient == ClientType.EVVELIN;

            // For DRAVIRO the hang-up command is relabelled as cash drawer, every item of
            // menuOLQuery and menuSos is hidden, and the few items set visible afterwards are
            // shown again, so those lines must stay after the loops.
            if(GlobalVars.CurrentClient == ClientType.DRAVIRO) {
                this.mnuOpHangUp.Text = "钱箱";
                this.toolBarButton4.Text = this.toolBarButton4.Text.Replace("挂单", "钱箱");
                this.toolBarButton10.Enabled = false;
                this.toolBarButton10.Visible = false;
                for(int i = this.menuOLQuery.MenuItems.Count - 1;i >= 0;i--) {
                    this.menuOLQuery.MenuItems[i].Visible = false;
                }
                this.mnuQuyPayRept.Visible = true;
                this.mnuQuyMeth.Visible = true;
                this.menuItem3.Visible = true;
                this.menuItem26.Visible = true;
                this.menuItem27.Visible = true;
                this.mnuOpPickhangup.Enabled = false;
                for(int i = this.menuSos.MenuItems.Count - 1;i >= 0;i--) {
                    this.menuSos.MenuItems[i].Visible = false;
                }
                this.menuSosVipManage.Visible = true;
                this.menuSosVipNew.Visible = true;
                this.menuSosChgPwd.Visible = true;
            }
            //团购模块
            if (GlobalVars.CurrentClient == ClientType.EVVELIN)
            {
                // The bill date is limited to midnight three days back through midnight three days
                // ahead; loaded at 15:00 on day 10, the range runs from day 7 00:00 to day 13
                // 00:00.
                this.dtBillDate.MinDate = DateTime.Now.AddDays(-3).Date;
                this.dtBillDate.MaxDate = DateTime.Now.AddDays(3).Date;
                this.menuItem3.Visible = false;
                this.menuItem23.Visible = false;
            }
            #region MyRegion 02.
            if (GlobalVars.CurrentClient == ClientType.WF_Guanfang)
            {
                this.menuSosAutoSupply.Visible = this.menuSosSaleOut.Visible = this.menuItem30.Visible = false;
                this.menuItem32.Visible = false;
                this.menuSosRepariService.Visible = false;
                this.menuItem37.Visible = false;
                // The date picker cannot go before today and is disabled, so the bill keeps the
                // DateTime.Now value set by NewBillOperate.
                this.dtBillDate.MinDate = DateTime.Now.Date;
                this.dtBillDate.Enabled = false;
            }
            #endregion
        }
		
		private void LoadShortCuts() {
			// Each SetMenuItemSC call catches its own errors, so this catch only sees failures
			// from reading the SCListConfig values.
			try {
				this.SetMenuItemSC(mnuOpHelp,SCListConfig.FootInfo.Value);
				this.SetMenuItemSC(mnuOpNew,SCListConfig.NewBill.Value);
				this.SetMenuItemSC(mnuOpSales,SCListConfig.ChangeSales.Value);
				this.SetMenuItemSC(mnuOpHangUp,SCListConfig.HangUpBill.Value);
				this.SetMenuItemSC(mnuOpPay,SCListConfig.PayBill.Value);
				this.SetMenuItemSC(mnuOpTZQ,SCListConfig.ChangeStatus.Value);
				this.SetMenuItemSC(mnuOpModqty,SCListConfig.ChangeQuantity.Value);
				this.SetMenuItemSC(mnuOpModPay,SCListConfig.ChangeAmount.Value);
				this.SetMenuItemSC(mnuOpPayDowm,SCListConfig.TotalChgAmount.Value);
				this.SetMenuItemSC(mnuOpPickhangup,SCListConfig.ProcessHangUp.Value);
				this.SetMenuItemSC(mnuOpInput,SCListConfig.MultiInput.Value);	
				this.SetMenuItemSC(mnuOpRemark,SCListConfig.RemarkInput.Value);
			}
			catch{
				MessageBox.Show("设置快捷键出错，请检查配置文件，确认配置是否正确!");
			}
			// Foot-button captions are refreshed even when shortcut setup failed.
			this.SetFootButtonsText();
		}

		/// <summary>
		/// return for value valided
		/// </summary>
		/// <param name="mitem"></param>
		/// <param name="isc"></param>
		/// <returns></returns>
		private bool SetMenuItemSC(MenuItem mitem,int isc) {
			// Returns false when the menu item rejects the value; casting an int to the Shortcut
			// enum never throws, but the Shortcut setter throws for a value that is not a defined
			// member.
			bool rel=true;
			try {
				mitem.Shortcut=(Shortcut)isc;
				mitem.ShowShortcut=true;
			}
			catch {
				rel=false;
			}
			return rel;
		}
		
		private void SetFootButtonsText() {
			this.SetTemp(this.buttonF1,this.mnuOpHelp);
			this.SetTemp(this.buttonF2,this.mnuOpNew);
			this.SetTemp(this.buttonF3,this.mnuOpSales);
			this.SetTemp(this.buttonF4,this.mnuOpHangUp);
			this.SetTemp(this.buttonF5,this.mnuOpPay);
			this.SetTemp(this.buttonF6,this.mnuOpTZQ);
			this.SetTemp(this.buttonF7,this.mnuOpModqty);
			this.SetTemp(this.buttonF8,this.mnuOpModPay);
			this.SetTemp(this.buttonF9,this.mnuOpPayDowm);
			this.SetTemp(this.buttonF10,this.mnuOpPickhangup);
			this.SetTemp(this.buttonF11,this.mnuOpInput);
			this.SetTemp(this.buttonF12,this.mnuOpRemark);
		}

		/// <summary>
		/// The button caption must contain a colon. Split always yields at least one element, so
		/// skip becomes the length of the text before the first colon plus one. For "F5:Pay" skip
		/// is 3, and a CtrlP shortcut gives "CtrlP:Pay".
		/// </summary>
		private void SetTemp(Button btn,MenuItem mitem) {
			string temp=btn.Text;
            string[] arrs = temp.Split(':');
            int skip = 3;
            if (arrs.Length != 0)
                skip = arrs[0].Length + 1;
			btn.Text=mitem.Shortcut.ToString()+":"+btn.Text.Substring(skip,btn.Text.Length-skip);
		}
		
		private void LoadDelShortCut() {
			// A positive DeleteKey setting binds row deletion to Del; zero or negative binds it to
			// Ctrl+Del.
			if(pos.ClientConfig.SCListConfig.DeleteKey.Value > 0)
				this.mnuOpDeleteRow.Shortcut=Shortcut.Del;
			else 
				this.mnuOpDeleteRow.Shortcut=Shortcut.CtrlDel;
		}

        /// <summary>
        /// add sku line
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e) {
            this.opAddsku();
        }

        /// <summary>
        /// 新增数据行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="oldPrice"></param>
        /// <param name="inqty"></param>
        private void AddRowData(DataRow row,double oldPrice, int inqty) {
            // Builds a line from a looked-up product row. The line number is taken from
            // _formState.TotalRow, which IsSkuFPriceExist, UpdateRowData and SkuLocation use to
            // find the line later.
            DataRow nrow = this._skuDtData.Tables["td_saled_dt"].NewRow();
            nrow["line"] = this._formState.TotalRow;
            // The source row must contain every column read here; a missing column name makes the
            // DataRow indexer throw ArgumentException.
            nrow["sku"] = row["sku"];
            nrow["style"] = row["style"];
            nrow["clr"] = row["clr"];
            nrow["size"] = row["size"];
            nrow["fcode"] = row["fcode"];
            nrow["qty"] = inqty;
            nrow["price"] = oldPrice;
            nrow["fprice"] = row["fprice"];
            // Discount is the ratio of real to original price: original 200 and real 150 give
            // 0.75. A zero or negative original price sets 1 and avoids dividing by zero.
            if (oldPrice <= 0)
                nrow["discount"] = 1;
            else
                nrow["discount"] = double.Parse(row["fprice"].ToString()) / oldPrice;
            // Amount is real price times quantity, so 150 with quantity 2 gives 300.
            nrow["amount"] = double.Parse(row["fprice"].ToString()) * inqty;
            nrow["sales"] = GlobalVars.SalesId;
            // The line takes the form's current status into both skustatus and MyStatus, so later
            // lines can carry different statuses.
            nrow["skustatus"] = this._formState.MyStatus;
            nrow["MyStatus"] = this._formState.MyStatus;
            nrow["MyStatusText"] = this._formState.MyStatusText;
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

            //单品促销会员策略
            nrow["VipPolicySingleType"] = row["VipPolicySingleType"];
            //多品促销会员策略
            nrow["VipPolicyMultiType"] = row["VipPolicyMultiType"];
            //整单满减的会员策略
            nrow["VipPolicyTotalType"] = row["VipPolicyTotalType"];
            nrow["TicketDisc"] = 0;//几星星会员卡抵用券

            nrow["Ext1"] = row["Ext1"];
            nrow["Ext2"] = row["Ext2"];
            nrow["Ext3"] = row["Ext3"];
            nrow["Ext4"] = row["Ext4"];
            nrow["Ext5"] = row["Ext5"];
            // Mono's DataGrid fails on a row added to the empty list it shows: the first line is
            // added unbound, and the grid bound again builds its rows anew.
            if (this._skuDtData.Tables["td_saled_dt"].DefaultView.Count == 0) this.rtGrid.DataSource = null;
            this._skuDtData.Tables["td_saled_dt"].Rows.Add(nrow);
            // BindGrid sets the DataSource again, so this rebinds only when the line above was
            // added while the grid was unbound.
            if (this.rtGrid.DataSource == null) BindDataSet(this._skuDtData);
        }

        /// <summary>
        /// 显示总计 
        /// </summary>
        public void ShowTotalText() {
            // All totals are reset and summed again from the table; Deleted rows are skipped
            // because reading their values throws DeletedRowInaccessibleException.
            this._formState.TotalQty = 0;
            this._formState.TotalAmount = 0;
            this._formState.TotalOldAmount = 0;
            this._formState.NormalCount = 0;
            this._formState.NormalRow = 0;
            this._formState.NormalTotalAmount = 0;
            this._formState.NormalTotalOldAmount = 0;
            foreach(DataRow row in this._skuDtData.Tables["td_saled_dt"].Rows) {
                if (row.RowState == DataRowState.Deleted) continue;
                this._formState.TotalQty += int.Parse(row["qty"].ToString());
                // A line with qty 2, price 200 and fprice 150 adds 2 to TotalQty, 300 to
                // TotalAmount and 400 to TotalOldAmount. TotalAmount uses fprice times qty, while
                // the normal-status sum below reads the stored amount column.
                this._formState.TotalAmount += double.Parse(row["fprice"].ToString()) * int.Parse(row["qty"].ToString());
                this._formState.TotalOldAmount += double.Parse(row["price"].ToString()) * int.Parse(row["qty"].ToString());
                // Only lines whose MyStatus is 0 count toward the normal row count, quantity and
                // amounts.
                if (int.Parse(row["MyStatus"].ToString()) == 0) {
                    this._formState.NormalRow += 1;
                    this._formState.NormalCount += int.Parse(row["qty"].ToString());
                    this._formState.NormalTotalAmount += double.Parse(row["amount"].ToString());
                    this._formState.NormalTotalOldAmount += double.Parse(row["price"].ToString()) * int.Parse(row["qty"].ToString());
                }
            }
            this.lblTQty.Text = "总数量：" + this._formState.TotalQty.ToString();
            // The "c" format uses the current culture's currency symbol and decimals.
            this.lblTAmount.Text = "应付金额：" + this._formState.TotalAmount.ToString("c");
            this.lblTOldAmount.Text = "原价金额：" + this._formState.TotalOldAmount.ToString("c");
            this.lblStatus.Text = this._formState.MyStatusText;
            this.lblRemark.Text = this._formState.RemarkText;

            this.SetRowColor();
        }

        private void SetRowColor() {
        }

        /// <summary>
        /// Finds the first non-deleted line with the same sku, a real price within 0.1, and the
        /// form's current status. Prices of 99.95 and 100.00 match, while 99.8 and 100 do not. The
        /// line number is returned through the out parameter, or -1 when there is no match.
        /// </summary>
        private bool IsSkuFPriceExist(DataRow nrow, out int line) {
            bool blrel = false;
            line = -1;
            foreach (DataRow row in this._skuDtData.Tables["td_saled_dt"].Rows) {
                if (row.RowState == DataRowState.Deleted) continue;
                if (row["sku"].ToString() == nrow["sku"].ToString() && Math.Abs(double.Parse(row["fprice"].ToString()) - double.Parse(nrow["fprice"].ToString())) < 0.1 && row["MyStatus"].ToString() == this._formState.MyStatus.ToString()) {
                    line = int.Parse(row["line"].ToString());
                    blrel = true;
                    break;
                }
            }
            return blrel;
        }

        /// <summary>
        /// 存在相同价格的条码，且对应的状态也相同，则只波正数量
        /// </summary>
        /// <param name="nrow"></param>
        /// <param name="line"></param>
        /// <param name="inqty"></param>
        private void UpdateRowData(DataRow nrow, int line, int inqty) {
            // Adds inqty to the quantity of the line with the given number and recomputes its
            // amount from fprice; price and discount stay unchanged, and nothing changes when no
            // line matches.
            foreach (DataRow row in this._skuDtData.Tables["td_saled_dt"].Rows) {
                if (row.RowState == DataRowState.Deleted) continue;
                if (int.Parse(row["line"].ToString()) == line) {
                    row["qty"] = int.Parse(row["qty"].ToString()) + inqty;
                    row["amount"] = double.Parse(row["fprice"].ToString()) * int.Parse(row["qty"].ToString());
                    break;
                }
            }
        }

        private void SkuLocation(bool isAdd, int line) {
            //the last data position.
            int j = this.rtGrid.VisibleRowCount;
            try {
                CurrencyManager cm =
                    (CurrencyManager)this.rtGrid.BindingContext[this._skuDtData, "td_saled_dt"];
                j = cm.Count;
            }
            catch { }

            int iPos;
            // Mono's DataGrid reports row 0 as current before its rows exist; only a shown row is unselected.
            if (this.rtGrid.CurrentRowIndex > -1 && this.rtGrid.CurrentRowIndex < this.rtGrid.VisibleRowCount)
                this.rtGrid.UnSelect(this.rtGrid.CurrentRowIndex);

            // iPos stays at the line number itself when no grid row holds that line.
            iPos = line;
            if (!isAdd) {
                for (int i = 0; i < j; i++) {
                    // Column 8 is the hidden line column, given the column order set in InitGrid.
                    if (int.Parse(this.rtGrid[i, 8].ToString()) == line) {
                        iPos = i; break;
                    }
                }
            }
            else {
                for (int i = 0; i < j; i++) {
                    if (int.Parse(this.rtGrid[i, 8].ToString()) == line) {
                        iPos = i; break;
                    }
                }
            }
            // A row is selected only when the grid shows rows.
            if (this.rtGrid.VisibleRowCount > 0) {
                this.rtGrid.CurrentRowIndex = iPos;
                this.rtGrid.Select(this.rtGrid.CurrentRowIndex);
            }
        }
		
		private void MainForm_Closed(object sender, System.EventArgs e) {
		}

		private void mnuSysExit_Click(object sender, System.EventArgs e) {
			// Closing the form raises MainForm_Closed, whose handler does nothing.
			this.Close();
		}

		private void mnuQuyMeth_Click(object sender, System.EventArgs e) {
			// Opened without an owner and not modal, so several copies can be open at once.
			QPriceOff frm=new QPriceOff();
			frm.Show();
		}
		
		private void mnuQuyPayRept_Click(object sender, System.EventArgs e) {
		}

		private void btnPolicy_Click(object sender, System.EventArgs e) {
			// The report form receives the live line dataset, not a copy made here, and is shown
			// modally.
			PosRetailReportForm frm=new PosRetailReportForm(this._skuDtData);
			frm.ShowDialog(this);
		}

		private void MainForm_SizeChanged(object sender, System.EventArgs e) {
		}

		private void mnuQuyPay_Click(object sender, System.EventArgs e) {
		}

		private void mnuQuyNo_PayRept_Click(object sender, System.EventArgs e) {
			// Delegates to the same routine used for processing hung-up bills.
			this.opProcessHangUp();
		}

		private void MySelect() {
			// Re-selects the current row only when the grid shows rows.
			if(this.rtGrid.VisibleRowCount!=0) {
				this.rtGrid.Select(this.rtGrid.CurrentRowIndex);
			}
		}

		private void panelBodyControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			
		}

		private void tbSku_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {

		}
    }
}
