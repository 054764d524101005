using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.ClientEntity;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade
{
    /// <summary>
    /// 零售主界面(通用客户端)的窗体设计部分: 界面布局与 MainForm 相同, 没有工具栏, 用底部的 F1-F12 按钮操作.
    /// </summary>
    public partial class MainFormCommon : EldaLor.UtilityLibrary.DockFormBase
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel1Right;
        private System.Windows.Forms.Panel panelRightUp;
        private System.Windows.Forms.Panel panelRightDown;
        private System.Windows.Forms.Panel panelBodyControl;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPolicy;

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblDay = new System.Windows.Forms.Label();
            this.txtScore = new System.Windows.Forms.TextBox();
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
            // 
            // mnuOpReverse
            // 
            this.mnuOpReverse.Index = 24;
            this.mnuOpReverse.Text = "零售单冲红";
            this.mnuOpReverse.Visible = false;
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
            this.panelFoot.Visible = true;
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
            // 
            // toolMenuTextRight
            // 
            this.toolMenuTextRight.Index = 1;
            this.toolMenuTextRight.Text = "图标右边";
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
            // 
            // toolMenuIconSmall
            // 
            this.toolMenuIconSmall.Index = 1;
            this.toolMenuIconSmall.Text = "小图标";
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
            // 
            // toolMenuWrapAllow
            // 
            this.toolMenuWrapAllow.Index = 1;
            this.toolMenuWrapAllow.Text = "允许多行";
            // 
            // imageListToolbar
            // 
            this.imageListToolbar.TransparentColor = System.Drawing.Color.Transparent;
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
            // 
            // panelRightDown
            // 
            this.panelRightDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRightDown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelRightDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelRightDown.Location = new System.Drawing.Point(0, 313);
            this.panelRightDown.Name = "panelRightDown";
            this.panelRightDown.Size = new System.Drawing.Size(196, 72);
            this.panelRightDown.TabIndex = 21;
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
            this.imageListToolBarSmall.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MainForm
            // 
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(7, 12);
            this.label6.Name = "label6";
            this.label6.Text = "积分：";
            //
            // txtScore
            //
            this.txtScore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtScore.Location = new System.Drawing.Point(60, 12);
            this.txtScore.Name = "txtScore";
            this.txtScore.ReadOnly = true;
            this.txtScore.Size = new System.Drawing.Size(120, 14);
            this.txtScore.TabStop = false;
            //
            // lblDay
            //
            this.lblDay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(200, 18);
            this.lblDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelRightDown.Controls.Add(this.label6);
            this.panelRightDown.Controls.Add(this.txtScore);
            this.panelBodyTotal.Controls.Add(this.lblDay);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImage = global::pos.WinFacade.Properties.Resources.top;
            this.ClientSize = new System.Drawing.Size(915, 472);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2Main);
            this.Controls.Add(this.panel1Right);
            this.Controls.Add(this.sbShow);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Menu = this.myMainMenu;
            this.Name = "MainFormCommon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "POS系统";
            this.Text = "POS系统";
            this.Load += new System.EventHandler(this.MainFormCommon_Load);
            this.SizeChanged += new System.EventHandler(this.MainFormCommon_SizeChanged);
            this.Activated += new System.EventHandler(this.MainFormCommon_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainFormCommon_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainFormCommon_KeyPress);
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

        private void rtGrid_Navigate(object sender, NavigateEventArgs ne)
        {
        }

        /// <summary>
        /// 确认券的输入
        /// </summary>
        private void txtVourch_KeyPress(object sender, KeyPressEventArgs e)
        {
            ShowSbMessage(string.Empty);
            if (e.KeyChar != '\r') return;
            lblErrorMessage.Text = string.Empty;
            if (this.txtVourch.Text.Trim().Length == 0)
            {
                ShowSbMessage("券号或批次没有输入.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            opAddVoucher();
            this.txtVourch.Text = string.Empty;
            this.txtVourch.Focus();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 删除券grid中选定的券(第1列是券号); 赠送券(useType 1)不能删除
        /// </summary>
        private void btnDeleteVouch_Click(object sender, EventArgs e)
        {
            if (vGrid.VisibleRowCount == 0)
            {
                ShowSbMessage("没有选中的记录.");
                return;
            }
            string vouchNo = vGrid[vGrid.CurrentRowIndex, 1].ToString();
            if (MessageBox.Show(string.Format("确定删除券[{0}]吗？", vouchNo), "确认", MessageBoxButtons.YesNo) == DialogResult.No) return;
            foreach (DataRow drTemp in _voucherData.Tables["TBusVouchersUse"].Rows)
            {
                if (drTemp.RowState == DataRowState.Deleted || drTemp["VouchNo"].ToString() != vouchNo) continue;
                if (drTemp["useType"].ToString() == "1")
                {
                    ShowSbMessage("赠送券不能删除！");
                    return;
                }
                ShowSbMessage("");
                drTemp.Delete();
                break;
            }
            BindVoucherDataSet(_voucherData);
        }

        private void menuopdeletevouch_Click(object sender, EventArgs e)
        {
            btnDeleteVouch_Click(null, null);
        }

        /// <summary>
        /// 在线时(非离线零售, 配置在线且能连上总部)检查总部发给当前用户的消息
        /// </summary>
        private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (GlobalVars.OffLineRetail) return;
            pos.ClientConfig.XmlAppConfig.LoadPcOnline();
            if (pos.ClientConfig.XmlAppConfig.PcOnlineNow && GlobalVars.CheckInterNet())
                AutoCheckInfo();
        }

        /// <summary>
        /// 有未收取的消息时弹出消息提醒(同一时间只开一个), 取消息出错按没有消息处理
        /// </summary>
        private void AutoCheckInfo()
        {
            DataSet myDs = null;
            try
            {
                myDs = new ProxyTDefMsg().GetByReceiver(GlobalVars.UserId);
            }
            catch
            {
            }
            if (myDs == null || myDs.Tables["TDefMsg"] == null) return;
            if (myDs.Tables["TDefMsg"].Rows.Count > 0 && !AutoCheckInfoForm.IsInfoFormShow)
            {
                AutoCheckInfoForm infoForm = new AutoCheckInfoForm();
                infoForm.Owner = this;
                infoForm.Show();
            }
            ShowSbpText();
        }

        /// <summary>
        /// 钱箱(Ctrl+Q): 运行程序目录下 Qianxiang 文件夹中配置的钱箱程序
        /// </summary>
        private void menuOpCashBox_Click(object sender, EventArgs e)
        {
            string fileName = pos.ClientConfig.XmlPosConfig.CashBoxFileName.Trim();
            if (!fileName.ToUpper().EndsWith(".EXE")) fileName += ".exe";
            string filePath = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "Qianxiang"), fileName);
            if (System.IO.File.Exists(filePath))
                System.Diagnostics.Process.Start(filePath);
            else
                MessageBox.Show(string.Format("钱箱文件[{0}]不存在！", fileName), "温馨提示");
        }

        /// <summary>
        /// 当前行的条码(第0列)和款号(第11列)
        /// </summary>
        private void SetCurSkuValue()
        {
            if (rtGrid.VisibleRowCount > 0)
            {
                _formState.CurSelectedSku = rtGrid[rtGrid.CurrentRowIndex, 0].ToString();
                _formState.CurSelectedStyle = rtGrid[rtGrid.CurrentRowIndex, 11].ToString();
            }
        }

        private void SetLastSkuValue()
        {
            if (rtGrid.VisibleRowCount > 0)
            {
                _formState.LastSelectedSku = rtGrid[rtGrid.CurrentRowIndex, 0].ToString();
            }
        }

        //使销售查询功能不可用(前四项总可用)
        private void SetOLQueryEnable(bool benable)
        {
            for (int i = 4; i < menuOLQuery.MenuItems.Count; i++)
            {
                menuOLQuery.MenuItems[i].Enabled = benable;
            }
        }

        /// <summary>
        /// 刷储值卡或会员卡付款后给会员发短信: 本次刷卡金额和卡余额
        /// </summary>
        private void sendSMS(string cardNo, string vipCardNo, decimal usedAmt)
        {
            try
            {
                ProxyTTDbHelper helper = new ProxyTTDbHelper();
                decimal balance = 0;
                if (cardNo.Length > 0)
                {
                    DataSet ds = helper.ExecuteDataSet(string.Format("SELECT Amount - UseAmount FROM TBusDeposit WHERE CustomerNo = '{0}'", SqlValue(cardNo)));
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                        balance = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    DataSet ds = helper.ExecuteDataSet(string.Format("SELECT BaseAmt FROM TDefCard WHERE CardNo = '{0}'", SqlValue(vipCardNo)));
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                        balance = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
                string mobile = GetVipMobile(helper, vipCardNo.Length > 0 ? vipCardNo : _formState.VipCardNo);
                if (mobile.Length == 0)
                    return;
                string result = new CCPSmS().sendretailSMS(mobile, usedAmt, balance);
                if (!string.IsNullOrEmpty(result))
                    ShowSbMessage(result);
            }
            catch (Exception ex)
            {
                ShowSbMessage("发送短信出错: " + ex.Message);
            }
        }

        /// <summary>
        /// 没有刷卡付款时给会员发短信: 本次消费金额
        /// </summary>
        private void sendNoKaSMS(string vipCardNo, double amount)
        {
            if (vipCardNo == null || vipCardNo.Length == 0)
                return;
            try
            {
                string mobile = GetVipMobile(new ProxyTTDbHelper(), vipCardNo);
                if (mobile.Length == 0)
                    return;
                string result = new CCPSmS().sendNoKaretailSMS(mobile, amount);
                if (!string.IsNullOrEmpty(result))
                    ShowSbMessage(result);
            }
            catch (Exception ex)
            {
                ShowSbMessage("发送短信出错: " + ex.Message);
            }
        }

        private static string GetVipMobile(ProxyTTDbHelper helper, string vipCardNo)
        {
            DataSet ds = helper.ExecuteDataSet(string.Format("SELECT Mobil FROM TDefVip WHERE CardNo = '{0}'", SqlValue(vipCardNo)));
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return string.Empty;
            string mobile = Convert.ToString(ds.Tables[0].Rows[0][0]).Trim();
            return CCPSmS.IsTelephone(mobile) ? mobile : string.Empty;
        }

        private static string SqlValue(string value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
