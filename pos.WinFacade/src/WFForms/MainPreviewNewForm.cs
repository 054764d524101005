/*
 * Builds a copy of the checkout window that cannot be used for sales and recolours it from the
 * colour scheme being edited. The constructor only lays out controls through InitializeComponent.
 * The preview work happens in the Load handler, which calls MySetColors, MethodFormLoad, InitGrid
 * and BindDataSet in that order. MySetColors reads MyColorHelper.ColorCfgForEdit and copies its
 * colours onto the header, grid, bill panel, input strip and totals panel. The menus, toolbar and
 * function-key buttons carry captions and shortcuts, but the only click handler wired is
 * toolMenuHide_Click, so in this form they just show how the real screen looks.
 */
using System;
using GarvaLix.WinControls;
using System.Data;
using System.ComponentModel;
using pos.ClientDataModel;


namespace pos.WinFacade.WFForms
{
	/// <summary>
	/// Preview of the checkout screen. It is laid out like the live one and filled with sample
	/// text, so that the colour scheme being edited can be judged before it is saved.
	/// </summary>
	public class MainPreviewNewForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Large toolbar icons, assigned to toolBar1.ImageList. It holds twelve images with empty
		/// keys, and toolBarButtonN uses image index N-1.
		/// </summary>
		protected System.Windows.Forms.ImageList imageListToolbar;
		protected System.Windows.Forms.MenuItem menuItem32;
		protected System.Windows.Forms.MenuItem menuItem33;
		protected System.Windows.Forms.MenuItem menuItem36;
		protected System.Windows.Forms.MenuItem mnuHelp;
		protected System.Windows.Forms.MenuItem menuItem34;
		protected System.Windows.Forms.MenuItem menuItem35;
		protected System.Windows.Forms.MenuItem menuItem5;
		protected System.Windows.Forms.MenuItem mnuHelpAutoUpdate;
		protected System.Windows.Forms.MenuItem menuItem15;
		protected System.Windows.Forms.MenuItem menuItem12;
		protected System.Windows.Forms.MenuItem mnuHelpSys;
		protected System.Windows.Forms.MenuItem menuItem27;
		protected System.Windows.Forms.MenuItem menuItem26;
		protected System.Windows.Forms.MenuItem menuItem4;
		protected System.Windows.Forms.MenuItem menuItem30;
		protected System.Windows.Forms.MenuItem menuItem31;
		/// <summary>
		/// Auto-sizes to its text with a minimum width of 50, so a longer month figure widens the
		/// panel instead of being cut off.
		/// </summary>
		protected System.Windows.Forms.StatusBarPanel monthTarget;
		/// <summary>
		/// Fills whatever space the toolbar, status bar, right panel and splitter leave. Docking is
		/// resolved from the last added control backwards, so sbShow, toolBar1, panel1Right and
		/// splitter1 claim their edges before this panel fills the rest.
		/// </summary>
		private System.Windows.Forms.Panel panel2Main;
		/// <summary>
		/// Inside panel2Main the foot, head, control and total panels dock first, and this panel
		/// fills the middle. panelFoot and panelBodyControl are invisible, so they take no height
		/// in the preview.
		/// </summary>
		protected System.Windows.Forms.Panel panelBodyShow;
		/// <summary>
		/// Each of the twenty table styles points its DataGrid at rtGrid. Only dataGridTableStyle2
		/// is placed in rtGrid.TableStyles.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		/// <summary>
		/// Grid for the sales lines. Its CurTableStyle is the style that MySetColors recolours.
		/// </summary>
		protected GarvaLix.WinControls.ExtraGrid rtGrid;
		protected System.Windows.Forms.Panel panelBodyTotal;
		/// <summary>
		/// Upper-cases its input, disables the IME and accepts at most 25 characters. MySetColors
		/// does not touch it, so it keeps its AliceBlue back colour whatever InputBackColor is.
		/// </summary>
		protected System.Windows.Forms.TextBox tbSku;
		/// <summary>
		/// Its back colour is Transparent, so the InputBackColor set on panelBodyTotal shows behind
		/// the status text. MySetColors only changes its fore colour.
		/// </summary>
		protected System.Windows.Forms.Label lblStatus;
		/// <summary>
		/// Hidden together with all four of its buttons, so none of them appear in the preview.
		/// </summary>
		protected System.Windows.Forms.Panel panelBodyControl;
		protected System.Windows.Forms.Button btnLocationSku;
		protected System.Windows.Forms.Button btnPolicy;
		protected System.Windows.Forms.Button btnDelete;
		protected System.Windows.Forms.Button btnAdd;
		protected System.Windows.Forms.Panel panelHead;
		/// <summary>
		/// Anchored left and right, so it stretches with the header when the form is resized.
		/// </summary>
		protected System.Windows.Forms.Label lblStoreName;
		/// <summary>
		/// Hidden, so the twelve function-key buttons inside it are built but never shown.
		/// </summary>
		protected System.Windows.Forms.Panel panelFoot;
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
		/// <summary>
		/// The grid's current style and the one MySetColors recolours. Its designer colours
		/// (AliceBlue alternating rows, RoyalBlue selection) only show until Load applies the
		/// scheme.
		/// </summary>
		protected System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		protected System.Windows.Forms.StatusBarPanel sbpNoPayCount;
		/// <summary>
		/// System.Timers.Timer with SynchronizingObject set to the form, so Elapsed is raised on
		/// the UI thread. Interval 600000 ms = 10 minutes. It is enabled from construction.
		/// </summary>
		protected System.Timers.Timer timer1;
		/// <summary>
		/// Fixed width of 130, with no auto-size mode set.
		/// </summary>
		protected System.Windows.Forms.StatusBarPanel sbpOpr;
		protected System.Windows.Forms.StatusBarPanel dayTarget;
		/// <summary>
		/// Spring auto-size makes this panel take the width that the other four panels leave in the
		/// status bar.
		/// </summary>
		protected System.Windows.Forms.StatusBarPanel sbpShowText;
		/// <summary>
		/// A 3-pixel bar docked right, between panel2Main and panel1Right, that lets the user drag
		/// the width of the bill panel.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Panels appear left to right in AddRange order: free text, unpaid count, month, day,
		/// operator.
		/// </summary>
		protected System.Windows.Forms.StatusBar sbShow;
		/// <summary>
		/// Becomes the form's Menu. It has five top-level entries with indexes 0 to 4, and its
		/// items use F1 to F12, Del, Ctrl+P and Ctrl+1/2/7 as shortcuts.
		/// </summary>
		private System.Windows.Forms.MainMenu myMainMenu;
		protected System.Windows.Forms.MenuItem mnuSys;
		protected System.Windows.Forms.MenuItem mnuSysPosVar;
		protected System.Windows.Forms.MenuItem mnuSysPrint;
		protected System.Windows.Forms.MenuItem mnuSysBar2;
		protected System.Windows.Forms.MenuItem menuViewStatusBar;
		protected System.Windows.Forms.MenuItem menuViewSkuPic;
		protected System.Windows.Forms.MenuItem menuItem10;
		protected System.Windows.Forms.MenuItem menuSysComAccess;
		protected System.Windows.Forms.MenuItem menuSysShortCut;
		protected System.Windows.Forms.MenuItem menuSysMainColor;
		protected System.Windows.Forms.MenuItem mnuSysBar3;
		protected System.Windows.Forms.MenuItem mnuSysExit;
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
		protected System.Windows.Forms.MenuItem mnuOpDeleteRow;
		protected System.Windows.Forms.MenuItem mnuOpBargain;
		protected System.Windows.Forms.MenuItem mnuOpReverse;
		protected System.Windows.Forms.MenuItem menuSos;
		protected System.Windows.Forms.MenuItem menuSosDateWea;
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
		protected System.Windows.Forms.MenuItem menuSosVipManage;
		protected System.Windows.Forms.MenuItem menuSosVipNew;
		protected System.Windows.Forms.MenuItem menuItem13;
		protected System.Windows.Forms.MenuItem menuSosMsgWrite;
		protected System.Windows.Forms.MenuItem menuSosMsgRead;
		protected System.Windows.Forms.MenuItem menuItem7;
		protected System.Windows.Forms.MenuItem menuSosChgPwd;
		protected System.Windows.Forms.MenuItem menuSosSupplyOrder;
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
		protected System.Windows.Forms.MenuItem menuOLQuery_BillRetailTotal;
		protected System.Windows.Forms.MenuItem menuItem9;
		protected System.Windows.Forms.MenuItem menuItem25;
		protected System.Windows.Forms.MenuItem menuItem23;
		protected System.Windows.Forms.MenuItem menuItem24;
		protected System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Docked right at 208 pixels. panelRightUp is added after panelRightDown, so it docks to
		/// the top first with its 296-pixel height, and panelRightDown fills what remains below.
		/// </summary>
		private System.Windows.Forms.Panel panel1Right;
		private System.Windows.Forms.Panel panelRightDown;
		/// <summary>
		/// The three total labels have Transparent back colours, so TotalBackColor on
		/// panelRightDown shows through them.
		/// </summary>
		protected System.Windows.Forms.Label lblTQty;
		protected System.Windows.Forms.Label lblTAmount;
		protected System.Windows.Forms.Label lblTOldAmount;
		private System.Windows.Forms.Panel panelRightUp;
		/// <summary>
		/// MySetColors does not recolour it. Its calendar fore colour stays Firebrick from the
		/// designer.
		/// </summary>
		protected System.Windows.Forms.DateTimePicker dtBillDate;
		protected System.Windows.Forms.Label lblRefNo;
		protected System.Windows.Forms.TextBox tbRefNo;
		/// <summary>
		/// Unlike the four bill titles, this caption is not recoloured. Its Transparent back lets
		/// BillBackColor show, while its fore colour stays ControlText.
		/// </summary>
		protected System.Windows.Forms.Label lblBillDate;
		protected System.Windows.Forms.Label lblSalesName;
		protected System.Windows.Forms.TextBox tbSalesName;
		protected System.Windows.Forms.Label lblCardNo;
		protected System.Windows.Forms.TextBox tbCardNo;
		protected System.Windows.Forms.Label lblType;
		protected System.Windows.Forms.TextBox tbDisTypeText;
		protected System.Windows.Forms.Label label3;
		/// <summary>
		/// A TextBox, despite the label-style name. It is multiline, read-only and limited to 255
		/// characters.
		/// </summary>
		protected System.Windows.Forms.TextBox lblRemark;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		/// <summary>
		/// Attached to toolBar1.ContextMenu. Only its first item, toolMenuHide, has a Click
		/// handler.
		/// </summary>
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
		/// <summary>
		/// Twelve small icons loaded from resources in the same way as imageListToolbar.
		/// InitializeComponent assigns only the large list to toolBar1.
		/// </summary>
		private System.Windows.Forms.ImageList imageListToolBarSmall;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		/// <summary>
		/// Flat toolbar with 48x40 buttons. Wrappable is false, so the buttons stay on one row and
		/// can run past a narrow window.
		/// </summary>
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.ToolBarButton toolBarButton7;
		private System.Windows.Forms.ToolBarButton toolBarButton8;
		private System.Windows.Forms.ToolBarButton toolBarButton9;
		private System.Windows.Forms.ToolBarButton toolBarButton10;
		private System.Windows.Forms.ToolBarButton toolBarButton11;
		private System.Windows.Forms.ToolBarButton toolBarButton12;

