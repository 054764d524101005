using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using EldaLor.CommonItfs;
using pos.ClientEntity;
using pos.ClientTransfer;


using System.IO.Ports;
using System.Timers; 
using pos.Win32UITeamSale;
using System.Security.Cryptography;

using System.Threading;
using System.Media;

using System.Xml.Serialization;
using System.Collections.Generic;

namespace pos.WinFacade
{
	public partial class MainForm : EldaLor.UtilityLibrary.DockFormBase
	{
		#region 窗体设计器生成的代码
		/// <summary>
		/// Designer layout. Main-menu F1–F12, Del, Ctrl+Q and Ctrl+Del shortcuts also drive toolbar
		/// and footer buttons; timer1 fires every 600000 ms (ten minutes) on the UI thread.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.myMainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.mnuOp = new System.Windows.Forms.MenuItem();
            this.mnuOpHelp = new System.Windows.Forms.MenuItem();
            this.mnuOpBar1 = new System.Windows.Forms.MenuItem();
            this.mnuOpNew = new System.Windows.Forms.MenuItem();
            this.mnuOpSales = new System.Windows.Forms.MenuItem();
            this.mnuOpBar2 = new System.Windows.Forms.MenuItem();
            this.mnuOpHangUp = new System.Windows.Forms.MenuItem();
            this.mnuOpPay = new System.Windows.Forms.MenuItem();
            this.mnuOpBar3 = new System.Windows.Forms.MenuItem();
            this.mnuOpTZQ = new System.Windows.Forms.MenuItem();
            this.mnuOpBar4 = new System.Windows.Forms.MenuItem();
            this.mnuOpModqty = new System.Windows.Forms.MenuItem();
            this.mnuOpModPay = new System.Windows.Forms.MenuItem();
            this.mnuOpPayDowm = new System.Windows.Forms.MenuItem();
            this.mnuOpBar5 = new System.Windows.Forms.MenuItem();
            this.mnuOpPickhangup = new System.Windows.Forms.MenuItem();
            this.mnuOpBar6 = new System.Windows.Forms.MenuItem();
            this.mnuOpInput = new System.Windows.Forms.MenuItem();
            this.mnuOpRemark = new System.Windows.Forms.MenuItem();
            this.mnuOpBar7 = new System.Windows.Forms.MenuItem();
            this.menuOpCashBox = new System.Windows.Forms.MenuItem();
            this.menuItem41 = new System.Windows.Forms.MenuItem();
            this.mnuOpDeleteRow = new System.Windows.Forms.MenuItem();
            this.menuopdeletevouch = new System.Windows.Forms.MenuItem();
            this.mnuOpBargain = new System.Windows.Forms.MenuItem();
            this.mnuOpReverse = new System.Windows.Forms.MenuItem();
            this.mnuSys = new System.Windows.Forms.MenuItem();
            this.mnuSysPosVar = new System.Windows.Forms.MenuItem();
            this.mnuSysPrint = new System.Windows.Forms.MenuItem();
            this.menuItem32 = new System.Windows.Forms.MenuItem();
            this.mnuSysBar2 = new System.Windows.Forms.MenuItem();
            this.menuViewStatusBar = new System.Windows.Forms.MenuItem();
            this.menuViewSkuPic = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuSysComAccess = new System.Windows.Forms.MenuItem();
            this.menuSysShortCut = new System.Windows.Forms.MenuItem();
            this.menuSysMainColor = new System.Windows.Forms.MenuItem();
            this.menuMonerBoxControl = new System.Windows.Forms.MenuItem();
            this.menuPrintMemo = new System.Windows.Forms.MenuItem();
            this.mnuSysBar3 = new System.Windows.Forms.MenuItem();
            this.mnuSysExit = new System.Windows.Forms.MenuItem();
            this.menuSos = new System.Windows.Forms.MenuItem();
            this.menuSosDateWea = new System.Windows.Forms.MenuItem();
            this.menuSosDayTarget = new System.Windows.Forms.MenuItem();
            this.menuItem39 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuSosAdjOut = new System.Windows.Forms.MenuItem();
            this.menuSosAdjIn = new System.Windows.Forms.MenuItem();
            this.menuSosSupply = new System.Windows.Forms.MenuItem();
            this.menuSosAutoSupply = new System.Windows.Forms.MenuItem();
            this.menuSosSupplySug = new System.Windows.Forms.MenuItem();
            this.menuSosSaleOut = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem30 = new System.Windows.Forms.MenuItem();
            this.menuSosSale = new System.Windows.Forms.MenuItem();
            this.menuSosSaleRet = new System.Windows.Forms.MenuItem();
            this.menuSosSupplyOrder = new System.Windows.Forms.MenuItem();
            this.menuItem31 = new System.Windows.Forms.MenuItem();
            this.menuSosPand = new System.Windows.Forms.MenuItem();
            this.menuSosAdjPhy = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuSosRepariService = new System.Windows.Forms.MenuItem();
            this.menuItem37 = new System.Windows.Forms.MenuItem();
            this.menuSosVipManage = new System.Windows.Forms.MenuItem();
            this.menuSosVipNew = new System.Windows.Forms.MenuItem();
            this.menuItem44 = new System.Windows.Forms.MenuItem();
            this.menuSosCustManage = new System.Windows.Forms.MenuItem();
            this.menuSosCustNew = new System.Windows.Forms.MenuItem();
            this.menuItem48 = new System.Windows.Forms.MenuItem();
            this.menuDeposit = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuSosMsgRead = new System.Windows.Forms.MenuItem();
            this.menuSosMsgWrite = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuSosSetPersonQtyDay = new System.Windows.Forms.MenuItem();
            this.menuItem43 = new System.Windows.Forms.MenuItem();
            this.menuSosChgPwd = new System.Windows.Forms.MenuItem();
            this.menuTryManage = new System.Windows.Forms.MenuItem();
            this.menuTryList = new System.Windows.Forms.MenuItem();
            this.menuTryNew = new System.Windows.Forms.MenuItem();
            this.menuItemTuangou = new System.Windows.Forms.MenuItem();
            this.menuSubTgTranIn = new System.Windows.Forms.MenuItem();
            this.menuSubTgBuyout = new System.Windows.Forms.MenuItem();
            this.menuSubTgNew = new System.Windows.Forms.MenuItem();
            this.menuOLQuery = new System.Windows.Forms.MenuItem();
            this.mnuQuyPayRept = new System.Windows.Forms.MenuItem();
            this.mnuQuyMeth = new System.Windows.Forms.MenuItem();
            this.mnuQuySkuSerialQuery = new System.Windows.Forms.MenuItem();
            this.menuItem33 = new System.Windows.Forms.MenuItem();
            this.menuStoreQty = new System.Windows.Forms.MenuItem();
            this.menuRetail = new System.Windows.Forms.MenuItem();
            this.menuInSaleStock = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuOLQueryTranSuggestion = new System.Windows.Forms.MenuItem();
            this.menuOlQueryRefNoMasterId = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_UnachieveBill = new System.Windows.Forms.MenuItem();
            this.menuItemPRptPos020 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuOLQueryTotalStock = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.menuOLQtyStockQuery = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.menuItem22 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_Target = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem28 = new System.Windows.Forms.MenuItem();
            this.menuItem29 = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_RetialTotal = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_DayRetailTotal = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_MonthRetailTotal = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_QuarterRetailTotal = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_BillRetailTotal = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem25 = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuItem24 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem26 = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.menuItem36 = new System.Windows.Forms.MenuItem();
            this.menuItem34 = new System.Windows.Forms.MenuItem();
            this.menuItem35 = new System.Windows.Forms.MenuItem();
            this.menuItem42 = new System.Windows.Forms.MenuItem();
            this.menuImageDown = new System.Windows.Forms.MenuItem();
            this.menuItem45 = new System.Windows.Forms.MenuItem();
            this.menuItem46 = new System.Windows.Forms.MenuItem();
            this.menuItem47 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.mnuHelpAutoUpdate = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.mnuHelpSys = new System.Windows.Forms.MenuItem();
            this.panelFoot = new System.Windows.Forms.Panel();
            this.buttonF5 = new System.Windows.Forms.Button();
            this.buttonF4 = new System.Windows.Forms.Button();
            this.buttonF2 = new System.Windows.Forms.Button();
            this.buttonF3 = new System.Windows.Forms.Button();
            this.buttonF7 = new System.Windows.Forms.Button();
            this.buttonF1 = new System.Windows.Forms.Button();
            this.buttonF8 = new System.Windows.Forms.Button();
            this.buttonF9 = new System.Windows.Forms.Button();
            this.buttonF6 = new System.Windows.Forms.Button();
            this.buttonF12 = new System.Windows.Forms.Button();
            this.buttonF10 = new System.Windows.Forms.Button();
            this.buttonF11 = new System.Windows.Forms.Button();
            this.btnPolicy = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.contextMenuToolBar = new System.Windows.Forms.ContextMenu();
            this.toolMenuHide = new System.Windows.Forms.MenuItem();
            this.menuItem40 = new System.Windows.Forms.MenuItem();
            this.toolMenuText = new System.Windows.Forms.MenuItem();
            this.toolMenuTextUnder = new System.Windows.Forms.MenuItem();
            this.toolMenuTextRight = new System.Windows.Forms.MenuItem();
            this.toolMenuIcon = new System.Windows.Forms.MenuItem();
            this.toolMenuIconBig = new System.Windows.Forms.MenuItem();
            this.toolMenuIconSmall = new System.Windows.Forms.MenuItem();
            this.menuItem38 = new System.Windows.Forms.MenuItem();
            this.toolMenuWrap = new System.Windows.Forms.MenuItem();
            this.toolMenuWrapNo = new System.Windows.Forms.MenuItem();
            this.toolMenuWrapAllow = new System.Windows.Forms.MenuItem();
            this.imageListToolbar = new System.Windows.Forms.ImageList(this.components);
            this.lblTAmount = new System.Windows.Forms.Label();
            this.lblTQty = new System.Windows.Forms.Label();
            this.lblTOldAmount = new System.Windows.Forms.Label();
            this.panelBodyControl = new System.Windows.Forms.Panel();
            this.sbShow = new System.Windows.Forms.StatusBar();
            this.sbpShowText = new System.Windows.Forms.StatusBarPanel();
            this.sbpNoPayCount = new System.Windows.Forms.StatusBarPanel();
            this.monthTarget = new System.Windows.Forms.StatusBarPanel();
            this.dayTarget = new System.Windows.Forms.StatusBarPanel();
            this.sbpOpr = new System.Windows.Forms.StatusBarPanel();
            this.timer1 = new System.Timers.Timer();
            this.panel1Right = new System.Windows.Forms.Panel();
            this.panelRightUp = new System.Windows.Forms.Panel();
            this.dtBillDate = new System.Windows.Forms.DateTimePicker();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.tbSalesName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSalesName = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.TextBox();
            this.panelRightDown = new System.Windows.Forms.Panel();
            this.myComm1 = new AxMSCommLib.AxMSComm();
            this.lblType = new System.Windows.Forms.Label();
            this.tbDisTypeText = new System.Windows.Forms.TextBox();
            this.panel2Main = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panelBodyShow = new System.Windows.Forms.Panel();
            this.btnLocationSku = new System.Windows.Forms.Button();
            this.panelHead = new System.Windows.Forms.Panel();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.tbRefNo = new System.Windows.Forms.TextBox();
            this.tbCardNo = new System.Windows.Forms.TextBox();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.panelVoucher = new System.Windows.Forms.Panel();
            this.panelBodyTotal = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVourch = new pos.ClientLogic.MySkuTextBox();
            this.btnDeleteVouch = new System.Windows.Forms.Button();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.tbSku = new pos.ClientLogic.MySkuTextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.imageListToolBarSmall = new System.Windows.Forms.ImageList(this.components);
            this.toolBarButton12 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton11 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton10 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.toolBar1 = new System.Windows.Forms.ToolBar();
            this.panelFoot.SuspendLayout();
            this.panelBodyControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sbpShowText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpNoPayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpOpr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            this.panel1Right.SuspendLayout();
            this.panelRightUp.SuspendLayout();
            this.panelRightDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myComm1)).BeginInit();
            this.panel2Main.SuspendLayout();
            this.panelBodyShow.SuspendLayout();
            this.panelHead.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelBodyTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // myMainMenu
            // 
            this.myMainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuOp});
            // 
            // mnuOp
            // 
            this.mnuOp.Index = 0;
            this.mnuOp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuOpHelp,
            this.mnuOpBar1,
            this.mnuOpNew,
            this.mnuOpSales,
            this.mnuOpBar2,
            this.mnuOpHangUp,
            this.mnuOpPay,
            this.mnuOpBar3,
            this.mnuOpTZQ,
            this.mnuOpBar4,
            this.mnuOpModqty,
            this.mnuOpModPay,
            this.mnuOpPayDowm,
            this.mnuOpBar5,
            this.mnuOpPickhangup,
            this.mnuOpBar6,
            this.mnuOpInput,
            this.mnuOpRemark,
            this.mnuOpBar7,
            this.menuOpCashBox,
            this.menuItem41,
            this.mnuOpDeleteRow,
            this.menuopdeletevouch,
            this.mnuOpBargain,
            this.mnuOpReverse});
            this.mnuOp.Text = "POS零售(&R)";
            this.mnuOp.Popup += new System.EventHandler(this.mnuOp_Popup);
            // 
            // mnuOpHelp
            // 
            this.mnuOpHelp.Index = 0;
            this.mnuOpHelp.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.mnuOpHelp.Text = "操作提示";
            this.mnuOpHelp.Click += new System.EventHandler(this.mnuOpHelp_Click);
            // 
            // mnuOpBar1
            // 
            this.mnuOpBar1.Index = 1;
            this.mnuOpBar1.Text = "-";
            // 
            // mnuOpNew
            // 
            this.mnuOpNew.Index = 2;
            this.mnuOpNew.Shortcut = System.Windows.Forms.Shortcut.F2;
            this.mnuOpNew.Text = "新单据";
            this.mnuOpNew.Click += new System.EventHandler(this.mnuOpNew_Click);
            // 
            // mnuOpSales
            // 
            this.mnuOpSales.Index = 3;
            this.mnuOpSales.Shortcut = System.Windows.Forms.Shortcut.F3;
            this.mnuOpSales.Text = "修改营业员";
            this.mnuOpSales.Click += new System.EventHandler(this.mnuOpSales_Click);
            // 
            // mnuOpBar2
            // 
            this.mnuOpBar2.Index = 4;
            this.mnuOpBar2.Text = "-";
            // 
            // mnuOpHangUp
            // 
            this.mnuOpHangUp.Index = 5;
            this.mnuOpHangUp.Shortcut = System.Windows.Forms.Shortcut.F4;
            this.mnuOpHangUp.Text = "挂单";
            this.mnuOpHangUp.Click += new System.EventHandler(this.mnuOpHangUp_Click);
            // 
            // mnuOpPay
            // 
            this.mnuOpPay.Index = 6;
            this.mnuOpPay.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.mnuOpPay.Text = "付款";
            this.mnuOpPay.Click += new System.EventHandler(this.mnuOpPay_Click);
            // 
            // mnuOpBar3
            // 
            this.mnuOpBar3.Index = 7;
            this.mnuOpBar3.Text = "-";
            // 
            // mnuOpTZQ
            // 
            this.mnuOpTZQ.Index = 8;
            this.mnuOpTZQ.Shortcut = System.Windows.Forms.Shortcut.F6;
            this.mnuOpTZQ.Text = "退货/赠品/全额";
            this.mnuOpTZQ.Click += new System.EventHandler(this.mnuOpTZQ_Click);
            // 
            // mnuOpBar4
            // 
            this.mnuOpBar4.Index = 9;
            this.mnuOpBar4.Text = "-";
            // 
            // mnuOpModqty
            // 
            this.mnuOpModqty.Index = 10;
            this.mnuOpModqty.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.mnuOpModqty.Text = "修改数量";
            this.mnuOpModqty.Click += new System.EventHandler(this.mnuOpModqty_Click);
            // 
            // mnuOpModPay
            // 
            this.mnuOpModPay.Index = 11;
            this.mnuOpModPay.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.mnuOpModPay.Text = "修改金额";
            this.mnuOpModPay.Click += new System.EventHandler(this.mnuOpModPay_Click);
            // 
            // mnuOpPayDowm
            // 
            this.mnuOpPayDowm.Index = 12;
            this.mnuOpPayDowm.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.mnuOpPayDowm.Text = "总额折扣";
            this.mnuOpPayDowm.Click += new System.EventHandler(this.mnuOpPayDowm_Click);
            // 
            // mnuOpBar5
            // 
            this.mnuOpBar5.Index = 13;
            this.mnuOpBar5.Text = "-";
            // 
            // mnuOpPickhangup
            // 
            this.mnuOpPickhangup.Index = 14;
            this.mnuOpPickhangup.Shortcut = System.Windows.Forms.Shortcut.F10;
            this.mnuOpPickhangup.Text = "处理挂单";
            this.mnuOpPickhangup.Click += new System.EventHandler(this.mnuOpPickhangup_Click);
            // 
            // mnuOpBar6
            // 
            this.mnuOpBar6.Index = 15;
            this.mnuOpBar6.Text = "-";
            // 
            // mnuOpInput
            // 
            this.mnuOpInput.Index = 16;
            this.mnuOpInput.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.mnuOpInput.Text = "批量输入";
            this.mnuOpInput.Click += new System.EventHandler(this.mnuOpInput_Click);
            // 
            // mnuOpRemark
            // 
            this.mnuOpRemark.Index = 17;
            this.mnuOpRemark.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.mnuOpRemark.Text = "备注";
            this.mnuOpRemark.Click += new System.EventHandler(this.mnuOpRemark_Click);
            // 
            // mnuOpBar7
            // 
            this.mnuOpBar7.Index = 18;
            this.mnuOpBar7.Text = "-";
            // 
            // menuOpCashBox
            // 
            this.menuOpCashBox.Index = 19;
            this.menuOpCashBox.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
            this.menuOpCashBox.Text = "钱箱";
            this.menuOpCashBox.Click += new System.EventHandler(this.menuOpCashBox_Click);
            // 
            // menuItem41
            // 
            this.menuItem41.Index = 20;
            this.menuItem41.Text = "-";
            // 
            // mnuOpDeleteRow
            // 
            this.mnuOpDeleteRow.Index = 21;
            this.mnuOpDeleteRow.Shortcut = System.Windows.Forms.Shortcut.Del;
            this.mnuOpDeleteRow.Text = "删除条码";
            this.mnuOpDeleteRow.Click += new System.EventHandler(this.mnuOpDeleteRow_Click);
            // 
            // menuopdeletevouch
            // 
            this.menuopdeletevouch.Index = 22;
            this.menuopdeletevouch.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            this.menuopdeletevouch.Text = "删除券";
            this.menuopdeletevouch.Click += new System.EventHandler(this.menuopdeletevouch_Click);
            // 
            // mnuOpBargain
            // 
            this.mnuOpBargain.Index = 23;
            this.mnuOpBargain.Text = "策略";
            this.mnuOpBargain.Visible = false;
            this.mnuOpBargain.Click += new System.EventHandler(this.mnuOpBargain_Click);
            // 
            // mnuOpReverse
            // 
            this.mnuOpReverse.Index = 24;
            this.mnuOpReverse.Text = "零售单冲红";
            this.mnuOpReverse.Visible = false;
            this.mnuOpReverse.Click += new System.EventHandler(this.mnuOpReverse_Click);
            // 
            // mnuSys
            // 
            this.mnuSys.Index = -1;
            this.mnuSys.Text = "";
            // 
            // mnuSysPosVar
            // 
            this.mnuSysPosVar.Index = -1;
            this.mnuSysPosVar.Text = "";
            // 
            // mnuSysPrint
            // 
            this.mnuSysPrint.Index = -1;
            this.mnuSysPrint.Text = "";
            // 
            // menuItem32
            // 
            this.menuItem32.Index = -1;
            this.menuItem32.Text = "";
            // 
            // mnuSysBar2
            // 
            this.mnuSysBar2.Index = -1;
            this.mnuSysBar2.Text = "";
            // 
            // menuViewStatusBar
            // 
            this.menuViewStatusBar.Index = -1;
            this.menuViewStatusBar.Text = "";
            // 
            // menuViewSkuPic
            // 
            this.menuViewSkuPic.Index = -1;
            this.menuViewSkuPic.Text = "";
            // 
            // menuItem10
            // 
            this.menuItem10.Index = -1;
            this.menuItem10.Text = "";
            // 
            // menuSysComAccess
            // 
            this.menuSysComAccess.Index = -1;
            this.menuSysComAccess.Text = "";
            // 
            // menuSysShortCut
            // 
            this.menuSysShortCut.Index = -1;
            this.menuSysShortCut.Text = "";
            // 
            // menuSysMainColor
            // 
            this.menuSysMainColor.Index = -1;
            this.menuSysMainColor.Text = "";
            // 
            // menuMonerBoxControl
            // 
            this.menuMonerBoxControl.Index = -1;
            this.menuMonerBoxControl.Text = "";
            // 
            // menuPrintMemo
            // 
            this.menuPrintMemo.Index = -1;
            this.menuPrintMemo.Text = "";
            // 
            // mnuSysBar3
            // 
            this.mnuSysBar3.Index = -1;
            this.mnuSysBar3.Text = "";
            // 
            // mnuSysExit
            // 
            this.mnuSysExit.Index = -1;
            this.mnuSysExit.Text = "";
            // 
            // menuSos
            // 
            this.menuSos.Index = -1;
            this.menuSos.Text = "";
            // 
            // menuSosDateWea
            // 
            this.menuSosDateWea.Index = -1;
            this.menuSosDateWea.Text = "";
            // 
            // menuSosDayTarget
            // 
            this.menuSosDayTarget.Index = -1;
            this.menuSosDayTarget.Text = "";
            // 
            // menuItem39
            // 
            this.menuItem39.Index = -1;
            this.menuItem39.Text = "";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = -1;
            this.menuItem4.Text = "";
            // 
            // menuSosAdjOut
            // 
            this.menuSosAdjOut.Index = -1;
            this.menuSosAdjOut.Text = "";
            // 
            // menuSosAdjIn
            // 
            this.menuSosAdjIn.Index = -1;
            this.menuSosAdjIn.Text = "";
            // 
            // menuSosSupply
            // 
            this.menuSosSupply.Index = -1;
            this.menuSosSupply.Text = "";
            // 
            // menuSosAutoSupply
            // 
            this.menuSosAutoSupply.Index = -1;
            this.menuSosAutoSupply.Text = "";
            // 
            // menuSosSupplySug
            // 
            this.menuSosSupplySug.Index = -1;
            this.menuSosSupplySug.Text = "";
            // 
            // menuSosSaleOut
            // 
            this.menuSosSaleOut.Index = -1;
            this.menuSosSaleOut.Text = "";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = -1;
            this.menuItem6.Text = "";
            // 
            // menuItem30
            // 
            this.menuItem30.Index = -1;
            this.menuItem30.Text = "";
            // 
            // menuSosSale
            // 
            this.menuSosSale.Index = -1;
            this.menuSosSale.Text = "";
            // 
            // menuSosSaleRet
            // 
            this.menuSosSaleRet.Index = -1;
            this.menuSosSaleRet.Text = "";
            // 
            // menuSosSupplyOrder
            // 
            this.menuSosSupplyOrder.Index = -1;
            this.menuSosSupplyOrder.Text = "";
            // 
            // menuItem31
            // 
            this.menuItem31.Index = -1;
            this.menuItem31.Text = "";
            // 
            // menuSosPand
            // 
            this.menuSosPand.Index = -1;
            this.menuSosPand.Text = "";
            // 
            // menuSosAdjPhy
            // 
            this.menuSosAdjPhy.Index = -1;
            this.menuSosAdjPhy.Text = "";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = -1;
            this.menuItem8.Text = "";
            // 
            // menuSosRepariService
            // 
            this.menuSosRepariService.Index = -1;
            this.menuSosRepariService.Text = "";
            // 
            // menuItem37
            // 
            this.menuItem37.Index = -1;
            this.menuItem37.Text = "";
            // 
            // menuSosVipManage
            // 
            this.menuSosVipManage.Index = -1;
            this.menuSosVipManage.Text = "";
            // 
            // menuSosVipNew
            // 
            this.menuSosVipNew.Index = -1;
            this.menuSosVipNew.Text = "";
            // 
            // menuItem44
            // 
            this.menuItem44.Index = -1;
            this.menuItem44.Text = "";
            // 
            // menuSosCustManage
            // 
            this.menuSosCustManage.Index = -1;
            this.menuSosCustManage.Text = "";
            // 
            // menuSosCustNew
            // 
            this.menuSosCustNew.Index = -1;
            this.menuSosCustNew.Text = "";
            // 
            // menuItem48
            // 
            this.menuItem48.Index = -1;
            this.menuItem48.Text = "";
            // 
            // menuDeposit
            // 
            this.menuDeposit.Index = -1;
            this.menuDeposit.Text = "";
            // 
            // menuItem13
            // 
            this.menuItem13.Index = -1;
            this.menuItem13.Text = "";
            // 
            // menuSosMsgRead
            // 
            this.menuSosMsgRead.Index = -1;
            this.menuSosMsgRead.Text = "";
            // 
            // menuSosMsgWrite
            // 
            this.menuSosMsgWrite.Index = -1;
            this.menuSosMsgWrite.Text = "";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = -1;
            this.menuItem7.Text = "";
            // 
            // menuSosSetPersonQtyDay
            // 
            this.menuSosSetPersonQtyDay.Index = -1;
            this.menuSosSetPersonQtyDay.Text = "";
            // 
            // menuItem43
            // 
            this.menuItem43.Index = -1;
            this.menuItem43.Text = "";
            // 
            // menuSosChgPwd
            // 
            this.menuSosChgPwd.Index = -1;
            this.menuSosChgPwd.Text = "";
            // 
            // menuTryManage
            // 
            this.menuTryManage.Index = -1;
            this.menuTryManage.Text = "";
            // 
            // menuTryList
            // 
            this.menuTryList.Index = -1;
            this.menuTryList.Text = "";
            // 
            // menuTryNew
            // 
            this.menuTryNew.Index = -1;
            this.menuTryNew.Text = "";
            // 
            // menuItemTuangou
            // 
            this.menuItemTuangou.Index = -1;
            this.menuItemTuangou.Text = "";
            // 
            // menuSubTgTranIn
            // 
            this.menuSubTgTranIn.Index = -1;
            this.menuSubTgTranIn.Text = "";
            // 
            // menuSubTgBuyout
            // 
            this.menuSubTgBuyout.Index = -1;
            this.menuSubTgBuyout.Text = "";
            // 
            // menuSubTgNew
            // 
            this.menuSubTgNew.Index = -1;
            this.menuSubTgNew.Text = "";
            // 
            // menuOLQuery
            // 
            this.menuOLQuery.Index = -1;
            this.menuOLQuery.Text = "";
            // 
            // mnuQuyPayRept
            // 
            this.mnuQuyPayRept.Index = -1;
            this.mnuQuyPayRept.Text = "";
            // 
            // mnuQuyMeth
            // 
            this.mnuQuyMeth.Index = -1;
            this.mnuQuyMeth.Text = "";
            // 
            // mnuQuySkuSerialQuery
            // 
            this.mnuQuySkuSerialQuery.Index = -1;
            this.mnuQuySkuSerialQuery.Text = "";
            // 
            // menuItem33
            // 
            this.menuItem33.Index = -1;
            this.menuItem33.Text = "";
            // 
            // menuStoreQty
            // 
            this.menuStoreQty.Index = -1;
            this.menuStoreQty.Text = "";
            // 
            // menuRetail
            // 
            this.menuRetail.Index = -1;
            this.menuRetail.Text = "";
            // 
            // menuInSaleStock
            // 
            this.menuInSaleStock.Index = -1;
            this.menuInSaleStock.Text = "";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = -1;
            this.menuItem1.Text = "";
            // 
            // menuOLQueryTranSuggestion
            // 
            this.menuOLQueryTranSuggestion.Index = -1;
            this.menuOLQueryTranSuggestion.Text = "";
            // 
            // menuOlQueryRefNoMasterId
            // 
            this.menuOlQueryRefNoMasterId.Index = -1;
            this.menuOlQueryRefNoMasterId.Text = "";
            // 
            // menuOLQuery_UnachieveBill
            // 
            this.menuOLQuery_UnachieveBill.Index = -1;
            this.menuOLQuery_UnachieveBill.Text = "";
            // 
            // menuItemPRptPos020
            // 
            this.menuItemPRptPos020.Index = -1;
            this.menuItemPRptPos020.Text = "";
            // 
            // menuItem11
            // 
            this.menuItem11.Index = -1;
            this.menuItem11.Text = "";
            // 
            // menuItem16
            // 
            this.menuItem16.Index = -1;
            this.menuItem16.Text = "";
            // 
            // menuOLQueryTotalStock
            // 
            this.menuOLQueryTotalStock.Index = -1;
            this.menuOLQueryTotalStock.Text = "";
            // 
            // menuItem17
            // 
            this.menuItem17.Index = -1;
            this.menuItem17.Text = "";
            // 
            // menuItem19
            // 
            this.menuItem19.Index = -1;
            this.menuItem19.Text = "";
            // 
            // menuItem18
            // 
            this.menuItem18.Index = -1;
            this.menuItem18.Text = "";
            // 
            // menuItem20
            // 
            this.menuItem20.Index = -1;
            this.menuItem20.Text = "";
            // 
            // menuOLQtyStockQuery
            // 
            this.menuOLQtyStockQuery.Index = -1;
            this.menuOLQtyStockQuery.Text = "";
            // 
            // menuItem21
            // 
            this.menuItem21.Index = -1;
            this.menuItem21.Text = "";
            // 
            // menuItem22
            // 
            this.menuItem22.Index = -1;
            this.menuItem22.Text = "";
            // 
            // menuItem14
            // 
            this.menuItem14.Index = -1;
            this.menuItem14.Text = "";
            // 
            // menuOLQuery_Target
            // 
            this.menuOLQuery_Target.Index = -1;
            this.menuOLQuery_Target.Text = "";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = -1;
            this.menuItem2.Text = "";
            // 
            // menuItem28
            // 
            this.menuItem28.Index = -1;
            this.menuItem28.Text = "";
            // 
            // menuItem29
            // 
            this.menuItem29.Index = -1;
            this.menuItem29.Text = "";
            // 
            // menuOLQuery_RetialTotal
            // 
            this.menuOLQuery_RetialTotal.Index = -1;
            this.menuOLQuery_RetialTotal.Text = "";
            // 
            // menuOLQuery_DayRetailTotal
            // 
            this.menuOLQuery_DayRetailTotal.Index = -1;
            this.menuOLQuery_DayRetailTotal.Text = "";
            // 
            // menuOLQuery_MonthRetailTotal
            // 
            this.menuOLQuery_MonthRetailTotal.Index = -1;
            this.menuOLQuery_MonthRetailTotal.Text = "";
            // 
            // menuOLQuery_QuarterRetailTotal
            // 
            this.menuOLQuery_QuarterRetailTotal.Index = -1;
            this.menuOLQuery_QuarterRetailTotal.Text = "";
            // 
            // menuOLQuery_BillRetailTotal
            // 
            this.menuOLQuery_BillRetailTotal.Index = -1;
            this.menuOLQuery_BillRetailTotal.Text = "";
            // 
            // menuItem9
            // 
            this.menuItem9.Index = -1;
            this.menuItem9.Text = "";
            // 
            // menuItem25
            // 
            this.menuItem25.Index = -1;
            this.menuItem25.Text = "";
            // 
            // menuItem23
            // 
            this.menuItem23.Index = -1;
            this.menuItem23.Text = "";
            // 
            // menuItem24
            // 
            this.menuItem24.Index = -1;
            this.menuItem24.Text = "";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = -1;
            this.menuItem3.Text = "";
            // 
            // menuItem26
            // 
            this.menuItem26.Index = -1;
            this.menuItem26.Text = "";
            // 
            // menuItem27
            // 
            this.menuItem27.Index = -1;
            this.menuItem27.Text = "";
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = -1;
            this.mnuHelp.Text = "";
            // 
            // menuItem36
            // 
            this.menuItem36.Index = -1;
            this.menuItem36.Text = "";
            // 
            // menuItem34
            // 
            this.menuItem34.Index = -1;
            this.menuItem34.Text = "";
            // 
            // menuItem35
            // 
            this.menuItem35.Index = -1;
            this.menuItem35.Text = "";
            // 
            // menuItem42
            // 
            this.menuItem42.Index = -1;
            this.menuItem42.Text = "";
            // 
            // menuImageDown
            // 
            this.menuImageDown.Index = -1;
            this.menuImageDown.Text = "";
            // 
            // menuItem45
            // 
            this.menuItem45.Index = -1;
            this.menuItem45.Text = "";
            // 
            // menuItem46
            // 
            this.menuItem46.Index = -1;
            this.menuItem46.Text = "";
            // 
            // menuItem47
            // 
            this.menuItem47.Index = -1;
            this.menuItem47.Text = "";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = -1;
            this.menuItem5.Text = "";
            // 
            // mnuHelpAutoUpdate
            // 
            this.mnuHelpAutoUpdate.Index = -1;
            this.mnuHelpAutoUpdate.Text = "";
            // 
            // menuItem15
            // 
            this.menuItem15.Index = -1;
            this.menuItem15.Text = "";
            // 
            // menuItem12
            // 
            this.menuItem12.Index = -1;
            this.menuItem12.Text = "";
            // 
            // mnuHelpSys
            // 
            this.mnuHelpSys.Index = -1;
            this.mnuHelpSys.Text = "";
            // 
            // panelFoot
            // 
            this.panelFoot.BackColor = System.Drawing.Color.Transparent;
            this.panelFoot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelFoot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFoot.Controls.Add(this.buttonF5);
            this.panelFoot.Controls.Add(this.buttonF4);
            this.panelFoot.Controls.Add(this.buttonF2);
            this.panelFoot.Controls.Add(this.buttonF3);
            this.panelFoot.Controls.Add(this.buttonF7);
            this.panelFoot.Controls.Add(this.buttonF1);
            this.panelFoot.Controls.Add(this.buttonF8);
            this.panelFoot.Controls.Add(this.buttonF9);
            this.panelFoot.Controls.Add(this.buttonF6);
            this.panelFoot.Controls.Add(this.buttonF12);
            this.panelFoot.Controls.Add(this.buttonF10);
            this.panelFoot.Controls.Add(this.buttonF11);
            this.panelFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFoot.Location = new System.Drawing.Point(0, 313);
            this.panelFoot.Name = "panelFoot";
            this.panelFoot.Size = new System.Drawing.Size(711, 72);
            this.panelFoot.TabIndex = 13;
            this.panelFoot.Visible = false;
            // 
            // buttonF5
            // 
            this.buttonF5.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF5.ForeColor = System.Drawing.Color.White;
            this.buttonF5.Location = new System.Drawing.Point(392, 8);
            this.buttonF5.Name = "buttonF5";
            this.buttonF5.Size = new System.Drawing.Size(88, 24);
            this.buttonF5.TabIndex = 4;
            this.buttonF5.Text = "F5:付款";
            this.buttonF5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF5.UseVisualStyleBackColor = false;
            this.buttonF5.Click += new System.EventHandler(this.buttonF5_Click);
            // 
            // buttonF4
            // 
            this.buttonF4.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF4.ForeColor = System.Drawing.Color.White;
            this.buttonF4.Location = new System.Drawing.Point(296, 8);
            this.buttonF4.Name = "buttonF4";
            this.buttonF4.Size = new System.Drawing.Size(88, 24);
            this.buttonF4.TabIndex = 5;
            this.buttonF4.Text = "F4:挂单";
            this.buttonF4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF4.UseVisualStyleBackColor = false;
            this.buttonF4.Click += new System.EventHandler(this.buttonF4_Click);
            // 
            // buttonF2
            // 
            this.buttonF2.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF2.ForeColor = System.Drawing.Color.White;
            this.buttonF2.Location = new System.Drawing.Point(104, 8);
            this.buttonF2.Name = "buttonF2";
            this.buttonF2.Size = new System.Drawing.Size(88, 24);
            this.buttonF2.TabIndex = 4;
            this.buttonF2.Text = "F2:开新单";
            this.buttonF2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF2.UseVisualStyleBackColor = false;
            this.buttonF2.Click += new System.EventHandler(this.buttonF2_Click);
            // 
            // buttonF3
            // 
            this.buttonF3.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF3.ForeColor = System.Drawing.Color.White;
            this.buttonF3.Location = new System.Drawing.Point(200, 8);
            this.buttonF3.Name = "buttonF3";
            this.buttonF3.Size = new System.Drawing.Size(88, 24);
            this.buttonF3.TabIndex = 4;
            this.buttonF3.Text = "F3:营业员";
            this.buttonF3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF3.UseVisualStyleBackColor = false;
            this.buttonF3.Click += new System.EventHandler(this.buttonF3_Click);
            // 
            // buttonF7
            // 
            this.buttonF7.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF7.ForeColor = System.Drawing.Color.White;
            this.buttonF7.Location = new System.Drawing.Point(8, 37);
            this.buttonF7.Name = "buttonF7";
            this.buttonF7.Size = new System.Drawing.Size(88, 24);
            this.buttonF7.TabIndex = 2;
            this.buttonF7.Text = "F7:改数量";
            this.buttonF7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF7.UseVisualStyleBackColor = false;
            this.buttonF7.Click += new System.EventHandler(this.buttonF7_Click);
            // 
            // buttonF1
            // 
            this.buttonF1.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF1.ForeColor = System.Drawing.Color.White;
            this.buttonF1.Location = new System.Drawing.Point(8, 8);
            this.buttonF1.Name = "buttonF1";
            this.buttonF1.Size = new System.Drawing.Size(88, 24);
            this.buttonF1.TabIndex = 4;
            this.buttonF1.Text = "F1:提示";
            this.buttonF1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF1.UseVisualStyleBackColor = false;
            this.buttonF1.Click += new System.EventHandler(this.buttonF1_Click);
            // 
            // buttonF8
            // 
            this.buttonF8.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF8.ForeColor = System.Drawing.Color.White;
            this.buttonF8.Location = new System.Drawing.Point(104, 40);
            this.buttonF8.Name = "buttonF8";
            this.buttonF8.Size = new System.Drawing.Size(88, 24);
            this.buttonF8.TabIndex = 2;
            this.buttonF8.Text = "F8:改金额";
            this.buttonF8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF8.UseVisualStyleBackColor = false;
            this.buttonF8.Click += new System.EventHandler(this.buttonF8_Click);
            // 
            // buttonF9
            // 
            this.buttonF9.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF9.ForeColor = System.Drawing.Color.White;
            this.buttonF9.Location = new System.Drawing.Point(200, 40);
            this.buttonF9.Name = "buttonF9";
            this.buttonF9.Size = new System.Drawing.Size(88, 24);
            this.buttonF9.TabIndex = 2;
            this.buttonF9.Text = "F9:总额折扣";
            this.buttonF9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF9.UseVisualStyleBackColor = false;
            this.buttonF9.Click += new System.EventHandler(this.buttonF9_Click);
            // 
            // buttonF6
            // 
            this.buttonF6.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF6.ForeColor = System.Drawing.Color.White;
            this.buttonF6.Location = new System.Drawing.Point(488, 8);
            this.buttonF6.Name = "buttonF6";
            this.buttonF6.Size = new System.Drawing.Size(96, 24);
            this.buttonF6.TabIndex = 2;
            this.buttonF6.Text = "F6:状态切换";
            this.buttonF6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF6.UseVisualStyleBackColor = false;
            this.buttonF6.Click += new System.EventHandler(this.buttonF6_Click);
            // 
            // buttonF12
            // 
            this.buttonF12.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF12.ForeColor = System.Drawing.Color.White;
            this.buttonF12.Location = new System.Drawing.Point(488, 40);
            this.buttonF12.Name = "buttonF12";
            this.buttonF12.Size = new System.Drawing.Size(96, 24);
            this.buttonF12.TabIndex = 2;
            this.buttonF12.Text = "F12:备注";
            this.buttonF12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF12.UseVisualStyleBackColor = false;
            this.buttonF12.Click += new System.EventHandler(this.buttonF12_Click);
            // 
            // buttonF10
            // 
            this.buttonF10.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF10.ForeColor = System.Drawing.Color.White;
            this.buttonF10.Location = new System.Drawing.Point(296, 40);
            this.buttonF10.Name = "buttonF10";
            this.buttonF10.Size = new System.Drawing.Size(88, 24);
            this.buttonF10.TabIndex = 2;
            this.buttonF10.Text = "F10:处理挂单";
            this.buttonF10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF10.UseVisualStyleBackColor = false;
            this.buttonF10.Click += new System.EventHandler(this.buttonF10_Click);
            // 
            // buttonF11
            // 
            this.buttonF11.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF11.ForeColor = System.Drawing.Color.White;
            this.buttonF11.Location = new System.Drawing.Point(392, 40);
            this.buttonF11.Name = "buttonF11";
            this.buttonF11.Size = new System.Drawing.Size(88, 24);
            this.buttonF11.TabIndex = 2;
            this.buttonF11.Text = "F11:批量录入";
            this.buttonF11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonF11.UseVisualStyleBackColor = false;
            this.buttonF11.Click += new System.EventHandler(this.buttonF11_Click);
            // 
            // btnPolicy
            // 
            this.btnPolicy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPolicy.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPolicy.Location = new System.Drawing.Point(152, 0);
            this.btnPolicy.Name = "btnPolicy";
            this.btnPolicy.Size = new System.Drawing.Size(48, 24);
            this.btnPolicy.TabIndex = 6;
            this.btnPolicy.Text = "打印测试";
            this.btnPolicy.Visible = false;
            this.btnPolicy.Click += new System.EventHandler(this.btnPolicy_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Location = new System.Drawing.Point(88, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(56, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "DEL：删除";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(24, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(56, 24);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // contextMenuToolBar
            // 
            this.contextMenuToolBar.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolMenuHide,
            this.menuItem40,
            this.toolMenuText,
            this.toolMenuIcon,
            this.menuItem38,
            this.toolMenuWrap});
            // 
            // toolMenuHide
            // 
            this.toolMenuHide.Index = 0;
            this.toolMenuHide.Text = "隐藏";
            this.toolMenuHide.Click += new System.EventHandler(this.toolMenuHide_Click);
            // 
            // menuItem40
            // 
            this.menuItem40.Index = 1;
            this.menuItem40.Text = "-";
            // 
            // toolMenuText
            // 
            this.toolMenuText.Index = 2;
            this.toolMenuText.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolMenuTextUnder,
            this.toolMenuTextRight});
            this.toolMenuText.Text = "文字位置";
            // 
            // toolMenuTextUnder
            // 
            this.toolMenuTextUnder.Index = 0;
            this.toolMenuTextUnder.Text = "图标下方";
            this.toolMenuTextUnder.Click += new System.EventHandler(this.toolMenuTextUnder_Click);
            // 
            // toolMenuTextRight
            // 
            this.toolMenuTextRight.Index = 1;
            this.toolMenuTextRight.Text = "图标右边";
            this.toolMenuTextRight.Click += new System.EventHandler(this.toolMenuTextRight_Click);
            // 
            // toolMenuIcon
            // 
            this.toolMenuIcon.Index = 3;
            this.toolMenuIcon.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolMenuIconBig,
            this.toolMenuIconSmall});
            this.toolMenuIcon.Text = "图标";
            // 
            // toolMenuIconBig
            // 
            this.toolMenuIconBig.Index = 0;
            this.toolMenuIconBig.Text = "大图标";
            this.toolMenuIconBig.Click += new System.EventHandler(this.toolMenuIconBig_Click);
            // 
            // toolMenuIconSmall
            // 
            this.toolMenuIconSmall.Index = 1;
            this.toolMenuIconSmall.Text = "小图标";
            this.toolMenuIconSmall.Click += new System.EventHandler(this.toolMenuIconSmall_Click);
            // 
            // menuItem38
            // 
            this.menuItem38.Index = 4;
            this.menuItem38.Text = "-";
            // 
            // toolMenuWrap
            // 
            this.toolMenuWrap.Index = 5;
            this.toolMenuWrap.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolMenuWrapNo,
            this.toolMenuWrapAllow});
            this.toolMenuWrap.Text = "换行设置";
            // 
            // toolMenuWrapNo
            // 
            this.toolMenuWrapNo.Index = 0;
            this.toolMenuWrapNo.Text = "单行";
            this.toolMenuWrapNo.Click += new System.EventHandler(this.toolMenuWrapNo_Click);
            // 
            // toolMenuWrapAllow
            // 
            this.toolMenuWrapAllow.Index = 1;
            this.toolMenuWrapAllow.Text = "允许多行";
            this.toolMenuWrapAllow.Click += new System.EventHandler(this.toolMenuWrapAllow_Click);
            // 
            // imageListToolbar
            // 
            this.imageListToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbar.ImageStream")));
            this.imageListToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolbar.Images.SetKeyName(0, "");
            this.imageListToolbar.Images.SetKeyName(1, "");
            this.imageListToolbar.Images.SetKeyName(2, "");
            this.imageListToolbar.Images.SetKeyName(3, "");
            this.imageListToolbar.Images.SetKeyName(4, "");
            this.imageListToolbar.Images.SetKeyName(5, "");
            this.imageListToolbar.Images.SetKeyName(6, "");
            this.imageListToolbar.Images.SetKeyName(7, "");
            this.imageListToolbar.Images.SetKeyName(8, "");
            this.imageListToolbar.Images.SetKeyName(9, "");
            this.imageListToolbar.Images.SetKeyName(10, "");
            this.imageListToolbar.Images.SetKeyName(11, "");
            // 
            // lblTAmount
            // 
            this.lblTAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTAmount.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTAmount.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTAmount.ForeColor = System.Drawing.Color.Red;
            this.lblTAmount.Location = new System.Drawing.Point(7, 260);
            this.lblTAmount.Name = "lblTAmount";
            this.lblTAmount.Size = new System.Drawing.Size(181, 50);
            this.lblTAmount.TabIndex = 1;
            this.lblTAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTQty
            // 
            this.lblTQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTQty.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTQty.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTQty.ForeColor = System.Drawing.Color.Red;
            this.lblTQty.Location = new System.Drawing.Point(7, 174);
            this.lblTQty.Name = "lblTQty";
            this.lblTQty.Size = new System.Drawing.Size(181, 33);
            this.lblTQty.TabIndex = 0;
            this.lblTQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTOldAmount
            // 
            this.lblTOldAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTOldAmount.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTOldAmount.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTOldAmount.ForeColor = System.Drawing.Color.Red;
            this.lblTOldAmount.Location = new System.Drawing.Point(7, 210);
            this.lblTOldAmount.Name = "lblTOldAmount";
            this.lblTOldAmount.Size = new System.Drawing.Size(181, 47);
            this.lblTOldAmount.TabIndex = 2;
            this.lblTOldAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBodyControl
            // 
            this.panelBodyControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBodyControl.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelBodyControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBodyControl.Controls.Add(this.btnPolicy);
            this.panelBodyControl.Controls.Add(this.btnDelete);
            this.panelBodyControl.Controls.Add(this.btnAdd);
            this.panelBodyControl.Location = new System.Drawing.Point(0, 234);
            this.panelBodyControl.Name = "panelBodyControl";
            this.panelBodyControl.Size = new System.Drawing.Size(711, 32);
            this.panelBodyControl.TabIndex = 18;
            this.panelBodyControl.Visible = false;
            this.panelBodyControl.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBodyControl_Paint);
            // 
            // sbShow
            // 
            this.sbShow.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sbShow.Location = new System.Drawing.Point(0, 446);
            this.sbShow.Name = "sbShow";
            this.sbShow.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbpShowText,
            this.sbpNoPayCount,
            this.monthTarget,
            this.dayTarget,
            this.sbpOpr});
            this.sbShow.ShowPanels = true;
            this.sbShow.Size = new System.Drawing.Size(915, 26);
            this.sbShow.TabIndex = 19;
            this.sbShow.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.sbShow_PanelClick);
            // 
            // sbpShowText
            // 
            this.sbpShowText.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.sbpShowText.MinWidth = 50;
            this.sbpShowText.Name = "sbpShowText";
            this.sbpShowText.Width = 465;
            // 
            // sbpNoPayCount
            // 
            this.sbpNoPayCount.MinWidth = 50;
            this.sbpNoPayCount.Name = "sbpNoPayCount";
            this.sbpNoPayCount.Text = "未付款笔数：";
            this.sbpNoPayCount.Width = 130;
            // 
            // monthTarget
            // 
            this.monthTarget.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.monthTarget.MinWidth = 50;
            this.monthTarget.Name = "monthTarget";
            this.monthTarget.Text = "本月情况：";
            this.monthTarget.Width = 87;
            // 
            // dayTarget
            // 
            this.dayTarget.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.dayTarget.MinWidth = 50;
            this.dayTarget.Name = "dayTarget";
            this.dayTarget.Text = "今日情况：";
            this.dayTarget.Width = 87;
            // 
            // sbpOpr
            // 
            this.sbpOpr.Name = "sbpOpr";
            this.sbpOpr.Text = "操作员：";
            this.sbpOpr.Width = 130;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 600000;
            this.timer1.SynchronizingObject = this;
            this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
            // 
            // panel1Right
            // 
            this.panel1Right.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1Right.Controls.Add(this.panelRightUp);
            this.panel1Right.Controls.Add(this.panelRightDown);
            this.panel1Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1Right.Location = new System.Drawing.Point(715, 57);
            this.panel1Right.Name = "panel1Right";
            this.panel1Right.Size = new System.Drawing.Size(200, 389);
            this.panel1Right.TabIndex = 1;
            // 
            // panelRightUp
            // 
            this.panelRightUp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelRightUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelRightUp.Controls.Add(this.dtBillDate);
            this.panelRightUp.Controls.Add(this.lblTOldAmount);
            this.panelRightUp.Controls.Add(this.lblTAmount);
            this.panelRightUp.Controls.Add(this.lblTQty);
            this.panelRightUp.Controls.Add(this.lblBillDate);
            this.panelRightUp.Controls.Add(this.tbSalesName);
            this.panelRightUp.Controls.Add(this.label3);
            this.panelRightUp.Controls.Add(this.lblSalesName);
            this.panelRightUp.Controls.Add(this.lblRemark);
            this.panelRightUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightUp.Location = new System.Drawing.Point(0, 0);
            this.panelRightUp.Name = "panelRightUp";
            this.panelRightUp.Size = new System.Drawing.Size(196, 319);
            this.panelRightUp.TabIndex = 20;
            // 
            // dtBillDate
            // 
            this.dtBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtBillDate.CalendarForeColor = System.Drawing.Color.Firebrick;
            this.dtBillDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBillDate.Location = new System.Drawing.Point(7, 64);
            this.dtBillDate.Name = "dtBillDate";
            this.dtBillDate.Size = new System.Drawing.Size(154, 23);
            this.dtBillDate.TabIndex = 9;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBillDate.Location = new System.Drawing.Point(7, 41);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(80, 21);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "单据日期：";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSalesName
            // 
            this.tbSalesName.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbSalesName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSalesName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSalesName.ForeColor = System.Drawing.Color.White;
            this.tbSalesName.Location = new System.Drawing.Point(65, 17);
            this.tbSalesName.Name = "tbSalesName";
            this.tbSalesName.ReadOnly = true;
            this.tbSalesName.Size = new System.Drawing.Size(112, 16);
            this.tbSalesName.TabIndex = 20;
            this.tbSalesName.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(7, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 21);
            this.label3.TabIndex = 10;
            this.label3.Text = "备注：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSalesName
            // 
            this.lblSalesName.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalesName.ForeColor = System.Drawing.Color.Black;
            this.lblSalesName.Location = new System.Drawing.Point(7, 17);
            this.lblSalesName.Name = "lblSalesName";
            this.lblSalesName.Size = new System.Drawing.Size(63, 17);
            this.lblSalesName.TabIndex = 19;
            this.lblSalesName.Text = "营业员：";
            this.lblSalesName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemark.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblRemark.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(7, 111);
            this.lblRemark.MaxLength = 255;
            this.lblRemark.Multiline = true;
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.ReadOnly = true;
            this.lblRemark.Size = new System.Drawing.Size(181, 59);
            this.lblRemark.TabIndex = 11;
            this.lblRemark.TextChanged += new System.EventHandler(this.lblRemark_TextChanged);
            // 
            // panelRightDown
            // 
            this.panelRightDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRightDown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelRightDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelRightDown.Controls.Add(this.myComm1);
            this.panelRightDown.Location = new System.Drawing.Point(0, 313);
            this.panelRightDown.Name = "panelRightDown";
            this.panelRightDown.Size = new System.Drawing.Size(196, 72);
            this.panelRightDown.TabIndex = 21;
            // 
            // myComm1
            // 
            this.myComm1.Enabled = true;
            this.myComm1.Location = new System.Drawing.Point(158, 45);
            this.myComm1.Name = "myComm1";
            this.myComm1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("myComm1.OcxState")));
            this.myComm1.Size = new System.Drawing.Size(38, 38);
            this.myComm1.TabIndex = 3;
            this.myComm1.Visible = false;
            // 
            // lblType
            // 
            this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Location = new System.Drawing.Point(246, 2);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(63, 16);
            this.lblType.TabIndex = 7;
            this.lblType.Text = "卡类型：";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblType.Click += new System.EventHandler(this.lblType_Click);
            // 
            // tbDisTypeText
            // 
            this.tbDisTypeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDisTypeText.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbDisTypeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDisTypeText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDisTypeText.ForeColor = System.Drawing.Color.White;
            this.tbDisTypeText.Location = new System.Drawing.Point(310, 2);
            this.tbDisTypeText.Name = "tbDisTypeText";
            this.tbDisTypeText.ReadOnly = true;
            this.tbDisTypeText.Size = new System.Drawing.Size(90, 16);
            this.tbDisTypeText.TabIndex = 13;
            this.tbDisTypeText.TabStop = false;
            // 
            // panel2Main
            // 
            this.panel2Main.BackColor = System.Drawing.SystemColors.GrayText;
            this.panel2Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2Main.Controls.Add(this.splitter2);
            this.panel2Main.Controls.Add(this.panelBodyShow);
            this.panel2Main.Controls.Add(this.panelVoucher);
            this.panel2Main.Controls.Add(this.panelBodyTotal);
            this.panel2Main.Controls.Add(this.panelBodyControl);
            this.panel2Main.Controls.Add(this.panelFoot);
            this.panel2Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2Main.Location = new System.Drawing.Point(0, 57);
            this.panel2Main.Name = "panel2Main";
            this.panel2Main.Size = new System.Drawing.Size(715, 389);
            this.panel2Main.TabIndex = 0;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 40);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(711, 3);
            this.splitter2.TabIndex = 21;
            this.splitter2.TabStop = false;
            // 
            // panelBodyShow
            // 
            this.panelBodyShow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelBodyShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBodyShow.Controls.Add(this.btnLocationSku);
            this.panelBodyShow.Controls.Add(this.panelHead);
            this.panelBodyShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBodyShow.Location = new System.Drawing.Point(0, 0);
            this.panelBodyShow.Name = "panelBodyShow";
            this.panelBodyShow.Size = new System.Drawing.Size(711, 43);
            this.panelBodyShow.TabIndex = 20;
            this.panelBodyShow.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBodyShow_Paint);
            this.panelBodyShow.SizeChanged += new System.EventHandler(this.panelBodyShow_SizeChanged);
            // 
            // btnLocationSku
            // 
            this.btnLocationSku.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLocationSku.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLocationSku.Location = new System.Drawing.Point(472, 112);
            this.btnLocationSku.Name = "btnLocationSku";
            this.btnLocationSku.Size = new System.Drawing.Size(48, 23);
            this.btnLocationSku.TabIndex = 8;
            this.btnLocationSku.Text = "定位输入";
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.Color.Transparent;
            this.panelHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelHead.Controls.Add(this.lblStoreName);
            this.panelHead.Controls.Add(this.panel1);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(711, 59);
            this.panelHead.TabIndex = 11;
            this.panelHead.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHead_Paint);
            this.panelHead.SizeChanged += new System.EventHandler(this.panelHead_SizeChanged);
            // 
            // lblStoreName
            // 
            this.lblStoreName.BackColor = System.Drawing.Color.Transparent;
            this.lblStoreName.Font = new System.Drawing.Font("幼圆", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreName.ForeColor = System.Drawing.Color.Yellow;
            this.lblStoreName.Location = new System.Drawing.Point(10, 9);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(280, 25);
            this.lblStoreName.TabIndex = 1;
            this.lblStoreName.Text = "零售单";
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lblRefNo);
            this.panel1.Controls.Add(this.tbRefNo);
            this.panel1.Controls.Add(this.tbDisTypeText);
            this.panel1.Controls.Add(this.lblType);
            this.panel1.Controls.Add(this.tbCardNo);
            this.panel1.Controls.Add(this.lblCardNo);
            this.panel1.Location = new System.Drawing.Point(159, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 20);
            this.panel1.TabIndex = 2;
            // 
            // lblRefNo
            // 
            this.lblRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRefNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefNo.ForeColor = System.Drawing.Color.White;
            this.lblRefNo.Location = new System.Drawing.Point(3, 2);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(64, 17);
            this.lblRefNo.TabIndex = 15;
            this.lblRefNo.Text = "单据号：";
            this.lblRefNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRefNo
            // 
            this.tbRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRefNo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbRefNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRefNo.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRefNo.ForeColor = System.Drawing.Color.White;
            this.tbRefNo.Location = new System.Drawing.Point(68, 2);
            this.tbRefNo.Name = "tbRefNo";
            this.tbRefNo.ReadOnly = true;
            this.tbRefNo.Size = new System.Drawing.Size(177, 17);
            this.tbRefNo.TabIndex = 17;
            this.tbRefNo.TabStop = false;
            this.tbRefNo.Text = "KX0000000000000";
            // 
            // tbCardNo
            // 
            this.tbCardNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCardNo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbCardNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCardNo.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCardNo.ForeColor = System.Drawing.Color.White;
            this.tbCardNo.Location = new System.Drawing.Point(464, 2);
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.ReadOnly = true;
            this.tbCardNo.Size = new System.Drawing.Size(83, 17);
            this.tbCardNo.TabIndex = 18;
            this.tbCardNo.TabStop = false;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.Color.White;
            this.lblCardNo.Location = new System.Drawing.Point(401, 2);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(71, 17);
            this.lblCardNo.TabIndex = 16;
            this.lblCardNo.Text = "VIP卡号：";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelVoucher
            // 
            this.panelVoucher.AutoScroll = true;
            this.panelVoucher.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelVoucher.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelVoucher.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelVoucher.Location = new System.Drawing.Point(0, 43);
            this.panelVoucher.Name = "panelVoucher";
            this.panelVoucher.Size = new System.Drawing.Size(711, 214);
            this.panelVoucher.TabIndex = 19;
            // 
            // panelBodyTotal
            // 
            this.panelBodyTotal.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelBodyTotal.BackgroundImage = global::pos.WinFacade.Properties.Resources.down;
            this.panelBodyTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBodyTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBodyTotal.Controls.Add(this.label1);
            this.panelBodyTotal.Controls.Add(this.txtVourch);
            this.panelBodyTotal.Controls.Add(this.btnDeleteVouch);
            this.panelBodyTotal.Controls.Add(this.lblErrorMessage);
            this.panelBodyTotal.Controls.Add(this.tbSku);
            this.panelBodyTotal.Controls.Add(this.lblStatus);
            this.panelBodyTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBodyTotal.Location = new System.Drawing.Point(0, 257);
            this.panelBodyTotal.Name = "panelBodyTotal";
            this.panelBodyTotal.Size = new System.Drawing.Size(711, 56);
            this.panelBodyTotal.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(294, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "输入券:";
            // 
            // txtVourch
            // 
            this.txtVourch.BackColor = System.Drawing.Color.AliceBlue;
            this.txtVourch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVourch.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVourch.ForeColor = System.Drawing.Color.Black;
            this.txtVourch.Location = new System.Drawing.Point(347, 16);
            this.txtVourch.MaxLength = 25;
            this.txtVourch.Name = "txtVourch";
            this.txtVourch.Size = new System.Drawing.Size(171, 24);
            this.txtVourch.TabIndex = 19;
            this.txtVourch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVourch_KeyPress);
            // 
            // btnDeleteVouch
            // 
            this.btnDeleteVouch.Location = new System.Drawing.Point(526, 18);
            this.btnDeleteVouch.Name = "btnDeleteVouch";
            this.btnDeleteVouch.Size = new System.Drawing.Size(114, 23);
            this.btnDeleteVouch.TabIndex = 18;
            this.btnDeleteVouch.Text = "删除券(&Ctrl+Del)";
            this.btnDeleteVouch.UseVisualStyleBackColor = true;
            this.btnDeleteVouch.Click += new System.EventHandler(this.btnDeleteVouch_Click);
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.AutoSize = true;
            this.lblErrorMessage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMessage.Location = new System.Drawing.Point(366, 21);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(0, 14);
            this.lblErrorMessage.TabIndex = 17;
            // 
            // tbSku
            // 
            this.tbSku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSku.BackColor = System.Drawing.Color.AliceBlue;
            this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSku.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSku.ForeColor = System.Drawing.Color.Black;
            this.tbSku.Location = new System.Drawing.Point(104, 16);
            this.tbSku.MaxLength = 25;
            this.tbSku.Name = "tbSku";
            this.tbSku.Size = new System.Drawing.Size(184, 24);
            this.tbSku.TabIndex = 0;
            this.tbSku.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSku_KeyPress);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus.ForeColor = System.Drawing.Color.Yellow;
            this.lblStatus.Location = new System.Drawing.Point(24, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(64, 24);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(712, 57);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 389);
            this.splitter1.TabIndex = 22;
            this.splitter1.TabStop = false;
            // 
            // imageListToolBarSmall
            // 
            this.imageListToolBarSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolBarSmall.ImageStream")));
            this.imageListToolBarSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolBarSmall.Images.SetKeyName(0, "");
            this.imageListToolBarSmall.Images.SetKeyName(1, "");
            this.imageListToolBarSmall.Images.SetKeyName(2, "");
            this.imageListToolBarSmall.Images.SetKeyName(3, "");
            this.imageListToolBarSmall.Images.SetKeyName(4, "");
            this.imageListToolBarSmall.Images.SetKeyName(5, "");
            this.imageListToolBarSmall.Images.SetKeyName(6, "");
            this.imageListToolBarSmall.Images.SetKeyName(7, "");
            this.imageListToolBarSmall.Images.SetKeyName(8, "");
            this.imageListToolBarSmall.Images.SetKeyName(9, "");
            this.imageListToolBarSmall.Images.SetKeyName(10, "");
            this.imageListToolBarSmall.Images.SetKeyName(11, "");
            // 
            // toolBarButton12
            // 
            this.toolBarButton12.ImageIndex = 11;
            this.toolBarButton12.Name = "toolBarButton12";
            this.toolBarButton12.Text = "F12备注";
            // 
            // toolBarButton11
            // 
            this.toolBarButton11.ImageIndex = 10;
            this.toolBarButton11.Name = "toolBarButton11";
            this.toolBarButton11.Text = "F11批量输入";
            // 
            // toolBarButton10
            // 
            this.toolBarButton10.ImageIndex = 9;
            this.toolBarButton10.Name = "toolBarButton10";
            this.toolBarButton10.Text = "F10处理挂单";
            // 
            // toolBarButton9
            // 
            this.toolBarButton9.ImageIndex = 8;
            this.toolBarButton9.Name = "toolBarButton9";
            this.toolBarButton9.Text = "F9改总金额";
            // 
            // toolBarButton8
            // 
            this.toolBarButton8.ImageIndex = 7;
            this.toolBarButton8.Name = "toolBarButton8";
            this.toolBarButton8.Text = "F8改金额";
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.ImageIndex = 6;
            this.toolBarButton7.Name = "toolBarButton7";
            this.toolBarButton7.Text = "F7改数量";
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.ImageIndex = 5;
            this.toolBarButton6.Name = "toolBarButton6";
            this.toolBarButton6.Text = "F6切换状态";
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.ImageIndex = 4;
            this.toolBarButton5.Name = "toolBarButton5";
            this.toolBarButton5.Text = "F5付款结账";
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.ImageIndex = 3;
            this.toolBarButton4.Name = "toolBarButton4";
            this.toolBarButton4.Text = "F4挂单";
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.ImageIndex = 2;
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Text = "F3营业员";
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.ImageIndex = 1;
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Text = "F2开新单";
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.ImageIndex = 0;
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Text = "F1提示";
            // 
            // toolBar1
            // 
            this.toolBar1.AllowDrop = true;
            this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButton1,
            this.toolBarButton2,
            this.toolBarButton3,
            this.toolBarButton4,
            this.toolBarButton5,
            this.toolBarButton6,
            this.toolBarButton7,
            this.toolBarButton8,
            this.toolBarButton9,
            this.toolBarButton10,
            this.toolBarButton11,
            this.toolBarButton12});
            this.toolBar1.ButtonSize = new System.Drawing.Size(48, 40);
            this.toolBar1.ContextMenu = this.contextMenuToolBar;
            this.toolBar1.DropDownArrows = true;
            this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolBar1.ImageList = this.imageListToolbar;
            this.toolBar1.Location = new System.Drawing.Point(0, 0);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.ShowToolTips = true;
            this.toolBar1.Size = new System.Drawing.Size(915, 57);
            this.toolBar1.TabIndex = 16;
            this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImage = global::pos.WinFacade.Properties.Resources.top;
            this.ClientSize = new System.Drawing.Size(915, 472);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2Main);
            this.Controls.Add(this.panel1Right);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.sbShow);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Menu = this.myMainMenu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "POS系统";
            this.Text = "POS系统";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.Closed += new System.EventHandler(this.MainForm_Closed);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Click += new System.EventHandler(this.MainForm_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.panelFoot.ResumeLayout(false);
            this.panelBodyControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sbpShowText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpNoPayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpOpr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            this.panel1Right.ResumeLayout(false);
            this.panelRightUp.ResumeLayout(false);
            this.panelRightUp.PerformLayout();
            this.panelRightDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myComm1)).EndInit();
            this.panel2Main.ResumeLayout(false);
            this.panelBodyShow.ResumeLayout(false);
            this.panelHead.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelBodyTotal.ResumeLayout(false);
            this.panelBodyTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
