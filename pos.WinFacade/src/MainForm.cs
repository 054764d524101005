/*
 * MainForm is a partial class built on DockFormBase that holds the sales screen's
 * designer-declared controls: menus, twelve function-key buttons, a twelve-button toolbar, two
 * ExtraGrid fields, a status bar and the voucher and header panels. It also holds the data the
 * screen works with: typed data sets for sale detail rows and vouchers, a MainFormState object,
 * print paging counters, and two flags read from configuration. The constructor runs
 * InitializeComponent first and then CreateRtGrid. GetSysMonth limits the bill date picker using
 * values from OnLineGlobals. Dispose releases the designer component container before handing off
 * to the base class.
 */
using EldaLor.UtilityLibrary;
using pos.ClientLogic;
using System.Windows.Forms;
using GarvaLix.WinControls;
using System.Timers;
using EldaLor.CommonItfs;

namespace pos.WinFacade
{
    /* pos.WinFacade.MainForm
     * 销售主界面，流程处理（主控制）（Facade Class）
     */
    public partial class MainForm : DockFormBase
	{
        #region 属性定义

        /// <summary>
        /// A public const is compiled into every caller as the literal 4. Code in other assemblies
        /// that reads it keeps the old value until it is recompiled.
        /// </summary>
        public const int LOCALQUERYCOUNT = 4;
        //系统
        protected MenuItem mnuSys;
        /// <summary>
        /// Protected members such as this one can be reached from classes derived from MainForm.
        /// Members declared private further down, like the toolbar and its context menu, are
        /// visible only inside this partial class.
        /// </summary>
        protected MenuItem mnuSysExit;
        //操作
        protected MenuItem mnuOp;
        protected MenuItem mnuOpNew;
        protected MenuItem mnuOpPay;
        protected MenuItem mnuOpPayDowm;
        protected MenuItem mnuOpModPay;
        protected MenuItem mnuOpTZQ;
        protected MenuItem mnuOpBargain;
        protected MenuItem mnuOpInput;
        //查询
        protected MenuItem mnuQuyPayRept;
        protected MenuItem mnuQuyMeth;
        //帮助
        protected MenuItem mnuHelp;
        protected MenuItem mnuHelpSys;
        protected MenuItem mnuSysPrint;
        protected Button btnAdd;
        protected Button btnDelete;
        protected Label lblTQty;
        protected Label lblTAmount;
        protected MenuItem mnuOpRemark;
        protected Button btnPolicy;
        protected Panel panelFoot;
        protected Panel panelBodyControl;
        protected MenuItem mnuOpSales;
        protected MenuItem mnuOpHangUp;
        protected StatusBar sbShow;
        protected StatusBarPanel sbpNoPayCount;
        protected StatusBarPanel sbpOpr;
        protected StatusBarPanel sbpShowText;

