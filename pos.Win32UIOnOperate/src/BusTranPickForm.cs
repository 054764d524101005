/*
 * Packs goods into numbered boxes on a transfer bill, or records what arrives in each box, and
 * keeps every detail row of the bill in one DataSet. On Load it fetches the bill's rows through
 * the ProxyTBusBox proxy into _boxDtData and builds one list entry per box number. Entry 0 shows
 * all rows in BoxGrid; any other entry shows a filtered copy of that box's rows in SkuGrid.
 * Barcode scans add to existing rows or create rows for the selected box, and IsInitAddBox decides
 * whether the outbound Qty or the inbound QtyIn column changes. The Save button only closes the
 * dialog with OK; the caller then calls SaveBoxData to send the rows, so IsInitAddBox, IsView and
 * IsZengpin must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;

using pos.ClientLogic;
using pos.WinWSProxy;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.ServerAccessEntity;
using pos.Win32UIOnOperate.SosFroms;
using pos.WinFacade;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// Box-by-box packing form; _boxDtData is the single set of rows that is edited and saved, and
	/// every grid and total is derived from it.
	/// </summary>
	public class BusTranPickForm :  Form
    {

		/// <summary>
		/// Zero-based grid column checked by both row colour handlers to paint a row red.
		/// </summary>
		private const int ColIndexDiff = 7;
        /// <summary>
        /// Server proxy used to load the bill's rows, save header and detail, and delete a bill's
        /// box data.
        /// </summary>
        private ProxyTBusBox mybox = new ProxyTBusBox();
        /// <summary>
        /// All detail rows of the bill across all boxes, with their row states; InitData replaces
        /// this instance, and deletions stay in it as Deleted rows until a successful save accepts
        /// them.
        /// </summary>
        private DataSet _boxDtData = new ServerDataModel.TBusBoxData();
        /// <summary>
        /// Holds only the selected box's rows for SkuGrid; SkuLocation also reads its currency
        /// manager to count rows.
        /// </summary>
        private DataSet _boxsubdata = new ServerDataModel.TBusBoxData();
        /// <summary>
        /// Only its TBusBox table is used, for the single header row that SaveBoxData adds before
        /// sending.
        /// </summary>
        private DataSet _maindata = new ServerDataModel.TBusBoxData();

        /// <summary>
        /// Bill id used as the load key, as MasterId on new rows, and as both MasterId and BoxId of
        /// the saved header.
        /// </summary>
        private string _curBillId = string.Empty;

        /// <summary>
        /// When true, SaveBoxData sends only the detail rows and adds no header row.
        /// </summary>
        private bool _curinvalid = false;

        /// <summary>
        /// Passed to every store id and name lookup; the store id is the prefix of each box label,
        /// and label parsing skips its length, so the value must stay the same while labels are
        /// listed.
        /// </summary>
        public bool IsZengpin = false;

        /// <summary>
        /// True for outbound packing, where scans change Qty and unknown SKUs create rows; false
        /// for receiving, where scans change QtyIn and only SKUs already in the selected box are
        /// accepted.
        /// </summary>
        public bool IsInitAddBox = true;

        /// <summary>
        /// View-only mode: Load hides the editing and save buttons, and SetInputEnable keeps input
        /// disabled whatever box is chosen.
        /// </summary>
        public bool IsView = false;
		/// <summary>
		/// Highest box number handed out so far; ListBoxInputItems seeds it from the loaded rows
		/// and each box add raises it by one.
		/// </summary>
		private int viewitemcount = 0;

        private DataSet localstockdata = new DataSet();
        private MySkuTextBox tbSku;
        private DataSet _panddata = null;
        private bool _hassavesub = false;

        /// <summary>
        /// Set to true only by btnDelExit_Click, just before the form and its owner are closed.
        /// </summary>
        public bool inputclose = false;

        /// <summary>
        /// Starts true and turns false after an accepted scan, a line delete or a box clear; read
        /// through IsLastChangeSaved.
        /// </summary>
        private bool _islastchangesaved = true;

        public string SavedNewMasterId = string.Empty;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		#region Controls
        private Button btnQuery;
        private Label label1;
        private System.ComponentModel.IContainer components;
        private NumericUpDown nupNumber;
        private Label lblStoreName;
        private Label label2;
        private Button btnExit;
        private Label label4;
        private Label label5;
        private Label lblTotalPreQty;
        private Button btnDelete;
		private Button btnBoxAdd;
        private Button btnBoxDelete;
        private ListBox lbBox;
        private Button btnSave;
		private Button btnDeleteAll;
		#endregion

        private Label label6;
        private Label lblTotalBoxQty;

        private Button btnMulInput;
        public Label lblMasterId;

        private Label label8;

        private Panel panel1;
        private CheckBox cbAlter;
        private DataGridTableStyle dataGridTableStyle1;
        private GarvaLix.WinControls.ExtraGrid SkuGrid;
        private DataGridTableStyle dataGridTableStyle2;
        private GarvaLix.WinControls.ExtraGrid BoxGrid;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private CheckBox checkBox1;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private Button btnSkuSerialno;

        public BusTranPickForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Stores the bill id and the detail-only save flag; nothing loads here, because the rows
        /// are fetched in the Load handler.
        /// </summary>
        public BusTranPickForm(string billid, bool invalid)
        {
            InitializeComponent();
            this._curBillId = billid;
            this._curinvalid = invalid;
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.btnQuery = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nupNumber = new System.Windows.Forms.NumericUpDown();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotalPreQty = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnBoxAdd = new System.Windows.Forms.Button();
            this.btnBoxDelete = new System.Windows.Forms.Button();
            this.lbBox = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotalBoxQty = new System.Windows.Forms.Label();
            this.btnMulInput = new System.Windows.Forms.Button();
            this.lblMasterId = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSkuSerialno = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BoxGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.SkuGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.cbAlter = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tbSku = new pos.ClientLogic.MySkuTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nupNumber)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BoxGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnQuery.Location = new System.Drawing.Point(464, 637);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(65, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "更改数量";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Location = new System.Drawing.Point(136, 637);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 23);
            this.label1.TabIndex = 5;
            this.label1.Text = "条码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupNumber
            // 
            this.nupNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nupNumber.Location = new System.Drawing.Point(408, 637);
            this.nupNumber.Name = "nupNumber";
            this.nupNumber.Size = new System.Drawing.Size(48, 21);
            this.nupNumber.TabIndex = 1;
            this.nupNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nupNumber_KeyPress);
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(81, 6);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(160, 23);
            this.lblStoreName.TabIndex = 9;
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "当前店仓：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExit.Location = new System.Drawing.Point(820, 87);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(65, 23);
            this.btnExit.TabIndex = 24;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "关闭";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Location = new System.Drawing.Point(360, 637);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 23);
            this.label4.TabIndex = 12;
            this.label4.Text = "数量：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(817, 312);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 32);
            this.label5.TabIndex = 13;
            this.label5.Text = "商品总数：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalPreQty
            // 
            this.lblTotalPreQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPreQty.Location = new System.Drawing.Point(817, 360);
            this.lblTotalPreQty.Name = "lblTotalPreQty";
            this.lblTotalPreQty.Size = new System.Drawing.Size(64, 23);
            this.lblTotalPreQty.TabIndex = 14;
            this.lblTotalPreQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDelete.Location = new System.Drawing.Point(544, 637);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(65, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnBoxAdd
            // 
            this.btnBoxAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBoxAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBoxAdd.Location = new System.Drawing.Point(0, 604);
            this.btnBoxAdd.Name = "btnBoxAdd";
            this.btnBoxAdd.Size = new System.Drawing.Size(60, 23);
            this.btnBoxAdd.TabIndex = 11;
            this.btnBoxAdd.Text = "添加";
            this.btnBoxAdd.Click += new System.EventHandler(this.btnBoxAdd_Click);
            // 
            // btnBoxDelete
            // 
            this.btnBoxDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBoxDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBoxDelete.Location = new System.Drawing.Point(60, 604);
            this.btnBoxDelete.Name = "btnBoxDelete";
            this.btnBoxDelete.Size = new System.Drawing.Size(60, 23);
            this.btnBoxDelete.TabIndex = 10;
            this.btnBoxDelete.Text = "删除 ";
            this.btnBoxDelete.Click += new System.EventHandler(this.btnBoxDelete_Click);
            // 
            // lbBox
            // 
            this.lbBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBox.ItemHeight = 16;
            this.lbBox.Items.AddRange(new object[] {
            "[显示全部商品]"});
            this.lbBox.Location = new System.Drawing.Point(0, 32);
            this.lbBox.Name = "lbBox";
            this.lbBox.Size = new System.Drawing.Size(120, 564);
            this.lbBox.TabIndex = 21;
            this.lbBox.SelectedIndexChanged += new System.EventHandler(this.lbBox_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Location = new System.Drawing.Point(820, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 23);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDeleteAll.Location = new System.Drawing.Point(624, 637);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(65, 23);
            this.btnDeleteAll.TabIndex = 4;
            this.btnDeleteAll.Text = "删除全部";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(817, 392);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 32);
            this.label6.TabIndex = 25;
            this.label6.Text = "当前货架商品总数：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalBoxQty
            // 
            this.lblTotalBoxQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalBoxQty.Location = new System.Drawing.Point(817, 440);
            this.lblTotalBoxQty.Name = "lblTotalBoxQty";
            this.lblTotalBoxQty.Size = new System.Drawing.Size(64, 23);
            this.lblTotalBoxQty.TabIndex = 26;
            this.lblTotalBoxQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMulInput
            // 
            this.btnMulInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMulInput.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMulInput.Location = new System.Drawing.Point(713, 637);
            this.btnMulInput.Name = "btnMulInput";
            this.btnMulInput.Size = new System.Drawing.Size(73, 23);
            this.btnMulInput.TabIndex = 27;
            this.btnMulInput.Text = "批量输(&I)";
            this.btnMulInput.Visible = false;
            this.btnMulInput.Click += new System.EventHandler(this.btnMulInput_Click);
            // 
            // lblMasterId
            // 
            this.lblMasterId.Location = new System.Drawing.Point(317, 9);
            this.lblMasterId.Name = "lblMasterId";
            this.lblMasterId.Size = new System.Drawing.Size(160, 23);
            this.lblMasterId.TabIndex = 29;
            this.lblMasterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(247, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 23);
            this.label8.TabIndex = 28;
            this.label8.Text = "单据号：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSkuSerialno
            // 
            this.btnSkuSerialno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSkuSerialno.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSkuSerialno.Location = new System.Drawing.Point(820, 278);
            this.btnSkuSerialno.Name = "btnSkuSerialno";
            this.btnSkuSerialno.Size = new System.Drawing.Size(64, 23);
            this.btnSkuSerialno.TabIndex = 30;
            this.btnSkuSerialno.Text = "条码查询";
            this.btnSkuSerialno.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.BoxGrid);
            this.panel1.Controls.Add(this.SkuGrid);
            this.panel1.Location = new System.Drawing.Point(128, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(681, 589);
            this.panel1.TabIndex = 31;
            // 
            // BoxGrid
            // 
            this.BoxGrid.CaptionVisible = false;
            this.BoxGrid.CurTableStyle = this.dataGridTableStyle2;
            this.BoxGrid.DataMember = "";
            this.BoxGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.BoxGrid.HoldBackColor = true;
            this.BoxGrid.HoldForeColor = true;
            this.BoxGrid.HoldRanDbClick = true;
            this.BoxGrid.IsUseAlterColor = true;
            this.BoxGrid.Location = new System.Drawing.Point(152, 272);
            this.BoxGrid.MappingName = "";
            this.BoxGrid.Name = "BoxGrid";
            this.BoxGrid.ShowRowHeaderNo = true;
            this.BoxGrid.SingleSelect = false;
            this.BoxGrid.Size = new System.Drawing.Size(130, 80);
            this.BoxGrid.TabIndex = 1;
            // Mono refuses a second table style with the same (empty) mapping name, so only the grid's
            // current style is kept.
            this.BoxGrid.TableStyles.Clear();
            this.BoxGrid.TableStyles.Add(this.dataGridTableStyle2);
            this.BoxGrid.TRowTextForeColorEvent += new pos.PSWinControls.CellColorEventHandler(this.BoxGrid_TRowTextForeColorEvent);
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.BoxGrid;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle29.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle2.DataGrid = this.BoxGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.BoxGrid;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle27.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.BoxGrid;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle25.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.BoxGrid;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle23.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.BoxGrid;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle21.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.BoxGrid;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle19.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.BoxGrid;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.BoxGrid;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.BoxGrid;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.BoxGrid;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.BoxGrid;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.BoxGrid;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.BoxGrid;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.BoxGrid;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.RowHeaderWidth = 25;
            // 
            // SkuGrid
            // 
            this.SkuGrid.CaptionVisible = false;
            this.SkuGrid.CurTableStyle = this.dataGridTableStyle1;
            this.SkuGrid.DataMember = "";
            this.SkuGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.SkuGrid.HoldBackColor = true;
            this.SkuGrid.HoldForeColor = true;
            this.SkuGrid.HoldRanDbClick = true;
            this.SkuGrid.IsUseAlterColor = true;
            this.SkuGrid.Location = new System.Drawing.Point(144, 120);
            this.SkuGrid.MappingName = "";
            this.SkuGrid.Name = "SkuGrid";
            this.SkuGrid.ShowRowHeaderNo = true;
            this.SkuGrid.SingleSelect = false;
            this.SkuGrid.Size = new System.Drawing.Size(130, 80);
            this.SkuGrid.TabIndex = 0;
            // Mono refuses a second table style with the same (empty) mapping name, so only the grid's
            // current style is kept.
            this.SkuGrid.TableStyles.Clear();
            this.SkuGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.SkuGrid.TRowTextForeColorEvent += new pos.PSWinControls.CellColorEventHandler(this.SkuGrid_TRowTextForeColorEvent);
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.SkuGrid;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle30.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle1.DataGrid = this.SkuGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.SkuGrid;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle28.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.SkuGrid;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle26.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.SkuGrid;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle24.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.SkuGrid;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle22.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.SkuGrid;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle20.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.SkuGrid;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.SkuGrid;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.SkuGrid;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.SkuGrid;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.SkuGrid;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.SkuGrid;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.SkuGrid;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.SkuGrid;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.RowHeaderWidth = 25;
            // 
            // cbAlter
            // 
            this.cbAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAlter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbAlter.Location = new System.Drawing.Point(809, 480);
            this.cbAlter.Name = "cbAlter";
            this.cbAlter.Size = new System.Drawing.Size(80, 24);
            this.cbAlter.TabIndex = 32;
            this.cbAlter.Text = "提醒保存";
            this.cbAlter.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 639);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "条码模糊输入";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tbSku
            // 
            this.tbSku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSku.Location = new System.Drawing.Point(192, 637);
            this.tbSku.MaxLength = 25;
            this.tbSku.Name = "tbSku";
            this.tbSku.Size = new System.Drawing.Size(168, 21);
            this.tbSku.TabIndex = 0;
            this.tbSku.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSku_KeyPress);
            // 
            // BusTranPickForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(892, 673);
            this.ControlBox = false;
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.cbAlter);
            this.Controls.Add(this.tbSku);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSkuSerialno);
            this.Controls.Add(this.lblMasterId);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnMulInput);
            this.Controls.Add(this.lblTotalBoxQty);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lbBox);
            this.Controls.Add(this.btnBoxDelete);
            this.Controls.Add(this.btnBoxAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblTotalPreQty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblStoreName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nupNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnQuery);
            this.MaximizeBox = false;
            this.Name = "BusTranPickForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按箱操作";
            this.Load += new System.EventHandler(this.BusTranPickForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nupNumber)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BoxGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Returns the current _boxDtData; InitData replaces that object during Load, so a
        /// reference taken before the form loads still points to the initial empty set.
        /// </summary>
        public DataSet SubData
        {
            get { return _boxDtData; }
        }

        public string CurBillId
        {
            get { return this._curBillId; }
            set { this._curBillId = value; }
        }

        public bool CurInvalid
        {
            get { return this._curinvalid; }
            set { this._curinvalid = value; }
        }

        #region 事件相关
		/// <summary>
		/// Acts only on Enter (13); nupNumber_KeyPress and bif_SaveEvent also call this handler, so
		/// every quantity entry in the form runs through the checks below.
		/// </summary>
		private void tbSku_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 输入了一次条码则查询之并累计数量
			if (e.KeyChar == 13)
			{
                this.Cursor = Cursors.WaitCursor;
				string skutext = this.tbSku.Text.Trim();
                if (skutext.Length == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Scanning needs a real box; index 0 lists all goods of all boxes.
                if (lbBox.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择相应的货架！");
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Fuzzy entry is offered only in the traditional client mode: CheckInputSku's
                // return value replaces the typed text, and if its out flag comes back false the
                // scan is dropped.
                if (GlobalVars.CurrentClient == ClientType.传统模式)
                {
                    if (checkBox1.Checked)
                    {
                        bool isSkuInput = false;
                        skutext = SkuInputChooseForm.CheckInputSku(skutext, out isSkuInput);
                        if (!isSkuInput)
                        {
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        this.tbSku.Text = skutext;
                    }
                }
                // The count may be negative, because Load sets the minimum to int.MinValue, so a
                // scan of -1 takes one unit off the line.
                AddNewSkuEvent(skutext, (int)this.nupNumber.Value);
                // The count resets to 1 after every scan, so a batch quantity applies to one scan
                // only.
                this.nupNumber.Value = 1;
                this.tbSku.Text = string.Empty;
                this.tbSku.Focus();
                this.Cursor = Cursors.Default;
			}
		}
        #endregion

        /// <summary>
        /// Column order fixes the indexes used elsewhere: Sku at 0 is read by btnQuery_Click,
        /// btnDelete_Click and SkuLocation, and QtyDifferent lands at 7 for ColIndexDiff.
        /// </summary>
        private void Init()
        {
            SkuGrid.MappingName = "TBusBoxDt";
            SkuGrid.CurTableStyle.GridColumnStyles.Clear();
            
            SkuGrid.AddTextColumn("Sku", "条码", 100);
            SkuGrid.AddTextColumn("Style", "款号", 80);
            SkuGrid.AddTextColumn("StyleName", "品名", 90);
            SkuGrid.AddTextColumn("Clr", "颜色", 60);
            SkuGrid.AddTextColumn("Size", "尺寸", 60);
            SkuGrid.AddTextColumn("Qty", "调出数", 60);
            SkuGrid.AddTextColumn("QtyIn", "调入数", 60);
            SkuGrid.AddHideTextColumn("QtyDifferent", "差异数", 60);
            SkuGrid.AddHideTextColumn("fprice", "零售价", 70);
            SkuGrid.AddHideTextColumn("famount", "金额", 70);
        }
        /// <summary>
        /// Same columns as SkuGrid, with the box number added after the hidden difference column so
        /// that index 7 still points to it.
        /// </summary>
        private void InitBox()
        {
            BoxGrid.MappingName = "TBusBoxDt";
            BoxGrid.CurTableStyle.GridColumnStyles.Clear();

            BoxGrid.AddTextColumn("Sku", "条码", 100);
            BoxGrid.AddTextColumn("Style", "款号", 80);
            BoxGrid.AddTextColumn("StyleName", "品名", 90);
            BoxGrid.AddTextColumn("Clr", "颜色", 60);
            BoxGrid.AddTextColumn("Size", "尺寸", 60);
            BoxGrid.AddTextColumn("Qty", "调出数", 60);
            BoxGrid.AddTextColumn("QtyIn", "调入数", 60);
            BoxGrid.AddHideTextColumn("QtyDifferent", "差异数", 60);
            BoxGrid.AddTextColumn("BoxNo", "箱号", 50);
            BoxGrid.AddHideTextColumn("fprice", "零售价", 70);
            BoxGrid.AddHideTextColumn("famount", "金额", 70);
        }

        /// <summary>
        /// Binds the default view of the one-box copy; SelectItem refills that copy before calling
        /// this.
        /// </summary>
        private void BindData()
        {
            SkuGrid.BindGrid(_boxsubdata.Tables["TBusBoxDt"].DefaultView);
        }

        /// <summary>
        /// The button is enabled only while a real box is selected, so CurSelectedBoxNo is the box
        /// shown in SkuGrid; this edit does not clear _islastchangesaved.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (SkuGrid.VisibleRowCount == 0)
                return;
            string skutext = SkuGrid[SkuGrid.CurrentRowIndex, 0].ToString();
            foreach (DataRow dr in _boxDtData.Tables["TBusBoxDt"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The current grid row is matched against _boxDtData by SKU and box, then the
                    // first match gets the new quantity, replacing the old value rather than
                    // adding to it.
                    if (dr["Sku"].ToString().ToUpper() == skutext.ToUpper() && int.Parse(dr["BoxNo"].ToString())   == CurSelectedBoxNo)
                    {
                        if (IsInitAddBox)
                            dr["Qty"] = (int)nupNumber.Value;
                        else
                            dr["QtyIn"] = (int)nupNumber.Value; ;
                        break;
                    }
                }
            }
            // The count goes back to 1, and the filtered copy is rebuilt so SkuGrid shows the new
            // quantity.
            nupNumber.Value = 1;
            SelectItem();
            AddTotalQty();
		}

        #region 备份文件操作

		/// <summary>
		/// Returns false on a proxy exception, a null result, a missing TBusBoxDt table or zero
		/// rows; Load ignores the result, and after an exception the previous empty typed set stays
		/// in place.
		/// </summary>
		private bool InitData()
		{
            bool result = true;
            try
            {
                _boxDtData = this.mybox.GetDataByMasterIdPrice(this._curBillId, GlobalVars.BuyerId);
            }
            catch 
            {
                MessageBox.Show("查询数据失败！");
                return false;
            }
			// A null or tableless result is swapped for an empty typed set, so later code that
			// indexes Tables["TBusBoxDt"] still finds the table.
			if (_boxDtData == null || _boxDtData.Tables["TBusBoxDt"] == null) 
			{
				MessageBox.Show("查询数据失败！");
				_boxDtData = new ServerDataModel.TBusBoxData();
				return false;
			}
            
            if (_boxDtData.Tables["TBusBoxDt"].Rows.Count == 0)
            {
                result = false;
            }
            return result;
		}

        /// <summary>
        /// Adds one list entry per distinct box number, in the order each box first appears: rows
        /// in boxes 2, 1, 2 give entries for 002 then 001 after entry 0.
        /// </summary>
        private void InitListBox()
        {
            int iRowCount = _boxDtData.Tables["TBusBoxDt"].Rows.Count;
            int[] BoxNum = new int[iRowCount];
            for (int i = 0; i < iRowCount; i++)
            {
                BoxNum[i] = -1;
            }
            string strBoxNo = string.Empty;

            for (int i = 0; i < iRowCount; i++)
            {
                bool iExists = false;
                DataRow dr = _boxDtData.Tables["TBusBoxDt"].Rows[i];
                for (int j = 0; j < iRowCount; j++)
                {
                    // BoxNum holds box numbers already listed, with -1 as the empty mark; it is
                    // filled at the index of the row that first showed the box, and all slots are
                    // searched, so each box appears in the list once whatever the row order.
                    if (int.Parse(dr["BoxNo"].ToString()) == BoxNum[j])
                    {
                        iExists = true;
                        break;
                    }
                }
                if (!iExists)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // strBoxNo keeps the last label, so the comparison compares the raw number
                        // with a padded label and rarely matches; the BoxNum check above is what
                        // stops duplicates.
                        if (!strBoxNo.Equals(dr["BoxNo"].ToString()))
                        {
                            strBoxNo = dr["BoxNo"].ToString();
                            BoxNum[i] = int.Parse(dr["BoxNo"].ToString());
                            // Pads the number to three digits: box 7 becomes "storeId-007", box 42
                            // "storeId-042". A number of four or more digits is added unpadded and
                            // unprefixed.
                            if (strBoxNo.Length == 1)
                            {
                                strBoxNo = InternalConfig.GetGlobalStoreId(IsZengpin) + "-00" + strBoxNo;
                            }
                            if (strBoxNo.Length == 2)
                            {
                                strBoxNo = InternalConfig.GetGlobalStoreId(IsZengpin) + "-0" + strBoxNo;
                            }
                            if (strBoxNo.Length == 3)
                            {
                                strBoxNo = InternalConfig.GetGlobalStoreId(IsZengpin) + "-" + strBoxNo;
                            }
                            lbBox.Items.Add(strBoxNo);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// BoxGrid shows the full DefaultView, whose default row state filter hides Deleted rows
        /// while leaving them in the table for saving.
        /// </summary>
        private void BindBoxDt()
        {
            BoxGrid.BindGrid(_boxDtData.Tables["TBusBoxDt"].DefaultView);
        }
        /// <summary>
        /// Order matters: the grid columns are set up before binding, the data is loaded before the
        /// box list is built from it, and the box list exists before the counter is seeded from the
        /// same rows.
        /// </summary>
        private void BusTranPickForm_Load(object sender, EventArgs e)
        {
            this.Text = "按箱操作";
            if (!IsInitAddBox)
            {
                this.Text += "-入库";
                btnBoxAdd.Visible = btnBoxDelete.Visible = false;
                btnDelete.Visible = btnDeleteAll.Visible = false;
            }
            else
            {
                this.Text += "-出库";
            }
            if (IsView)
            {
                btnBoxAdd.Visible = btnBoxDelete.Visible = false;
                btnDelete.Visible = btnDeleteAll.Visible = false;
                btnSave.Visible = false;
                SetInputEnable(false);
            }
            SkuGrid.Dock = DockStyle.Fill;
            BoxGrid.Dock = DockStyle.Fill;

            SkuGrid.ReadOnly = true;
            BoxGrid.ReadOnly = true;

            // Allows negative quantities, so a scan with a negative count lowers the line total.
            nupNumber.Minimum = int.MinValue;
            nupNumber.Maximum = int.MaxValue;
            nupNumber.Increment = 1;
            nupNumber.DecimalPlaces = 0;
            nupNumber.Value = 1;
            // This first selection fires SelectItem and AddTotalQty against the initial empty data
            // set, because rows are not loaded yet.
            lbBox.SelectedIndex = 0;
            lblStoreName.Text = InternalConfig.GetGlobalStoreName(IsZengpin);
            // Column styles must exist before the grids are bound, or the bound grids would show
            // no defined columns.
            InitBox();
            Init();
            // If loading fails or returns no rows, the form continues with an empty box list.
            InitData();
            BindBoxDt();
            InitListBox();
            ListBoxInputItems();
            // Set again because InitListBox added entries after the first selection; this also
            // rebuilds the grids and input state.
            lbBox.SelectedIndex = 0;
            AddTotalQty();
        }
        #endregion

		/// <summary>
		/// Chooses among updating the selected box's row, creating a row in outbound mode, and
		/// rejecting the scan in receiving mode; for example, in outbound mode a first scan of "A1"
		/// into box 3 creates a row and a second scan adds to it.
		/// </summary>
		private void AddNewSkuEvent(string sku, int qty)
		{
            if (lbBox.SelectedIndex == 0)
            {
                return;
            }
            sku = sku.Trim();
            // AddNewSku can return early without adding a row after a failed or empty lookup; the
            // steps after this choice still run and still mark the form as unsaved.
            if (CheckSkuExistInData(sku))
            {
                UpdateNewSku(sku, qty);
            }
            else if (IsInitAddBox)
            {
                AddNewSku(sku, qty);
            }
            else
            {
                MessageBox.Show(string.Format("条码[{0}]在单据[{1}]中不存在!", sku, _curBillId), "提示");
                return;
            }
            // The filtered copy has to be rebuilt before SkuLocation searches SkuGrid for the
            // scanned SKU.
            SelectItem();
			SkuLocation(sku);
			AddTotalQty();
            // Marks unsaved edits for IsLastChangeSaved; only errors and rejected scans above skip
            // this.
            _islastchangesaved = false;
            tbSku.Focus();
        }

        /// <summary>
        /// Looks the SKU up for the current store through LocalSkuPandNewInfo and builds a new
        /// detail row from the returned row's fields, stopping with a message when the lookup fails
        /// or finds nothing.
        /// </summary>
        private void AddNewSku(string sku, int qty)
        {
            LocalSkuPandNewInfo info = new LocalSkuPandNewInfo(sku, InternalConfig.GetGlobalStoreId(IsZengpin));

            if (info.IsQueryError)
            {
                MessageBox.Show("查询条码" + sku + "数据出错.");
                this.tbSku.Focus();
                this.Cursor = Cursors.Default;
                return;
            }
            if (!info.IsSkuExist)
            {
                NewTBusPandLocalMessageForm xx = new NewTBusPandLocalMessageForm("条码" + sku + "不存在！", "输入数量：" + qty.ToString());
                xx.ShowDialog(this);
                this.tbSku.Focus();
                this.Cursor = Cursors.Default;
                return;
            }
            // The scanned quantity is written into the lookup row's "number" field and read back
            // from there as Qty.
            DataRow skurow = info.SkuRow;
            skurow["number"] = qty;
            DataRow newrow = _boxDtData.Tables["TBusBoxDt"].NewRow();
            newrow["MasterId"] = CurBillId;
            // The box number is taken from the list label "storeId-NNN" by skipping the store id
            // and the dash and reading exactly three characters; it is stored as text, and every
            // lookup in this form parses it back with int.Parse, so a label without that prefix or
            // with fewer than three digits after the dash throws here.
            newrow["BoxNo"] = lbBox.SelectedItem.ToString().Substring(InternalConfig.GetGlobalStoreId(IsZengpin).Length + 1, 3);
            newrow["Clr"] = skurow["clr"];
            newrow["Qty"] = skurow["number"];
            newrow["Size"] = skurow["size"];
            newrow["Sku"] = skurow["sku"];
            newrow["Style"] = skurow["style"];
            newrow["StyleName"] = skurow["style_name"];
            newrow["fprice"] = skurow["fprice"];

            // Amount is price times quantity, e.g. price 59.5 and qty 2 give 119; it is set only
            // when the row is created and is not updated when the quantity changes later.
            newrow["famount"] = double.Parse(newrow["fprice"].ToString()) * int.Parse(newrow["Qty"].ToString());
            // A new outbound line starts with nothing received.
            newrow["QtyIn"] = 0;
            // Mono's DataGrid moves to the first row of an empty list before its rows exist; the grid is rebound by SelectItem.
            BoxGrid.DataSource = null;
            _boxDtData.Tables["TBusBoxDt"].Rows.Add(newrow);
        }
        /// <summary>
        /// Adds the scan to the existing line instead of replacing it: Qty 3 with a scan of 2
        /// becomes 5, and a scan of -1 makes it 2.
        /// </summary>
        private void UpdateNewSku(string sku, int qty)
        {
            foreach (DataRow dr in _boxDtData.Tables["TBusBoxDt"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (sku.Trim().ToUpper() == dr["sku"].ToString().ToUpper())
                    {
                        int iBoxNo = int.Parse(dr["BoxNo"].ToString());
                        // The same SKU can sit in several boxes; only the row whose box number
                        // matches the selected box is changed, and the loop stops at the first
                        // match, so duplicate rows for one SKU in one box are never merged.
                        if (iBoxNo == int.Parse(lbBox.SelectedItem.ToString().Substring(InternalConfig.GetGlobalStoreId(IsZengpin).Length + 1, 3)))
                        {
                            if (IsInitAddBox)
                                dr["Qty"] = int.Parse(dr["Qty"].ToString()) + qty;
                            else
                                dr["QtyIn"] = int.Parse(dr["QtyIn"].ToString()) + qty;
                            break;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Compares SKUs after trimming the input and upper-casing both sides, so "a1 " matches a
        /// stored "A1".
        /// </summary>
        private bool CheckSkuExistInData(string skutext)
		{
			foreach (DataRow dr in _boxDtData.Tables["TBusBoxDt"].Rows)
			{
				if (dr.RowState != DataRowState.Deleted)
				{
                    if (skutext.Trim().ToUpper() == dr["Sku"].ToString().ToUpper())
                    {
						int boxno = int.Parse(dr["BoxNo"].ToString());
                        // Existence is checked per box, not per bill: a SKU already packed in box
                        // 1 counts as new when scanned into box 2, and in receiving mode it is
                        // then rejected.
                        if (int.Parse(lbBox.SelectedItem.ToString().Substring(InternalConfig.GetGlobalStoreId(IsZengpin).Length+1, 3)) == boxno)
                        {
                            return true;
                        }
                    }
				}
			}
			return false;
		}
		/// <summary>
		/// Clears the old selection, counts the one-box rows and falls back to the visible row
		/// count when the currency manager cannot be read, then selects the first row whose column
		/// 0 matches the SKU, ignoring case.
		/// </summary>
		private void SkuLocation(string skutext)
		{
			if (SkuGrid.CurrentRowIndex >= 0 && SkuGrid.CurrentRowIndex < SkuGrid.VisibleRowCount)
				SkuGrid.UnSelect(SkuGrid.CurrentRowIndex);
			int i = SkuGrid.VisibleRowCount;
            try
            {
                System.Windows.Forms.CurrencyManager currencyManager1
                    = (CurrencyManager)this.SkuGrid.BindingContext[_boxsubdata, "TBusBoxDt"];
                i = currencyManager1.Count;

            }
            catch
            {
                i = SkuGrid.VisibleRowCount;
            }
			for(int ii=0;ii<i;ii++)
			{
				String strSku = SkuGrid[ii,0].ToString();
				if (strSku.ToUpper() == skutext.Trim().ToUpper())
				{
					SkuGrid.CurrentRowIndex = ii;
					SkuGrid.Select(ii);
					break;
				}
			}
		}

		/// <summary>
		/// Enter in the count box submits the barcode already typed, so a user can enter the
		/// barcode, then the count, and then press Enter.
		/// </summary>
		private void nupNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				tbSku_KeyPress(sender, e);
			}
		}

		/// <summary>
		/// Cancel closes the modal form without saving; the edited rows stay in _boxDtData, where
		/// the caller can still read them.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("确定退出吗？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this.DialogResult = DialogResult.Cancel;
			}
		}

        public DataSet RetPandData
        {
            get { return _panddata; }
            set { _panddata = value; }
        }

		/// <summary>
		/// Sums the mode's quantity column over rows that are not deleted: with box 2 selected and
		/// rows (box 1, 3), (box 2, 4), (box 2, 1), the overall total is 8 and the box total is 5.
		/// </summary>
		private void AddTotalQty()
		{
			int iamount = 0;
			int iBoxAmount = 0;
			foreach (DataRow item in _boxDtData.Tables["TBusBoxDt"].Rows)
			{
				if (item.RowState != DataRowState.Deleted)
				{
                    // Outbound mode sums "Qty", inbound mode sums "QtyIn", matching the column
                    // each mode edits.
                    if (IsInitAddBox)
                        iamount += int.Parse(item["Qty"].ToString());
                    else
					    iamount += int.Parse(item["QtyIn"].ToString());
					// Index 0 is the all-goods entry; its box total is set to the overall total
					// below.
					if (lbBox.SelectedIndex != 0)//只有在选中箱号货架时才添加箱号库存
					{
						if (int.Parse(item["BoxNo"].ToString()) == CurSelectedBoxNo)
						{
                            if (IsInitAddBox)
                                iBoxAmount += int.Parse(item["Qty"].ToString());
                            else
                                iBoxAmount += int.Parse(item["QtyIn"].ToString());
						}
					}
				}
			}
			lblTotalPreQty.Text = iamount.ToString();
            if (lbBox.SelectedIndex == 0)
            {
                iBoxAmount = iamount;
            }
			lblTotalBoxQty.Text = iBoxAmount.ToString();

		}

		/// <summary>
		/// Removes only the first row of the current SKU in the selected box; DataRow.Delete drops
		/// a row added in this session outright and marks a loaded row Deleted, so the save sends
		/// it as a deletion.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (this.SkuGrid.VisibleRowCount == 0)
				return;
            // Fewer than two entries means only the all-goods entry is listed, with no box to
            // delete from.
            if (lbBox.Items.Count < 2 || lbBox.SelectedIndex == 0)
            {
                return;
            }
            string skutext = SkuGrid[SkuGrid.CurrentRowIndex, 0].ToString();
            foreach (DataRow dr in _boxDtData.Tables["TBusBoxDt"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["Sku"].ToString().ToUpper() == skutext.ToUpper() && int.Parse(dr["BoxNo"].ToString()) == int.Parse(lbBox.SelectedItem.ToString().Substring(InternalConfig.GetGlobalStoreId(IsZengpin).Length + 1, 3)))
                    {
                        dr.Delete();
                        break;
                    }
                }
            }
            AddTotalQty();
			SelectItem();
            BindBoxDt();
            BindData();
            _islastchangesaved = false;
		}

		/// <summary>
		/// Builds the next label from the counter: 9 becomes 10 and adds "storeId-010"; from 1000
		/// on none of the three branches matches, so no entry is added. Selecting the new entry
		/// fires SelectItem, which shows an empty SkuGrid and turns input on.
		/// </summary>
		private void btnBoxAdd_Click(object sender, EventArgs e)
		{
			// The counter is not lowered when a box is deleted, so a deleted number is not reused.
			viewitemcount++;
            //ListBox index = 0 ‘所有商品’
			if(viewitemcount.ToString().Length == 1)
			{
                lbBox.Items.Add(InternalConfig.GetGlobalStoreId(IsZengpin).ToString() + "-00" + viewitemcount);
                lbBox.SelectedItem = InternalConfig.GetGlobalStoreId(IsZengpin).ToString() + "-00" + viewitemcount;
			}
			if(viewitemcount.ToString().Length == 2)
			{
                lbBox.Items.Add(InternalConfig.GetGlobalStoreId(IsZengpin).ToString() + "-0" + viewitemcount);
                lbBox.SelectedItem = InternalConfig.GetGlobalStoreId(IsZengpin).ToString() + "-0" + viewitemcount;
			}
			if(viewitemcount.ToString().Length == 3)
			{
                lbBox.Items.Add(InternalConfig.GetGlobalStoreId(IsZengpin).ToString() + "-" + viewitemcount);
                lbBox.SelectedItem = InternalConfig.GetGlobalStoreId(IsZengpin).ToString() + "-" + viewitemcount;
			}
		}

		/// <summary>
		/// Sets the counter to the largest box number among rows that are not deleted: with boxes 1
		/// and 4 loaded, the next box added is 005.
		/// </summary>
		private void ListBoxInputItems()
		{
            if (CurInvalid || (!CurInvalid && _boxDtData.Tables["TBusBoxDt"].Rows.Count > 0))
			{
                int iMaxValue = 0;
                foreach (DataRow dr in _boxDtData.Tables["TBusBoxDt"].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (iMaxValue < int.Parse(dr["BoxNo"].ToString()))
                        {
                            iMaxValue = int.Parse(dr["BoxNo"].ToString());
                        }
                    }
                }
                // Only rows not marked Deleted count; with no rows the counter stays 0 and the
                // first added box is 001.
                viewitemcount = iMaxValue;
			}

		}

		/// <summary>
		/// Removes only the list entry, never rows, and only after the check below confirms the box
		/// is empty.
		/// </summary>
		private void btnBoxDelete_Click(object sender, EventArgs e)
		{
			if (lbBox.SelectedIndex != 0)
			{
                // SkuGrid shows only the selected box, so a non-empty grid means the box still
                // holds lines.
                if (SkuGrid.VisibleRowCount > 0)
                {
                    MessageBox.Show("此货架有盘点货物，不能删除！");
                    return;
                }
                // Selecting the previous entry first keeps the selection valid; the removed entry
                // is then the one just after the new selection. Index 0 is never removed, because
                // the guard above excludes it.
                int io = lbBox.SelectedIndex - 1;
                lbBox.SelectedIndex = io;
                lbBox.Items.RemoveAt(lbBox.SelectedIndex + 1);
			}
		}

        /// <summary>
        /// Also fires on selections made in code, as in Load, box add and box delete, so every
        /// selection change rebuilds the grids and totals.
        /// </summary>
        private void lbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectItem();
            AddTotalQty();
            SetInputEnable(lbBox.SelectedIndex != 0);
        }

        /// <summary>
        /// Covers only the scan and line-edit controls; the box list, the box add and delete
        /// buttons, and Save are left as they are.
        /// </summary>
        private void SetInputEnable(bool benable)
        {
            if (IsView) benable = false;
            tbSku.Enabled = benable;
            nupNumber.Enabled = benable;
            btnDelete.Enabled = benable;
            btnDeleteAll.Enabled = benable;
            btnQuery.Enabled = benable;
            btnMulInput.Enabled = benable;
            checkBox1.Enabled = benable;
        }
		/// <summary>
		/// Entry 0 shows BoxGrid bound to all rows; any other entry fills _boxsubdata with the rows
		/// whose box number matches the selection and shows SkuGrid.
		/// </summary>
		private void SelectItem()
		{
            // _boxsubdata is rebuilt from _boxDtData each time; it is only a filtered copy for
            // display, and edits must go to _boxDtData, which is what gets saved.
            SkuGrid.DataSource = null;
            _boxsubdata.Clear();
            if (lbBox.SelectedIndex == 0)
            {
                BoxGrid.Visible = true;
                SkuGrid.Visible = false;
                BindBoxDt();
            }
            else
            {
                foreach (DataRow dr in _boxDtData.Tables["TBusBoxDt"].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        int iBoxNo = int.Parse(dr["BoxNo"].ToString());
                        if (iBoxNo == int.Parse(lbBox.SelectedItem.ToString().Substring(InternalConfig.GetGlobalStoreId(IsZengpin).Length + 1, 3)))
                        {
                            // ImportRow copies the row with its row state, so this copy does not
                            // share changes with the source row.
                            this._boxsubdata.Tables["TBusBoxDt"].ImportRow(dr);
                        }
                    }
                }

                SkuGrid.Visible = true;
                BoxGrid.Visible = false;
                BindData();
            }
		}

		/// <summary>
		/// Returns true without contacting the server when there are no detail rows; Rows.Count
		/// includes Deleted rows, so a bill whose lines were all deleted still goes to the server.
		/// </summary>
		public bool SaveBoxData()
		{
			bool iSave = false;

            if (_boxDtData == null || _boxDtData.Tables.Count == 0 || _boxDtData.Tables["TBusBoxDt"].Rows.Count == 0)
			{
                // no need to save data
                        return true;
            }

			
        	// Every surviving row is marked Added so the server receives the full box list again;
        	// rows already Added or Deleted keep their state, so removed lines still go out as
        	// deletions.
        	foreach (DataRow dr in _boxDtData.Tables["TBusBoxDt"].Rows)
			{
				// SetAdded is only legal on Unchanged rows, so an edited row loaded from the server
				// has its changes accepted first.
				if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Deleted)
				{
				}
				else
				{
					dr.AcceptChanges();
					dr.SetAdded();
				}
			}
            // When the bill is not flagged invalid, a header row is sent together with the
            // details; otherwise only the details go through SaveDataDt.
            if (!_curinvalid)
            {
                // A new header row is added on every call and taken out again when the save fails,
                // so a retry sends one header.
                DataRow maindr = _maindata.Tables["TBusBox"].NewRow();
                maindr["MasterId"] = CurBillId;
                maindr["BoxId"] = CurBillId;
                maindr["SendAddress"] = InternalConfig.GetGlobalStoreName(IsZengpin);
                maindr["Opr"] = GlobalVars.UserName;
                maindr["OpDate"] = DateTime.Now;
                // The count excludes the "[显示全部商品]" entry at index 0, so the count is taken from
                // the list entries, including empty boxes added but never scanned into.
                maindr["BoxCount"] = lbBox.Items.Count - 1;
                _maindata.Tables["TBusBox"].Rows.Add(maindr);
                try
                {
                    iSave = mybox.SaveData(_maindata, _boxDtData);
                }
                catch
                {
                    // Any exception from the proxy counts as a failed save, and no message is
                    // shown here.
                    iSave = false;
                }
                if (iSave)
                {
                    // AcceptChanges runs only after a successful save, so after a failure the row
                    // states stay as sent and the same rows go again on the next attempt.
                    _maindata.AcceptChanges();
                    _boxDtData.AcceptChanges();
                }
                else
                    _maindata.Tables["TBusBox"].Rows.Remove(maindr);
            }
            else
            {
                try
                {
                    // No header row is added on this path, so a failure leaves nothing to remove,
                    // and the row states stay as they were sent.
                    iSave = mybox.SaveDataDt(_boxDtData);
                }
                catch
                {
                    iSave = false;
                }
                if (iSave)
                    _boxDtData.AcceptChanges();
            }
			return iSave;
		}

		/// <summary>
		/// DoEvents lets the disabled button repaint before the check; Rows.Count includes Deleted
		/// rows, so a bill with every line deleted still closes with OK.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
            btnSave.Enabled = false;
            Application.DoEvents();

            if (_boxDtData.Tables["TBusBoxDt"].Rows.Count == 0)
            {
                MessageBox.Show("没有明细!", "提示");
                btnSave.Enabled = true;
                return;
            }
            // Setting DialogResult closes a modal form; the caller is expected to call SaveBoxData
            // afterwards.
            DialogResult = DialogResult.OK;
            btnSave.Enabled = true;
		}

        /// <summary>
        /// Shows a message and returns false when the server delete reports failure.
        /// </summary>
        public bool DeleteDataWhenExit()
        {
            bool bResult = true;

            if (_hassavesub)
            {
                // Runs only when _hassavesub is set, which nothing in this form sets, so it
                // returns true by default.
                bResult = mybox.DeleteDataByMasterId(this.CurBillId);

            }
            if (!bResult)
            {
                MessageBox.Show("删除盘点货架数据失败.");
            }
            return bResult;
        }

		/// <summary>
		/// Deletes every row that is not already deleted in the selected box, after the user
		/// confirms.
		/// </summary>
		private void btnDeleteAll_Click(object sender, EventArgs e)
		{
            if (this.SkuGrid.VisibleRowCount == 0)
                return;
            if (lbBox.Items.Count < 2 || lbBox.SelectedIndex == 0)
                return;

            if (MessageBox.Show("确定删除当前货架" + lbBox.SelectedItem.ToString() + "下的已存在的全部条码？",
                "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Walks backwards so deleting rows does not shift the indexes still to be visited.
                for (int i = _boxDtData.Tables["TBusBoxDt"].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = _boxDtData.Tables["TBusBoxDt"].Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (int.Parse(dr["BoxNo"].ToString()) == CurSelectedBoxNo)
                        {
                            dr.Delete();
                        }
                    }
                }
                AddTotalQty();
                SelectItem();
                BindBoxDt();
                BindData();
                _islastchangesaved = false;
            }
		}

		/// <summary>
		/// Marks the exit as forced through inputclose before closing; the confirmation defaults to
		/// the No button.
		/// </summary>
		private void btnDelExit_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("强制退出可能产生数据不一致，是否继续？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				this.inputclose = true;
				this.Close();
				// Closes the owner as well; an unowned form would throw here.
				this.Owner.Close();
			}
		}

		/// <summary>
		/// Opens the batch entry dialog modally; each SaveEvent it raises is handled by
		/// bif_SaveEvent, which scans the lines one by one.
		/// </summary>
		private void btnMulInput_Click(object sender, EventArgs e)
		{
			LocalMultiInputNewForm bif = new LocalMultiInputNewForm();
			bif.SaveEvent += new EventHandler<SaveEventArgs>(bif_SaveEvent);
			bif.ShowDialog();
		}
        /// <summary>
        /// Null SKU or quantity arrays skip the batch; the quantity array is read at the same index
        /// as the SKU array, so it needs at least as many entries.
        /// </summary>
        private void bif_SaveEvent(object sender, SaveEventArgs e)
        {
            // The box list is locked so the selected box cannot change while the batch runs
            // through DoEvents.
            lbBox.Enabled = false;
            if (e.SelectedQtys != null && e.SelectedSkus != null)
            {
                string[] skus = e.SelectedSkus;
                int[] qtys = e.SelectedQtys;
                for (int i = 0; i < skus.Length; i++)
                {
                    this.tbSku.Text = skus[i].ToString();
                    if (qtys[i] > 0)
                        nupNumber.Value = qtys[i];
                    // Each batch line is fed through the same Enter handler as a manual scan, so
                    // its box checks and messages apply; a zero or negative quantity keeps the
                    // previous count, which is 1 after each scan.
                    KeyPressEventArgs ea = new KeyPressEventArgs('\r');
                    tbSku_KeyPress(sender, ea);
                    Application.DoEvents();
                }
            }
            lbBox.Enabled = true;
        }

        /// <summary>
        /// Returns 0 for the all-goods entry; otherwise, for store id "S01" and label "S01-007", it
        /// reads "007" and returns 7.
        /// </summary>
        public int CurSelectedBoxNo
        {
            get
            {
                if (lbBox.SelectedIndex == 0)
                    return 0;
                string boxno = lbBox.SelectedItem.ToString();
                // Unlike the other lookups, this reads everything after "storeId-" rather than
                // exactly three characters, so a label "S01-1000" gives 1000 here but 100 where
                // Substring(..., 3) is used.
                boxno = boxno.Substring(InternalConfig.GetGlobalStoreId(IsZengpin).Length + 1, boxno.Length - InternalConfig.GetGlobalStoreId(IsZengpin).Length - 1);
                return int.Parse(boxno);
            }
        }

        /// <summary>
        /// False once anything has been scanned or deleted since the form opened.
        /// </summary>
        public bool IsLastChangeSaved
        {
            get { return _islastchangesaved; }
        }

        /// <summary>
        /// A cell that cannot be parsed as an integer, such as an empty one, leaves the row's
        /// colour unchanged.
        /// </summary>
        private void SkuGrid_TRowTextForeColorEvent(object sender, pos.PSWinControls.GridCellColorEventArgs e)
        {
            bool bred = false;
            // Column 7 is the hidden "QtyDifferent" column in both grids, counting from zero in
            // the order the columns are added in Init and InitBox; adding or moving a column
            // before it makes ColIndexDiff point at the wrong field.
            try { bred = int.Parse(SkuGrid[e.RowNo, ColIndexDiff].ToString()) != 0; }
            catch { }
            if (bred)
            {
                e.RowColor = Color.Red;
            }
        }

        /// <summary>
        /// Same rule as SkuGrid's handler, applied to the all-rows grid.
        /// </summary>
        private void BoxGrid_TRowTextForeColorEvent(object sender, pos.PSWinControls.GridCellColorEventArgs e)
        {
            bool bred = false;
            // In BoxGrid, column 7 is still "QtyDifferent" because "BoxNo" is added after it, at
            // index 8.
            try { bred = int.Parse(BoxGrid[e.RowNo, ColIndexDiff].ToString()) != 0; }
            catch { }
            if (bred)
            {
                e.RowColor = Color.Red;
            }
        }
	}
}
