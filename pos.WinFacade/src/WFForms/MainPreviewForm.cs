/*
 * Builds a preview of the retail sales screen: a header with store, bill number, card and
 * salesperson fields, a line-item grid with a totals bar and code box, a remark row, two rows of
 * function-key buttons, a status bar and a five-menu main menu. InitializeComponent creates and
 * docks every control and attaches just two handlers, Load and SizeChanged; the menus, tool bar
 * and buttons are laid out with no click handlers attached here. On Load the form applies colours,
 * fills the header and totals with sample text, defines the grid columns under the mapping name
 * "td_saled_dt" and then binds an empty td_saled_dtData table view, in that order. SizeChanged
 * then stretches the grid across panelBodyShow and moves the header labels and boxes to follow the
 * new width.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using pos.ServerDataModel;
using pos.ClientEntity;
using pos.ClientTransfer;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.WinWSProxy;
using pos.Win32UIOnOperate;
using pos.Win32UITeamSale;
using EldaLor.UtilityLibrary;
using GarvaLix.WinControls;
using EldaLor.CommonItfs;

namespace pos.WinFacade.WFForms
{
    /// <summary>
    /// 商品销售主屏窗体[MainPreviewForm]。
    /// </summary>
    public class MainPreviewForm : System.Windows.Forms.Form
    {
        #region 固定程序
        /// <summary>
        /// toolBarButton1 to toolBarButton7 take their pictures from imageListToolbar by ImageIndex
        /// (0 to 6), and of these only toolBarButton1 also has a caption.
        /// </summary>
        protected System.Windows.Forms.ToolBarButton toolBarButton7;
        protected System.Windows.Forms.ToolBarButton toolBarButton6;
        /// <summary>
        /// Holds 16x16 images read from the form's resource stream; it is created with components,
        /// so it belongs to that container.
        /// </summary>
        protected System.Windows.Forms.ImageList imageListToolbar;
        /// <summary>
        /// This is the first top-level menu (Index 0). Its "-" items act as separators that split
        /// the items into settings, view, maintenance and exit groups.
        /// </summary>
        protected System.Windows.Forms.MenuItem mnuSys;
        protected System.Windows.Forms.MenuItem mnuSysPosVar;
        protected System.Windows.Forms.MenuItem mnuSysPrint;
        protected System.Windows.Forms.MenuItem mnuSysBar2;
        /// <summary>
        /// This item starts checked, which matches the status bar being shown when the form opens.
        /// </summary>
        protected System.Windows.Forms.MenuItem menuViewStatusBar;
        protected System.Windows.Forms.MenuItem menuViewSkuPic;
        protected System.Windows.Forms.MenuItem menuItem10;
        protected System.Windows.Forms.MenuItem menuSysComAccess;
        protected System.Windows.Forms.MenuItem menuSysShortCut;
        protected System.Windows.Forms.MenuItem menuSysMainColor;
        protected System.Windows.Forms.MenuItem mnuSysBar3;
        protected System.Windows.Forms.MenuItem mnuSysExit;
        protected System.Windows.Forms.ToolBarButton toolBarButton5;
        protected System.Windows.Forms.ToolBarButton toolBarButton2;
        protected System.Windows.Forms.ToolBarButton toolBarButton1;
        protected System.Windows.Forms.ToolBarButton toolBarButton3;
        protected System.Windows.Forms.Panel panelHead;
        /// <summary>
        /// The header value boxes are read-only, borderless and out of the tab order, and they
        /// share the panel's CornflowerBlue background, so they read as plain text rather than
        /// input fields.
        /// </summary>
        protected System.Windows.Forms.TextBox tbCardNo;
        protected System.Windows.Forms.TextBox tbRefNo;
        protected System.Windows.Forms.TextBox tbSalesName;
        protected System.Windows.Forms.TextBox tbDisTypeText;
        protected System.Windows.Forms.Label lblStoreName;
        /// <summary>
        /// Unlike the header value boxes, the date picker is neither read-only nor removed from the
        /// tab order.
        /// </summary>
        protected System.Windows.Forms.DateTimePicker dtBillDate;
        protected System.Windows.Forms.Label lblBillDate;
        protected System.Windows.Forms.Label lblSalesName;
        protected System.Windows.Forms.Label lblType;
        protected System.Windows.Forms.Label lblCardNo;
        protected System.Windows.Forms.Label lblRefNo;
        protected System.Windows.Forms.ToolBarButton toolBarButton4;
        /// <summary>
        /// The tool bar starts hidden. A control with Visible false takes no part in docking, so
        /// panelHead moves up to the top edge instead of its designed 41 px offset.
        /// </summary>
        protected System.Windows.Forms.ToolBar toolBar1;
        /// <summary>
        /// The POS menu items take F1 to F12 in menu order, which are the same keys printed on the
        /// function-key buttons, and mnuOpDeleteRow takes Del.
        /// </summary>
        protected System.Windows.Forms.MenuItem mnuOpNew;
        protected System.Windows.Forms.MenuItem mnuOpBar1;
        protected System.Windows.Forms.MenuItem mnuOpSales;
        protected System.Windows.Forms.MenuItem mnuOpHangUp;
        protected System.Windows.Forms.MenuItem mnuOpBar2;

        /// <summary>
        /// This panel fills whatever space the docked bars leave. At the design size that is 556 -
        /// 41 - 100 - 32 - 72 - 24 = 287 px, the height used in the worked numbers in SizeChanged.
        /// </summary>
        protected System.Windows.Forms.Panel panelBodyShow;
        /// <summary>
        /// Only dataGridTableStyle5 is put into rtGrid.TableStyles and set as CurTableStyle. Styles
        /// 1 to 4 and 6 point at rtGrid through DataGrid, but they are not added to it.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        /// <summary>
        /// The grid shares panelBodyShow with the bottom-docked totals panel and is sized by hand
        /// in MainPreviewForm_SizeChanged.
        /// </summary>
        protected GarvaLix.WinControls.ExtraGrid rtGrid;

        /// <summary>
        /// This panel is docked to the bottom inside panelBodyShow. Its height is subtracted from
        /// the grid's height.
        /// </summary>
        protected System.Windows.Forms.Panel panelBodyTotal;
        /// <summary>
        /// This label sits at x 416, between lblTQty (x 288) and lblTOldAmount (x 600). All three
        /// use the same bold 12 pt font and dark red colour.
        /// </summary>
        protected System.Windows.Forms.Label lblTAmount;
        /// <summary>
        /// This is the code-entry box. Input is forced to upper case, limited to 25 characters, and
        /// the IME is disabled.
        /// </summary>
        protected System.Windows.Forms.TextBox tbSku;
        /// <summary>
        /// The 40 px wide status caption sits to the left of tbSku, which starts at x 64.
        /// </summary>
        protected System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// The three total labels are anchored Top|Right, so they stay at the right edge of
        /// panelBodyTotal when it widens.
        /// </summary>
        protected System.Windows.Forms.Label lblTQty;
        protected System.Windows.Forms.Label lblTOldAmount;

        /// <summary>
        /// This is the only one of the four buttons in panelBodyShow that stays visible. Its
        /// DialogResult of Cancel closes the form with that result if it is clicked while the form
        /// is shown modally.
        /// </summary>
        protected System.Windows.Forms.Button btnLocationSku;

        protected System.Windows.Forms.Button btnAdd;


        protected System.Windows.Forms.Button btnDelete;
        protected System.Windows.Forms.Button btnPolicy;

        /// <summary>
        /// mnuOpHelp is Index 0 of mnuOp. The Index values of the POS items run from 0 to 21 in the
        /// same order as the AddRange list in InitializeComponent.
        /// </summary>
        protected System.Windows.Forms.MenuItem mnuOpHelp;
        protected System.Windows.Forms.MenuItem mnuOp;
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
        protected System.Windows.Forms.MenuItem mnuOpDeleteRow;
        /// <summary>
        /// mnuOpBargain and mnuOpReverse are created hidden, so they hold Index 20 and 21 without
        /// appearing in the menu.
        /// </summary>
        protected System.Windows.Forms.MenuItem mnuOpBargain;

        protected System.Windows.Forms.MenuItem mnuOpReverse;



        #endregion

        /// <summary>
        /// dayTarget and monthTarget size themselves to their text (AutoSize Contents) but never
        /// shrink below 50 px. sbpOpr keeps a fixed width of 130 px.
        /// </summary>
        protected System.Windows.Forms.StatusBarPanel dayTarget;
        protected System.Windows.Forms.StatusBarPanel monthTarget;
        protected System.Windows.Forms.StatusBarPanel sbpOpr;
        /// <summary>
        /// Interval 600000 ms is 10 minutes. SynchronizingObject is this form, so Elapsed is raised
        /// on the UI thread.
        /// </summary>
        protected System.Timers.Timer timer1;

        /// <summary>
        /// This panel is docked to the bottom above panelFoot, and at the design size it spans 428
        /// to 460.
        /// </summary>
        protected System.Windows.Forms.Panel panelBodyControl;
        /// <summary>
        /// WordWrap is off, so a remark wider than the 696 px box stays on one line.
        /// </summary>
        protected System.Windows.Forms.TextBox lblRemark;
        protected System.Windows.Forms.Label label3;
        /// <summary>
        /// Docking is worked out from the last-added control backwards. sbShow is added last in
        /// InitializeComponent, so it takes the bottom edge first, panelFoot and panelBodyControl
        /// stack above it, and panelBodyShow, which is added first, fills the rest.
        /// </summary>
        protected System.Windows.Forms.StatusBar sbShow;
        /// <summary>
        /// Spring sizing gives this panel all the width that the other four panels leave, but never
        /// less than 50 px.
        /// </summary>
        protected System.Windows.Forms.StatusBarPanel sbpShowText;
        protected System.Windows.Forms.StatusBarPanel sbpNoPayCount;
        /// <summary>
        /// The panel is 72 px high so that it can hold two 24 px button rows at y 8 and y 37.
        /// </summary>
        protected System.Windows.Forms.Panel panelFoot;


        /// <summary>
        /// The buttons form two rows of six. F1 to F6 sit at y 8 and F7 to F12 at y 37, and x steps
        /// by 130 (a 120 px button plus a 10 px gap): 8, 138, 268, 398, 528, 658. They have no
        /// anchors, so they keep these places when the form widens.
        /// </summary>
        protected System.Windows.Forms.Button buttonF5;
        protected System.Windows.Forms.Button buttonF4;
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

        protected System.Windows.Forms.MenuItem menuItem32;
        protected System.Windows.Forms.MenuItem menuSosChgPwd;
        protected System.Windows.Forms.MenuItem menuItem7;
        /// <summary>
        /// This item is created hidden and is the last item in menuSos (Index 21), with Ctrl+7 as
        /// its shortcut.
        /// </summary>
        protected System.Windows.Forms.MenuItem menuSosSupplyOrder;
        /// <summary>
        /// This is the fourth top-level menu (Index 3). Its submenus menuItem16, menuItem21,
        /// menuOLQuery_RetialTotal, menuItem9, menuItem3 and menuItem4 each hold their own item
        /// lists.
        /// </summary>
        protected System.Windows.Forms.MenuItem menuOLQuery;
        protected System.Windows.Forms.MenuItem mnuQuyPayRept;
        protected System.Windows.Forms.MenuItem mnuQuyMeth;
        protected System.Windows.Forms.MenuItem mnuQuySkuSerialQuery;
        protected System.Windows.Forms.MenuItem menuItem1;
        protected System.Windows.Forms.MenuItem menuOLQueryTranSuggestion;
        protected System.Windows.Forms.MenuItem menuOlQueryRefNoMasterId;
        protected System.Windows.Forms.MenuItem menuOLQuery_UnachieveBill;
        protected System.Windows.Forms.MenuItem menuItem11;
        protected System.Windows.Forms.MenuItem menuItem16;
        protected System.Windows.Forms.MenuItem menuOLQueryTotalStock;
		protected System.Windows.Forms.MenuItem menuItem17;
        protected System.Windows.Forms.MenuItem menuItem19;
        protected System.Windows.Forms.MenuItem menuItem18;
        protected System.Windows.Forms.MenuItem menuItem20;
        protected System.Windows.Forms.MenuItem menuOLQtyStockQuery;
        protected System.Windows.Forms.MenuItem menuItem21;
        protected System.Windows.Forms.MenuItem menuItem22;
        protected System.Windows.Forms.MenuItem menuItem14;
        protected System.Windows.Forms.MenuItem menuOLQuery_Target;
        protected System.Windows.Forms.MenuItem menuItem2;
        protected System.Windows.Forms.MenuItem menuItem28;
        protected System.Windows.Forms.MenuItem menuItem29;
        protected System.Windows.Forms.MenuItem menuOLQuery_RetialTotal;
        protected System.Windows.Forms.MenuItem menuOLQuery_DayRetailTotal;
        protected System.Windows.Forms.MenuItem menuOLQuery_MonthRetailTotal;
        protected System.Windows.Forms.MenuItem menuOLQuery_QuarterRetailTotal;
        /// <summary>
        /// This item is hidden when it is created, so the retail-total submenu shows three of its
        /// four items.
        /// </summary>
        protected System.Windows.Forms.MenuItem menuOLQuery_BillRetailTotal;
        protected System.Windows.Forms.MenuItem menuItem9;
        protected System.Windows.Forms.MenuItem menuItem25;
        protected System.Windows.Forms.MenuItem menuItem23;
        protected System.Windows.Forms.MenuItem menuItem24;
        protected System.Windows.Forms.MenuItem menuItem3;
        protected System.Windows.Forms.MenuItem menuItem26;
        protected System.Windows.Forms.MenuItem menuItem27;
        protected System.Windows.Forms.MenuItem menuItem4;
        protected System.Windows.Forms.MenuItem menuItem30;
        protected System.Windows.Forms.MenuItem menuItem31;
        protected System.Windows.Forms.MenuItem menuItem33;
        protected System.Windows.Forms.MenuItem menuSosVipNew;
        protected System.Windows.Forms.MenuItem menuSosVipManage;
        protected System.Windows.Forms.MenuItem menuItem13;
        protected System.Windows.Forms.MenuItem menuSosMsgRead;
        protected System.Windows.Forms.MenuItem menuSosMsgWrite;
        protected System.Windows.Forms.MenuItem menuSosDateWea;
        /// <summary>
        /// This is the third top-level menu (Index 2). Of its 22 items, only menuSosAdjOut,
        /// menuSosAdjIn and menuSosSupplyOrder have shortcuts (Ctrl+1, Ctrl+2 and Ctrl+7).
        /// </summary>
        protected System.Windows.Forms.MenuItem menuSos;
        protected System.Windows.Forms.MenuItem menuSosDayTarget;
        protected System.Windows.Forms.MenuItem menuItem39;
        protected System.Windows.Forms.MenuItem menuSosAdjOut;
        protected System.Windows.Forms.MenuItem menuSosAdjIn;
        protected System.Windows.Forms.MenuItem menuSosSupply;
        protected System.Windows.Forms.MenuItem menuSosAutoSupply;
        protected System.Windows.Forms.MenuItem menuSosSupplySug;
        protected System.Windows.Forms.MenuItem menuItem6;
        protected System.Windows.Forms.MenuItem menuSosPand;
        protected System.Windows.Forms.MenuItem menuSosAdjPhy;
        protected System.Windows.Forms.MenuItem menuItem8;
        protected System.Windows.Forms.MenuItem menuSosRepariService;
        protected System.Windows.Forms.MenuItem menuItem37;
        //增加系统功能选项
        protected System.Windows.Forms.MainMenu myMainMenu;
        /// <summary>
        /// This is the last top-level menu (Index 4). It follows mnuSys, mnuOp, menuSos and
        /// menuOLQuery, which is the order given to myMainMenu.
        /// </summary>
        protected System.Windows.Forms.MenuItem mnuHelp;
        protected System.Windows.Forms.MenuItem menuItem36;
        protected System.Windows.Forms.MenuItem menuItem34;
        protected System.Windows.Forms.MenuItem menuItem35;
        protected System.Windows.Forms.MenuItem menuItem5;
        protected System.Windows.Forms.MenuItem mnuHelpAutoUpdate;
        protected System.Windows.Forms.MenuItem menuItem15;
        protected System.Windows.Forms.MenuItem menuItem12;
        protected System.Windows.Forms.MenuItem mnuHelpSys;

        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        /// <summary>
        /// This container owns imageListToolbar, the only component that InitializeComponent
        /// creates with it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数：商品销售主屏窗体[MainPreviewForm]。
        /// </summary>
        public MainPreviewForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainPreviewForm));
            this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
            this.imageListToolbar = new System.Windows.Forms.ImageList(this.components);
            this.mnuSys = new System.Windows.Forms.MenuItem();
            this.mnuSysPosVar = new System.Windows.Forms.MenuItem();
            this.mnuSysPrint = new System.Windows.Forms.MenuItem();
            this.mnuSysBar2 = new System.Windows.Forms.MenuItem();
            this.menuViewStatusBar = new System.Windows.Forms.MenuItem();
            this.menuViewSkuPic = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuSysComAccess = new System.Windows.Forms.MenuItem();
            this.menuSysShortCut = new System.Windows.Forms.MenuItem();
            this.menuSysMainColor = new System.Windows.Forms.MenuItem();
            this.mnuSysBar3 = new System.Windows.Forms.MenuItem();
            this.mnuSysExit = new System.Windows.Forms.MenuItem();
            this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this.panelHead = new System.Windows.Forms.Panel();
            this.tbCardNo = new System.Windows.Forms.TextBox();
            this.tbRefNo = new System.Windows.Forms.TextBox();
            this.tbSalesName = new System.Windows.Forms.TextBox();
            this.tbDisTypeText = new System.Windows.Forms.TextBox();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.dtBillDate = new System.Windows.Forms.DateTimePicker();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.lblSalesName = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
            this.toolBar1 = new System.Windows.Forms.ToolBar();
            this.mnuOpNew = new System.Windows.Forms.MenuItem();
            this.mnuOpBar1 = new System.Windows.Forms.MenuItem();
            this.mnuOpSales = new System.Windows.Forms.MenuItem();
            this.mnuOpHangUp = new System.Windows.Forms.MenuItem();
            this.mnuOpBar2 = new System.Windows.Forms.MenuItem();
            this.panelBodyShow = new System.Windows.Forms.Panel();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.rtGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.panelBodyTotal = new System.Windows.Forms.Panel();
            this.lblTAmount = new System.Windows.Forms.Label();
            this.tbSku = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblTQty = new System.Windows.Forms.Label();
            this.lblTOldAmount = new System.Windows.Forms.Label();
            this.btnLocationSku = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPolicy = new System.Windows.Forms.Button();
            this.mnuOpHelp = new System.Windows.Forms.MenuItem();
            this.mnuOp = new System.Windows.Forms.MenuItem();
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
            this.mnuOpDeleteRow = new System.Windows.Forms.MenuItem();
            this.mnuOpBargain = new System.Windows.Forms.MenuItem();
            this.mnuOpReverse = new System.Windows.Forms.MenuItem();
            this.dayTarget = new System.Windows.Forms.StatusBarPanel();
            this.monthTarget = new System.Windows.Forms.StatusBarPanel();
            this.sbpOpr = new System.Windows.Forms.StatusBarPanel();
            this.timer1 = new System.Timers.Timer();
            this.panelBodyControl = new System.Windows.Forms.Panel();
            this.lblRemark = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sbShow = new System.Windows.Forms.StatusBar();
            this.sbpShowText = new System.Windows.Forms.StatusBarPanel();
            this.sbpNoPayCount = new System.Windows.Forms.StatusBarPanel();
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
            this.menuItem32 = new System.Windows.Forms.MenuItem();
            this.menuSosChgPwd = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuSosSupplyOrder = new System.Windows.Forms.MenuItem();
            this.menuOLQuery = new System.Windows.Forms.MenuItem();
            this.mnuQuyPayRept = new System.Windows.Forms.MenuItem();
            this.mnuQuyMeth = new System.Windows.Forms.MenuItem();
            this.mnuQuySkuSerialQuery = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuOLQueryTranSuggestion = new System.Windows.Forms.MenuItem();
            this.menuOlQueryRefNoMasterId = new System.Windows.Forms.MenuItem();
            this.menuOLQuery_UnachieveBill = new System.Windows.Forms.MenuItem();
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
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem30 = new System.Windows.Forms.MenuItem();
            this.menuItem31 = new System.Windows.Forms.MenuItem();
            this.menuItem33 = new System.Windows.Forms.MenuItem();
            this.menuSosVipNew = new System.Windows.Forms.MenuItem();
            this.menuSosVipManage = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuSosMsgRead = new System.Windows.Forms.MenuItem();
            this.menuSosMsgWrite = new System.Windows.Forms.MenuItem();
            this.menuSosDateWea = new System.Windows.Forms.MenuItem();
            this.menuSos = new System.Windows.Forms.MenuItem();
            this.menuSosDayTarget = new System.Windows.Forms.MenuItem();
            this.menuItem39 = new System.Windows.Forms.MenuItem();
            this.menuSosAdjOut = new System.Windows.Forms.MenuItem();
            this.menuSosAdjIn = new System.Windows.Forms.MenuItem();
            this.menuSosSupply = new System.Windows.Forms.MenuItem();
            this.menuSosAutoSupply = new System.Windows.Forms.MenuItem();
            this.menuSosSupplySug = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuSosPand = new System.Windows.Forms.MenuItem();
            this.menuSosAdjPhy = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuSosRepariService = new System.Windows.Forms.MenuItem();
            this.menuItem37 = new System.Windows.Forms.MenuItem();
            this.myMainMenu = new System.Windows.Forms.MainMenu();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.menuItem36 = new System.Windows.Forms.MenuItem();
            this.menuItem34 = new System.Windows.Forms.MenuItem();
            this.menuItem35 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.mnuHelpAutoUpdate = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.mnuHelpSys = new System.Windows.Forms.MenuItem();
            this.panelHead.SuspendLayout();
            this.panelBodyShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtGrid)).BeginInit();
            this.panelBodyTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpOpr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            this.panelBodyControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sbpShowText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpNoPayCount)).BeginInit();
            this.panelFoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.ImageIndex = 3;
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.ImageIndex = 0;
            // 
            // imageListToolbar
            // 
            this.imageListToolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.imageListToolbar.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbar.ImageStream")));
            this.imageListToolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mnuSys
            // 
            this.mnuSys.Index = 0;
            this.mnuSys.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuSysPosVar,
            this.mnuSysPrint,
            this.mnuSysBar2,
            this.menuViewStatusBar,
            this.menuViewSkuPic,
            this.menuItem10,
            this.menuSysComAccess,
            this.menuSysShortCut,
            this.menuSysMainColor,
            this.mnuSysBar3,
            this.mnuSysExit});
            this.mnuSys.Text = "系统设置(&S)";
            // 
            // mnuSysPosVar
            // 
            this.mnuSysPosVar.Index = 0;
            this.mnuSysPosVar.Text = "参数设置(&V)";
            // 
            // mnuSysPrint
            // 
            this.mnuSysPrint.Index = 1;
            this.mnuSysPrint.Text = "打印设置(&P)";
            // 
            // mnuSysBar2
            // 
            this.mnuSysBar2.Index = 2;
            this.mnuSysBar2.Text = "-";
            // 
            // menuViewStatusBar
            // 
            this.menuViewStatusBar.Checked = true;
            this.menuViewStatusBar.Index = 3;
            this.menuViewStatusBar.Text = "状态栏";
            // 
            // menuViewSkuPic
            // 
            this.menuViewSkuPic.Index = 4;
            this.menuViewSkuPic.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.menuViewSkuPic.Text = "商品图片";
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 5;
            this.menuItem10.Text = "-";
            // 
            // menuSysComAccess
            // 
            this.menuSysComAccess.Index = 6;
            this.menuSysComAccess.Text = "数据库整理";
            // 
            // menuSysShortCut
            // 
            this.menuSysShortCut.Index = 7;
            this.menuSysShortCut.Text = "快捷键设置";
            // 
            // menuSysMainColor
            // 
            this.menuSysMainColor.Index = 8;
            this.menuSysMainColor.Text = "界面颜色配置";
            // 
            // mnuSysBar3
            // 
            this.mnuSysBar3.Index = 9;
            this.mnuSysBar3.Text = "-";
            // 
            // mnuSysExit
            // 
            this.mnuSysExit.Index = 10;
            this.mnuSysExit.Text = "退出(&E)";
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.ImageIndex = 5;
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.ImageIndex = 1;
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.ImageIndex = 6;
            this.toolBarButton1.Text = "提示";
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.ImageIndex = 2;
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelHead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelHead.Controls.Add(this.tbCardNo);
            this.panelHead.Controls.Add(this.tbRefNo);
            this.panelHead.Controls.Add(this.tbSalesName);
            this.panelHead.Controls.Add(this.tbDisTypeText);
            this.panelHead.Controls.Add(this.lblStoreName);
            this.panelHead.Controls.Add(this.dtBillDate);
            this.panelHead.Controls.Add(this.lblBillDate);
            this.panelHead.Controls.Add(this.lblSalesName);
            this.panelHead.Controls.Add(this.lblType);
            this.panelHead.Controls.Add(this.lblCardNo);
            this.panelHead.Controls.Add(this.lblRefNo);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 41);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(792, 100);
            this.panelHead.TabIndex = 21;
            // 
            // tbCardNo
            // 
            this.tbCardNo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbCardNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCardNo.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCardNo.ForeColor = System.Drawing.Color.White;
            this.tbCardNo.Location = new System.Drawing.Point(79, 72);
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.ReadOnly = true;
            this.tbCardNo.Size = new System.Drawing.Size(152, 17);
            this.tbCardNo.TabIndex = 5;
            this.tbCardNo.TabStop = false;
            this.tbCardNo.Text = "";
            // 
            // tbRefNo
            // 
            this.tbRefNo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbRefNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRefNo.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRefNo.ForeColor = System.Drawing.Color.White;
            this.tbRefNo.Location = new System.Drawing.Point(79, 40);
            this.tbRefNo.Name = "tbRefNo";
            this.tbRefNo.ReadOnly = true;
            this.tbRefNo.Size = new System.Drawing.Size(217, 17);
            this.tbRefNo.TabIndex = 4;
            this.tbRefNo.TabStop = false;
            this.tbRefNo.Text = "";
            // 
            // tbSalesName
            // 
            this.tbSalesName.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbSalesName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSalesName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSalesName.ForeColor = System.Drawing.Color.White;
            this.tbSalesName.Location = new System.Drawing.Point(648, 72);
            this.tbSalesName.Name = "tbSalesName";
            this.tbSalesName.ReadOnly = true;
            this.tbSalesName.Size = new System.Drawing.Size(136, 16);
            this.tbSalesName.TabIndex = 14;
            this.tbSalesName.TabStop = false;
            this.tbSalesName.Text = "";
            // 
            // tbDisTypeText
            // 
            this.tbDisTypeText.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tbDisTypeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDisTypeText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDisTypeText.ForeColor = System.Drawing.Color.White;
            this.tbDisTypeText.Location = new System.Drawing.Point(384, 72);
            this.tbDisTypeText.Name = "tbDisTypeText";
            this.tbDisTypeText.ReadOnly = true;
            this.tbDisTypeText.Size = new System.Drawing.Size(120, 16);
            this.tbDisTypeText.TabIndex = 13;
            this.tbDisTypeText.TabStop = false;
            this.tbDisTypeText.Text = "";
            // 
            // lblStoreName
            // 
            this.lblStoreName.Font = new System.Drawing.Font("幼圆", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreName.ForeColor = System.Drawing.Color.White;
            this.lblStoreName.Location = new System.Drawing.Point(96, 8);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(560, 24);
            this.lblStoreName.TabIndex = 1;
            this.lblStoreName.Text = "店仓二";
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtBillDate
            // 
            this.dtBillDate.CalendarForeColor = System.Drawing.Color.Firebrick;
            this.dtBillDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBillDate.Location = new System.Drawing.Point(648, 32);
            this.dtBillDate.Name = "dtBillDate";
            this.dtBillDate.Size = new System.Drawing.Size(136, 23);
            this.dtBillDate.TabIndex = 7;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBillDate.Location = new System.Drawing.Point(552, 40);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(92, 16);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "单据日期：";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSalesName
            // 
            this.lblSalesName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalesName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSalesName.Location = new System.Drawing.Point(552, 72);
            this.lblSalesName.Name = "lblSalesName";
            this.lblSalesName.Size = new System.Drawing.Size(96, 16);
            this.lblSalesName.TabIndex = 9;
            this.lblSalesName.Text = "当前营业员：";
            this.lblSalesName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblType
            // 
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblType.Location = new System.Drawing.Point(288, 72);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(96, 15);
            this.lblType.TabIndex = 7;
            this.lblType.Text = "卡类型：";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCardNo.Location = new System.Drawing.Point(-14, 72);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(96, 16);
            this.lblCardNo.TabIndex = 3;
            this.lblCardNo.Text = "VIP卡号：";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRefNo
            // 
            this.lblRefNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRefNo.Location = new System.Drawing.Point(-16, 40);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(96, 16);
            this.lblRefNo.TabIndex = 2;
            this.lblRefNo.Text = "单据号：";
            this.lblRefNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.ImageIndex = 4;
            // 
            // toolBar1
            // 
            this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButton1,
            this.toolBarButton2,
            this.toolBarButton3,
            this.toolBarButton4,
            this.toolBarButton5,
            this.toolBarButton6,
            this.toolBarButton7});
            this.toolBar1.DropDownArrows = true;
            this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolBar1.ImageList = this.imageListToolbar;
            this.toolBar1.Location = new System.Drawing.Point(0, 0);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.ShowToolTips = true;
            this.toolBar1.Size = new System.Drawing.Size(792, 41);
            this.toolBar1.TabIndex = 22;
            this.toolBar1.Visible = false;
            // 
            // mnuOpNew
            // 
            this.mnuOpNew.Index = 2;
            this.mnuOpNew.Shortcut = System.Windows.Forms.Shortcut.F2;
            this.mnuOpNew.Text = "新单据";
            // 
            // mnuOpBar1
            // 
            this.mnuOpBar1.Index = 1;
            this.mnuOpBar1.Text = "-";
            // 
            // mnuOpSales
            // 
            this.mnuOpSales.Index = 3;
            this.mnuOpSales.Shortcut = System.Windows.Forms.Shortcut.F3;
            this.mnuOpSales.Text = "修改营业员";
            // 
            // mnuOpHangUp
            // 
            this.mnuOpHangUp.Index = 5;
            this.mnuOpHangUp.Shortcut = System.Windows.Forms.Shortcut.F4;
            this.mnuOpHangUp.Text = "挂单";
            // 
            // mnuOpBar2
            // 
            this.mnuOpBar2.Index = 4;
            this.mnuOpBar2.Text = "-";
            // 
            // panelBodyShow
            // 
            this.panelBodyShow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelBodyShow.Controls.Add(this.rtGrid);
            this.panelBodyShow.Controls.Add(this.panelBodyTotal);
            this.panelBodyShow.Controls.Add(this.btnLocationSku);
            this.panelBodyShow.Controls.Add(this.btnAdd);
            this.panelBodyShow.Controls.Add(this.btnDelete);
            this.panelBodyShow.Controls.Add(this.btnPolicy);
            this.panelBodyShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBodyShow.Location = new System.Drawing.Point(0, 141);
            this.panelBodyShow.Name = "panelBodyShow";
            this.panelBodyShow.Size = new System.Drawing.Size(792, 287);
            this.panelBodyShow.TabIndex = 23;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.rtGrid;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            this.dataGridTableStyle6.RowHeaderWidth = 25;
            // 
            // rtGrid
            // 
            this.rtGrid.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.rtGrid.CaptionVisible = false;
            this.rtGrid.CurTableStyle = this.dataGridTableStyle5;
            this.rtGrid.DataMember = "";
            this.rtGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.rtGrid.Size = new System.Drawing.Size(584, 176);
            this.rtGrid.TabIndex = 9;
            // Mono refuses a second table style with the same (empty) mapping name; only the grid's current style is kept.
            this.rtGrid.TableStyles.Clear();
            this.rtGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle5});
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle5.DataGrid = this.rtGrid;
            this.dataGridTableStyle5.HeaderBackColor = System.Drawing.Color.Silver;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            this.dataGridTableStyle5.RowHeaderWidth = 25;
            this.dataGridTableStyle5.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.dataGridTableStyle5.SelectionForeColor = System.Drawing.Color.White;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.rtGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            this.dataGridTableStyle1.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.rtGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            this.dataGridTableStyle2.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.rtGrid;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            this.dataGridTableStyle3.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.rtGrid;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            this.dataGridTableStyle4.RowHeaderWidth = 25;
            // 
            // panelBodyTotal
            // 
            this.panelBodyTotal.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelBodyTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBodyTotal.Controls.Add(this.lblTAmount);
            this.panelBodyTotal.Controls.Add(this.tbSku);
            this.panelBodyTotal.Controls.Add(this.lblStatus);
            this.panelBodyTotal.Controls.Add(this.lblTQty);
            this.panelBodyTotal.Controls.Add(this.lblTOldAmount);
            this.panelBodyTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBodyTotal.Location = new System.Drawing.Point(0, 231);
            this.panelBodyTotal.Name = "panelBodyTotal";
            this.panelBodyTotal.Size = new System.Drawing.Size(792, 56);
            this.panelBodyTotal.TabIndex = 0;
            // 
            // lblTAmount
            // 
            this.lblTAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblTAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTAmount.Location = new System.Drawing.Point(416, 8);
            this.lblTAmount.Name = "lblTAmount";
            this.lblTAmount.Size = new System.Drawing.Size(176, 40);
            this.lblTAmount.TabIndex = 1;
            this.lblTAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSku
            // 
            this.tbSku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSku.BackColor = System.Drawing.Color.AliceBlue;
            this.tbSku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSku.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSku.ForeColor = System.Drawing.Color.Black;
            this.tbSku.Location = new System.Drawing.Point(64, 19);
            this.tbSku.MaxLength = 25;
            this.tbSku.Name = "tbSku";
            this.tbSku.Size = new System.Drawing.Size(208, 24);
            this.tbSku.TabIndex = 0;
            this.tbSku.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(16, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 24);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTQty
            // 
            this.lblTQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTQty.BackColor = System.Drawing.Color.Transparent;
            this.lblTQty.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTQty.Location = new System.Drawing.Point(288, 8);
            this.lblTQty.Name = "lblTQty";
            this.lblTQty.Size = new System.Drawing.Size(120, 40);
            this.lblTQty.TabIndex = 0;
            this.lblTQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTOldAmount
            // 
            this.lblTOldAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTOldAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblTOldAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTOldAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTOldAmount.Location = new System.Drawing.Point(600, 8);
            this.lblTOldAmount.Name = "lblTOldAmount";
            this.lblTOldAmount.Size = new System.Drawing.Size(176, 40);
            this.lblTOldAmount.TabIndex = 2;
            this.lblTOldAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLocationSku
            // 
            this.btnLocationSku.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLocationSku.Location = new System.Drawing.Point(552, 192);
            this.btnLocationSku.Name = "btnLocationSku";
            this.btnLocationSku.Size = new System.Drawing.Size(80, 23);
            this.btnLocationSku.TabIndex = 8;
            this.btnLocationSku.Text = "定位输入";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(280, 192);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 24);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Location = new System.Drawing.Point(360, 192);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "DEL：删除";
            this.btnDelete.Visible = false;
            // 
            // btnPolicy
            // 
            this.btnPolicy.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPolicy.Location = new System.Drawing.Point(456, 192);
            this.btnPolicy.Name = "btnPolicy";
            this.btnPolicy.Size = new System.Drawing.Size(80, 24);
            this.btnPolicy.TabIndex = 6;
            this.btnPolicy.Text = "打印测试";
            this.btnPolicy.Visible = false;
            // 
            // mnuOpHelp
            // 
            this.mnuOpHelp.Index = 0;
            this.mnuOpHelp.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.mnuOpHelp.Text = "操作提示";
            // 
            // mnuOp
            // 
            this.mnuOp.Index = 1;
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
            this.mnuOpDeleteRow,
            this.mnuOpBargain,
            this.mnuOpReverse});
            this.mnuOp.Text = "POS零售(&R)";
            // 
            // mnuOpPay
            // 
            this.mnuOpPay.Index = 6;
            this.mnuOpPay.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.mnuOpPay.Text = "付款";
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
            // 
            // mnuOpModPay
            // 
            this.mnuOpModPay.Index = 11;
            this.mnuOpModPay.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.mnuOpModPay.Text = "修改金额";
            // 
            // mnuOpPayDowm
            // 
            this.mnuOpPayDowm.Index = 12;
            this.mnuOpPayDowm.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.mnuOpPayDowm.Text = "总额折扣";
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
            // 
            // mnuOpRemark
            // 
            this.mnuOpRemark.Index = 17;
            this.mnuOpRemark.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.mnuOpRemark.Text = "备注";
            // 
            // mnuOpBar7
            // 
            this.mnuOpBar7.Index = 18;
            this.mnuOpBar7.Text = "-";
            // 
            // mnuOpDeleteRow
            // 
            this.mnuOpDeleteRow.Index = 19;
            this.mnuOpDeleteRow.Shortcut = System.Windows.Forms.Shortcut.Del;
            this.mnuOpDeleteRow.Text = "删除";
            // 
            // mnuOpBargain
            // 
            this.mnuOpBargain.Index = 20;
            this.mnuOpBargain.Text = "策略";
            this.mnuOpBargain.Visible = false;
            // 
            // mnuOpReverse
            // 
            this.mnuOpReverse.Index = 21;
            this.mnuOpReverse.Text = "零售单冲红";
            this.mnuOpReverse.Visible = false;
            // 
            // dayTarget
            // 
            this.dayTarget.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.dayTarget.MinWidth = 50;
            this.dayTarget.Text = "今日情况：";
            this.dayTarget.Width = 87;
            // 
            // monthTarget
            // 
            this.monthTarget.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.monthTarget.MinWidth = 50;
            this.monthTarget.Text = "本月情况：";
            this.monthTarget.Width = 87;
            // 
            // sbpOpr
            // 
            this.sbpOpr.Text = "操作员：";
            this.sbpOpr.Width = 130;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 600000;
            this.timer1.SynchronizingObject = this;
            // 
            // panelBodyControl
            // 
            this.panelBodyControl.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelBodyControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBodyControl.Controls.Add(this.lblRemark);
            this.panelBodyControl.Controls.Add(this.label3);
            this.panelBodyControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBodyControl.Location = new System.Drawing.Point(0, 428);
            this.panelBodyControl.Name = "panelBodyControl";
            this.panelBodyControl.Size = new System.Drawing.Size(792, 32);
            this.panelBodyControl.TabIndex = 24;
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblRemark.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(72, 8);
            this.lblRemark.MaxLength = 255;
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.ReadOnly = true;
            this.lblRemark.Size = new System.Drawing.Size(696, 14);
            this.lblRemark.TabIndex = 11;
            this.lblRemark.Text = "";
            this.lblRemark.WordWrap = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(16, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "备注：";
            // 
            // sbShow
            // 
            this.sbShow.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sbShow.Location = new System.Drawing.Point(0, 532);
            this.sbShow.Name = "sbShow";
            this.sbShow.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbpShowText,
            this.sbpNoPayCount,
            this.monthTarget,
            this.dayTarget,
            this.sbpOpr});
            this.sbShow.ShowPanels = true;
            this.sbShow.Size = new System.Drawing.Size(792, 24);
            this.sbShow.TabIndex = 25;
            // 
            // sbpShowText
            // 
            this.sbpShowText.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.sbpShowText.MinWidth = 50;
            this.sbpShowText.Width = 342;
            // 
            // sbpNoPayCount
            // 
            this.sbpNoPayCount.MinWidth = 50;
            this.sbpNoPayCount.Text = "未付款笔数：";
            this.sbpNoPayCount.Width = 130;
            // 
            // panelFoot
            // 
            this.panelFoot.BackColor = System.Drawing.Color.CornflowerBlue;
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
            this.panelFoot.Location = new System.Drawing.Point(0, 460);
            this.panelFoot.Name = "panelFoot";
            this.panelFoot.Size = new System.Drawing.Size(792, 72);
            this.panelFoot.TabIndex = 20;
            // 
            // buttonF5
            // 
            this.buttonF5.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF5.ForeColor = System.Drawing.Color.White;
            this.buttonF5.Location = new System.Drawing.Point(528, 8);
            this.buttonF5.Name = "buttonF5";
            this.buttonF5.Size = new System.Drawing.Size(120, 24);
            this.buttonF5.TabIndex = 4;
            this.buttonF5.Text = "F5:付款";
            this.buttonF5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF4
            // 
            this.buttonF4.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF4.ForeColor = System.Drawing.Color.White;
            this.buttonF4.Location = new System.Drawing.Point(398, 8);
            this.buttonF4.Name = "buttonF4";
            this.buttonF4.Size = new System.Drawing.Size(120, 24);
            this.buttonF4.TabIndex = 5;
            this.buttonF4.Text = "F4:挂单";
            this.buttonF4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF2
            // 
            this.buttonF2.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF2.ForeColor = System.Drawing.Color.White;
            this.buttonF2.Location = new System.Drawing.Point(138, 8);
            this.buttonF2.Name = "buttonF2";
            this.buttonF2.Size = new System.Drawing.Size(120, 24);
            this.buttonF2.TabIndex = 4;
            this.buttonF2.Text = "F2:开新单";
            this.buttonF2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF3
            // 
            this.buttonF3.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF3.ForeColor = System.Drawing.Color.White;
            this.buttonF3.Location = new System.Drawing.Point(268, 8);
            this.buttonF3.Name = "buttonF3";
            this.buttonF3.Size = new System.Drawing.Size(120, 24);
            this.buttonF3.TabIndex = 4;
            this.buttonF3.Text = "F3:营业员";
            this.buttonF3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF7
            // 
            this.buttonF7.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF7.ForeColor = System.Drawing.Color.White;
            this.buttonF7.Location = new System.Drawing.Point(8, 37);
            this.buttonF7.Name = "buttonF7";
            this.buttonF7.Size = new System.Drawing.Size(120, 24);
            this.buttonF7.TabIndex = 2;
            this.buttonF7.Text = "F7:改数量";
            this.buttonF7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF1
            // 
            this.buttonF1.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF1.ForeColor = System.Drawing.Color.White;
            this.buttonF1.Location = new System.Drawing.Point(8, 8);
            this.buttonF1.Name = "buttonF1";
            this.buttonF1.Size = new System.Drawing.Size(120, 24);
            this.buttonF1.TabIndex = 4;
            this.buttonF1.Text = "F1:提示";
            this.buttonF1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF8
            // 
            this.buttonF8.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF8.ForeColor = System.Drawing.Color.White;
            this.buttonF8.Location = new System.Drawing.Point(138, 37);
            this.buttonF8.Name = "buttonF8";
            this.buttonF8.Size = new System.Drawing.Size(120, 24);
            this.buttonF8.TabIndex = 2;
            this.buttonF8.Text = "F8:改金额";
            this.buttonF8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF9
            // 
            this.buttonF9.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF9.ForeColor = System.Drawing.Color.White;
            this.buttonF9.Location = new System.Drawing.Point(268, 37);
            this.buttonF9.Name = "buttonF9";
            this.buttonF9.Size = new System.Drawing.Size(120, 24);
            this.buttonF9.TabIndex = 2;
            this.buttonF9.Text = "F9:总额折扣";
            this.buttonF9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF6
            // 
            this.buttonF6.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF6.ForeColor = System.Drawing.Color.White;
            this.buttonF6.Location = new System.Drawing.Point(658, 8);
            this.buttonF6.Name = "buttonF6";
            this.buttonF6.Size = new System.Drawing.Size(120, 24);
            this.buttonF6.TabIndex = 2;
            this.buttonF6.Text = "F6:状态切换";
            this.buttonF6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF12
            // 
            this.buttonF12.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF12.ForeColor = System.Drawing.Color.White;
            this.buttonF12.Location = new System.Drawing.Point(658, 37);
            this.buttonF12.Name = "buttonF12";
            this.buttonF12.Size = new System.Drawing.Size(120, 24);
            this.buttonF12.TabIndex = 2;
            this.buttonF12.Text = "F12:备注";
            this.buttonF12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF10
            // 
            this.buttonF10.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF10.ForeColor = System.Drawing.Color.White;
            this.buttonF10.Location = new System.Drawing.Point(398, 37);
            this.buttonF10.Name = "buttonF10";
            this.buttonF10.Size = new System.Drawing.Size(120, 24);
            this.buttonF10.TabIndex = 2;
            this.buttonF10.Text = "F10:处理挂单";
            this.buttonF10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonF11
            // 
            this.buttonF11.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonF11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonF11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonF11.ForeColor = System.Drawing.Color.White;
            this.buttonF11.Location = new System.Drawing.Point(528, 37);
            this.buttonF11.Name = "buttonF11";
            this.buttonF11.Size = new System.Drawing.Size(120, 24);
            this.buttonF11.TabIndex = 2;
            this.buttonF11.Text = "F11:批量录入";
            this.buttonF11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // menuItem32
            // 
            this.menuItem32.Index = 2;
            this.menuItem32.Text = "多维进销存查询";
            // 
            // menuSosChgPwd
            // 
            this.menuSosChgPwd.Index = 20;
            this.menuSosChgPwd.Text = "用户密码修改";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 19;
            this.menuItem7.Text = "-";
            // 
            // menuSosSupplyOrder
            // 
            this.menuSosSupplyOrder.Index = 21;
            this.menuSosSupplyOrder.Shortcut = System.Windows.Forms.Shortcut.Ctrl7;
            this.menuSosSupplyOrder.Text = "补货订单";
            this.menuSosSupplyOrder.Visible = false;
            // 
            // menuOLQuery
            // 
            this.menuOLQuery.Index = 3;
            this.menuOLQuery.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuQuyPayRept,
            this.mnuQuyMeth,
            this.mnuQuySkuSerialQuery,
            this.menuItem1,
            this.menuOLQueryTranSuggestion,
            this.menuOlQueryRefNoMasterId,
            this.menuOLQuery_UnachieveBill,
            this.menuItem11,
            this.menuItem16,
            this.menuItem21,
            this.menuOLQuery_RetialTotal,
            this.menuItem9,
            this.menuItem3,
            this.menuItem4});
            this.menuOLQuery.Text = "POS查询(&Q)";
            // 
            // mnuQuyPayRept
            // 
            this.mnuQuyPayRept.Index = 0;
            this.mnuQuyPayRept.Text = "付款单据查询";
            // 
            // mnuQuyMeth
            // 
            this.mnuQuyMeth.Index = 1;
            this.mnuQuyMeth.Text = "POS策略查询";
            // 
            // mnuQuySkuSerialQuery
            // 
            this.mnuQuySkuSerialQuery.Index = 2;
            this.mnuQuySkuSerialQuery.Text = "条码原厂编码浏览";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // menuOLQueryTranSuggestion
            // 
            this.menuOLQueryTranSuggestion.Index = 4;
            this.menuOLQueryTranSuggestion.Text = "店铺补货建议";
            // 
            // menuOlQueryRefNoMasterId
            // 
            this.menuOlQueryRefNoMasterId.Index = 5;
            this.menuOlQueryRefNoMasterId.Text = "本地服务器单据号查询";
            // 
            // menuOLQuery_UnachieveBill
            // 
            this.menuOLQuery_UnachieveBill.Index = 6;
            this.menuOLQuery_UnachieveBill.Text = "未完成单据查询";
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 7;
            this.menuItem11.Text = "-";
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 8;
            this.menuItem16.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuOLQueryTotalStock,
            this.menuItem17,
            this.menuItem19,
            this.menuItem18,
            this.menuItem20,
            this.menuOLQtyStockQuery});
            this.menuItem16.Text = "库存查询";
            // 
            // menuOLQueryTotalStock
            // 
            this.menuOLQueryTotalStock.Index = 0;
            this.menuOLQueryTotalStock.Text = "本店总库存查看";
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 1;
            this.menuItem17.Text = "多店仓款号库存查看";
            // 
            // menuItem19
            // 
            this.menuItem19.Index = 2;
            this.menuItem19.Text = "本店库存分属性查看";
            // 
            // menuItem18
            // 
            this.menuItem18.Index = 3;
            this.menuItem18.Text = "本店库存矩阵查看";
            // 
            // menuItem20
            // 
            this.menuItem20.Index = 4;
            this.menuItem20.Text = "本店款号库存查看";
            // 
            // menuOLQtyStockQuery
            // 
            this.menuOLQtyStockQuery.Index = 5;
            this.menuOLQtyStockQuery.Text = "本店数量库存查看";
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 9;
            this.menuItem21.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem22,
            this.menuItem14,
            this.menuOLQuery_Target,
            this.menuItem2,
            this.menuItem28,
            this.menuItem29});
            this.menuItem21.Text = "店仓营业报表";
            // 
            // menuItem22
            // 
            this.menuItem22.Index = 0;
            this.menuItem22.Text = "日营业清单";
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 1;
            this.menuItem14.Text = "商品进出一览表";
            // 
            // menuOLQuery_Target
            // 
            this.menuOLQuery_Target.Index = 2;
            this.menuOLQuery_Target.Text = "营业指标查询";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 3;
            this.menuItem2.Text = "交易方式查询";
            // 
            // menuItem28
            // 
            this.menuItem28.Index = 4;
            this.menuItem28.Text = "店仓营业日报";
            // 
            // menuItem29
            // 
            this.menuItem29.Index = 5;
            this.menuItem29.Text = "商品销售排行";
            // 
            // menuOLQuery_RetialTotal
            // 
            this.menuOLQuery_RetialTotal.Index = 10;
            this.menuOLQuery_RetialTotal.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuOLQuery_DayRetailTotal,
            this.menuOLQuery_MonthRetailTotal,
            this.menuOLQuery_QuarterRetailTotal,
            this.menuOLQuery_BillRetailTotal});
            this.menuOLQuery_RetialTotal.Text = "零售汇总查询";
            // 
            // menuOLQuery_DayRetailTotal
            // 
            this.menuOLQuery_DayRetailTotal.Index = 0;
            this.menuOLQuery_DayRetailTotal.Text = "零售日汇总";
            // 
            // menuOLQuery_MonthRetailTotal
            // 
            this.menuOLQuery_MonthRetailTotal.Index = 1;
            this.menuOLQuery_MonthRetailTotal.Text = "零售月汇总";
            // 
            // menuOLQuery_QuarterRetailTotal
            // 
            this.menuOLQuery_QuarterRetailTotal.Index = 2;
            this.menuOLQuery_QuarterRetailTotal.Text = "零售时段汇总";
            // 
            // menuOLQuery_BillRetailTotal
            // 
            this.menuOLQuery_BillRetailTotal.Index = 3;
            this.menuOLQuery_BillRetailTotal.Text = "零售单据汇总";
            this.menuOLQuery_BillRetailTotal.Visible = false;
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 11;
            this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem25,
            this.menuItem23,
            this.menuItem24});
            this.menuItem9.Text = "业绩排行榜";
            // 
            // menuItem25
            // 
            this.menuItem25.Index = 0;
            this.menuItem25.Text = "商品营业排行";
            // 
            // menuItem23
            // 
            this.menuItem23.Index = 1;
            this.menuItem23.Text = "店仓业绩排行";
            // 
            // menuItem24
            // 
            this.menuItem24.Index = 2;
            this.menuItem24.Text = "营业员业绩排行";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 12;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem26,
            this.menuItem27});
            this.menuItem3.Text = "VIP查询";
            // 
            // menuItem26
            // 
            this.menuItem26.Index = 0;
            this.menuItem26.Text = "VIP信息查询";
            // 
            // menuItem27
            // 
            this.menuItem27.Index = 1;
            this.menuItem27.Text = "VIP龙虎榜";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 13;
            this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem30,
            this.menuItem31,
            this.menuItem32,
            this.menuItem33});
            this.menuItem4.Text = "多维综合报表";
            // 
            // menuItem30
            // 
            this.menuItem30.Index = 0;
            this.menuItem30.Text = "多维库存查询";
            // 
            // menuItem31
            // 
            this.menuItem31.Index = 1;
            this.menuItem31.Text = "多维零售查询";
            // 
            // menuItem33
            // 
            this.menuItem33.Index = 3;
            this.menuItem33.Text = "日结报表";
            // 
            // menuSosVipNew
            // 
            this.menuSosVipNew.Index = 15;
            this.menuSosVipNew.Text = "VIP新增";
            // 
            // menuSosVipManage
            // 
            this.menuSosVipManage.Index = 14;
            this.menuSosVipManage.Text = "VIP信息管理";
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 16;
            this.menuItem13.Text = "-";
            // 
            // menuSosMsgRead
            // 
            this.menuSosMsgRead.Index = 18;
            this.menuSosMsgRead.Text = "查看消息";
            // 
            // menuSosMsgWrite
            // 
            this.menuSosMsgWrite.Index = 17;
            this.menuSosMsgWrite.Text = "撰写消息";
            // 
            // menuSosDateWea
            // 
            this.menuSosDateWea.Index = 0;
            this.menuSosDateWea.Text = "天气情况设定";
            // 
            // menuSos
            // 
            this.menuSos.Index = 2;
            this.menuSos.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuSosDateWea,
            this.menuSosDayTarget,
            this.menuItem39,
            this.menuSosAdjOut,
            this.menuSosAdjIn,
            this.menuSosSupply,
            this.menuSosAutoSupply,
            this.menuSosSupplySug,
            this.menuItem6,
            this.menuSosPand,
            this.menuSosAdjPhy,
            this.menuItem8,
            this.menuSosRepariService,
            this.menuItem37,
            this.menuSosVipManage,
            this.menuSosVipNew,
            this.menuItem13,
            this.menuSosMsgWrite,
            this.menuSosMsgRead,
            this.menuItem7,
            this.menuSosChgPwd,
            this.menuSosSupplyOrder});
            this.menuSos.Text = "店务管理(&M)";
            // 
            // menuSosDayTarget
            // 
            this.menuSosDayTarget.Index = 1;
            this.menuSosDayTarget.Text = "日营业指标设定";
            // 
            // menuItem39
            // 
            this.menuItem39.Index = 2;
            this.menuItem39.Text = "-";
            // 
            // menuSosAdjOut
            // 
            this.menuSosAdjOut.Index = 3;
            this.menuSosAdjOut.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
            this.menuSosAdjOut.Text = "调拨出库单";
            // 
            // menuSosAdjIn
            // 
            this.menuSosAdjIn.Index = 4;
            this.menuSosAdjIn.Shortcut = System.Windows.Forms.Shortcut.Ctrl2;
            this.menuSosAdjIn.Text = "调拨入库单";
            // 
            // menuSosSupply
            // 
            this.menuSosSupply.Index = 5;
            this.menuSosSupply.Text = "补货单";
            // 
            // menuSosAutoSupply
            // 
            this.menuSosAutoSupply.Index = 6;
            this.menuSosAutoSupply.Text = "自动补货";
            // 
            // menuSosSupplySug
            // 
            this.menuSosSupplySug.Index = 7;
            this.menuSosSupplySug.Text = "自动补货建议";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 8;
            this.menuItem6.Text = "-";
            // 
            // menuSosPand
            // 
            this.menuSosPand.Index = 9;
            this.menuSosPand.Text = "盘点单";
            // 
            // menuSosAdjPhy
            // 
            this.menuSosAdjPhy.Index = 10;
            this.menuSosAdjPhy.Text = "物理调整单";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 11;
            this.menuItem8.Text = "-";
            // 
            // menuSosRepariService
            // 
            this.menuSosRepariService.Index = 12;
            this.menuSosRepariService.Text = "维修单";
            // 
            // menuItem37
            // 
            this.menuItem37.Index = 13;
            this.menuItem37.Text = "-";
            // 
            // myMainMenu
            // 
            this.myMainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuSys,
            this.mnuOp,
            this.menuSos,
            this.menuOLQuery,
            this.mnuHelp});
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = 4;
            this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem36,
            this.menuItem34,
            this.menuItem35,
            this.menuItem5,
            this.mnuHelpAutoUpdate,
            this.menuItem15,
            this.menuItem12,
            this.mnuHelpSys});
            this.mnuHelp.Text = "系统帮助(&H)";
            // 
            // menuItem36
            // 
            this.menuItem36.Index = 0;
            this.menuItem36.Text = "立即刷新网络状态(&R)";
            // 
            // menuItem34
            // 
            this.menuItem34.Index = 1;
            this.menuItem34.Text = "手工数据下载(&D)";
            // 
            // menuItem35
            // 
            this.menuItem35.Index = 2;
            this.menuItem35.Text = "手工数据上传(&P)";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 3;
            this.menuItem5.Text = "-";
            // 
            // mnuHelpAutoUpdate
            // 
            this.mnuHelpAutoUpdate.Index = 4;
            this.mnuHelpAutoUpdate.Text = "自动更新系统(&U)";
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 5;
            this.menuItem15.Text = "查看本地IP地址(&V)";
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 6;
            this.menuItem12.Text = "-";
            // 
            // mnuHelpSys
            // 
            this.mnuHelpSys.Index = 7;
            this.mnuHelpSys.Text = "关于系统(&A)";
            // 
            // MainPreviewForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(792, 556);
            this.Controls.Add(this.panelBodyShow);
            this.Controls.Add(this.panelBodyControl);
            this.Controls.Add(this.panelFoot);
            this.Controls.Add(this.panelHead);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.sbShow);
            this.Menu = this.myMainMenu;
            this.Name = "MainPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "窗口预览";
            this.SizeChanged += new System.EventHandler(this.MainPreviewForm_SizeChanged);
            this.Load += new System.EventHandler(this.MainPreviewForm_Load);
            this.panelHead.ResumeLayout(false);
            this.panelBodyShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rtGrid)).EndInit();
            this.panelBodyTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dayTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpOpr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            this.panelBodyControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sbpShowText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpNoPayCount)).EndInit();
            this.panelFoot.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion
		#region 设置信息
        /// <summary>
        /// 设置系统界面的颜色信息
        /// </summary>
        public void MySetColors()
        {
        }
        #endregion
        /// <summary>
		/// 载入初始化窗体设置部分
		/// </summary>
		protected void MethodFormLoad()
		{
			// With Icon set to null, the form shows the default window icon.
			this.Icon = (Icon)null;
			//销售单表头信息
			this.lblStoreName.Text ="店铺名称(预览)";
			// These are sample values that only show how the header is laid out.
			this.tbRefNo.Text ="单据编号";
			this.tbCardNo.Text = "VIP卡号";
			this.tbDisTypeText.Text ="VIP卡类型";
			this.tbSalesName.Text = "营业员姓名";
			this.lblStatus.Text = "状态";

			// The remark box is read-only and limited to 255 characters. This is only sample text.
			this.lblRemark.Text = "备注内容";

			// The totals start at zero to match the empty line-item grid.
			this.lblTQty.Text = "总数量：0";
			this.lblTAmount.Text = "应付金额：0";
			this.lblTOldAmount.Text = "原价金额：0";
		}
		/// <summary>
		/// 初始化窗体
		/// </summary>
		private void MainPreviewForm_Load(object sender, System.EventArgs e)
		{
            // Colours are applied before the sample texts and the grid are set up.
            MySetColors();
            MethodFormLoad();//外观初始化

            // The columns and MappingName have to exist before data is bound, so the grid shows
            // this layout rather than one built from the table.
            this.InitGrid();
            // The DataSet is new and empty, so the grid shows only column headers and no line
            // items.
            this.BindDataSet(new pos.ClientDataModel.td_saled_dtData());
		}

		/// <summary>
		/// 窗体大小变化时，动态设置好相关控件的位置和大小
		/// </summary>
		private void MainPreviewForm_SizeChanged(object sender, System.EventArgs e)
		{
            // The grid is not docked, so its size is set here. Width has to be set first, because
            // every position below is measured from rtGrid.Right.
            this.rtGrid.Width =this.panelBodyShow.Width;
            // panelBodyTotal is docked to the bottom of panelBodyShow, so the grid takes only the
            // height above it. At the design size this is 287 - 56 = 231.
            this.rtGrid.Height = this.panelBodyShow.Height - this.panelBodyTotal.Height;

			//主显示框标题部分位置动态设置
            int locY1 = this.lblStoreName.Top;
            // The current Top values are read before anything moves. Each header row keeps its
            // vertical position, and only the X coordinates follow the new width.
            int locY2 = this.tbRefNo.Top;
            // lblType, tbDisTypeText, tbSalesName and lblSalesName all use this one value as their
            // Top, so the whole third header row stays level with tbCardNo.
            int locY3 = this.tbCardNo.Top;
            // The store name is centred in the header. With a header width of 792 and a label
            // width of 560 it sits at 396 - 280 = 116.
            this.lblStoreName.Location = new Point((this.panelHead.Width / 2) - (this.lblStoreName.Width / 2), locY1);
            // The picker's right edge sits 20 px inside the grid's right edge, so at width 792 it
            // sits at 792 - 136 - 20 = 636. It is raised 3 px because it is taller (23) than the
            // text boxes on the same row (17).
            this.dtBillDate.Location =new Point(this.rtGrid.Right-this.dtBillDate.Width-20,locY2-3);
            // The caption goes directly to the left of the picker (636 - 92 = 544), so the picker
            // has to be placed first.
            this.lblBillDate.Location=new Point(dtBillDate.Left-lblBillDate.Width,locY2);

            // The card-type caption ends 20 px left of the header's centre. At width 792 that is
            // 396 - 96 - 20 = 280, and its value box starts at 396 - 20 = 376.
            this.lblType.Location = new Point(this.panelHead.Width/2-lblType.Width-20,locY3);
            this.tbDisTypeText.Location =new Point(this.panelHead.Width/2-20,locY3);
            // This mirrors the bill date on the row below and uses the same 20 px inset (636 at
            // width 792). The caption then takes 636 - 96 = 540.
            this.tbSalesName.Location = new Point(this.rtGrid.Right - this.tbSalesName.Width-20, locY3);
            this.lblSalesName.Location=new Point(tbSalesName.Left-lblSalesName.Width,locY3);
		}
        /// <summary>
        /// InitGrid is called only from MainPreviewForm_Load, and it adds the column definitions
        /// one by one to rtGrid.
        /// </summary>
        private void InitGrid()
        {
            // In preview the lines are shown only and cannot be edited.
            rtGrid.ReadOnly = true;
            // This must equal the table name used in BindDataSet, or the column layout below is
            // not applied to the bound view.
            this.rtGrid.MappingName = "td_saled_dt";
            #region 后台数据绑定，前台显示资料设置
            // The visible column widths add up to 935 (115+120+50+90+70+90+90+75+50+85+50+50), not
            // counting the 25 set as the row header width in dataGridTableStyle5.
            rtGrid.AddTextColumn("sku", "条码", 115);
            rtGrid.AddTextColumn("style_name", "品名", 120);
            rtGrid.AddTextColumn("qty", "数量", 50);
            // price, fprice and amount are added through the money-column helper, and discount
            // through the percent helper. The other visible columns are plain text columns.
            rtGrid.AddTextMoneyColumns("price", "原价", 90);
            rtGrid.AddTextPercentColumns("discount", "折扣", 70);
            rtGrid.AddTextMoneyColumns("fprice", "实价", 90);
            rtGrid.AddTextMoneyColumns("amount", "金额", 90);
            rtGrid.AddTextColumn("sales", "营业员", 75);
            // "line" and "MyStatus" stay in the column set but are not shown. MyStatusText is the
            // visible status text.
            rtGrid.AddHideTextColumn("line");
            rtGrid.AddHideTextColumn("MyStatus");
            rtGrid.AddTextColumn("MyStatusText", "状态", 50);
            //销售单表体信息
            rtGrid.AddTextColumn("style", "款号", 85);
            rtGrid.AddTextColumn("clr", "颜色", 50);
            rtGrid.AddTextColumn("size", "尺寸", 50);
            // This is hidden like the others, but it also carries a caption and a width.
            rtGrid.AddHideTextColumn("attrib20", "原厂编码", 100);
            #endregion
        }
        /// <summary>
        /// The grid is bound to the table's DefaultView, not to the DataSet itself.
        /// </summary>
        private void BindDataSet(System.Data.DataSet data)
        {
            // The DataSet must contain a table named "td_saled_dt". The DataSet indexer gives null
            // for an unknown name, and DefaultView would then throw.
            this.rtGrid.BindGrid(data.Tables["td_saled_dt"].DefaultView);
        }
	}
}