        private MainMenu myMainMenu;
        protected MenuItem menuViewStatusBar;
        protected Label lblTOldAmount;
        protected MenuItem mnuSysPosVar;
        protected MenuItem menuViewSkuPic;
        protected MenuItem menuSos;
        protected MenuItem menuSosDayTarget;
        protected MenuItem menuSosDateWea;
        protected MenuItem menuSosAdjOut;
        protected MenuItem menuSosAdjIn;
        protected MenuItem menuSosPand;
        protected MenuItem menuSosSupply;
        protected MenuItem menuOLQuery;
        protected MenuItem menuOLQuery_Target;
        protected System.Windows.Forms.StatusBarPanel dayTarget;
        protected System.Windows.Forms.StatusBarPanel monthTarget;
        protected MenuItem mnuOpBar2;
        protected MenuItem mnuOpBar3;
        protected MenuItem mnuOpBar5;
        protected MenuItem mnuOpBar6;
        protected MenuItem mnuOpHelp;
        protected MenuItem mnuOpBar1;
        protected MenuItem mnuOpBar4;
        protected MenuItem mnuOpModqty;
        protected MenuItem mnuOpPickhangup;
        protected Button buttonF1;
        protected Button buttonF2;
        protected Button buttonF3;
        protected Button buttonF4;
        protected Button buttonF5;
        protected Button buttonF6;
        protected Button buttonF7;
        protected Button buttonF8;
        protected Button buttonF9;
        protected Button buttonF10;
        protected Button buttonF11;
        protected Button buttonF12;
        protected MenuItem mnuSysBar2;
        protected MenuItem mnuSysBar3;
        protected MenuItem menuItem1;
        protected MenuItem menuSosSupplyOrder;
        protected MenuItem mnuOpBar7;
        protected MenuItem mnuOpDeleteRow;
        protected MenuItem menuItem7;
        protected MenuItem menuItem8;
        protected System.Windows.Forms.MenuItem menuSosMsgWrite;
        protected System.Windows.Forms.MenuItem menuSosMsgRead;
        protected System.Windows.Forms.MenuItem menuItem10;
        protected System.Windows.Forms.MenuItem menuSysComAccess;
        /// <summary>
        /// This is a System.Timers.Timer, not a Windows Forms timer. Its Elapsed event runs on a
        /// thread-pool thread unless SynchronizingObject is set, so a handler that touches controls
        /// must marshal the call back to the UI thread.
        /// </summary>
        protected System.Timers.Timer timer1;
        protected System.Windows.Forms.MenuItem menuSosAutoSupply;
        protected System.Windows.Forms.MenuItem menuItem11;
        protected System.Windows.Forms.MenuItem menuItem12;
        protected System.Windows.Forms.MenuItem mnuHelpAutoUpdate;
        protected System.Windows.Forms.MenuItem menuSysShortCut;
        protected System.Windows.Forms.MenuItem mnuOpReverse;
        protected MenuItem menuSosAdjPhy;
        protected MenuItem menuItem13;
        protected MenuItem menuSosChgPwd;
        protected MenuItem menuSosRepariService;
        protected System.Windows.Forms.MenuItem menuOLQuery_RetialTotal;
        protected System.Windows.Forms.MenuItem mnuQuySkuSerialQuery;
        protected System.Windows.Forms.MenuItem menuItem15;
        protected System.Windows.Forms.MenuItem menuOLQuery_UnachieveBill;
        protected System.Windows.Forms.MenuItem menuOLQuery_DayRetailTotal;
        protected System.Windows.Forms.MenuItem menuOLQuery_MonthRetailTotal;
        protected MenuItem menuOLQuery_QuarterRetailTotal;
        protected MenuItem menuOLQuery_BillRetailTotal;
        private System.Windows.Forms.ImageList imageListToolbar;
        protected System.Windows.Forms.MenuItem menuItem16;
        protected System.Windows.Forms.MenuItem menuItem17;
        protected System.Windows.Forms.MenuItem menuItem18;
        protected System.Windows.Forms.MenuItem menuItem19;
        protected System.Windows.Forms.MenuItem menuItem20;
        protected System.Windows.Forms.MenuItem menuItem21;
        protected System.Windows.Forms.MenuItem menuItem22;
        protected System.Windows.Forms.MenuItem menuItem9;
        protected System.Windows.Forms.MenuItem menuItem23;
        protected System.Windows.Forms.MenuItem menuItem24;
        protected System.Windows.Forms.MenuItem menuItem25;
        protected System.Windows.Forms.MenuItem menuItem3;
        protected System.Windows.Forms.MenuItem menuItem26;
        protected System.Windows.Forms.MenuItem menuItem27;
        protected System.Windows.Forms.MenuItem menuItem2;
        protected System.Windows.Forms.MenuItem menuItem28;
        protected System.Windows.Forms.MenuItem menuItem29;
        protected System.Windows.Forms.MenuItem menuItem14;
        protected MenuItem menuOLQueryTranSuggestion;
        protected MenuItem menuOLQueryTotalStock;
        protected MenuItem menuOLQtyStockQuery;
        protected MenuItem menuItem6;
        protected MenuItem menuItem5;
        protected MenuItem menuItem34;
        protected MenuItem menuItem35;
        protected MenuItem menuItem36;
        protected MenuItem menuItem37;
        protected MenuItem menuItem39;
        protected System.Windows.Forms.MenuItem menuSosVipManage;
        protected MenuItem menuOlQueryRefNoMasterId;
        protected System.Windows.Forms.MenuItem menuSosVipNew;
        protected System.Windows.Forms.MenuItem menuSosSupplySug;
        protected MenuItem menuSysMainColor;
        private MenuItem menuItem40;
        private ContextMenu contextMenuToolBar;
        private Panel panel1Right;
        private Panel panel2Main;
        private Splitter splitter1;
        private Panel panelRightDown;
        protected Panel panelBodyTotal;
        protected MySkuTextBox tbSku;
        protected Label lblStatus;
        private MenuItem toolMenuHide;
        private MenuItem toolMenuText;
        private MenuItem toolMenuTextUnder;
        private MenuItem toolMenuTextRight;
        private MenuItem toolMenuIcon;
        private MenuItem toolMenuIconBig;
        private MenuItem toolMenuIconSmall;
        private ImageList imageListToolBarSmall;
        private MenuItem menuItem38;
        private MenuItem toolMenuWrap;
        private MenuItem toolMenuWrapAllow;
        private MenuItem toolMenuWrapNo;
        private MenuItem menuItemPRptPos020;
        private MenuItem menuSosSale;
        private MenuItem menuSosSaleRet;
        private MenuItem menuItem31;
        private MenuItem menuItem4;
        private MenuItem menuItem30;
        private MenuItem menuSosSaleOut;
        private MenuItem menuItem32;
        private MenuItem menuPrintMemo;
        private MenuItem menuMonerBoxControl;
        private MenuItem menuItem33;
        private MenuItem menuStoreQty;
        private MenuItem menuRetail;
        private MenuItem menuTryManage;
        private MenuItem menuTryList;
        private MenuItem menuTryNew;
        private MenuItem menuItemTuangou;
        private MenuItem menuSubTgTranIn;
        private MenuItem menuSubTgBuyout;
        private MenuItem menuSubTgNew;
        private MenuItem menuInSaleStock;
        private MenuItem menuOpCashBox;
        private MenuItem menuItem41;
        private MenuItem menuSosSetPersonQtyDay;
        private MenuItem menuItem43;
        private MenuItem menuItem44;
        private MenuItem menuSosCustNew;
        private MenuItem menuSosCustManage;
        protected Panel panelBodyShow;
        protected Button btnLocationSku;
        private Label lblErrorMessage;
        private Splitter splitter2;
        private Button btnDeleteVouch;
        private MenuItem menuopdeletevouch;
        /// <summary>
        /// This ActiveX control sits alongside the isUsedMSComm flag below. That flag comes from
        /// the POS configuration.
        /// </summary>
        private AxMSCommLib.AxMSComm myComm1;
        private MenuItem menuItem45;
        private MenuItem menuItem46;
        private MenuItem menuItem47;
        private MenuItem menuItem42;
        private MenuItem menuImageDown;
        private MenuItem menuItem48;
        private MenuItem menuDeposit;
        protected MySkuTextBox txtVourch;
        private Label label1;
        protected Panel panelHead;
        protected Label lblStoreName;
        protected Panel panelVoucher;
        private Panel panelRightUp;
        protected DateTimePicker dtBillDate;
        protected Label lblBillDate;
        protected Label lblType;
        protected TextBox tbDisTypeText;
        protected Label label3;
        protected TextBox lblRemark;
        private Panel panel1;
        protected TextBox tbCardNo;
        protected Label lblRefNo;
        protected Label lblCardNo;
        protected TextBox tbRefNo;
        protected TextBox tbSalesName;
        protected Label lblSalesName;
        private ToolBar toolBar1;
        private ToolBarButton toolBarButton1;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton3;
        private ToolBarButton toolBarButton4;
        private ToolBarButton toolBarButton5;
        private ToolBarButton toolBarButton6;
        private ToolBarButton toolBarButton7;
        private ToolBarButton toolBarButton8;
        private ToolBarButton toolBarButton9;
        private ToolBarButton toolBarButton10;
        private ToolBarButton toolBarButton11;
        private ToolBarButton toolBarButton12;
        #endregion
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Both grids and both table styles are private, so only this partial class can set them up
        /// or restyle them.
        /// </summary>
        private ExtraGrid rtGrid;
        private ExtraGrid vGrid;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTableStyle dataGridTableStyle2;

