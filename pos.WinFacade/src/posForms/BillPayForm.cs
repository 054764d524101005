/*
 * Runs the payment dialog for a sale. The caller passes the amount due; the cashier picks pay ways
 * and amounts; the dialog reports the recorded lines, the change and IsValid back to the caller.
 * On load it fills the pay-way list and switches to the multi-line mode, where each Enter or
 * btnAdd_Click appends or merges an entry in index-aligned collections: the list view and the id,
 * name, amount, card id and type lists. Picking the dJinID or CardPayID pay way opens a card
 * dialog, whose amount and card id feed that same add path. The discount and birthday actions edit
 * a copy of the owner MainForm's sale rows, fold the cents difference into one row, write the copy
 * back and restart the dialog with the new total through InitData. btnOk_Click sums the lines,
 * compares them in cents with the total and checks each card against the database through IfValid;
 * only then does it set IsValid and close with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using pos.WinFacade.Helper;
using pos.ClientConfig;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;
using System.Collections.Generic;

namespace pos.WinFacade.posForms
{
	/// <summary>
	/// BillPayForm
	/// </summary>
	public class BillPayForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Raised in two cases: with the change amount after a single-mode amount edit, and with
        /// zero when the multi-mode lines exactly cover the total. RaiseMSCommDisplay skips the
        /// call when nothing is subscribed.
        /// </summary>
        public event EventHandler<DisplayEventArgs> MSCommDisplay;
        /// <summary>
        /// Sum of the manually discounted amounts over normal rows, computed by GetManuAmount,
        /// rounded half up to whole units and floored at zero.
        /// </summary>
        private double _hasmanudiscamount = 0;
        private void RaiseMSCommDisplay(object sender, DisplayEventArgs e)
        {
            if (MSCommDisplay != null) { MSCommDisplay(sender, e); }
        }

        private System.Windows.Forms.NumericUpDown udPayAmount;
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox cbPayWay;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox tbTotalAmount;
		private System.Windows.Forms.TextBox tbRetAmount;
		private System.Windows.Forms.Label lblShow;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnDiscount;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.GroupBox groupBoxDetail;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.ListView lvwPayWay;
		private System.Windows.Forms.ColumnHeader colPayWay;
		private System.Windows.Forms.ColumnHeader colNum;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblTotalPay;
		private System.Windows.Forms.GroupBox groupBoxType;
		private System.Windows.Forms.RadioButton radioTypeMulti;
		private System.Windows.Forms.RadioButton radioTypeOne;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuBirthday;
        private System.Windows.Forms.Button btnBrithdayDis;
        private System.Windows.Forms.Button btnHuiYuanKa;
        private System.Windows.Forms.Button btnChuZhiKa;
        private MenuItem menuItem3;
        private MenuItem menuItem7;

        /// <summary>
        /// Card number supplied by the caller. When it is empty, the member card button is disabled
        /// and, online, the CardPayID pay way is filtered out of the list.
        /// </summary>
        public string CardNO = "";
		private MainForm  _ownermainform   =null; 
        private pos.WinWSProxy.ProxyTTDbHelper bll = new pos.WinWSProxy.ProxyTTDbHelper();
        /// <summary>
        /// Set to true only by btnOk_Click, after the amount and every card have passed; the caller
        /// reads it through IsValid.
        /// </summary>
        private bool _isvalid = false;
        /// <summary>
        /// Pay-way id read from system parameter P008 at load. A line of this type carries a card
        /// id that is checked against TBusDeposit. Zero means it was not configured, and
        /// btnChuZhiKa_Click then does nothing.
        /// </summary>
        public int dJinID = 0;
        /// <summary>
        /// Pay-way id read from system parameter P010. Lines of this type are checked against the
        /// TDefCard balance and use CardNO as their card id.
        /// </summary>
        public int CardPayID = 0;

        /// <summary>
        /// Set to 0 at load unless the P010 value is "1". It is excluded from the pay-way list by
        /// the same filters as the card pay ways.
        /// </summary>
        public int VipScorePay = 0;

		/// <summary>
		/// Amount due. It is negative for a refund, which changes the spinner bounds in InitData
		/// and the sign rules in CheckPay and btnAdd_Click.
		/// </summary>
		private double _totalAmount = 0 ;
		/// <summary>
		/// Running total paid. In single mode it mirrors udPayAmount; in multi mode btnAdd_Click
		/// adds each entry to it.
		/// </summary>
		private double _payWayAmount    = 0 ;
		/// <summary>
		/// Change computed by CheckPay; it is set to zero when a sale is underpaid.
		/// </summary>
		private double _retAmount       = 0 ;
		/// <summary>
		/// _mutiPayWayId, _mutiPayWayName, _mutiPayWayAmount, _prePayIdList, _payTypeList and the
		/// lvwPayWay items are kept index-aligned, so entry i of each describes the same payment
		/// line. InitListView clears them together.
		/// </summary>
		private List<string> _mutiPayWayId = new List<string>() ;
		private List<string> _mutiPayWayName = new List<string>() ;
        /// <summary>
        /// Card id per line, or an empty string for pay ways other than dJinID and CardPayID.
        /// btnOk_Click runs IfValid only for non-empty entries.
        /// </summary>
        private List<string> _prePayIdList = new List<string>();
        private List<int> _payTypeList = new List<int>();
        /// <summary>
        /// Filled by IfValid with each card that passed, and rebuilt on every OK attempt.
        /// </summary>
        List<string> _chuZhiKaList = new List<string>();
		private List<double> _mutiPayWayAmount =new List<double>() ;
        /// <summary>
        /// Text and amount of the last line added while the first pay way in the sorted list was
        /// selected.
        /// </summary>
        private string _payway1 = string.Empty;
        private double _paywayAmount1 = 0;

        /// <summary>
        /// Card id chosen in the last card dialog. btnAdd_Click clears it once a line is recorded
        /// without leaving change.
        /// </summary>
        private string prePayID = string.Empty;
        /// <summary>
        /// Set when the birthday discount has been applied; load resets it.
        /// </summary>
        public bool IsHasVipBirthdayDis = false;

		public BillPayForm()
		{
			InitializeComponent();
		}

		public BillPayForm(double total) : this()
		{
			InitData(total);
		}

		/// <summary>
		/// Puts the total into the spinner with two decimals. For a refund the lower bound is the
		/// total itself, so negative amounts can be typed; otherwise it is zero. Changing Value can
		/// raise ValueChanged, which refreshes the change in single mode.
		/// </summary>
		private void InitData(double total)
		{
			_totalAmount = total ;
			udPayAmount.Maximum = int.MaxValue ;
			if (_totalAmount < 0)
			{
				udPayAmount.Minimum = (decimal)_totalAmount;
			}
			else 
			{
				udPayAmount.Minimum = 0;
			}

			udPayAmount.DecimalPlaces = 2 ;
			udPayAmount.Increment = 1;
			udPayAmount.Value = (decimal)_totalAmount;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.udPayAmount = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPayWay = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbTotalAmount = new System.Windows.Forms.TextBox();
            this.tbRetAmount = new System.Windows.Forms.TextBox();
            this.lblShow = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuBirthday = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.groupBoxDetail = new System.Windows.Forms.GroupBox();
            this.lblTotalPay = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lvwPayWay = new System.Windows.Forms.ListView();
            this.colPayWay = new System.Windows.Forms.ColumnHeader();
            this.colNum = new System.Windows.Forms.ColumnHeader();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.radioTypeMulti = new System.Windows.Forms.RadioButton();
            this.radioTypeOne = new System.Windows.Forms.RadioButton();
            this.btnBrithdayDis = new System.Windows.Forms.Button();
            this.btnHuiYuanKa = new System.Windows.Forms.Button();
            this.btnChuZhiKa = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.udPayAmount)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxDetail.SuspendLayout();
            this.groupBoxType.SuspendLayout();
            this.SuspendLayout();
            // 
            // udPayAmount
            // 
            this.udPayAmount.Font = new System.Drawing.Font("Arial", 10.5F);
            this.udPayAmount.Location = new System.Drawing.Point(165, 110);
            this.udPayAmount.Name = "udPayAmount";
            this.udPayAmount.Size = new System.Drawing.Size(212, 28);
            this.udPayAmount.TabIndex = 1;
            this.udPayAmount.ValueChanged += new System.EventHandler(this.udPayAmount_ValueChanged);
            this.udPayAmount.Click += new System.EventHandler(this.udPayAmount_Click);
            this.udPayAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udPayAmount_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(606, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.Location = new System.Drawing.Point(477, 348);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(99, 30);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "付款方式：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPayWay
            // 
            this.cbPayWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayWay.Location = new System.Drawing.Point(165, 70);
            this.cbPayWay.Name = "cbPayWay";
            this.cbPayWay.Size = new System.Drawing.Size(212, 25);
            this.cbPayWay.TabIndex = 0;
            this.cbPayWay.SelectedIndexChanged += new System.EventHandler(this.cbPayWay_SelectedIndexChanged);
            this.cbPayWay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPayWay_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(21, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 30);
            this.label4.TabIndex = 5;
            this.label4.Text = "应找零：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(21, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 30);
            this.label5.TabIndex = 0;
            this.label5.Text = "应付款：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTotalAmount
            // 
            this.tbTotalAmount.Font = new System.Drawing.Font("Arial", 10.5F);
            this.tbTotalAmount.ForeColor = System.Drawing.Color.Red;
            this.tbTotalAmount.Location = new System.Drawing.Point(165, 30);
            this.tbTotalAmount.Name = "tbTotalAmount";
            this.tbTotalAmount.ReadOnly = true;
            this.tbTotalAmount.Size = new System.Drawing.Size(212, 28);
            this.tbTotalAmount.TabIndex = 7;
            this.tbTotalAmount.TabStop = false;
            // 
            // tbRetAmount
            // 
            this.tbRetAmount.Font = new System.Drawing.Font("Arial", 10.5F);
            this.tbRetAmount.ForeColor = System.Drawing.Color.Red;
            this.tbRetAmount.Location = new System.Drawing.Point(165, 166);
            this.tbRetAmount.Name = "tbRetAmount";
            this.tbRetAmount.ReadOnly = true;
            this.tbRetAmount.Size = new System.Drawing.Size(212, 28);
            this.tbRetAmount.TabIndex = 12;
            this.tbRetAmount.TabStop = false;
            // 
            // lblShow
            // 
            this.lblShow.BackColor = System.Drawing.SystemColors.Control;
            this.lblShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblShow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblShow.Location = new System.Drawing.Point(24, 235);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(357, 46);
            this.lblShow.TabIndex = 6;
            this.lblShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(21, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 40);
            this.label6.TabIndex = 2;
            this.label6.Text = "付款(券抵用)：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbTotalAmount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbPayWay);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.udPayAmount);
            this.groupBox1.Controls.Add(this.lblShow);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbRetAmount);
            this.groupBox1.Location = new System.Drawing.Point(15, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 314);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(8, -2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(95, 32);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加(F11)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDiscount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDiscount.Location = new System.Drawing.Point(15, 348);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(111, 30);
            this.btnDiscount.TabIndex = 1;
            this.btnDiscount.Text = "修改金额(F1)";
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem4,
            this.menuItem5,
            this.menuItem6,
            this.menuBirthday,
            this.menuItem3,
            this.menuItem7});
            this.menuItem1.Text = "temp";
            this.menuItem1.Visible = false;
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.menuItem2.Text = "总额折扣/抹零";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "添加（F11）";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 2;
            this.menuItem5.Shortcut = System.Windows.Forms.Shortcut.F2;
            this.menuItem5.Text = "全删（F2）";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 3;
            this.menuItem6.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.menuItem6.Text = "changType";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuBirthday
            // 
            this.menuBirthday.Index = 4;
            this.menuBirthday.Shortcut = System.Windows.Forms.Shortcut.F3;
            this.menuBirthday.Text = "生日折扣（F10）";
            this.menuBirthday.Click += new System.EventHandler(this.menuBirthday_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 5;
            this.menuItem3.Shortcut = System.Windows.Forms.Shortcut.F4;
            this.menuItem3.Text = "会员卡(F4)";
            this.menuItem3.Click += new System.EventHandler(this.btnHuiYuanKa_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 6;
            this.menuItem7.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.menuItem7.Text = "储值卡(F5)";
            this.menuItem7.Click += new System.EventHandler(this.btnChuZhiKa_Click);
            // 
            // groupBoxDetail
            // 
            this.groupBoxDetail.Controls.Add(this.lblTotalPay);
            this.groupBoxDetail.Controls.Add(this.label7);
            this.groupBoxDetail.Controls.Add(this.lvwPayWay);
            this.groupBoxDetail.Location = new System.Drawing.Point(415, 18);
            this.groupBoxDetail.Name = "groupBoxDetail";
            this.groupBoxDetail.Size = new System.Drawing.Size(340, 312);
            this.groupBoxDetail.TabIndex = 4;
            this.groupBoxDetail.TabStop = false;
            this.groupBoxDetail.Text = "付款情况列表";
            // 
            // lblTotalPay
            // 
            this.lblTotalPay.Location = new System.Drawing.Point(147, 224);
            this.lblTotalPay.Name = "lblTotalPay";
            this.lblTotalPay.Size = new System.Drawing.Size(180, 32);
            this.lblTotalPay.TabIndex = 9;
            this.lblTotalPay.Text = "0";
            this.lblTotalPay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 30);
            this.label7.TabIndex = 8;
            this.label7.Text = "总额：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwPayWay
            // 
            this.lvwPayWay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwPayWay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPayWay,
            this.colNum});
            this.lvwPayWay.Location = new System.Drawing.Point(8, 24);
            this.lvwPayWay.Name = "lvwPayWay";
            this.lvwPayWay.Size = new System.Drawing.Size(319, 188);
            this.lvwPayWay.TabIndex = 0;
            this.lvwPayWay.UseCompatibleStateImageBehavior = false;
            this.lvwPayWay.View = System.Windows.Forms.View.Details;
            // 
            // colPayWay
            // 
            this.colPayWay.Text = "付款方式";
            this.colPayWay.Width = 120;
            // 
            // colNum
            // 
            this.colNum.Text = "金额";
            this.colNum.Width = 120;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(134, 346);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(115, 33);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "  重付(F2)";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.radioTypeMulti);
            this.groupBoxType.Controls.Add(this.btnAdd);
            this.groupBoxType.Controls.Add(this.radioTypeOne);
            this.groupBoxType.Location = new System.Drawing.Point(435, 349);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(124, 27);
            this.groupBoxType.TabIndex = 6;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "付款方式种类(F8切换)";
            this.groupBoxType.Visible = false;
            // 
            // radioTypeMulti
            // 
            this.radioTypeMulti.AutoSize = true;
            this.radioTypeMulti.Location = new System.Drawing.Point(186, 28);
            this.radioTypeMulti.Name = "radioTypeMulti";
            this.radioTypeMulti.Size = new System.Drawing.Size(137, 22);
            this.radioTypeMulti.TabIndex = 1;
            this.radioTypeMulti.Text = "多种付款方式";
            this.radioTypeMulti.UseVisualStyleBackColor = true;
            this.radioTypeMulti.Visible = false;
            this.radioTypeMulti.CheckedChanged += new System.EventHandler(this.radioTypeMulti_CheckedChanged);
            // 
            // radioTypeOne
            // 
            this.radioTypeOne.AutoSize = true;
            this.radioTypeOne.Checked = true;
            this.radioTypeOne.Location = new System.Drawing.Point(21, 28);
            this.radioTypeOne.Name = "radioTypeOne";
            this.radioTypeOne.Size = new System.Drawing.Size(137, 22);
            this.radioTypeOne.TabIndex = 0;
            this.radioTypeOne.TabStop = true;
            this.radioTypeOne.Text = "一种付款方式";
            this.radioTypeOne.UseVisualStyleBackColor = true;
            this.radioTypeOne.Visible = false;
            this.radioTypeOne.CheckedChanged += new System.EventHandler(this.radioTypeOne_CheckedChanged);
            // 
            // btnBrithdayDis
            // 
            this.btnBrithdayDis.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBrithdayDis.Location = new System.Drawing.Point(278, 346);
            this.btnBrithdayDis.Name = "btnBrithdayDis";
            this.btnBrithdayDis.Size = new System.Drawing.Size(127, 33);
            this.btnBrithdayDis.TabIndex = 8;
            this.btnBrithdayDis.Text = "生日折扣(F3)";
            this.btnBrithdayDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrithdayDis.UseVisualStyleBackColor = true;
            this.btnBrithdayDis.Visible = false;
            this.btnBrithdayDis.Click += new System.EventHandler(this.btnBrithdayDis_Click);
            // 
            // btnHuiYuanKa
            // 
            this.btnHuiYuanKa.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHuiYuanKa.Location = new System.Drawing.Point(15, 386);
            this.btnHuiYuanKa.Name = "btnHuiYuanKa";
            this.btnHuiYuanKa.Size = new System.Drawing.Size(111, 33);
            this.btnHuiYuanKa.TabIndex = 9;
            this.btnHuiYuanKa.Text = "会员卡(F4)";
            this.btnHuiYuanKa.UseVisualStyleBackColor = true;
            this.btnHuiYuanKa.Click += new System.EventHandler(this.btnHuiYuanKa_Click);
            // 
            // btnChuZhiKa
            // 
            this.btnChuZhiKa.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChuZhiKa.Location = new System.Drawing.Point(134, 386);
            this.btnChuZhiKa.Name = "btnChuZhiKa";
            this.btnChuZhiKa.Size = new System.Drawing.Size(115, 33);
            this.btnChuZhiKa.TabIndex = 10;
            this.btnChuZhiKa.Text = "储值卡(F5)";
            this.btnChuZhiKa.UseVisualStyleBackColor = true;
            this.btnChuZhiKa.Click += new System.EventHandler(this.btnChuZhiKa_Click);
            // 
            // BillPayForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(9, 20);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(773, 463);
            this.Controls.Add(this.btnChuZhiKa);
            this.Controls.Add(this.btnHuiYuanKa);
            this.Controls.Add(this.btnBrithdayDis);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.groupBoxType);
            this.Controls.Add(this.groupBoxDetail);
            this.Controls.Add(this.btnDiscount);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BillPayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.BillPayForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udPayAmount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxDetail.ResumeLayout(false);
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Get or Set Main Form
        /// </summary>
        public MainForm OwnerMainForm
        {
            get { return _ownermainform; }
            set { _ownermainform = value; }
        }

        /// <summary>
        /// Walks the first TotalRow rows of a copy of the owner's sale table. For each normal row
        /// (MyStatus 0) flagged NorDis 1, it adds amount minus amount times NorDisValue; for
        /// example, amount 80 with NorDisValue 0.9 adds 8.
        /// </summary>
        private void GetManuAmount()
        {
            DataSet ds = this.OwnerMainForm._skuDtData.Copy();
            MainFormState formState = this.OwnerMainForm._formState;

            // When there are no normal rows the loop does not run at all.
            for (int i = 0; (formState.NormalRow != 0)
                                   && (i <= formState.TotalRow - 1); i += 1)
            {
                if (ds.Tables["td_saled_dt"].Rows[i].RowState == DataRowState.Deleted)
                {
                    continue;
                }

                DataRow dr = ds.Tables["td_saled_dt"].Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                //只读取普通行
                if (int.Parse(dr["MyStatus"].ToString()) == 0)
                { 
                    if(int.Parse(dr["NorDis"].ToString())==1)
                    {
                        //手工修改的解决方法
                        double price = double.Parse(dr["amount"].ToString());
                        double norDisValue = double.Parse(dr["NorDisValue"].ToString());
                        double fprice = price - price * norDisValue;
                        _hasmanudiscamount += fprice;
                    }
                }
            }
            // Rounds the fractional part half up, so 12.5 becomes 13 and 12.4 becomes 12. A
            // negative sum is then clamped to 0.
            if (_hasmanudiscamount - (int)_hasmanudiscamount >= 0.5)
                _hasmanudiscamount = (int)_hasmanudiscamount + 1;
            else { _hasmanudiscamount = (int)_hasmanudiscamount; }
            if (_hasmanudiscamount < 0) _hasmanudiscamount = 0;
        }

		/// <summary>
		/// OK btn Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
		    // A value still in the spinner is recorded as a line first, so pressing OK without
		    // Enter keeps it.
		    if (this.udPayAmount.Value != 0)
			{
				this.btnAdd_Click(null , null) ;
			}

			// Single mode takes the spinner value as the whole payment; multi mode re-sums the
			// recorded lines.
			if (radioTypeOne.Checked)
			{
				_payWayAmount = (double)udPayAmount.Value;
			}
			else
			{
                _payWayAmount = 0;
				for (int i = 0 ; i < _mutiPayWayAmount.Count ; i++)
				{
					_payWayAmount += _mutiPayWayAmount[i];
				}
			}

			// Compares in whole cents, truncated. A total of 12.345 gives 1234, so a payment of
			// 12.34 (1234) is accepted.
			int tAmount = (int)(this.TotalAmount * 100);
			int tAmount2 = (int)(this.PayWayAmount * 100);

			// Cleared before the checks, so any early return leaves IsValid false.
			_isvalid = false ;
			if (tAmount2 >= tAmount)
			{
                // Refreshes the change and the display in single mode; in multi mode btnAdd_Click
                // already did this.
                udPayAmount_ValueChanged(sender, e);
                _chuZhiKaList.Clear();
                if (radioTypeOne.Checked)
                {
                    // Single mode checks one card: prePayID, with the combo's pay way and the full
                    // payment amount.
                    _prePayIdList.Clear();
                    _prePayIdList.Add(prePayID);
                    if (prePayID != string.Empty)
                        if (!IfValid(prePayID, Convert.ToDecimal(_payWayAmount), Convert.ToInt32(cbPayWay.SelectedValue))) return;
                }
                else
                {
                    // Multi mode checks each line's card id with that line's own amount and
                    // recorded pay type. The first failure returns without setting DialogResult,
                    // so the dialog stays open.
                    for (int i = 0; i < _mutiPayWayAmount.Count; i++)
                    {
                        if (_prePayIdList[i] != string.Empty)
                            if (!IfValid(_prePayIdList[i], Convert.ToDecimal(_mutiPayWayAmount[i]), _payTypeList[i])) return;
                    }
                }
				_isvalid = true;
			    DialogResult = DialogResult.OK;
			}
			else
			{
                ShowMsg("付款金额小于总金额.");
				// None keeps the dialog open so more payment can be entered.
				DialogResult = DialogResult.None ; 
			    return;
			}
		}

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 判断付款方式的储值卡合法性
        /// </summary>
        /// <param name="masterID"></param>
        /// <param name="useAmount"></param>
        /// <returns></returns>
        private bool IfValid(string masterID,decimal useAmount,int payType)
        {
            // For the dJinID type, the card row must exist, have Status "1", hold a RemainAmount
            // at least equal to the amount used, and carry a ValueDate of today or later. Each
            // failure shows a message and returns false.
            if (payType == dJinID)
            {
                DataTable dt = bll.ExecuteDataSet(string.Format("select * from TBusDeposit where CustomerNo = '{0}'", SqlText(masterID))).Tables[0];
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show(string.Format("储值卡[{0}]不存在!", masterID), "提示");
                    return false;
                }

                if (Convert.ToString(dt.Rows[0]["Status"]) != "1")
                {
                    MessageBox.Show(string.Format("储值卡[{0}]不是审核状态,不能使用!", masterID), "提示");
                    return false;
                }

                decimal remain = Convert.ToDecimal(dt.Rows[0]["RemainAmount"]);
                if (remain < useAmount)
                {
                    MessageBox.Show(string.Format("储值卡[{0}]剩余金额[{1}]不足!", masterID, remain), "提示");
                    return false;
                }

                // A null or DBNull ValueDate counts as expired. The comparison is against today's
                // date at midnight, so a card whose ValueDate is today still passes.
                if (!(dt.Rows[0]["ValueDate"] != DBNull.Value && dt.Rows[0]["ValueDate"] != null && Convert.ToDateTime(dt.Rows[0]["ValueDate"]) >= DateTime.Now.Date))
                {
                    MessageBox.Show(string.Format("储值卡[{0}]已过有效期,不能使用!", masterID), "提示");
                    return false;
                }
                // Cards that pass are collected for the caller in ChuZhiKaList.
                _chuZhiKaList.Add(masterID);
            }

            // For CardPayID, only the card's existence and a BaseAmt no smaller than the amount
            // are checked. Any other pay type returns true without a query.
            if (payType == CardPayID)
            {
                DataTable dt = bll.ExecuteDataSet(string.Format("SELECT BaseAmt FROM dbo.TDefCard WHERE CardNo = '{0}'", SqlText(masterID))).Tables[0];
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show(string.Format("会员卡[{0}]不存在!", CardNO), "提示");
                    return false;
                }

                decimal remain = Convert.ToDecimal(dt.Rows[0]["BaseAmt"]);
                if (remain < useAmount)
                {
                    MessageBox.Show(string.Format("会员卡[{0}]剩余金额[{1}]不足!", CardNO, remain), "提示");
                    return false;
                }
                _chuZhiKaList.Add(masterID);
            }
            return true;
        }

		public bool IsValid
		{
			get {return _isvalid;}
			set {_isvalid = value;}
		}
		
		/// <summary>
		/// Check payment valid or not
		/// </summary>
		private void CheckPay()
		{
			lblShow.Text  = string.Empty ;
			// Change is paid minus total. For a refund a positive difference is negated: total -50
			// and paid -30 give 20, which is stored as -20. On a sale, a shortfall beyond 0.001
			// (say total 100, paid 95) sets the change to 0 and shows the insufficient-amount
			// message.
			_retAmount    = PayWayAmount - TotalAmount ;
			if(TotalAmount < 0 && _retAmount > 0)
			{
				_retAmount *= -1;
			}
			if(TotalAmount >= 0)
			{
				if(_retAmount < -0.001)
				{
					_retAmount = 0;
					lblShow.Text = "金额不足，不能付款." ;
					return ;
				}
				return ;
			}
			else
			{ 
				return ;
			}
		}

		
		/// <summary>
		/// Check Amount valid or not 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void udPayAmount_ValueChanged(object sender, System.EventArgs e)
		{
			// Only single mode recomputes here, because in multi mode the spinner holds the next
			// entry rather than the payment total.
			if (radioTypeOne.Checked)
			{
				_payWayAmount  = (double)udPayAmount.Value;
				this.CheckPay() ;

				tbRetAmount.Text = _retAmount.ToString("c");
                RaiseMSCommDisplay(sender, new DisplayEventArgs(DisplayType.Zero, _retAmount));
			}
        }
		

		private void ShowLoadText()
		{
			this.tbTotalAmount.Text = TotalAmount.ToString("c");
		}

		private void BillPayForm_Load(object sender, System.EventArgs e)
		{
            // The member card button is enabled only when the caller supplied a CardNO.
            btnHuiYuanKa.Enabled = this.CardNO != "";
            this.IsHasVipBirthdayDis = false;
            // Removing the F8 shortcut stops the keyboard toggle between single and multi mode.
            menuItem6.Shortcut = Shortcut.None;
            // Hides the detail panel and shrinks the form. The radio changes below then trigger
            // the handlers that show the panel again and clear the lines, so the dialog opens in
            // multi mode with no lines.
            ShowDetailGroupBox(false);
            this.radioTypeOne.Checked = false;
            this.radioTypeMulti.Checked = true;
            _prePayIdList.Clear();

            pos.ClientLogic.tc_paywayBL paywaybll = new pos.ClientLogic.tc_paywayBL();

            DataSet ds = null;
            // A failed query disables OK and stops loading, leaving only Cancel.
            try
            {
                ds = paywaybll.GetDataAll();
            }
            catch
            {
                MessageBox.Show("查询数据失败返回！");
                btnOk.Enabled = false;
                return;
            }
			if(ds == null || ds.Tables["tc_payway"] == null )
			{
				MessageBox.Show("获取付款方式数据失败.") ;
                btnOk.Enabled = false;
			}
			else
			{
				btnOk.Enabled = true ;
                //找出储值卡付款方式
                pos.ClientLogic.sys_parmBL syspram = new pos.ClientLogic.sys_parmBL();
                try
                {
                    string tmp = syspram.GetSysParmByID("P008");
                    if (tmp != "")
                        this.dJinID = Convert.ToInt32(tmp);
                    //找出会员卡付款方式
                    tmp = syspram.GetSysParmByID("P010");
                    if (tmp != "")
                        CardPayID = Convert.ToInt32(tmp);

                    if (tmp != "1")
                        VipScorePay = 0;
                }
                catch { MessageBox.Show("获取储值卡或会员卡付款方式失败！"); return; }

				DataView dv = ds.Tables["tc_payway"].DefaultView ;			
                dv.Sort = "payway";
                // Offline, both card pay ways and VipScorePay are hidden. Online, they are hidden
                // only for a sale without CardNO, which hides CardPayID and VipScorePay.
                if (!XmlAppConfig.PcOnlineNow)
                {
                    dv.RowFilter = string.Format("{0} <> '{1}' and {0} <> '{2}'  and {0} <> '{3}'", "payway",
                        dJinID, CardPayID, VipScorePay);
                }
                else
                {
                    if (CardNO == "")
                    {
                        dv.RowFilter = string.Format("{0} <> '{1}' and {0} <> '{2}' ", "payway", CardPayID, VipScorePay);
                    }
                }
                // The view is sorted by payway, so index 0 is the first row in that order; several
                // handlers reset the selection to it.
                cbPayWay.DataSource = dv;
				cbPayWay.DisplayMember = "describ";
				cbPayWay.ValueMember = "payway";
				btnOk.Enabled = true ;
				ShowLoadText();
				GetManuAmount();
				cbPayWay.Focus() ;
				cbPayWay.Select();

                // The birthday discount is offered only for a VIP sale on a store client while
                // online.
                if ((OwnerMainForm._formState.HasVip) && (GlobalVars.CurrentClient == ClientType.Store)
                    && (XmlAppConfig.PcOnlineNow))
                {
                    btnBrithdayDis.Visible = true;
                }
                if (!XmlAppConfig.PcOnlineNow)
                {
                    btnChuZhiKa.Visible = btnHuiYuanKa.Visible = false;
                }
			}
        }

		/// <summary>
		/// Adds or removes the panel's width from the form. The early return stops the width from
		/// changing twice when the panel is already in the requested state.
		/// </summary>
		private void ShowDetailGroupBox(bool bvisible)
		{
			if (groupBoxDetail.Visible == bvisible)
				return ;
			groupBoxDetail.Visible = bvisible;
			if (bvisible)
			{
				this.Width += groupBoxDetail.Width ;
			}
			else
			{
				this.Width -= groupBoxDetail.Width ;
			}
		}

		/// <summary>
		/// Resets all payment-line collections, the list view and the running paid amount together,
		/// so their indices stay aligned.
		/// </summary>
		private void InitListView()
		{
			lvwPayWay.Items.Clear();
			_mutiPayWayAmount.Clear();
			_mutiPayWayId.Clear();
            _prePayIdList.Clear();
            _payTypeList.Clear();
			_mutiPayWayName.Clear();
			lblTotalPay.Text = "0" ;
			_payWayAmount = 0 ;
			tbRetAmount.Text = "" ;
		}

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

		public double TotalAmount
		{
			get
			{
				return _totalAmount;
			}
		}

		public double PayWayAmount
		{
			get
			{
				return _payWayAmount ;
			}
		}

		public double RetAmount
		{
			get 
			{
				return _retAmount ;
			}
		}

		public List<string> MutiPayWayId
		{
			get
			{
				return _mutiPayWayId ;
			}
		}
		public List<string> MutiPayWayName
		{
			get 
			{
				return _mutiPayWayName;
			}
		}

        public List<string> PrePayIdList
        {
            get { return _prePayIdList; }
            set { _prePayIdList = value; }
        }

        public List<int> PayTypeList
        {
            get { return _payTypeList; }
            set { _payTypeList = value; }
        }

        public List<string> ChuZhiKaList
        {
            get { return _chuZhiKaList; }
            set { _chuZhiKaList = value; }
        }

		public List<double> MutiPayWayAmount
		{
			get
			{
				return _mutiPayWayAmount;
			}
		}

		/// <summary>
		/// Parses the selected pay-way value. It throws when nothing is selected or when the value
		/// is not an integer.
		/// </summary>
		public int PayWayIdCtl
		{
			get
			{
				return Int32.Parse(cbPayWay.SelectedValue.ToString());
			}
		}
        public string PayWay1
        {
            get { return _payway1; }
            set { _payway1 = value; }
        }
        public double PayWayAmount1
        {
            get { return _paywayAmount1; }
            set { _paywayAmount1 = value; }
        }
		/// <summary>
		/// Returns an empty string when the list has no items, instead of the combo text.
		/// </summary>
		public string PayWayNameCtl
		{
			get 
			{
				if (cbPayWay.Items.Count == 0 )
					return string.Empty ;
				return cbPayWay.Text.Trim() ;
			}
		}

		/// <summary>
		/// Enter moves to the amount and selects its text, so typing replaces it. When the amount
		/// is disabled, the Enter is handled as if it had been pressed there.
		/// </summary>
		private void cbPayWay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				udPayAmount.Focus();
				if (!udPayAmount.Enabled)
				{
					udPayAmount_KeyPress(sender, e);
				}
				else
				{
					udPayAmount.Select(0, 20);
				}
			}
		}

		/// <summary>
		/// Enter confirms: in single mode it moves focus to OK, in multi mode it records the entry
		/// as a line.
		/// </summary>
		private void udPayAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				if (radioTypeOne.Checked)
				{
					btnOk.Focus();
				}
				else
				{
					btnAdd_Click( sender, e ) ;
				}
			}
		}

		private void btnDiscount_Click(object sender, System.EventArgs e)
		{
            // The owner's sale data is required. DialogResult None overrides the button's own OK
            // result, so the dialog stays open.
            if (this.OwnerMainForm == null)
			{
				MessageBox.Show("系统内部错误，请重新开单重试。\n或联系系统管理员。","错误" , MessageBoxButtons.OK, MessageBoxIcon.Exclamation) ;
				DialogResult = DialogResult.None ;
				return ;
			}

			// Works on a copy of the owner's rows. The copy replaces the owner's data at the end
			// even when no discount was applied.
			DataSet ds = this.OwnerMainForm._skuDtData.Copy() ;
			MainFormState formState = this.OwnerMainForm._formState ;
			bool passed = true;
			// When PwdNotice is set, a PwdTest dialog must pass before the discount dialog opens.
			if(XmlPosConfig.PwdNotice)
			{
				PwdTest test = new PwdTest();
				test.ShowDialog(this);
				passed = test.Passvar;
			}

			if (passed)
			{
				PayDiscount discount = new PayDiscount(formState.NormalTotalOldAmount) ;
				if(discount.ShowDialog(this) == DialogResult.OK)
				{
					//折扣金额
					double dblPayDiscount = 0;
					bool isWholeDiscount = false;

					// A rate dis becomes the amount taken off the old normal total; for example,
					// 300 at 0.9 gives 30. With PriceSelection 1 the rate is applied row by row
					// instead of being spread.
					if (discount.IsDiscountSelected)
					{
						double dis = discount.GetDis1();
						//总共折扣掉的金额
						dblPayDiscount = formState.NormalTotalOldAmount* ( 1 - dis) ;
						if (XmlPosConfig.PriceSelection == 1)
						{
							foreach (DataRow _drow in ds.Tables["td_saled_dt"].Rows)
							{		
								if (_drow.RowState == DataRowState.Deleted)
								{
									continue;
								}
								if (int.Parse(_drow["MyStatus"].ToString()) == (int)EnumTdSaledDtMyStatus.Normal)
								{
									_drow["discount"] =(double)dis;
									_drow["fprice"] = double.Parse(_drow["price"].ToString()) * (double)dis;
									_drow["amount"] = double.Parse(_drow["fprice"].ToString()) * (int.Parse(_drow["qty"].ToString()));
								}
							}
							isWholeDiscount = true;
						}
					}
					else
					{
						// Otherwise GetDis2 gives the amount off directly.
						dblPayDiscount = discount.GetDis2() ;
					}				
					discount.Close();

					if (!isWholeDiscount)
					{
						int discampunt = 0 ;
						//精确计算误差值
						if (formState.TotalRow > ds.Tables["td_saled_dt"].Rows.Count )
						{
							this.OwnerMainForm.ShowSbMessage("更改金额出错.");
						}
						else
						{
							// Spreads dblPayDiscount over the normal rows in proportion to price
							// times qty, truncating each share (danjia) to whole units, up to the
							// second-to-last normal row; t records where the loop stopped. For
							// example, with rows of 100 and 200 at qty 1 and 31 off, the first row
							// gets (int)10.33 = 10 off and becomes 90.
							int t = 0;
							int numnum = 0;
							for (int i=0; i <formState.TotalRow -1; i++ )
							{
								if (formState.NormalRow == 1) break;
								DataRow dr = ds.Tables["td_saled_dt"].Rows[i];
								t++;
								if (dr.RowState == DataRowState.Deleted)
								{
									continue;
								}
								if (int.Parse(dr["MyStatus"].ToString()) == 0)
								{									
									//改变折扣后的金额
									double xxprice = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString());
									int danjia = (int)(xxprice * dblPayDiscount / formState.NormalTotalOldAmount);
									dr["amount"] = xxprice-danjia ;
									discampunt += danjia;
									// fprice and discount are derived again from the new amount.
									dr["fprice"] = (double.Parse(dr["amount"].ToString()) / (int.Parse(dr["qty"].ToString())));
									dr["discount"] = (double.Parse(dr["fprice"].ToString()) / (double.Parse(dr["price"].ToString())));
									numnum++;

									if (numnum == formState.NormalRow-1)
									{
										break;
									}
								}
							}

							// The next normal row from t takes the remainder, dblPayDiscount -
							// discampunt, so the shares add up exactly. In the example the 200 row
							// gets 21 off and becomes 179, for a total of 269. With a single
							// normal row the first loop exits at once and that row takes the whole
							// discount.
							for (int i=t; i <ds.Tables["td_saled_dt"].Rows.Count ; i++ )
							{
								if (ds.Tables["td_saled_dt"].Rows[i].RowState == DataRowState.Deleted)
								{
									continue;
								}
								DataRow dr = ds.Tables["td_saled_dt"].Rows[i];

								if (int.Parse(dr["MyStatus"].ToString()) == 0)
								{
									double xxprice = double.Parse(dr["price"].ToString()) * int.Parse(dr["qty"].ToString());
									dr["amount"] = xxprice-(dblPayDiscount - discampunt)  ;
									dr["fprice"] = (double.Parse(dr["amount"].ToString()) / (int.Parse(dr["qty"].ToString())));
									dr["discount"] = (double.Parse(dr["fprice"].ToString()) / (double.Parse(dr["price"].ToString())));
									break;
								}
							}

							// Flags every normal row as manually discounted with its resulting
							// rate; GetManuAmount reads these values.
							foreach (DataRow SELECTEDROW in ds.Tables["td_saled_dt"].Rows)
							{
								if (SELECTEDROW.RowState == DataRowState.Deleted)
								{
									continue;
								}

								if (int.Parse(SELECTEDROW["MyStatus"].ToString())==(int)EnumTdSaledDtMyStatus.Normal)
								{
									SELECTEDROW["NorDis"] = 1;
									SELECTEDROW["NorDisValue"] = SELECTEDROW["discount"];
								}
							}
						}
					}
				}
			}

			// Writes back first so that ShowTotalText works on the edited rows before the owner's
			// TotalAmount is read.
			this.OwnerMainForm._skuDtData = ds; 
			this.OwnerMainForm.ShowTotalText();
			int cuetotal =(int) this.OwnerMainForm._formState.TotalAmount;
			
			// A fractional total is compared with GetSelectedPrice under PriceSelection, and
			// numratio is the difference.
			if (this.OwnerMainForm._formState.TotalAmount > cuetotal)
			{
				//取出抹零之前的价格，和计算对应的零头
				double retotal = formState.TotalAmount;
				double ssamount = MainFormState.GetSelectedPrice(retotal, XmlPosConfig.PriceSelection);
				double numratio = retotal - ssamount;

				if (Math.Abs(numratio) > 0.001)
				{
					// Non-deleted rows are imported into a fresh table. Walking back from the last
					// row, the first normal row whose amount has cents above 0.001 absorbs
					// numratio; if GetSelectedPrice gave 268 for 268.6, a 178.6 row would become
					// 178. Only then does the fresh table replace ds.
					DataSet tempdate = new pos.ClientDataModel.td_saled_dtData();
					int numrow = 0;
					foreach (DataRow row in ds.Tables["td_saled_dt"].Rows)
					{
						if (row.RowState == DataRowState.Deleted)
						{
							continue;
						}
						((pos.ClientDataModel.td_saled_dtData)tempdate).Tables["td_saled_dt"].ImportRow(row);
						numrow++ ;
					}
					// Checks that every imported row arrived before indexing into the fresh table.
					if (numrow == ((pos.ClientDataModel.td_saled_dtData)tempdate).Tables["td_saled_dt"].Rows.Count)
					{
						for (int j =numrow -1 ; j >= 0; j-- )
						{
							DataRow row = ((pos.ClientDataModel.td_saled_dtData)tempdate).Tables["td_saled_dt"].Rows[j];
							if (int.Parse(row["MyStatus"].ToString()) != (int)EnumTdSaledDtMyStatus.Normal)
							{
								continue;
							}
							double tempdecimal = double.Parse(row["amount"].ToString());
							int tempint = (int)tempdecimal;
							if (tempdecimal - tempint > 0.001 )//只调整大于分的款项
							{
								row["amount"] = tempdecimal -numratio;
								row["fprice"] = (tempdecimal - numratio )/int.Parse(row["qty"].ToString());

								if (double.Parse(row["price"].ToString()) <= 0) //如果除数是0 则强制为1
								{
									row["discount"] = 1;
								}
								else
								{
									row["discount"] = (double.Parse(row["fprice"].ToString()) / double.Parse(row["price"].ToString()));
								}
								ds = ((pos.ClientDataModel.td_saled_dtData)tempdate).Copy();
								break;
							}
						}
					}
				}
			}

			// Rebinds the final rows and restarts the dialog with the new total. DialogResult None
			// cancels the button's own OK result.
			this.OwnerMainForm._skuDtData = ds; 
			this.OwnerMainForm.ShowTotalText();
			this.OwnerMainForm.BindDataSet(this.OwnerMainForm._skuDtData) ;
			
			this.InitData(this.OwnerMainForm._formState.TotalAmount) ; 
			ShowLoadText() ;
			DialogResult = DialogResult.None;
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			 btnDiscount_Click(sender, e);
		}

		private void udPayAmount_Click(object sender, System.EventArgs e)
		{
			udPayAmount.Select(0,20);
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			bool diyifuAddLine = false ;
			int rowpos = 0 ;
			// Looks for an existing line with the same pay way. A non-card entry merges into that
			// line (diyifuAddLine); a card already used in a line is refused. A new card under the
			// same pay way gets its own line.
			for (int i = 0 ; i < _mutiPayWayId.Count ; i ++)
			{
				//同种付款方式加起来处理
				if (cbPayWay.SelectedValue.ToString() == _mutiPayWayId[i])
				{
					if (prePayID != "")
					{
						if (_prePayIdList.Contains(prePayID))
						{
							MessageBox.Show("同一张卡不能分多次付款,请点击重付后一次性付！", "提示");
							cbPayWay.SelectedIndex = 0;
							return;
						}
					}
					else
					{
						diyifuAddLine = true;
					}
					rowpos = i; 
					break;
				}
			}
			// While the first pay way in the list is selected, its text and the entered amount are
			// kept in PayWay1 and PayWayAmount1.
			if (cbPayWay.SelectedIndex == 0)
			{
				PayWay1 = cbPayWay.Text.ToString();
				PayWayAmount1 = (double)udPayAmount.Value;
			}

			// On a refund, entries must be zero or negative.
			if (TotalAmount < 0 && udPayAmount.Value > 0)
			{
				ShowMsg("退款时付款金额不能大于0！") ;
				return ;
			}
			_payWayAmount += (double)udPayAmount.Value;
			double thepopselectvalue = (double)udPayAmount.Value;
			bool isFirstMutiPay = false;
			if (radioTypeMulti.Checked)
			{
                 //计算本次付款是否超支
				if (Math.Abs(_payWayAmount) > Math.Abs(TotalAmount) + 0.1)
				{
					isFirstMutiPay = true;
 					//计算出本次付款超支金额
					if (TotalAmount >= 0)
					{
						thepopselectvalue = (double)udPayAmount.Value - (_payWayAmount - TotalAmount);
						//对于小数溢出负数的情况，认为支付没问题
						if (thepopselectvalue < 0)
						{
							btnOk.Focus();
							return;
						}
					}
					else
					{
						// For a refund that goes beyond the due amount, the entry is taken back
						// out of the running total and refused.
						_payWayAmount -= (double)udPayAmount.Value;
						udPayAmount.Focus();
						ShowMsg("退款不允许找零.") ;
						return ;
					}
				}
			}
			// A merge adds to the existing line and updates its list text; otherwise every aligned
			// list gets a new entry.
			if (diyifuAddLine)
            {
                if (isFirstMutiPay)
                {
                    _mutiPayWayAmount[rowpos] += thepopselectvalue;
                }
                else
                {
                    _mutiPayWayAmount[rowpos] += (double)udPayAmount.Value;
                }
                lvwPayWay.Items[rowpos].SubItems[1].Text = _mutiPayWayAmount[rowpos].ToString("c");
			}
			else
			{
				if (isFirstMutiPay)
				{
					_mutiPayWayAmount.Add(thepopselectvalue);
				}
				else
				{
					_mutiPayWayAmount.Add((double)udPayAmount.Value);
				}
				_mutiPayWayId.Add(cbPayWay.SelectedValue.ToString()) ;
                // Card pay ways store the card id and type and show the id in brackets. Other pay
                // ways store an empty id and type 0, so btnOk_Click skips validation for them.
                if (cbPayWay.SelectedValue.ToString() == dJinID.ToString() || cbPayWay.SelectedValue.ToString() == CardPayID.ToString())
                {
                    _prePayIdList.Add(prePayID);
                    _payTypeList.Add(Convert.ToInt32(cbPayWay.SelectedValue));
                    lvwPayWay.Items.Add(string.Format("{0}[{1}]", cbPayWay.Text, prePayID));
                }
                else
                {
                    _prePayIdList.Add("");
                    _payTypeList.Add(0);
                    lvwPayWay.Items.Add(cbPayWay.Text);
                }
				_mutiPayWayName.Add(cbPayWay.Text.Trim()) ;
                if (isFirstMutiPay)
                {
                    lvwPayWay.Items[lvwPayWay.Items.Count - 1].SubItems.Add(thepopselectvalue.ToString("c"));
                }
                else
                {
                    lvwPayWay.Items[lvwPayWay.Items.Count - 1].SubItems.Add(udPayAmount.Value.ToString("c"));
                }
			}
			lblTotalPay.Text = _payWayAmount.ToString("c") ;
			CheckPay() ;
			tbRetAmount.Text = _retAmount.ToString("c");
			// When change is owed, payment is complete and focus goes to OK. Otherwise the spinner
			// is prefilled with what remains, clamped to 0 on a sale; for example, 100 due and 60
			// paid leaves 40.
			if(_retAmount > 0)
			{
				btnOk.Focus() ;
			}
			else
			{
				btnOk.Enabled = true;
				lblShow.Text = string.Empty;
				udPayAmount.Enabled = true;
				if (lblShow.Text != string.Empty)
				{
					udPayAmount.Focus() ;
					udPayAmount.Select();
				}
				else
				{
					// The catch covers a remaining amount that falls outside the spinner's range.
					try
					{
						if (TotalAmount >= 0)
						{
							udPayAmount.Value = Convert.ToDecimal(TotalAmount - _payWayAmount);
							if (udPayAmount.Value < 0)
								udPayAmount.Value = 0;
						}
						else
						{
							udPayAmount.Value = Convert.ToDecimal(TotalAmount - _payWayAmount);
						}
					}	
					catch
					{
						udPayAmount.Value = 0;
					}
					cbPayWay.Focus();
				}

                // Exact coverage tells the display that no change is due.
                if (TotalAmount == _payWayAmount)
				{
					btnOk.Focus();
					RaiseMSCommDisplay(sender, new DisplayEventArgs(DisplayType.Zero, 0));
				}
                prePayID = string.Empty;
			}
		}

		/// <summary>
		/// DoEvents lets the label repaint before the handler continues.
		/// </summary>
		private void ShowMsg(string text)
		{
			lblShow.Text = text;
            System.Windows.Forms.Application.DoEvents();
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			btnAdd_Click(sender, e);
		}

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			 btnClear_Click(sender, e);
		}

		/// <summary>
		/// Starts over: clears the lines and proposes the full total again.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			InitListView();
            udPayAmount.Value = Convert.ToDecimal(TotalAmount);
			cbPayWay.Focus() ;
			cbPayWay.Select();
		}
		
		private void radioTypeOne_CheckedChanged(object sender, System.EventArgs e)
		{
			ShowDetailGroupBox(!radioTypeOne.Checked);
            btnOk.Enabled = true;
			cbPayWay.Focus() ;
		}

		private void radioTypeMulti_CheckedChanged(object sender, System.EventArgs e)
		{
			ShowDetailGroupBox(radioTypeMulti.Checked);
            InitListView();
            btnOk.Enabled = true;
			cbPayWay.Focus() ;
		}

		/// <summary>
		/// Flipping one radio and setting the other to the opposite lets their CheckedChanged
		/// handlers switch the panel and reset the lines.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			radioTypeOne.Checked = !radioTypeOne.Checked;
			radioTypeMulti.Checked = !radioTypeOne.Checked;
		}

		private void cbPayWay_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The card dialogs never open for a refund.
            if (TotalAmount < 0) return;
            // Choosing dJinID opens DingJinSelect with the current amount; in single mode the
            // amount is first reset to the full total and the card id cleared. On OK, the dialog's
            // amount and MasterID become the entry. Single mode refreshes the change and keeps the
            // selection; multi mode reselects the pay way and records a line through btnAdd_Click.
            if (dJinID > 0 && cbPayWay.SelectedValue.ToString() == dJinID.ToString())
            {
                if (radioTypeOne.Checked)
                {
                    udPayAmount.Value = Convert.ToDecimal(_totalAmount);
                    _prePayIdList.Clear();
                    prePayID = string.Empty;
                }
                DingJinSelect bff = new DingJinSelect(udPayAmount.Value);
                bff.CardNO = CardNO;
                if (bff.ShowDialog(this) == DialogResult.OK)
                {
                    udPayAmount.Value = bff.PayAmount;
                    prePayID = bff.MasterID;

                    if (radioTypeOne.Checked)
                    {
                        udPayAmount_ValueChanged(null, null);
                        this.btnOk.Focus();
                        return;
                    }

                    cbPayWay.SelectedValue = dJinID.ToString();
                    btnAdd_Click(null, null);
                }
                // After OK in multi mode, or after Cancel, the selection returns to index 0, which
                // re-enters this handler for that row.
                cbPayWay.SelectedIndex = 0;
            }

            // The CardPayID branch works the same way with CardPaySelect, except that the card id
            // is always CardNO.
            if (CardPayID > 0 && cbPayWay.SelectedValue.ToString() == CardPayID.ToString())
            {
                if (radioTypeOne.Checked)
                {
                    udPayAmount.Value = Convert.ToDecimal(_totalAmount);
                    _prePayIdList.Clear();
                    prePayID = string.Empty;
                }
                CardPaySelect bff = new CardPaySelect(udPayAmount.Value);
                bff.CardNO = CardNO;
                if (bff.ShowDialog(this) == DialogResult.OK)
                {
                    udPayAmount.Value = bff.PayAmount;
                    prePayID = CardNO;

                    if (radioTypeOne.Checked)
                    {
                        udPayAmount_ValueChanged(null, null);
                        this.btnOk.Focus();
                        return;
                    }

                    cbPayWay.SelectedValue = CardPayID;
                    btnAdd_Click(null, null);
                }
                cbPayWay.SelectedIndex = 0;
            }
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{

		}

        private void menuBirthday_Click(object sender, EventArgs e)
        {
            btnBrithdayDis_Click(null, null);
        }

        private void btnBrithdayDis_Click(object sender, EventArgs e)
        {
            MainFormState formState = this.OwnerMainForm._formState;
            // The VIP's birth month must match the current month of the database server (GETDATE),
            // not the till clock.
            DataTable dtCount = bll.ExecuteDataSet(string.Format("SELECT Birthday,GETDATE() stime FROM TDefVip WHERE CardNo = '{0}'", SqlText(formState.VipCardNo))).Tables[0];
            if (dtCount.Rows.Count == 0)
            {
                MessageBox.Show("该会员不存在！", "提示");
                return;
            }
            if (Convert.ToDateTime(dtCount.Rows[0]["Birthday"]).Month != Convert.ToDateTime(dtCount.Rows[0]["stime"]).Month)
            {
                MessageBox.Show(string.Format("系统检测到您的生日[{0}],本月不能享受会员生日折扣！",
                    Convert.ToDateTime(dtCount.Rows[0]["Birthday"]).ToString("yyyy-MM-dd")), "提示");
                return;
            }
            // Refused if a TBusRetail bill for CardNO in the current year already has Ext1 '1'.
            DataTable dtBirth = bll.ExecuteDataSet(string.Format("select b.StoreName,a.BillDate from TBusRetail a,TDefStore b where CardNo = '{0}' and Ext1='1' and YEAR(billdate)=year(getdate()) and a.Store = b.Store", SqlText(CardNO))).Tables[0];
            if (dtBirth.Rows.Count > 0)
            {
                MessageBox.Show(string.Format("您[{0}]在[{1}]已使用过会员生日折扣！",
                    Convert.ToDateTime(dtBirth.Rows[0]["BillDate"]).ToString("yyyy-MM-dd"), dtBirth.Rows[0]["StoreName"]), "提示");
                return;
            }
            // Earlier payment lines are cleared because the total is about to change.
            btnClear_Click(null, null);
            DataSet ds = this.OwnerMainForm._skuDtData.Copy();
            pos.ClientLogic.tc_custlevelbrandBL tccbl = new pos.ClientLogic.tc_custlevelbrandBL();

            foreach (DataRow dr in ds.Tables["td_saled_dt"].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (int.Parse(dr["MyStatus"].ToString()) == (int)EnumTdSaledDtMyStatus.Normal)
                {
                    string pinpai = Convert.ToString(dr["PinPaiBrand"]);

                    // Each normal row takes the discount1 for the VIP's level and the row's brand.
                    // A missing entry aborts before anything is written back, since only the copy
                    // has been edited.
                    DataSet ds1 = tccbl.GetDataByTypeBrand(formState.VipDisType, pinpai);
                    if (ds1 == null || ds1.Tables["tc_custlevelbrand"].Rows.Count == 0)
                    {
                        MessageBox.Show("获取VIP折扣数据出错,请重新下载后再试！", "提示");
                        return;
                    }

                    double nowdis1 = Convert.ToDouble(ds1.Tables["tc_custlevelbrand"].Rows[0]["discount1"]);


                    double disc = nowdis1;
                    // Rows already below that rate keep their rate; the others get the rate minus
                    // 0.1. For example, discount1 0.9 on a row at 1.0 with price 50 and qty 2
                    // gives rate 0.8, fprice 40 and amount 80.
                    if (Convert.ToDouble(dr["discount"]) < disc)
                        continue;

                    dr["discount"] = (double)(disc - 0.1);
                    dr["fprice"] = double.Parse(dr["price"].ToString()) * (double)(disc - 0.1);
                    dr["amount"] = double.Parse(dr["fprice"].ToString()) * (int.Parse(dr["qty"].ToString()));

                }
            }
            IsHasVipBirthdayDis = true;
            this.OwnerMainForm._skuDtData = ds;
            this.OwnerMainForm.ShowTotalText();

            // Applies the same cents correction and rebinding as btnDiscount_Click.
            int cuetotal = (int)this.OwnerMainForm._formState.TotalAmount;
            if (this.OwnerMainForm._formState.TotalAmount > cuetotal)
            {
                //取出抹零之前的价格，和计算对应的零头
                double retotal = formState.TotalAmount;
                double ssamount = MainFormState.GetSelectedPrice(retotal, XmlPosConfig.PriceSelection);
                double numratio = retotal - ssamount;

                if (Math.Abs(numratio) > 0.001)
                {
                    DataSet tempdate = new pos.ClientDataModel.td_saled_dtData();
                    int numrow = 0;
                    foreach (DataRow row in ds.Tables["td_saled_dt"].Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        ((pos.ClientDataModel.td_saled_dtData)tempdate).Tables["td_saled_dt"].ImportRow(row);
                        numrow++;
                    }
                    if (numrow == ((pos.ClientDataModel.td_saled_dtData)tempdate).Tables["td_saled_dt"].Rows.Count)
                    {
                        for (int j = numrow - 1; j >= 0; j--)
                        {
                            DataRow row = ((pos.ClientDataModel.td_saled_dtData)tempdate).Tables["td_saled_dt"].Rows[j];
                            if (int.Parse(row["MyStatus"].ToString()) != (int)EnumTdSaledDtMyStatus.Normal)
                            {
                                continue;
                            }
                            double tempdecimal = double.Parse(row["amount"].ToString());
                            int tempint = (int)tempdecimal;
                            if (tempdecimal - tempint > 0.001)//只调整大于分的款项
                            {
                                row["amount"] = tempdecimal - numratio;
                                row["fprice"] = (tempdecimal - numratio) / int.Parse(row["qty"].ToString());

                                if (double.Parse(row["price"].ToString()) <= 0) //如果除数是0 则强制为1
                                {
                                    row["discount"] = 1;
                                }
                                else
                                {
                                    row["discount"] = (double.Parse(row["fprice"].ToString()) / double.Parse(row["price"].ToString()));
                                }
                                ds = ((pos.ClientDataModel.td_saled_dtData)tempdate).Copy();
                                break;
                            }
                        }
                    }
                }
            }

            this.OwnerMainForm._skuDtData = ds;
            this.OwnerMainForm.ShowTotalText();
            this.OwnerMainForm.BindDataSet(this.OwnerMainForm._skuDtData);

            this.InitData(this.OwnerMainForm._formState.TotalAmount);
            ShowLoadText();
        }

        private void btnHuiYuanKa_Click(object sender, EventArgs e)
        {
            // The F4 menu item routes here even while the button is disabled, so this check
            // refuses a sale without CardNO. Otherwise, selecting CardPayID starts the card flow
            // in cbPayWay_SelectedIndexChanged.
            if (!btnHuiYuanKa.Enabled)
            {
                MessageBox.Show("检测到本单没有使用会员卡！");
                cbPayWay.SelectedIndex = 0;
                return;
            }
            cbPayWay.SelectedValue = CardPayID;
        }

        private void btnChuZhiKa_Click(object sender, EventArgs e)
        {
            // Selecting dJinID starts the card flow; nothing happens when dJinID is not
            // configured.
            if (dJinID == 0) return;
            cbPayWay.SelectedValue = dJinID;
        }

	}
}