        /// <summary>
        /// The two ImageLists and the MainMenu are constructed with this container, so disposing it
        /// also disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// After construction the form still has designer colours and captions. The scheme and
		/// sample text are applied in the Load handler, so the values in ColorCfgForEdit at the
		/// time the form is shown are the ones used.
		/// </summary>
		public MainPreviewNewForm()
		{        
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					// Disposes the image lists and the main menu registered with the container.
					components.Dispose();
				}
			}
			// The base class call always runs, whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Controls are created first, then layout is suspended and BeginInit is called on the
		/// grid, timer and status panels. Properties and child collections are set next. Finally
		/// EndInit and ResumeLayout run, so docking is computed once, with every size already in
		/// place.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPreviewNewForm));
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
            this.menuItem32 = new System.Windows.Forms.MenuItem();
            this.menuItem33 = new System.Windows.Forms.MenuItem();
            this.menuItem36 = new System.Windows.Forms.MenuItem();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.menuItem34 = new System.Windows.Forms.MenuItem();
            this.menuItem35 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.mnuHelpAutoUpdate = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.mnuHelpSys = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.menuItem26 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem30 = new System.Windows.Forms.MenuItem();
            this.menuItem31 = new System.Windows.Forms.MenuItem();
            this.monthTarget = new System.Windows.Forms.StatusBarPanel();
            this.panel2Main = new System.Windows.Forms.Panel();
            this.panelBodyShow = new System.Windows.Forms.Panel();
            this.rtGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.panelBodyTotal = new System.Windows.Forms.Panel();
            this.tbSku = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panelBodyControl = new System.Windows.Forms.Panel();
            this.btnLocationSku = new System.Windows.Forms.Button();
            this.btnPolicy = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panelHead = new System.Windows.Forms.Panel();
            this.lblStoreName = new System.Windows.Forms.Label();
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
            this.sbpNoPayCount = new System.Windows.Forms.StatusBarPanel();
            this.timer1 = new System.Timers.Timer();
            this.sbpOpr = new System.Windows.Forms.StatusBarPanel();
            this.dayTarget = new System.Windows.Forms.StatusBarPanel();
            this.sbpShowText = new System.Windows.Forms.StatusBarPanel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.sbShow = new System.Windows.Forms.StatusBar();
            this.myMainMenu = new System.Windows.Forms.MainMenu(this.components);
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
            this.mnuOpDeleteRow = new System.Windows.Forms.MenuItem();
            this.mnuOpBargain = new System.Windows.Forms.MenuItem();
            this.mnuOpReverse = new System.Windows.Forms.MenuItem();
            this.menuSos = new System.Windows.Forms.MenuItem();
            this.menuSosDateWea = new System.Windows.Forms.MenuItem();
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
            this.menuSosVipManage = new System.Windows.Forms.MenuItem();
            this.menuSosVipNew = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuSosMsgWrite = new System.Windows.Forms.MenuItem();
            this.menuSosMsgRead = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuSosChgPwd = new System.Windows.Forms.MenuItem();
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
            this.panel1Right = new System.Windows.Forms.Panel();
            this.panelRightDown = new System.Windows.Forms.Panel();
            this.lblTQty = new System.Windows.Forms.Label();
            this.lblTAmount = new System.Windows.Forms.Label();
            this.lblTOldAmount = new System.Windows.Forms.Label();
            this.panelRightUp = new System.Windows.Forms.Panel();
            this.dtBillDate = new System.Windows.Forms.DateTimePicker();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.tbRefNo = new System.Windows.Forms.TextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.lblSalesName = new System.Windows.Forms.Label();
            this.tbSalesName = new System.Windows.Forms.TextBox();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.tbCardNo = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tbDisTypeText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.monthTarget)).BeginInit();
            this.panel2Main.SuspendLayout();
            this.panelBodyShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtGrid)).BeginInit();
            this.panelBodyTotal.SuspendLayout();
            this.panelBodyControl.SuspendLayout();
            this.panelHead.SuspendLayout();
            this.panelFoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sbpNoPayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpOpr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpShowText)).BeginInit();
            this.panel1Right.SuspendLayout();
            this.panelRightDown.SuspendLayout();
            this.panelRightUp.SuspendLayout();
            this.SuspendLayout();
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
            // menuItem32
            // 
            this.menuItem32.Index = 2;
            this.menuItem32.Text = "多维进销存查询";
            // 
            // menuItem33
            // 
            this.menuItem33.Index = 3;
            this.menuItem33.Text = "日结报表";
            // 
            // menuItem36
            // 
            this.menuItem36.Index = 0;
            this.menuItem36.Text = "立即刷新网络状态(&R)";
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
            // menuItem27
            // 
            this.menuItem27.Index = 1;
            this.menuItem27.Text = "VIP龙虎榜";
            // 
            // menuItem26
            // 
            this.menuItem26.Index = 0;
            this.menuItem26.Text = "VIP信息查询";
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
            // monthTarget
            // 
            this.monthTarget.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.monthTarget.MinWidth = 50;
            this.monthTarget.Name = "monthTarget";
            this.monthTarget.Text = "本月情况：";
            this.monthTarget.Width = 87;
            // 
            // panel2Main
            // 
            this.panel2Main.BackColor = System.Drawing.SystemColors.GrayText;
            this.panel2Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2Main.Controls.Add(this.panelBodyShow);
            this.panel2Main.Controls.Add(this.panelBodyTotal);
            this.panel2Main.Controls.Add(this.panelBodyControl);
            this.panel2Main.Controls.Add(this.panelHead);
            this.panel2Main.Controls.Add(this.panelFoot);
            this.panel2Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2Main.Location = new System.Drawing.Point(0, 57);
            this.panel2Main.Name = "panel2Main";
            this.panel2Main.Size = new System.Drawing.Size(581, 475);
            this.panel2Main.TabIndex = 26;
            // 
            // panelBodyShow
            // 
            this.panelBodyShow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelBodyShow.Controls.Add(this.rtGrid);
            this.panelBodyShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBodyShow.Location = new System.Drawing.Point(0, 48);
            this.panelBodyShow.Name = "panelBodyShow";
            this.panelBodyShow.Size = new System.Drawing.Size(577, 271);
            this.panelBodyShow.TabIndex = 17;
            // 
            // rtGrid
            // 
            this.rtGrid.BackgroundColor = System.Drawing.Color.CornflowerBlue;
            this.rtGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtGrid.CaptionVisible = false;
            this.rtGrid.CurTableStyle = this.dataGridTableStyle2;
            this.rtGrid.DataMember = "";
            this.rtGrid.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.rtGrid.Size = new System.Drawing.Size(577, 271);
            this.rtGrid.TabIndex = 9;
            // Mono refuses a second table style with the same (empty) mapping name; only the grid's current style is kept.
            this.rtGrid.TableStyles.Clear();
            this.rtGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle2});
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.rtGrid;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle20.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle2.DataGrid = this.rtGrid;
            this.dataGridTableStyle2.HeaderBackColor = System.Drawing.Color.Silver;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.RowHeaderWidth = 25;
            this.dataGridTableStyle2.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            this.dataGridTableStyle2.SelectionForeColor = System.Drawing.Color.White;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.rtGrid;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle19.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.rtGrid;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.rtGrid;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.rtGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.rtGrid;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.rtGrid;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.rtGrid;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.rtGrid;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.rtGrid;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.rtGrid;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.rtGrid;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.rtGrid;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.rtGrid;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.rtGrid;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.rtGrid;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.rtGrid;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.rtGrid;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.rtGrid;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.RowHeaderWidth = 25;
            // 
            // panelBodyTotal
            // 
            this.panelBodyTotal.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelBodyTotal.Controls.Add(this.tbSku);
            this.panelBodyTotal.Controls.Add(this.lblStatus);
            this.panelBodyTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBodyTotal.Location = new System.Drawing.Point(0, 319);
            this.panelBodyTotal.Name = "panelBodyTotal";
            this.panelBodyTotal.Size = new System.Drawing.Size(577, 48);
            this.panelBodyTotal.TabIndex = 18;
            // 
            // tbSku
            // 
            this.tbSku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSku.BackColor = System.Drawing.Color.AliceBlue;
            this.tbSku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSku.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSku.ForeColor = System.Drawing.Color.Black;
            this.tbSku.Location = new System.Drawing.Point(104, 16);
            this.tbSku.MaxLength = 25;
            this.tbSku.Name = "tbSku";
            this.tbSku.Size = new System.Drawing.Size(224, 24);
            this.tbSku.TabIndex = 0;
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
            // panelBodyControl
            // 
            this.panelBodyControl.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelBodyControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBodyControl.Controls.Add(this.btnLocationSku);
            this.panelBodyControl.Controls.Add(this.btnPolicy);
            this.panelBodyControl.Controls.Add(this.btnDelete);
            this.panelBodyControl.Controls.Add(this.btnAdd);
            this.panelBodyControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBodyControl.Location = new System.Drawing.Point(0, 367);
            this.panelBodyControl.Name = "panelBodyControl";
            this.panelBodyControl.Size = new System.Drawing.Size(577, 32);
            this.panelBodyControl.TabIndex = 18;
            this.panelBodyControl.Visible = false;
            // 
            // btnLocationSku
            // 
            this.btnLocationSku.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLocationSku.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLocationSku.Location = new System.Drawing.Point(200, 0);
            this.btnLocationSku.Name = "btnLocationSku";
            this.btnLocationSku.Size = new System.Drawing.Size(48, 23);
            this.btnLocationSku.TabIndex = 8;
            this.btnLocationSku.Text = "定位输入";
            this.btnLocationSku.Visible = false;
            // 
            // btnPolicy
            // 
            this.btnPolicy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPolicy.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPolicy.Location = new System.Drawing.Point(144, 0);
            this.btnPolicy.Name = "btnPolicy";
            this.btnPolicy.Size = new System.Drawing.Size(48, 24);
            this.btnPolicy.TabIndex = 6;
            this.btnPolicy.Text = "打印测试";
            this.btnPolicy.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Location = new System.Drawing.Point(80, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(56, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "DEL：删除";
            this.btnDelete.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(16, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(56, 24);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Visible = false;
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelHead.Controls.Add(this.lblStoreName);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(577, 48);
            this.panelHead.TabIndex = 15;
            // 
            // lblStoreName
            // 
            this.lblStoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStoreName.Font = new System.Drawing.Font("幼圆", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreName.ForeColor = System.Drawing.Color.Yellow;
            this.lblStoreName.Location = new System.Drawing.Point(80, 16);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(405, 24);
            this.lblStoreName.TabIndex = 1;
            this.lblStoreName.Text = "零售单";
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.panelFoot.Location = new System.Drawing.Point(0, 399);
            this.panelFoot.Name = "panelFoot";
            this.panelFoot.Size = new System.Drawing.Size(577, 72);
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
            // 
            // sbpNoPayCount
            // 
            this.sbpNoPayCount.MinWidth = 50;
            this.sbpNoPayCount.Name = "sbpNoPayCount";
            this.sbpNoPayCount.Text = "未付款笔数：";
            this.sbpNoPayCount.Width = 130;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 600000;
            this.timer1.SynchronizingObject = this;
            // 
            // sbpOpr
            // 
            this.sbpOpr.Name = "sbpOpr";
            this.sbpOpr.Text = "操作员：";
            this.sbpOpr.Width = 130;
            // 
            // dayTarget
            // 
            this.dayTarget.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.dayTarget.MinWidth = 50;
            this.dayTarget.Name = "dayTarget";
            this.dayTarget.Text = "今日情况：";
            this.dayTarget.Width = 87;
            // 
            // sbpShowText
            // 
            this.sbpShowText.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.sbpShowText.MinWidth = 50;
            this.sbpShowText.Name = "sbpShowText";
            this.sbpShowText.Width = 341;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(581, 57);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 475);
            this.splitter1.TabIndex = 27;
            this.splitter1.TabStop = false;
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
            this.sbShow.TabIndex = 24;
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
            // mnuOpHelp
            // 
            this.mnuOpHelp.Index = 0;
            this.mnuOpHelp.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.mnuOpHelp.Text = "操作提示";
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
            // 
            // mnuOpSales
            // 
            this.mnuOpSales.Index = 3;
            this.mnuOpSales.Shortcut = System.Windows.Forms.Shortcut.F3;
            this.mnuOpSales.Text = "修改营业员";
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
            // menuSosDateWea
            // 
            this.menuSosDateWea.Index = 0;
            this.menuSosDateWea.Text = "天气情况设定";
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
            // menuSosVipManage
            // 
            this.menuSosVipManage.Index = 14;
            this.menuSosVipManage.Text = "VIP信息管理";
            // 
            // menuSosVipNew
            // 
            this.menuSosVipNew.Index = 15;
            this.menuSosVipNew.Text = "VIP新增";
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 16;
            this.menuItem13.Text = "-";
            // 
            // menuSosMsgWrite
            // 
            this.menuSosMsgWrite.Index = 17;
            this.menuSosMsgWrite.Text = "撰写消息";
            // 
            // menuSosMsgRead
            // 
            this.menuSosMsgRead.Index = 18;
            this.menuSosMsgRead.Text = "查看消息";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 19;
            this.menuItem7.Text = "-";
            // 
            // menuSosChgPwd
            // 
            this.menuSosChgPwd.Index = 20;
            this.menuSosChgPwd.Text = "用户密码修改";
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
            // panel1Right
            // 
            this.panel1Right.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1Right.Controls.Add(this.panelRightDown);
            this.panel1Right.Controls.Add(this.panelRightUp);
            this.panel1Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1Right.Location = new System.Drawing.Point(584, 57);
            this.panel1Right.Name = "panel1Right";
            this.panel1Right.Size = new System.Drawing.Size(208, 475);
            this.panel1Right.TabIndex = 25;
            // 
            // panelRightDown
            // 
            this.panelRightDown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelRightDown.Controls.Add(this.lblTQty);
            this.panelRightDown.Controls.Add(this.lblTAmount);
            this.panelRightDown.Controls.Add(this.lblTOldAmount);
            this.panelRightDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRightDown.Location = new System.Drawing.Point(0, 296);
            this.panelRightDown.Name = "panelRightDown";
            this.panelRightDown.Size = new System.Drawing.Size(204, 175);
            this.panelRightDown.TabIndex = 1;
            // 
            // lblTQty
            // 
            this.lblTQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTQty.BackColor = System.Drawing.Color.Transparent;
            this.lblTQty.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTQty.ForeColor = System.Drawing.Color.Red;
            this.lblTQty.Location = new System.Drawing.Point(16, 16);
            this.lblTQty.Name = "lblTQty";
            this.lblTQty.Size = new System.Drawing.Size(180, 40);
            this.lblTQty.TabIndex = 0;
            this.lblTQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTAmount
            // 
            this.lblTAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblTAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTAmount.ForeColor = System.Drawing.Color.Red;
            this.lblTAmount.Location = new System.Drawing.Point(16, 64);
            this.lblTAmount.Name = "lblTAmount";
            this.lblTAmount.Size = new System.Drawing.Size(180, 40);
            this.lblTAmount.TabIndex = 1;
            this.lblTAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTOldAmount
            // 
            this.lblTOldAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTOldAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblTOldAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTOldAmount.ForeColor = System.Drawing.Color.Red;
            this.lblTOldAmount.Location = new System.Drawing.Point(16, 112);
            this.lblTOldAmount.Name = "lblTOldAmount";
            this.lblTOldAmount.Size = new System.Drawing.Size(180, 40);
            this.lblTOldAmount.TabIndex = 2;
            this.lblTOldAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRightUp
            // 
            this.panelRightUp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelRightUp.Controls.Add(this.dtBillDate);
            this.panelRightUp.Controls.Add(this.lblRefNo);
            this.panelRightUp.Controls.Add(this.tbRefNo);
            this.panelRightUp.Controls.Add(this.lblBillDate);
            this.panelRightUp.Controls.Add(this.lblSalesName);
            this.panelRightUp.Controls.Add(this.tbSalesName);
            this.panelRightUp.Controls.Add(this.lblCardNo);
            this.panelRightUp.Controls.Add(this.tbCardNo);
            this.panelRightUp.Controls.Add(this.lblType);
            this.panelRightUp.Controls.Add(this.tbDisTypeText);
            this.panelRightUp.Controls.Add(this.label3);
            this.panelRightUp.Controls.Add(this.lblRemark);
            this.panelRightUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightUp.Location = new System.Drawing.Point(0, 0);
            this.panelRightUp.Name = "panelRightUp";
            this.panelRightUp.Size = new System.Drawing.Size(204, 296);
            this.panelRightUp.TabIndex = 0;
            // 
            // dtBillDate
            // 
            this.dtBillDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtBillDate.CalendarForeColor = System.Drawing.Color.Firebrick;
            this.dtBillDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBillDate.Location = new System.Drawing.Point(16, 72);
            this.dtBillDate.Name = "dtBillDate";
            this.dtBillDate.Size = new System.Drawing.Size(164, 23);
            this.dtBillDate.TabIndex = 9;
            // 
            // lblRefNo
            // 
            this.lblRefNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRefNo.Location = new System.Drawing.Point(8, 8);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(64, 16);
            this.lblRefNo.TabIndex = 2;
            this.lblRefNo.Text = "单据号：";
            this.lblRefNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRefNo
            // 
            this.tbRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRefNo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbRefNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRefNo.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRefNo.ForeColor = System.Drawing.Color.Red;
            this.tbRefNo.Location = new System.Drawing.Point(16, 24);
            this.tbRefNo.Name = "tbRefNo";
            this.tbRefNo.ReadOnly = true;
            this.tbRefNo.Size = new System.Drawing.Size(176, 17);
            this.tbRefNo.TabIndex = 4;
            this.tbRefNo.TabStop = false;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBillDate.Location = new System.Drawing.Point(8, 48);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(80, 24);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "单据日期：";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSalesName
            // 
            this.lblSalesName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalesName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSalesName.Location = new System.Drawing.Point(16, 104);
            this.lblSalesName.Name = "lblSalesName";
            this.lblSalesName.Size = new System.Drawing.Size(64, 24);
            this.lblSalesName.TabIndex = 9;
            this.lblSalesName.Text = "营业员：";
            this.lblSalesName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSalesName
            // 
            this.tbSalesName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSalesName.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbSalesName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSalesName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSalesName.ForeColor = System.Drawing.Color.Red;
            this.tbSalesName.Location = new System.Drawing.Point(16, 128);
            this.tbSalesName.Name = "tbSalesName";
            this.tbSalesName.ReadOnly = true;
            this.tbSalesName.Size = new System.Drawing.Size(176, 16);
            this.tbSalesName.TabIndex = 14;
            this.tbSalesName.TabStop = false;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCardNo.Location = new System.Drawing.Point(8, 144);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(96, 24);
            this.lblCardNo.TabIndex = 3;
            this.lblCardNo.Text = "VIP卡号：";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCardNo
            // 
            this.tbCardNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCardNo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbCardNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCardNo.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCardNo.ForeColor = System.Drawing.Color.Red;
            this.tbCardNo.Location = new System.Drawing.Point(16, 168);
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.ReadOnly = true;
            this.tbCardNo.Size = new System.Drawing.Size(176, 17);
            this.tbCardNo.TabIndex = 5;
            this.tbCardNo.TabStop = false;
            // 
            // lblType
            // 
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblType.Location = new System.Drawing.Point(8, 192);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(64, 24);
            this.lblType.TabIndex = 7;
            this.lblType.Text = "卡类型：";
            // 
            // tbDisTypeText
            // 
            this.tbDisTypeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDisTypeText.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbDisTypeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDisTypeText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbDisTypeText.ForeColor = System.Drawing.Color.Red;
            this.tbDisTypeText.Location = new System.Drawing.Point(80, 192);
            this.tbDisTypeText.Name = "tbDisTypeText";
            this.tbDisTypeText.ReadOnly = true;
            this.tbDisTypeText.Size = new System.Drawing.Size(112, 16);
            this.tbDisTypeText.TabIndex = 13;
            this.tbDisTypeText.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(16, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "备注：";
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemark.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblRemark.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(16, 240);
            this.lblRemark.MaxLength = 255;
            this.lblRemark.Multiline = true;
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.ReadOnly = true;
            this.lblRemark.Size = new System.Drawing.Size(176, 48);
            this.lblRemark.TabIndex = 11;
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
            this.toolBarButton11.Text = "F11批量输";
            // 
            // toolBarButton10
            // 
            this.toolBarButton10.ImageIndex = 9;
            this.toolBarButton10.Name = "toolBarButton10";
            this.toolBarButton10.Text = "F10读挂单";
            // 
            // toolBarButton9
            // 
            this.toolBarButton9.ImageIndex = 8;
            this.toolBarButton9.Name = "toolBarButton9";
            this.toolBarButton9.Text = "F9改总额";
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
            this.toolBarButton6.Text = "F6换状态";
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.ImageIndex = 4;
            this.toolBarButton5.Name = "toolBarButton5";
            this.toolBarButton5.Text = "F5结账";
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
            this.toolBarButton2.Text = "F2新单";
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
            this.toolBar1.Size = new System.Drawing.Size(792, 57);
            this.toolBar1.TabIndex = 23;
            this.toolBar1.Wrappable = false;
            // 
            // MainPreviewNewForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackgroundImage = global::pos.WinFacade.Properties.Resources.top;
            this.ClientSize = new System.Drawing.Size(792, 556);
            this.Controls.Add(this.panel2Main);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1Right);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.sbShow);
            this.Menu = this.myMainMenu;
            this.Name = "MainPreviewNewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主界面预览";
            this.Load += new System.EventHandler(this.MainPreviewNewForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.monthTarget)).EndInit();
            this.panel2Main.ResumeLayout(false);
            this.panelBodyShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rtGrid)).EndInit();
            this.panelBodyTotal.ResumeLayout(false);
            this.panelBodyTotal.PerformLayout();
            this.panelBodyControl.ResumeLayout(false);
            this.panelHead.ResumeLayout(false);
            this.panelFoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sbpNoPayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpOpr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpShowText)).EndInit();
            this.panel1Right.ResumeLayout(false);
            this.panelRightDown.ResumeLayout(false);
            this.panelRightUp.ResumeLayout(false);
            this.panelRightUp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        #region 颜色
        /// <summary>
		/// 设置DataGrid 颜色
		/// </summary>
		public void MySetColors()
		{
			// Colours come from the scheme under edit, so each time this runs the preview reflects
			// the unsaved choices.
			MainColorContent color = MyColorHelper.ColorCfgForEdit;
			this.panelHead.BackColor = color.HeadBackColor;
			this.lblStoreName.ForeColor = color.HeadLabelStoreForeColor;
			this.lblStoreName.BackColor = color.HeadLabelStoreBackColor;
			// BindDataSet binds an empty table, so no rows are drawn. This background colour
			// therefore covers the grid area below the header row.
			this.rtGrid.BackgroundColor = color.GridBackGroundColor;			
			// CurTableStyle is set to dataGridTableStyle2 in InitializeComponent. Only that style
			// is recoloured, so the other table styles keep their designer colours.
			this.rtGrid.CurTableStyle.BackColor = color.GridBackColor;
			this.rtGrid.CurTableStyle.ForeColor = color.GridForeColor;
			this.rtGrid.CurTableStyle.AlternatingBackColor = color.GridAlterBackColor;
			this.rtGrid.CurTableStyle.HeaderBackColor = color.GridCaptionBackColor;
			this.rtGrid.CurTableStyle.HeaderForeColor = color.GridCaptionForeColor;
			this.rtGrid.CurTableStyle.SelectionBackColor = color.GridSelectionBackColor;
			this.rtGrid.CurTableStyle.SelectionForeColor = color.GridSelectionForeColor;
			// This copies the grid background that was just assigned above. It must stay after the
			// BackgroundColor line, otherwise the splitter keeps the previous colour.
			this.splitter1.BackColor = rtGrid.BackgroundColor;
			
			// The four bill titles share one fore colour and one back colour, so the right-hand
			// panel reads as a single block.
			this.lblRefNo.ForeColor = color.BillLabelTitleForeColor;
			this.lblCardNo.ForeColor = color.BillLabelTitleForeColor;
			this.lblType.ForeColor = color.BillLabelTitleForeColor;
			this.lblSalesName.ForeColor = color.BillLabelTitleForeColor;
			
			// An explicit back colour keeps these four titles on BillLabelTitleBackColor instead
			// of following the panel colour set further down.
			this.lblRefNo.BackColor = color.BillLabelTitleBackColor;
			this.lblCardNo.BackColor = color.BillLabelTitleBackColor;
			this.lblType.BackColor = color.BillLabelTitleBackColor;
			this.lblSalesName.BackColor = color.BillLabelTitleBackColor;

			// The value boxes are read-only, borderless TextBoxes. Giving them a back colour makes
			// them blend into the bill panel.
			this.tbRefNo.ForeColor = color.BillLabelValueForeColor;
			this.tbCardNo.ForeColor = color.BillLabelValueForeColor;
			this.tbDisTypeText.ForeColor = color.BillLabelValueForeColor;
			this.tbSalesName.ForeColor = color.BillLabelValueForeColor;
			this.tbRefNo.BackColor = color.BillLabelValueBackColor;
			this.tbCardNo.BackColor = color.BillLabelValueBackColor;
			this.tbDisTypeText.BackColor = color.BillLabelValueBackColor;
			this.tbSalesName.BackColor = color.BillLabelValueBackColor;
			// Children with no back colour of their own, such as label3, take this panel colour.
			// That is why it can be set after the labels and boxes.
			this.panelRightUp.BackColor = color.BillBackColor;

			// label3 is the remark caption. It gets a fore colour only and keeps its default back
			// colour.
			this.label3.ForeColor = color.BillRemarkLabelColor;
			this.lblRemark.BackColor = color.BillRemarkTextBackColor;
			this.lblRemark.ForeColor = color.BillRemarkTextForeColor;
			
			// Transparent lblStatus shows this colour. tbSku has its own back colour and is
			// unaffected.
			this.panelBodyTotal.BackColor = color.InputBackColor;
			this.lblStatus.ForeColor = color.InputStatusForeColor;
			
			// All three total labels share one fore colour.
			this.panelRightDown.BackColor = color.TotalBackColor;
			// Applied to lblTAmount, lblTQty and lblTOldAmount in turn.
			this.lblTAmount.ForeColor = color.TotalTotalForeColor;
			this.lblTQty.ForeColor = color.TotalTotalForeColor;
			this.lblTOldAmount.ForeColor = color.TotalTotalForeColor;
		}
		#endregion


		/// <summary>
		/// Fills every field with sample text so that each coloured element has something visible
		/// in it. The totals show 0 because the grid is bound to an empty table.
		/// </summary>
		protected void MethodFormLoad()
		{
			// Clears the form icon for this preview window.
			this.Icon = null;
			// Replaces the designer's title text in the header.
			this.lblStoreName.Text = "店铺名称(预览)";

			this.tbRefNo.Text	  = "单据编号";
			this.tbCardNo.Text	  = "VIP卡号";
			this.tbDisTypeText.Text    = "VIP卡类型";
			this.tbSalesName.Text  = "营业员姓名";
			this.lblStatus.Text   = "状态";
			this.lblRemark.Text	  = "备注内容";
			// The totals are fixed strings. Nothing here computes them from the grid.
			this.lblTQty.Text	  = "总数量：0";
			this.lblTAmount.Text   = "应付金额：0";
			this.lblTOldAmount.Text = "原价金额：0";
		}		

		

		#region Event

		/// <summary>
		/// The order matters. Colours go on first, then the sample text, then the grid columns.
		/// Binding comes last because the columns have to exist before rows are shown against them.
		/// </summary>
		private void MainPreviewNewForm_Load(object sender, System.EventArgs e)
		{
			// MySetColors is public, so the same call can be made again on an open preview to
			// reapply a changed scheme.
			MySetColors();
			MethodFormLoad();
			InitGrid();

			// The data set is new and empty, so the grid shows headers and no rows. It must
			// contain a table named td_saled_dt, because BindDataSet looks the table up by that
			// name.
			BindDataSet(new td_saled_dtData());
		}

		/// <summary>
		/// 初始化rtGrid
		/// </summary>
		private void InitGrid()
		{
			// Read-only, because the grid only displays sample rows and nothing is entered here.
			this.rtGrid.ReadOnly = true;
			// This must match the table name used in BindDataSet, so that the grid picks up these
			// column styles for the bound view.
			this.rtGrid.MappingName = "td_saled_dt"; 
			
			// Widths are in pixels. The visible columns total about 761, which is wider than the
			// 577-pixel grid area, so the grid scrolls horizontally.
			this.rtGrid.AddTextColumn("sku", "条码", 108);
			// MappingName values must match column names of the bound table. A name with no
			// matching column has nothing to show for that column.
			this.rtGrid.AddTextColumn("qty", "数量", 35);
			this.rtGrid.AddTextMoneyColumns("price", "原价", 72);
			// Discount uses the percent column type, and price, fprice and amount use the money
			// column type.
			this.rtGrid.AddTextPercentColumns("discount", "折扣", 58);
			this.rtGrid.AddTextMoneyColumns("fprice", "实价", 72);
			this.rtGrid.AddTextMoneyColumns("amount", "金额", 80);
			this.rtGrid.AddTextColumn("style_name", "品名", 88);
			this.rtGrid.AddTextColumn("sales", "营业员", 68);			
			// line and MyStatus are kept as hidden columns. The data keeps them, and only
			// MyStatusText is shown to the user.
			this.rtGrid.AddHideTextColumn("line");
			// MyStatus stays hidden, and the neighbouring MyStatusText column is the one shown
			// with the 状态 caption.
			this.rtGrid.AddHideTextColumn("MyStatus");
			this.rtGrid.AddTextColumn("MyStatusText", "状态", 42);	
			this.rtGrid.AddTextColumn("style", "款号", 78);	
			this.rtGrid.AddTextColumn("clr", "颜色", 30);	
			this.rtGrid.AddTextColumn("size", "尺寸", 30);
			// Hidden like the others, but it is given a caption and a width as well.
			this.rtGrid.AddHideTextColumn("attrib20", "原厂编码", 100);
		}

		/// <summary>
		/// 绑定数据集
		/// </summary>
		/// <param name="data"></param>
		private void BindDataSet(DataSet data)
		{
			// DataTableCollection returns null for an unknown name. If the table were missing, the
			// DefaultView access would throw here.
			rtGrid.BindGrid(data.Tables["td_saled_dt"].DefaultView);
		}


		#endregion

		private void toolMenuHide_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