        /// <summary>
        /// 与demo db交换数据的ds
        /// </summary>
        public System.Data.DataSet _skuDtData = new pos.ClientDataModel.td_saled_dtData();
        /// <summary>
        /// The field is typed as DataSet but holds a TBusVouchersUseData instance. Callers see only
        /// DataSet members unless they cast to reach the typed tables. Because the field is public
        /// and writable, any code holding the form can replace the instance.
        /// </summary>
        public System.Data.DataSet _voucherData = new pos.ClientDataModel.TBusVouchersUseData();
        /// <summary>
        /// Each MainForm gets its own MainFormState, created before the constructor body runs.
        /// </summary>
        public MainFormState _formState = new MainFormState();
        
        /// <summary>
        /// Field initializers run once, when the form is constructed. A configuration change made
        /// after that has no effect on this form's copy of the flag.
        /// </summary>
        private bool isUsedMSComm = pos.ClientConfig.XmlPosConfig.IsUsedMSComm;
        /// <summary>
        /// 界面是否加载
        /// </summary>
        private bool _ispageload = false;
        /// <summary>
        /// This table starts as null, so any code that reads it before it is assigned must handle
        /// null.
        /// </summary>
        private System.Data.DataTable _vouchHistoryData = null;
        /// <summary>
        /// Like the voucher history table, this starts as null and needs a null check before use.
        /// </summary>
        private System.Data.DataTable DiscountDt = null;
        /// <summary>
        /// The report form is created together with MainForm, even if nothing is ever printed, and
        /// the same instance is reused for the life of the form.
        /// </summary>
        private pos.Win32Print.PrintForms.PosRetailReportForm retailprintf = new pos.Win32Print.PrintForms.PosRetailReportForm();
        //打印检测
        private int _printonepagelines = 5;
        /// <summary>
        /// The print counters and positions all start at zero. They are form-level state, so they
        /// keep their values from one print run to the next unless code resets them.
        /// </summary>
        private int _printtotalpages = 0;
        private int _printpageno = 0;
        private int _posleft = 0;
        private int _postop = 0;
        private int _printfive = 0;
        private int _printcount = 0;
        /// <summary>
        /// This starts as string.Empty rather than null, so string operations on it are safe before
        /// any assignment.
        /// </summary>
        private string _printpaywayname = string.Empty;
        /// <summary>
        /// This is a separate td_saled_dtData instance from _skuDtData. Filling or clearing it for
        /// printing leaves the sale rows in _skuDtData unchanged.
        /// </summary>
        private System.Data.DataSet printdata = new pos.ClientDataModel.td_saled_dtData();
        //书签及其他把改变数量修改为不当做输入
        private bool IsChangeQty = false;
        /// <summary>
        /// This flag is read from CustomConfig when the form is constructed, just like
        /// isUsedMSComm.
        /// </summary>
        private bool isopenauto = pos.ClientConfig.CustomConfig.MyMonneyBoxOpenAuto;
        #region  构造函数
        public MainForm()
		{
			// InitializeComponent assigns the control fields declared above, so it has to run
			// before any code that uses them.
			InitializeComponent();

            // Because CreateRtGrid runs after InitializeComponent, every designer-created field it
            // may use is already assigned.
            CreateRtGrid();
		}

