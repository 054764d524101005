/*
 * Builds the main sales window of the point-of-sale client, with two ExtraGrid controls created in
 * code: one shows the current bill's lines from _skuDtData and one shows the vouchers from
 * _voucherData. The constructor runs InitializeComponent and then CreateRtGrid. The Load handler
 * sets menu visibility by client type and the grid header colors, then calls MethodFormLoad, which
 * adds the grid columns, binds both DataSets, sets the sales person and loads shortcuts.
 * NewBillOperate prepares the next sale: it clears both DataSets in place, replaces _formState,
 * offers the VIP card dialog and takes a new local bill number. _formState and the GeneralRecords
 * lists carry bill state between these steps and the form's other handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Media;
using System.Reflection;
using EldaLor.UtilityLibrary;
using pos.Win32UIOnOperate;
using pos.WinFacade;
using pos.WinFacade.posForms;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientTransfer;
using pos.ClientLogic;
using pos.ClientEntity;
using pos.Win32Print;
using pos.Win32Print.PrintForms;
using pos.Win32UICommon;
using EldaLor.CommonItfs;
using System.IO.Ports;
namespace pos.WinFacade
{
	/// <summary>
	/// MainForm 的摘要说明。
	/// </summary>
	public partial class MainFormCommon : EldaLor.UtilityLibrary.DockFormBase
	{
		public const int LOCALQUERYCOUNT = 4;

		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;

		/// <summary>
		/// Typed DataSet holding the current bill's lines. InitGrid binds its td_saled_dt table to
		/// rtGrid, and NewBillOperate clears this same instance rather than making a new one, so
		/// the grid stays bound from one bill to the next.
		/// </summary>
		public DataSet _skuDtData = new td_saled_dtData();
		/// <summary>
		/// Vouchers used on the current bill, bound to vGrid through its TBusVouchersUse table and,
		/// like the lines, cleared in place for each new bill.
		/// </summary>
		public DataSet _voucherData = new TBusVouchersUseData();
		/// <summary>
		/// NewBillOperate swaps in a fresh instance for every bill, so code must read the state
		/// through this field each time rather than keep a reference to an older object.
		/// </summary>
		public MainFormState _formState=new MainFormState();  //状态封装;
		/// <summary>
		/// Created in CreateRtGrid rather than by the designer and docked into panelBodyShow; it
		/// shows the bill lines.
		/// </summary>
		GarvaLix.WinControls.ExtraGrid rtGrid;
		/// <summary>
		/// Created in CreateRtGrid and docked into panelVoucher; it shows the voucher rows.
		/// </summary>
		GarvaLix.WinControls.ExtraGrid vGrid;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		protected System.Windows.Forms.DateTimePicker dtBillDate;

		private MainMenu myMainMenu;

        /// <summary>
        /// Field initializers run once, when the form is constructed, so this value and isopenauto
        /// do not follow later changes to the configuration.
        /// </summary>
        private bool isUsedMSComm = XmlPosConfig.IsUsedMSComm;

		protected System.Windows.Forms.MenuItem mnuOp;
		protected System.Windows.Forms.MenuItem mnuOpHelp;
		protected System.Windows.Forms.MenuItem mnuOpBar1;
		protected System.Windows.Forms.MenuItem mnuOpNew;
		protected System.Windows.Forms.MenuItem mnuOpSales;
		protected System.Windows.Forms.MenuItem mnuOpBar2;
		protected System.Windows.Forms.MenuItem mnuOpHangUp;
		protected System.Windows.Forms.MenuItem mnuOpPay;
		protected System.Windows.Forms.MenuItem mnuOpBar3;
		protected System.Windows.Forms.MenuItem mnuOpTZQ;
		protected System.Windows.Forms.MenuItem mnuOpBar4;
		protected System.Windows.Forms.MenuItem mnuOpModqty;
		protected System.Windows.Forms.MenuItem mnuOpModPay;
		protected System.Windows.Forms.MenuItem mnuOpPayDowm;
		protected System.Windows.Forms.MenuItem mnuOpBar5;
		protected System.Windows.Forms.MenuItem mnuOpPickhangup;
		protected System.Windows.Forms.MenuItem mnuOpBar6;
		protected System.Windows.Forms.MenuItem mnuOpInput;
		protected System.Windows.Forms.MenuItem mnuOpRemark;
		protected System.Windows.Forms.MenuItem mnuOpBar7;
		private System.Windows.Forms.MenuItem menuOpCashBox;
		private System.Windows.Forms.MenuItem menuItem41;
		protected System.Windows.Forms.MenuItem mnuOpDeleteRow;
		private System.Windows.Forms.MenuItem menuopdeletevouch;
		protected System.Windows.Forms.MenuItem mnuOpBargain;
		protected System.Windows.Forms.MenuItem mnuOpReverse;
		private System.Windows.Forms.ContextMenu contextMenuToolBar;
		private System.Windows.Forms.MenuItem toolMenuHide;
		private System.Windows.Forms.MenuItem menuItem40;
		private System.Windows.Forms.MenuItem toolMenuText;
		private System.Windows.Forms.MenuItem toolMenuTextUnder;
		private System.Windows.Forms.MenuItem toolMenuTextRight;
		private System.Windows.Forms.MenuItem toolMenuIcon;
		private System.Windows.Forms.MenuItem toolMenuIconBig;
		private System.Windows.Forms.MenuItem toolMenuIconSmall;
		private System.Windows.Forms.MenuItem menuItem38;
		private System.Windows.Forms.MenuItem toolMenuWrap;
		private System.Windows.Forms.MenuItem toolMenuWrapNo;
		private System.Windows.Forms.MenuItem toolMenuWrapAllow;
		protected System.Windows.Forms.Button buttonF4;
		protected System.Windows.Forms.Button buttonF5;
		protected System.Windows.Forms.MenuItem mnuHelpSys;
		protected System.Windows.Forms.Panel panelFoot;
		protected System.Windows.Forms.Button buttonF2;
		protected System.Windows.Forms.Button buttonF3;
		protected System.Windows.Forms.Button buttonF7;
		protected System.Windows.Forms.Button buttonF1;
		protected System.Windows.Forms.Button buttonF8;
		protected System.Windows.Forms.Button buttonF9;
		protected System.Windows.Forms.Button buttonF6;
		protected System.Windows.Forms.Button buttonF12;
		protected System.Windows.Forms.Button buttonF10;
		protected System.Windows.Forms.Button buttonF11;
		protected System.Windows.Forms.Label lblTOldAmount;
		protected System.Windows.Forms.MenuItem menuItem12;
		protected System.Windows.Forms.MenuItem menuItem15;
		protected System.Windows.Forms.MenuItem menuItem26;
		protected System.Windows.Forms.MenuItem mnuHelpAutoUpdate;
		protected System.Windows.Forms.MenuItem menuItem27;
		protected System.Windows.Forms.MenuItem menuItem3;
		protected System.Windows.Forms.MenuItem menuItem34;
		protected System.Windows.Forms.MenuItem mnuHelp;
		protected System.Windows.Forms.MenuItem menuItem24;
		protected System.Windows.Forms.MenuItem menuItem36;
		protected System.Windows.Forms.MenuItem menuOLQuery_MonthRetailTotal;
		protected System.Windows.Forms.MenuItem menuItem23;
		protected System.Windows.Forms.MenuItem menuOLQuery_QuarterRetailTotal;
		protected System.Windows.Forms.MenuItem menuOLQuery_DayRetailTotal;
		protected System.Windows.Forms.MenuItem menuItem25;
		protected System.Windows.Forms.MenuItem menuOLQuery_BillRetailTotal;
		protected System.Windows.Forms.MenuItem menuItem35;
		protected System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem42;
		private System.Windows.Forms.MenuItem menuImageDown;
		private System.Windows.Forms.MenuItem menuItem45;
		protected System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem46;
		private System.Windows.Forms.MenuItem menuItem47;
		protected System.Windows.Forms.Panel panelVoucher;
		protected MySkuTextBox txtVourch;
		private System.Windows.Forms.Button btnDeleteVouch;
		private System.Windows.Forms.ImageList imageListToolbar;
		private System.Windows.Forms.Label lblErrorMessage;
		protected MySkuTextBox tbSku;
		protected System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Panel panelBodyTotal;
		protected System.Windows.Forms.Label lblStoreName;
		protected System.Windows.Forms.TextBox tbRefNo;
		protected System.Windows.Forms.TextBox tbCardNo;
		protected System.Windows.Forms.Label lblCardNo;
		private System.Windows.Forms.ImageList imageListToolBarSmall;
		protected System.Windows.Forms.Label lblRefNo;
		protected System.Windows.Forms.TextBox tbDisTypeText;
		protected System.Windows.Forms.Label lblType;
		protected System.Windows.Forms.StatusBarPanel dayTarget;
		protected System.Windows.Forms.StatusBarPanel sbpOpr;
		protected System.Timers.Timer timer1;
		protected System.Windows.Forms.Label lblTAmount;
		protected System.Windows.Forms.TextBox tbSalesName;
		protected System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Label lblSalesName;
		protected System.Windows.Forms.TextBox lblRemark;
		protected System.Windows.Forms.StatusBar sbShow;
		protected System.Windows.Forms.StatusBarPanel sbpShowText;
		protected System.Windows.Forms.StatusBarPanel sbpNoPayCount;
		protected System.Windows.Forms.StatusBarPanel monthTarget;
		private System.Windows.Forms.Panel panel2Main;
		private System.Windows.Forms.Splitter splitter2;
		protected System.Windows.Forms.Panel panelBodyShow;
		protected System.Windows.Forms.Button btnLocationSku;
		protected System.Windows.Forms.Panel panelHead;
		protected System.Windows.Forms.MenuItem menuOLQuery_RetialTotal;
		protected System.Windows.Forms.MenuItem menuItem29;
		protected System.Windows.Forms.MenuItem menuItem28;
		protected System.Windows.Forms.MenuItem menuSysShortCut;
		protected System.Windows.Forms.MenuItem menuSysMainColor;
		private System.Windows.Forms.MenuItem menuMonerBoxControl;
		private System.Windows.Forms.MenuItem menuPrintMemo;
		protected System.Windows.Forms.MenuItem mnuSysBar3;
		protected System.Windows.Forms.MenuItem menuSysComAccess;
		protected System.Windows.Forms.MenuItem menuItem10;
		protected System.Windows.Forms.MenuItem mnuSysPrint;
		private System.Windows.Forms.MenuItem menuItem32;
		protected System.Windows.Forms.MenuItem mnuSysBar2;
		protected System.Windows.Forms.MenuItem menuViewStatusBar;
		protected System.Windows.Forms.MenuItem menuViewSkuPic;
		protected System.Windows.Forms.MenuItem mnuSysExit;
		protected System.Windows.Forms.MenuItem menuSos;
		protected System.Windows.Forms.MenuItem menuSosAutoSupply;
		protected System.Windows.Forms.MenuItem menuSosSupplySug;
		private System.Windows.Forms.MenuItem menuSosSaleOut;
		protected System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem30;
		protected System.Windows.Forms.MenuItem menuSosSupply;
		protected System.Windows.Forms.MenuItem menuSosAdjIn;
		protected System.Windows.Forms.MenuItem menuSosDateWea;
		protected System.Windows.Forms.MenuItem menuSosDayTarget;
		protected System.Windows.Forms.MenuItem menuItem39;
		private System.Windows.Forms.MenuItem menuItem4;
		protected System.Windows.Forms.MenuItem menuSosAdjOut;
		protected System.Windows.Forms.MenuItem mnuSysPosVar;
		protected System.Windows.Forms.MenuItem mnuSys;
		private System.Windows.Forms.MenuItem menuSosSale;
		private System.Windows.Forms.MenuItem menuSosSaleRet;
		private System.Windows.Forms.MenuItem menuInSaleStock;
		protected System.Windows.Forms.MenuItem menuItem1;
		protected System.Windows.Forms.MenuItem menuOLQueryTranSuggestion;
		protected System.Windows.Forms.MenuItem menuOlQueryRefNoMasterId;
		protected System.Windows.Forms.MenuItem menuOLQuery_UnachieveBill;
		private System.Windows.Forms.MenuItem menuRetail;
		private System.Windows.Forms.MenuItem menuStoreQty;
		protected System.Windows.Forms.MenuItem menuOLQuery;
		protected System.Windows.Forms.MenuItem mnuQuyPayRept;
		protected System.Windows.Forms.MenuItem mnuQuyMeth;
		protected System.Windows.Forms.MenuItem mnuQuySkuSerialQuery;
		private System.Windows.Forms.MenuItem menuItem33;
		private System.Windows.Forms.MenuItem menuItemPRptPos020;
		protected System.Windows.Forms.MenuItem menuItem11;
		protected System.Windows.Forms.MenuItem menuItem21;
		protected System.Windows.Forms.MenuItem menuItem22;
		protected System.Windows.Forms.MenuItem menuItem14;
		protected System.Windows.Forms.MenuItem menuOLQuery_Target;
		protected System.Windows.Forms.MenuItem menuItem2;
		protected System.Windows.Forms.MenuItem menuOLQtyStockQuery;
		protected System.Windows.Forms.MenuItem menuItem20;
		protected System.Windows.Forms.MenuItem menuItem16;
		protected System.Windows.Forms.MenuItem menuOLQueryTotalStock;
		protected System.Windows.Forms.MenuItem menuItem17;
		protected System.Windows.Forms.MenuItem menuItem19;
		protected System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuSubTgNew;
		private System.Windows.Forms.MenuItem menuSubTgBuyout;
		protected System.Windows.Forms.MenuItem menuSosVipManage;
		protected System.Windows.Forms.MenuItem menuSosVipNew;
		private System.Windows.Forms.MenuItem menuItem44;
		private System.Windows.Forms.MenuItem menuSosCustManage;
		private System.Windows.Forms.MenuItem menuSosCustNew;
		protected System.Windows.Forms.MenuItem menuItem37;
		protected System.Windows.Forms.MenuItem menuSosRepariService;
		protected System.Windows.Forms.MenuItem menuSosSupplyOrder;
		private System.Windows.Forms.MenuItem menuItem31;
		protected System.Windows.Forms.MenuItem menuSosPand;
		protected System.Windows.Forms.MenuItem menuSosAdjPhy;
		protected System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem48;
		private System.Windows.Forms.MenuItem menuDeposit;
		private System.Windows.Forms.MenuItem menuTryManage;
		private System.Windows.Forms.MenuItem menuTryList;
		private System.Windows.Forms.MenuItem menuTryNew;
		private System.Windows.Forms.MenuItem menuItemTuangou;
		private System.Windows.Forms.MenuItem menuSubTgTranIn;
		protected System.Windows.Forms.MenuItem menuSosChgPwd;
		private System.Windows.Forms.MenuItem menuItem43;
		protected System.Windows.Forms.MenuItem menuItem13;
		protected System.Windows.Forms.MenuItem menuSosMsgRead;
		protected System.Windows.Forms.MenuItem menuSosMsgWrite;
		protected System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuSosSetPersonQtyDay;
		protected System.Windows.Forms.Label lblBillDate;
		protected System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label label5;
		protected System.Windows.Forms.TextBox txtScore;
		protected System.Windows.Forms.Label label6;
		protected System.Windows.Forms.Label lblTQty;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label lblDay;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;

		/// <summary>
		/// Set to false at the start of NewBillOperate; among the code shown, only MethodFormLoad
		/// sets it back to true.
		/// </summary>
		private bool _ispageload = false;
		private DataTable _vouchHistoryData = null;
		private PosRetailReportForm retailprintf = new PosRetailReportForm();
		private int _printonepagelines = 5;
		private int _printtotalpages = 0;
		private int _printpageno = 0;
		private int _posleft = 0;
		private int _postop = 0;
		private int _printfive = 0;
		private int _printcount = 0;
		private string _printpaywayname = string.Empty;
		private DataSet printdata = new td_saled_dtData();
		private bool IsChangeQty = false;
		private bool isopenauto = CustomConfig.MyMonneyBoxOpenAuto;
		private System.ComponentModel.IContainer components = null;

        public MainFormCommon()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Order matters here: CreateRtGrid adds the grids into panelBodyShow and panelVoucher,
			// so those panels must already have been created by InitializeComponent.
			CreateRtGrid();
		}
        /// <summary>
        /// Builds both grids with the same look and one table style each. Each grid is added to its
        /// panel before it is docked. BringToFront then moves it to the front of the z-order, which
        /// WinForms docks last, so DockStyle.Fill takes whatever space the panel's other docked
        /// controls leave.
        /// </summary>
        private void CreateRtGrid()
        {
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTableStyle2 = new DataGridTableStyle();
            this.rtGrid = new GarvaLix.WinControls.ExtraGrid();
			panelBodyShow.Controls.Add(rtGrid);
            // 
            // rtGrid
            // 
			rtGrid.BackgroundColor = System.Drawing.ColorTranslator.FromHtml("#D9EFEC");
            this.rtGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtGrid.CaptionVisible = false;
            // MySetColors later reaches this style through rtGrid.CurTableStyle to set the header
            // colors, so this assignment must come before that call.
            this.rtGrid.CurTableStyle = this.dataGridTableStyle1;
            this.rtGrid.DataMember = "";
            this.rtGrid.Dock = DockStyle.Fill;
            this.rtGrid.FlatMode = true;
			this.rtGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			rtGrid.HoldBackColor = true;
			rtGrid.HoldForeColor = true;
			rtGrid.HoldRanDbClick = true;
			rtGrid.IsUseAlterColor = true;
            this.rtGrid.Location = new System.Drawing.Point(0, 0);
            this.rtGrid.MappingName = "";
            this.rtGrid.Name = "rtGrid";
            this.rtGrid.ShowRowHeaderNo = true;
            this.rtGrid.SingleSelect = false;
            this.rtGrid.Size = new System.Drawing.Size(588, 183);
            this.rtGrid.TabIndex = 9;
            // The grid's constructor already holds a style with the same empty mapping name, which Mono refuses to add twice.
            this.rtGrid.TableStyles.Clear();
            this.rtGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle1 });
            this.rtGrid.BringToFront();
			// Only rtGrid gets CurrentCellChanged and Navigate handlers; nothing is wired to
			// vGrid's events here.
			this.rtGrid.CurrentCellChanged += new EventHandler(this.rtGrid_CurrentCellChanged);
            this.rtGrid.Navigate += new NavigateEventHandler(this.rtGrid_Navigate);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.rtGrid;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
            this.dataGridTableStyle1.RowHeaderWidth = 25;
            // The voucher grid repeats the line grid's setup, with dataGridTableStyle2 in place of
            // dataGridTableStyle1.
            vGrid = new GarvaLix.WinControls.ExtraGrid();
            panelVoucher.Controls.Add(vGrid);

            vGrid.BackgroundColor = System.Drawing.ColorTranslator.FromHtml("#D9EFEC");
            this.vGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vGrid.CaptionVisible = false;
            this.vGrid.CurTableStyle = this.dataGridTableStyle2;
            this.vGrid.DataMember = "";
            this.vGrid.Dock = DockStyle.Fill;
            this.vGrid.FlatMode = true;
            this.vGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            vGrid.HoldBackColor = true;
            vGrid.HoldForeColor = true;
            vGrid.HoldRanDbClick = true;
            vGrid.IsUseAlterColor = true;
            this.vGrid.Location = new System.Drawing.Point(0, 0);
            this.vGrid.MappingName = "";
            this.vGrid.Name = "vGrid";
            this.vGrid.ShowRowHeaderNo = true;
            this.vGrid.SingleSelect = false;
            this.vGrid.Size = new System.Drawing.Size(588, 183);
            this.vGrid.TabIndex = 9;
            // The grid's constructor already holds a style with the same empty mapping name, which Mono refuses to add twice.
            this.vGrid.TableStyles.Clear();
            this.vGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle2 });
            this.vGrid.BringToFront();
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.vGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            this.dataGridTableStyle2.RowHeaderWidth = 25;
        }

		#region 设置颜色等

		/// <summary>
		/// Sets white header text on a colored header for both grids, through the table styles that
		/// CreateRtGrid assigned to CurTableStyle. MainFormCommon_Load calls this before
		/// MethodFormLoad.
		/// </summary>
		public void MySetColors()
		{
			pos.WinFacade.WFForms.MainColorContent retailColor = WFForms.MyColorHelper.ColorCfgForShow;

			rtGrid.CurTableStyle.HeaderBackColor = System.Drawing.ColorTranslator.FromHtml("#5B9A98");
			rtGrid.CurTableStyle.HeaderForeColor = System.Drawing.Color.White;

            vGrid.CurTableStyle.HeaderBackColor = System.Drawing.ColorTranslator.FromHtml("#5B9A98");
            vGrid.CurTableStyle.HeaderForeColor = System.Drawing.Color.White;
        }
		#endregion

		/// <summary>
		/// Makes both grids read-only, gives each one the name of the table it will show, adds its
		/// columns and then binds the form's own DataSets. The column names passed here must match
		/// columns in those tables.
		/// </summary>
		private void InitGrid()
		{
			rtGrid.ReadOnly=true;
         
			// This is the same table name that BindDataSet looks up in the DataSet it is given.
			rtGrid.MappingName = "td_saled_dt";
			
			rtGrid.AddTextColumn("sku","条码",108);
			rtGrid.AddTextColumn("qty","数量",35);
			rtGrid.AddTextMoneyColumns("price","原价",72);
			rtGrid.AddTextPercentColumns("discount","折扣",58);
			rtGrid.AddTextMoneyColumns("fprice","实价",72);
			rtGrid.AddTextMoneyColumns("amount","金额",80);
			rtGrid.AddTextColumn("style_name","品名",88);
			rtGrid.AddTextColumn("sales","营业员",68);
			// The line and MyStatus columns go through AddHideTextColumn, while MyStatusText is
			// added as a visible column headed 状态.
			rtGrid.AddHideTextColumn("line");
			rtGrid.AddHideTextColumn("MyStatus");
			rtGrid.AddTextColumn("MyStatusText","状态",42);
			rtGrid.AddTextColumn("style","款号",78);
			rtGrid.AddTextColumn("clr", "颜色", 35);
            rtGrid.AddTextColumn("size", "尺寸", 35);
            rtGrid.AddHideTextColumn("attrib20", "原厂编码", 100);

            vGrid.ReadOnly = true;
            // Matches the table name that BindVoucherDataSet reads from the DataSet.
            vGrid.MappingName = "TBusVouchersUse";
            vGrid.AddTextColumn("useTypeName", "使用类型", 100);
            vGrid.AddTextColumn("VouchNo", "券号", 150);
            vGrid.AddTextColumn("VouchName", "名称", 120);
            vGrid.AddTextColumn("ParValue", "面值", 100);
            vGrid.AddHideTextColumn("Sku", "条码", 100);

			// Binding happens only after both grids have all their columns.
			BindDataSet(this._skuDtData);
			BindVoucherDataSet(this._voucherData);
		}
		public void BindDataSet(DataSet data)
		{
			// The DataSet must contain a table named "td_saled_dt". If it is missing, Tables
			// returns null and reading DefaultView throws. Unbound first, as the voucher grid is.
			rtGrid.DataSource = null;
			rtGrid.BindGrid(data.Tables["td_saled_dt"].DefaultView);
		}

        public void BindVoucherDataSet(DataSet data)
        {
            // The same rule applies to "TBusVouchersUse". Binding the DefaultView means sorting or
            // filtering on that view shows up in the grid. Mono's DataGrid loses its rows when a
            // row is added to the empty view it shows; unbinding first makes it build them anew.
            vGrid.DataSource = null;
            vGrid.BindGrid(data.Tables["TBusVouchersUse"].DefaultView);
        }
	
		

		/// <summary>
		/// 新作一张销售单调用此方法
		/// </summary>
		private void NewBillOperate()
		{
            _ispageload = false;
            vouchHistoryData.Clear();
            // Clearing in place keeps both grids bound to these same objects, and AcceptChanges
            // leaves the DataSets with no pending changes.
            this._skuDtData.Clear();
            this._skuDtData.AcceptChanges();
            this._voucherData.Clear();
            this._voucherData.AcceptChanges();
			
			this._formState =new MainFormState();//新的一张单要新的状态对象;
			
			#region VIP会员验证及状态赋值
			this._formState.CanInput= true;//全部弹出框关闭才开启;
            VIPCardForm frmCard = new VIPCardForm();
            // A card is taken only when the dialog returns OK and also reports IsValid. In every
            // other case the fresh state keeps its default member fields and the sale goes on
            // without a VIP.
            if (frmCard.ShowDialog(this) == DialogResult.OK && frmCard.IsValid)
            {
                this._formState.HasVip = true;
                this._formState.VipCardNo = frmCard.VipCardNo;
                this._formState.VipNo = frmCard.VipNo;
                this._formState.VipCardNo = frmCard.VipCardNo;
                this._formState.VipDisType = frmCard.MyVipObj.TypeInfo.DisType;
                this._formState.VipDisTypeText = frmCard.VipTypeText;
				this._formState.Score = frmCard.MyVipObj.Score;
				this._formState.VipName = frmCard.VipName;
				frmCard.Close();
            }
            #endregion
			// These boxes are filled from _formState whether or not a card was accepted, so
			// cancelling the dialog resets them to the new state's defaults.
			tbCardNo.Text = this._formState.VipCardNo;
			tbDisTypeText.Text = this._formState.VipDisTypeText;
		    txtScore.Text = this._formState.Score.ToString();

            td_saledBL bll = new td_saledBL();
            // The first argument joins "K", the POS number and the store id; for example, POS
            // number 01 and store id S1 give K01S1. The configured retail prefix is passed
            // separately.
            _formState.CurRefNo = bll.GetNewLocalRefNo("K"+XmlPosConfig.POSNo+ GlobalVars.StoreId, XmlPosConfig.RetailPrefixNo);  //取得一个新的本地新单号;

			// An empty result is treated as failure to get a number.
			if (_formState.CurRefNo.Length == 0)
			{
				MessageBox.Show("生产新单据号出错.");
				return ;
			}
			//获取新的本地单单号成功;
			this.tbRefNo.Text = _formState.CurRefNo;
			this.lblStatus.Text = this._formState.MyStatusText;
			// Setting the date to now works within the MinDate and MaxDate bounds that the Load
			// handler and GetSysMonth placed on the picker.
			this.dtBillDate.Value = DateTime.Now;
			// These three GeneralRecords lists are reached through the type name and shared, so
			// they are emptied here to keep entries from the previous bill out of this one.
			GeneralRecords.PlySingleValidList.Clear();
			GeneralRecords.PlyMultiValidList.Clear();
			GeneralRecords.PlyTotalValidList.Clear();
			this.ShowTotalText();
			// Scanning is enabled and focused only after the number, date and totals are in place.
			this.tbSku.Enabled=_formState.CanInput;
			this.tbSku.Focus();
		}

		private void mnuHelpSys_Click(object sender, System.EventArgs e)
		{
			AboutForm frm=new AboutForm ();
			frm.ShowDialog (this);
		}
		private void mnuSysName_Click(object sender, System.EventArgs e)
		{
			NamePwd frm = new NamePwd();
			frm.ShowDialog(this);
		}

        /// <summary>
        /// When OnLineGlobals reports an error getting the stock month, the date picker is disabled
        /// outright. Otherwise bills cannot be dated before OnLineGlobals.SysStockMonthDate.
        /// </summary>
        private void GetSysMonth()
        {
            if (OnLineGlobals.IsGetSysMonthError)
            {
                dtBillDate.Enabled = false;
            }
            else
            {
                dtBillDate.MinDate = OnLineGlobals.SysStockMonthDate;
            }
        }
		/// <summary>
		/// 界面载入方法;
		/// </summary>
		protected void MethodFormLoad()
		{
            GetSysMonth();
		    // The store name is appended to the caption each time this runs.
		    this.Text = this.Text+"("+GlobalVars.StoreName+")";
			this.menuSosRepariService.Visible = true;                 //维修服务
			InitGrid();
			MainFormState.InitSkuPicForm();
			this.lblStoreName.Text = GlobalVars.StoreName.Trim();
			this.ShowTotalText();
			this.ShowSbpText();
			// At load time _formState is still the instance created with the form, not one made by
			// NewBillOperate.
			this.tbSku.Enabled=_formState.CanInput;

			GlobalVars.SalesId = GlobalVars.UserId;
			GlobalVars.SalesName = GlobalVars.UserName;
			// The user is added only when absent, so a second load does not add the same id again.
			if (!GlobalVars.SalesList.ContainsKey(GlobalVars.SalesId))
			{
				GlobalVars.SalesList.Add(GlobalVars.SalesId, GlobalVars.SalesName);
			}
			this.tbSalesName.Text = GlobalVars.SalesName + "(" + GlobalVars.SalesId + ")";

			// Page load is marked complete before the shortcut configuration is read.
			this._ispageload = true;
            SCListConfig.LoadXmlConfig();
            // Shortcuts and delete shortcuts are loaded only when the configuration just read
            // enables them.
            if (SCListConfig.IsApplySC)
            {
                LoadShortCuts();
                LoadDelShortCut();
            }
		}
		
		
		/// <summary>
		/// Visibility is set in layers. The defaults come first and the per-client blocks after
		/// them, and a later assignment wins. The date-range blocks run after MethodFormLoad, so
		/// they replace the MinDate that GetSysMonth set.
		/// </summary>
		private void MainFormCommon_Load(object sender, EventArgs e)
		{
            this.mnuOp.Visible = false;//收银这个菜单先隐藏;
			this.menuItem9.Visible = true;//货款日报暂时赋值此属性为真;
			this.menuSosVipManage.Visible = true;//VIP管理
			if (GlobalVars.CurrentClient == ClientType.Ixvonia)
			{
				this.menuItem3.Visible = false;
				this.menuSosVipManage.Visible = false;
			}
			if (GlobalVars.CurrentClient == ClientType.ELNELOR)
			{
				this.menuItem23.Visible = false;
			}

            // Must run after the constructor's CreateRtGrid, which set the table styles this
            // reads.
            this.MySetColors();	 //颜色相关;
			this.MethodFormLoad();	//状态相关;

            // Pressing Escape on the form now clicks btnLocationSku.
            this.CancelButton = this.btnLocationSku;
            //属于体验壳的主菜单项
            this.menuTryManage.Visible = (GlobalVars.CurrentClient == ClientType.IxretorTry);
            // This item stays hidden for every client type.
            this.menuTryNew.Visible = false;
            //属于团购壳的主菜单项
            this.menuItemTuangou.Visible = (GlobalVars.CurrentClient == ClientType.JXS);
            // For this client type every item under menuOLQuery and menuSos is hidden, and then a
            // chosen few are shown again. The 挂单 label becomes 钱箱 on both the menu item and the F4
            // button.
            if (GlobalVars.CurrentClient == ClientType.BRIVEMEX)
            {
                mnuOpHangUp.Text = "钱箱";
                buttonF4.Text = buttonF4.Text.Replace("挂单", "钱箱");
                for (int i = this.menuOLQuery.MenuItems.Count - 1; i >= 0; i--)
                {
                    this.menuOLQuery.MenuItems[i].Visible = false;
                }
                this.mnuQuyPayRept.Visible = true;
                this.mnuQuyMeth.Visible = true;
                this.menuItem3.Visible = true;
                this.menuItem26.Visible = true;
                this.menuItem27.Visible = true;
                // Taking back a hung-up bill is disabled for this client type.
                this.mnuOpPickhangup.Enabled = false;
                for (int i = this.menuSos.MenuItems.Count - 1; i >= 0; i--)
                {
                    this.menuSos.MenuItems[i].Visible = false;
                }
                this.menuSosVipManage.Visible = true;
                this.menuSosVipNew.Visible = true;
                this.menuSosChgPwd.Visible = true;

            }
            if (GlobalVars.CurrentClient == ClientType.JXS)
            {
                //设置日期控件可选范围为前后3天
                dtBillDate.MinDate = DateTime.Now.AddDays(-3).Date;
                // Both bounds fall at midnight. If the form loads on the 10th, the picker allows
                // the 7th at 00:00 through the 13th at 00:00.
                dtBillDate.MaxDate = DateTime.Now.AddDays(3).Date;
                menuItem3.Visible = false;
                menuItem23.Visible = false;
            }
            if (GlobalVars.CurrentClient == ClientType.CYNEREL)
            {
                this.menuSosAutoSupply.Visible = this.menuSosSaleOut.Visible = this.menuItem30.Visible = false;
                this.menuItem32.Visible = false;
                this.menuSosRepariService.Visible = false;
                this.menuItem37.Visible = false;
                // MinDate becomes today's midnight and the picker is disabled, so the user cannot
                // change the date that NewBillOperate later sets to now.
                this.dtBillDate.MinDate = System.DateTime.Now.Date;
                this.dtBillDate.Enabled = false;
            }
			// System parameter 1101 is read each time the form loads. When it equals 5G, the
			// pay-down menu item and the F9 button are disabled; any other returned value leaves
			// them as they were.
			sys_parmBL parmBL = new sys_parmBL();
			string use_scale = parmBL.GetSysParmByID("1101");
			if(use_scale=="5G"){
				this.mnuOpPayDowm.Enabled =false;
				this.buttonF9.Enabled =false;
			}
		}
	}
}