        #endregion



        #region function
        /// <summary>
        /// The picker's limit depends on whether the server date was read successfully: one branch
        /// disables the picker, the other sets a lower bound.
        /// </summary>
        private void GetSysMonth()
        {
            // If the server date could not be read, the picker is disabled and MinDate is left as
            // it was. The date the picker already shows stays as the bill date, and the user
            // cannot change it.
            if (OnLineGlobals.IsGetSysMonthError)//从服务器读日期
            {
                dtBillDate.Enabled = false;
                return;
            }

            // Setting MinDate stops the user from picking any date earlier than SysStockMonthDate.
            // If the current Value is earlier, DateTimePicker moves it up to MinDate.
            // DateTimePicker throws ArgumentOutOfRangeException if the new MinDate is below
            // DateTimePicker.MinimumDateTime or later than MaxDate.
            dtBillDate.MinDate = OnLineGlobals.SysStockMonthDate;			//已结帐的月份
        }
        #endregion

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose call and false when the finalizer runs.
			// Managed components may only be touched in the true case, because during finalization
			// they may already have been collected.
			if( disposing )
			{
				// The designer container can be null if it was never assigned, and calling Dispose
				// on null would throw.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs on both paths, so DockFormBase and Form cleanup happens even when
			// the finalizer is the caller.
			base.Dispose( disposing );
		}
	}
}
