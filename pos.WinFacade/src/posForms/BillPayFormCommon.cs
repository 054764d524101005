/*
 * Implements a payment dialog for a sales bill: the constructor takes the amount due, Load fills
 * the payment-method combo from the tc_payway table, and the cashier adds one or more payments
 * until they cover the total. btnAdd_Click appends each payment to a group of parallel lists
 * (amount, method code, name, card number, card type) that InitListView clears together, and
 * _payWayAmount carries the running sum. btnOk_Click checks the sum against the total in whole
 * cents and checks stored-value, member-card and points balances through IfValid before setting
 * IsValid and DialogResult.OK. The discount and birthday buttons rewrite a copy of the owner
 * form's line-item DataSet, hand it back, and call InitData with the new total. Load reads
 * OwnerMainForm, so it has to be assigned before the dialog is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientEntity;
using pos.WinWSProxy;
using pos.WinFacade.Helper;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 付款选择
    /// </summary>
    public class BillPayFormCommon : EldaLor.BaseModule.TitleForm
    {

        #region "成员变量"

        /// <summary>
        /// Amount for the payment being entered. In single mode it is the whole payment; in multi
        /// mode each Enter or Add adds its value to the list.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udPayAmount;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound in Load to a sorted, filtered view of tc_payway. The value is the payway code and
        /// the text is describ. Index 0 is used elsewhere as the neutral reset choice.
        /// </summary>
        public System.Windows.Forms.ComboBox cbPayWay;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbTotalAmount;
        private System.Windows.Forms.TextBox tbRetAmount;
        private System.Windows.Forms.Label lblShow;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.GroupBox groupBoxDetail;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.MenuItem menuItem4;
        /// <summary>
        /// One row per listed payment. A row's index matches the same index in _mutiPayWayAmount
        /// and the other parallel lists, which btnAdd_Click relies on when it merges into an
        /// existing row.
        /// </summary>
        private System.Windows.Forms.ListView lvwPayWay;
        private System.Windows.Forms.ColumnHeader colPayWay;
        private System.Windows.Forms.ColumnHeader colNum;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTotalPay;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuBirthday;
        private System.Windows.Forms.Button btnBrithdayDis;
        private System.Windows.Forms.Button btnHuiYuanKa;
        private System.Windows.Forms.Button btnChuZhiKa;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.Button btnDiscount;
        /// <summary>
        /// Hidden mode switch. Load checks the multi option, and most handlers branch on
        /// radioTypeOne.Checked to choose single or multi behaviour.
        /// </summary>
        private System.Windows.Forms.RadioButton radioTypeMulti;
        private System.Windows.Forms.RadioButton radioTypeOne;

        /// <summary>
        /// Raised with DisplayType.Zero and the change amount when the single-mode amount changes.
        /// It is raised with 0 when multi-mode payments exactly equal the total.
        /// </summary>
        public event EventHandler<DisplayEventArgs> MSCommDisplay;

        /// <summary>
        /// 手工减免金额总额
        /// </summary>
        private double _hasmanudiscamount = 0;

        /// <summary>
        /// Owner sales form. Its _skuDtData and _formState are read here and replaced by the
        /// discount handlers.
        /// </summary>
        private MainFormCommon _ownermainform = null;
        /// <summary>
        /// Runs the raw SQL text used by IfValid, Load and the birthday discount; values are
        /// embedded through SqlValue.
        /// </summary>
        private ProxyTTDbHelper bll = new ProxyTTDbHelper();
        /// <summary>
        /// Set to true only at the end of a btnOk_Click that passes every amount and card check. It
        /// is reset to false at the start of each attempt.
        /// </summary>
        private bool _isvalid = false;
        /// <summary>
        /// Amount due. A negative value marks a return bill, and CheckPay, btnAdd_Click and
        /// InitData treat it differently. It is set only in InitData.
        /// </summary>
        private double _totalAmount = 0;
        /// <summary>
        /// In single mode this is the value in udPayAmount. In multi mode it is the running sum
        /// accumulated by btnAdd_Click, including any part of the last entry beyond the total.
        /// </summary>
        private double _payWayAmount = 0;
        /// <summary>
        /// Change due, computed by CheckPay from _payWayAmount and _totalAmount.
        /// </summary>
        private double _retAmount = 0;
        /// <summary>
        /// Payment-method codes as text, one per listed payment, in step with _mutiPayWayAmount.
        /// </summary>
        private System.Collections.Generic.List<string> _mutiPayWayId = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> _mutiPayWayName = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Card or account number per listed payment, or an empty string for methods with no card.
        /// In single mode btnOk_Click rebuilds it with just prePayID.
        /// </summary>
        private System.Collections.Generic.List<string> _prePayIdList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Payment-type code per listed payment: the configured card method code, or 0 when the
        /// method needs no card check.
        /// </summary>
        private System.Collections.Generic.List<int> _payTypeList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Refilled by IfValid during btnOk_Click with each card number that passed its balance
        /// check.
        /// </summary>
        private System.Collections.Generic.List<string> _chuZhiKaList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Amount per listed payment. For an overpaying sale entry this holds only the part needed
        /// to reach the total.
        /// </summary>
        private System.Collections.Generic.List<double> _mutiPayWayAmount = new System.Collections.Generic.List<double>();
        /// <summary>
        /// Name and amount of the last payment added while the first combo item was selected; each
        /// such add overwrites them.
        /// </summary>
        private string _payway1 = string.Empty;
        private double _paywayAmount1 = 0;
        /// <summary>
        /// Card or account number returned by the last card-selection dialog. btnAdd_Click stores
        /// it with the payment and clears it when no change is due.
        /// </summary>
        private string prePayID = string.Empty;

        #endregion

        #region "公共属性"

        // 会员卡号
        public string CardNO = "";
        // 金卡付款方式
        public int dJinID = 0;
        // 会员卡付款方式
        public int CardPayID = 0;
        //积分付款方式
        public int VipScorePayID = 0;
        /// <summary>
        /// Points to redeem, taken from ScorePaySelect. IfValid compares the member's Score with
        /// this value, not with the money amount.
        /// </summary>
        public decimal useScoreValue = 0;
        /// <summary>
        /// Set true once the birthday discount has been applied; Load resets it to false.
        /// </summary>
        public bool IsHasVipBirthdayDis = false;
        public MainFormCommon OwnerMainForm
        {
            get { return _ownermainform; }
            set { _ownermainform = value; }
        }

        #endregion

        #region "构造与初始化"

        /// <summary>
        /// Builds only the controls. Callers that need amounts use the overload that takes the
        /// total.
        /// </summary>
        public BillPayFormCommon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls, then sets the amount due and prepares the amount box for it.
        /// </summary>
        public BillPayFormCommon(double total)
            : this()
        {
            InitData(total);
        }

        /// <summary>
        /// Prepares udPayAmount for the given total. The minimum is the total itself when it is
        /// negative, so a return of -35.50 allows entries from -35.50 upward; otherwise the minimum
        /// is 0. The box is preset to the full total, which raises ValueChanged and refreshes the
        /// change in single mode. It is called again after each discount with the owner's new
        /// total.
        /// </summary>
        private void InitData(double total)
        {
            _totalAmount = total;
            udPayAmount.Maximum = int.MaxValue;
            if (_totalAmount < 0)
            {
                udPayAmount.Minimum = (decimal)_totalAmount;
            }
            else
            {
                udPayAmount.Minimum = 0;
            }
            udPayAmount.DecimalPlaces = 2;
            udPayAmount.Increment = 1;
            udPayAmount.Value = (decimal)_totalAmount;
        }

        /// <summary>
        /// Copies the delegate to a local first, so the null check and the call see the same
        /// subscriber list.
        /// </summary>
        private void RaiseMSCommDisplay(object sender, DisplayEventArgs e)
        {
            EventHandler<DisplayEventArgs> handler = MSCommDisplay;
            if (handler == null)
                return;
            handler(sender, e);
        }

        /// <summary>
        /// 拼入SQL的文本值，单引号转义
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubles every single quote so the text can sit inside a quoted SQL literal: A'B
            // becomes A''B. Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Disposes the component container, which owns the main menu, before the base form cleans
        /// up.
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

        /// <summary>
        /// Lays out two group boxes: payment entry on the left and the list of added payments on
        /// the right. A hidden main menu carries the F-key shortcuts that call the same handlers as
        /// the buttons. btnCancel is the form's CancelButton. btnDiscount carries DialogResult.OK,
        /// which its handler overrides with None so the dialog stays open.
        /// </summary>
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
            this.btnHuiYuanKa = new System.Windows.Forms.Button();
            this.btnChuZhiKa = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnBrithdayDis = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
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
            this.radioTypeMulti = new System.Windows.Forms.RadioButton();
            this.radioTypeOne = new System.Windows.Forms.RadioButton();
            this.lblTotalPay = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lvwPayWay = new System.Windows.Forms.ListView();
            this.colPayWay = new System.Windows.Forms.ColumnHeader();
            this.colNum = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.udPayAmount)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // udPayAmount
            // 
            this.udPayAmount.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udPayAmount.Location = new System.Drawing.Point(128, 88);
            this.udPayAmount.Name = "udPayAmount";
            this.udPayAmount.Size = new System.Drawing.Size(165, 24);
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
            this.btnCancel.Location = new System.Drawing.Point(171, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Lime;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.Location = new System.Drawing.Point(74, 295);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "付款方式：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // cbPayWay
            // 
            this.cbPayWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayWay.Location = new System.Drawing.Point(128, 56);
            this.cbPayWay.Name = "cbPayWay";
            this.cbPayWay.Size = new System.Drawing.Size(165, 22);
            this.cbPayWay.TabIndex = 0;
            this.cbPayWay.SelectedIndexChanged += new System.EventHandler(this.cbPayWay_SelectedIndexChanged);
            this.cbPayWay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPayWay_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "应找零：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "应付款：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // tbTotalAmount
            // 
            this.tbTotalAmount.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalAmount.ForeColor = System.Drawing.Color.Red;
            this.tbTotalAmount.Location = new System.Drawing.Point(128, 24);
            this.tbTotalAmount.Name = "tbTotalAmount";
            this.tbTotalAmount.ReadOnly = true;
            this.tbTotalAmount.Size = new System.Drawing.Size(165, 24);
            this.tbTotalAmount.TabIndex = 7;
            this.tbTotalAmount.TabStop = false;
            this.tbTotalAmount.TextChanged += new System.EventHandler(this.tbTotalAmount_TextChanged);
            // 
            // tbRetAmount
            // 
            this.tbRetAmount.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRetAmount.ForeColor = System.Drawing.Color.Red;
            this.tbRetAmount.Location = new System.Drawing.Point(128, 133);
            this.tbRetAmount.Name = "tbRetAmount";
            this.tbRetAmount.ReadOnly = true;
            this.tbRetAmount.Size = new System.Drawing.Size(165, 24);
            this.tbRetAmount.TabIndex = 12;
            this.tbRetAmount.TabStop = false;
            this.tbRetAmount.TextChanged += new System.EventHandler(this.tbRetAmount_TextChanged);
            // 
            // lblShow
            // 
            this.lblShow.BackColor = System.Drawing.Color.Transparent;
            this.lblShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblShow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblShow.Location = new System.Drawing.Point(19, 174);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(277, 55);
            this.lblShow.TabIndex = 6;
            this.lblShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblShow.Click += new System.EventHandler(this.lblShow_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 32);
            this.label6.TabIndex = 2;
            this.label6.Text = "付款(券抵用)：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbTotalAmount);
            this.groupBox1.Controls.Add(this.btnHuiYuanKa);
            this.groupBox1.Controls.Add(this.btnChuZhiKa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnDiscount);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.cbPayWay);
            this.groupBox1.Controls.Add(this.btnBrithdayDis);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.udPayAmount);
            this.groupBox1.Controls.Add(this.lblShow);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbRetAmount);
            this.groupBox1.Location = new System.Drawing.Point(11, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 330);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnHuiYuanKa
            // 
            this.btnHuiYuanKa.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnHuiYuanKa.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHuiYuanKa.Location = new System.Drawing.Point(53, 295);
            this.btnHuiYuanKa.Name = "btnHuiYuanKa";
            this.btnHuiYuanKa.Size = new System.Drawing.Size(80, 26);
            this.btnHuiYuanKa.TabIndex = 9;
            this.btnHuiYuanKa.Text = "会员卡(F4)";
            this.btnHuiYuanKa.UseVisualStyleBackColor = true;
            this.btnHuiYuanKa.Click += new System.EventHandler(this.btnHuiYuanKa_Click);
            // 
            // btnChuZhiKa
            // 
            this.btnChuZhiKa.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnChuZhiKa.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChuZhiKa.Location = new System.Drawing.Point(174, 296);
            this.btnChuZhiKa.Name = "btnChuZhiKa";
            this.btnChuZhiKa.Size = new System.Drawing.Size(80, 26);
            this.btnChuZhiKa.TabIndex = 10;
            this.btnChuZhiKa.Text = "储值卡(F5)";
            this.btnChuZhiKa.UseVisualStyleBackColor = true;
            this.btnChuZhiKa.Click += new System.EventHandler(this.btnChuZhiKa_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDiscount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDiscount.Location = new System.Drawing.Point(53, 264);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(80, 24);
            this.btnDiscount.TabIndex = 1;
            this.btnDiscount.Text = "修改金额(F1)";
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(174, 264);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "  重付(F2)";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBrithdayDis
            // 
            this.btnBrithdayDis.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBrithdayDis.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBrithdayDis.Location = new System.Drawing.Point(53, 232);
            this.btnBrithdayDis.Name = "btnBrithdayDis";
            this.btnBrithdayDis.Size = new System.Drawing.Size(80, 26);
            this.btnBrithdayDis.TabIndex = 8;
            this.btnBrithdayDis.Text = "生日折扣(F3)";
            this.btnBrithdayDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrithdayDis.UseVisualStyleBackColor = true;
            this.btnBrithdayDis.Visible = false;
            this.btnBrithdayDis.Click += new System.EventHandler(this.btnBrithdayDis_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(160, 144);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 26);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加(F11)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            this.groupBoxDetail.Controls.Add(this.radioTypeMulti);
            this.groupBoxDetail.Controls.Add(this.radioTypeOne);
            this.groupBoxDetail.Controls.Add(this.btnCancel);
            this.groupBoxDetail.Controls.Add(this.lblTotalPay);
            this.groupBoxDetail.Controls.Add(this.btnOk);
            this.groupBoxDetail.Controls.Add(this.label7);
            this.groupBoxDetail.Controls.Add(this.lvwPayWay);
            this.groupBoxDetail.Controls.Add(this.btnAdd);
            this.groupBoxDetail.Location = new System.Drawing.Point(323, 40);
            this.groupBoxDetail.Name = "groupBoxDetail";
            this.groupBoxDetail.Size = new System.Drawing.Size(264, 329);
            this.groupBoxDetail.TabIndex = 4;
            this.groupBoxDetail.TabStop = false;
            this.groupBoxDetail.Text = "付款情况列表";
            this.groupBoxDetail.Enter += new System.EventHandler(this.groupBoxDetail_Enter);
            // 
            // radioTypeMulti
            // 
            this.radioTypeMulti.AutoSize = true;
            this.radioTypeMulti.Location = new System.Drawing.Point(129, 253);
            this.radioTypeMulti.Name = "radioTypeMulti";
            this.radioTypeMulti.Size = new System.Drawing.Size(123, 18);
            this.radioTypeMulti.TabIndex = 11;
            this.radioTypeMulti.TabStop = true;
            this.radioTypeMulti.Text = "radioTypeMulti";
            this.radioTypeMulti.UseVisualStyleBackColor = true;
            this.radioTypeMulti.Visible = false;
            // 
            // radioTypeOne
            // 
            this.radioTypeOne.AutoSize = true;
            this.radioTypeOne.Location = new System.Drawing.Point(14, 254);
            this.radioTypeOne.Name = "radioTypeOne";
            this.radioTypeOne.Size = new System.Drawing.Size(109, 18);
            this.radioTypeOne.TabIndex = 10;
            this.radioTypeOne.TabStop = true;
            this.radioTypeOne.Text = "radioButton1";
            this.radioTypeOne.UseVisualStyleBackColor = true;
            this.radioTypeOne.Visible = false;
            // 
            // lblTotalPay
            // 
            this.lblTotalPay.Location = new System.Drawing.Point(91, 218);
            this.lblTotalPay.Name = "lblTotalPay";
            this.lblTotalPay.Size = new System.Drawing.Size(140, 26);
            this.lblTotalPay.TabIndex = 9;
            this.lblTotalPay.Text = "0";
            this.lblTotalPay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalPay.Click += new System.EventHandler(this.lblTotalPay_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(11, 218);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 24);
            this.label7.TabIndex = 8;
            this.label7.Text = "总额：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // lvwPayWay
            // 
            this.lvwPayWay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwPayWay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPayWay,
            this.colNum});
            this.lvwPayWay.Location = new System.Drawing.Point(6, 19);
            this.lvwPayWay.Name = "lvwPayWay";
            this.lvwPayWay.Size = new System.Drawing.Size(248, 191);
            this.lvwPayWay.TabIndex = 0;
            this.lvwPayWay.UseCompatibleStateImageBehavior = false;
            this.lvwPayWay.View = System.Windows.Forms.View.Details;
            this.lvwPayWay.SelectedIndexChanged += new System.EventHandler(this.lvwPayWay_SelectedIndexChanged);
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
            // BillPayFormCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(595, 381);
            this.Controls.Add(this.groupBoxDetail);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BillPayFormCommon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款";
            this.Load += new System.EventHandler(this.BillPayForm_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBoxDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.udPayAmount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxDetail.ResumeLayout(false);
            this.groupBoxDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region "方法"

        /// <summary>
        /// 获得手工减免的金额
        /// </summary>
        private void GetManuAmount()
        {
            //表副本
            DataSet tempDS = OwnerMainForm._skuDtData.Copy();
            //实例销售单状态
            MainFormState frmst = OwnerMainForm._formState;

            // Per-line reduction, then line total and its rate, reused on each pass of the loop.
            double sigtotal = 0;
            double totalamount = 0;
            double discountvalue = 0;

            // Walks the copy by index up to TotalRow. TotalRow must not exceed the table's row
            // count, or Rows[i] throws.
            for (int i = 0; i <= frmst.TotalRow - 1; i++)
            {
                // A bill with no normal lines has nothing to sum.
                if (frmst.NormalRow == 0)
                    break;
                // Fields of a deleted DataRow cannot be read, so deleted rows are skipped before
                // any field access.
                if (tempDS.Tables["td_saled_dt"].Rows[i].RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    // 单行商品的副本,如果此行已经被标记为删除
                    DataRow tempDr = tempDS.Tables["td_saled_dt"].Rows[i];
                    if (tempDr.RowState == DataRowState.Deleted)
                        continue;
                    //实售品标准
                    if (int.Parse(tempDr["MyStatus"].ToString()) == 0)
                    {
                        //判断为时时折扣时：
                        if (int.Parse(tempDr["NorDis"].ToString()) == 1)
                        {
                            // For a line with amount 200 and NorDisValue 0.85, the reduction is
                            // 200 - 170 = 30, added to the running total.
                            totalamount = double.Parse(tempDr["amount"].ToString());
                            discountvalue = double.Parse(tempDr["NorDisValue"].ToString());
                            sigtotal = totalamount - (totalamount * discountvalue);
                            _hasmanudiscamount += sigtotal;
                        }
                    }
                }
            }

            // Rounds half up to a whole unit: 30.5 becomes 31 and 30.4 becomes 30. The int cast
            // truncates toward zero, so negatives move toward 0 before the clamp below.
            if (_hasmanudiscamount - (int)_hasmanudiscamount >= 0.5)
                _hasmanudiscamount = (int)_hasmanudiscamount + 1;
            else
                _hasmanudiscamount = (int)_hasmanudiscamount;

            // Never reports a negative reduction.
            if (_hasmanudiscamount < 0)
                _hasmanudiscamount = 0;
        }

        /// <summary>
        /// Commits the payment. It adds any amount still in the box, totals the payments, checks
        /// the total in cents, then checks card balances. It sets DialogResult.OK only when
        /// everything passes.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            #region 多类型付款

            // An amount typed but not yet added still counts, because it is added here first.
            if (udPayAmount.Value != 0)//输入付款金额
            {
                btnAdd_Click(null, null);
            }
            // Single mode pays with the box value; multi mode sums every listed amount.
            if (radioTypeOne.Checked == true)
            {
                _payWayAmount = (double)udPayAmount.Value;
            }
            else
            {
                _payWayAmount = 0;
                for (int i = 0; i < _mutiPayWayAmount.Count; i++)
                {
                    _payWayAmount += _mutiPayWayAmount[i];
                }
            }

            #endregion

            //Check if TotalAmount and PayWayAmount are Valid!
            int sT = (int)(TotalAmount * 100) / 1;
            // Both sides are truncated to whole cents before comparing. A total of 100.00 gives
            // 10000 and a payment of 99.995 gives 9999, so the payment is rejected.
            int sP = (int)(PayWayAmount * 100) / 1;
            // Cleared first, so any early exit below leaves IsValid false.
            _isvalid = false;
            if (sP < sT)
            {
                ShowMsg("付款金额小于总金额.");
                // None overrides the click result and keeps the dialog open for correction.
                DialogResult = DialogResult.None;
            }
            else
            {
                // Refreshes change and the customer display for single mode; in multi mode this
                // call does nothing.
                udPayAmount_ValueChanged(sender, e);//提交付款金额*****

                ///////清空储值卡付款列表///
                _chuZhiKaList.Clear();

                // Single mode has at most one card payment, taken from prePayID. An empty id means
                // no card check.
                if (radioTypeOne.Checked == true)
                {
                    //会员卡–会员卡付款，限制付款注入会员后使用。
                    _prePayIdList.Clear();
                    _prePayIdList.Add(prePayID);
                    if (prePayID != string.Empty)
                    {
                        // IfValid has already shown its message, so returning leaves the dialog
                        // open with IsValid false.
                        if (!IfValid(prePayID, Convert.ToDecimal(_payWayAmount), Convert.ToInt32(cbPayWay.SelectedValue))) { return; }
                    }
                }
                else
                {
                    //会员卡–会员卡付款，限制付款注入会员后使用。
                    for (int i = 0; i < _mutiPayWayAmount.Count; i++)
                    {
                        // Each listed card payment is checked with its own amount and type, and
                        // the first failure stops the loop. _prePayIdList and _payTypeList must
                        // have at least as many entries as _mutiPayWayAmount.
                        if (_prePayIdList[i] != string.Empty)
                        {
                            if (!IfValid(_prePayIdList[i], Convert.ToDecimal(_mutiPayWayAmount[i]), _payTypeList[i])) { return; }
                        }
                    }
                }
                _isvalid = true;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Checks one card payment against database balances. The three checks are separate ifs
        /// matched against the configured codes. Each check that passes adds masterID to
        /// _chuZhiKaList. A payType that matches none of the codes returns true without querying.
        /// </summary>
        private bool IfValid(string masterID, decimal useAmount, int payType)
        {
            // Stored-value card: the row is found in TBusDeposit by CustomerNo.
            if (payType == dJinID)//储值卡
            {
                // 从预付款主帐表中判断预付款金额是否符合使用条件
                DataTable payTable = bll.ExecuteDataSet(string.Format("select * from TBusDeposit where CustomerNo = '{0}'", SqlValue(masterID))).Tables[0];
                if (payTable == null || payTable.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("储值卡[{0}]不存在!", masterID), "提示");
                    return false;
                }

                // 判断状态是否可用
                if (Convert.ToString(payTable.Rows[0]["Status"]) != "1")
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("储值卡[{0}]不是审核状态,不能使用!", masterID), "提示");
                    return false;
                }
                decimal remainAmt = Convert.ToDecimal(payTable.Rows[0]["RemainAmount"]);
                // Equal amounts pass: a remaining 50 covers a 50 payment, but not 50.01.
                if (remainAmt < useAmount)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("储值卡[{0}]剩余金额[{1}]不足!", masterID, remainAmt), "提示");
                    return false;
                }
                // A null or DBNull ValueDate means no expiry. Comparing with today's date keeps
                // the card usable through its expiry day itself.
                if (payTable.Rows[0]["ValueDate"] != DBNull.Value && payTable.Rows[0]["ValueDate"] != null && Convert.ToDateTime(payTable.Rows[0]["ValueDate"]) < DateTime.Now.Date)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("储值卡[{0}]已过有效期,不能使用!", masterID), "提示");
                    return false;
                }
                _chuZhiKaList.Add(masterID);
            }

            // Member-card money comes from BaseAmt in TDefCard, keyed by card number.
            if (payType == CardPayID)//会员卡（BaseAmt）
            {
                ///////需要验证会员卡预存金额////
                DataTable dt = bll.ExecuteDataSet(string.Format("SELECT BaseAmt FROM dbo.TDefCard WHERE CardNo = '{0}'", SqlValue(masterID))).Tables[0];
                if (dt == null || dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("会员卡[{0}]不存在!", CardNO), "提示");
                    return false;
                }
                decimal baseAmt = Convert.ToDecimal(dt.Rows[0]["BaseAmt"]);
                // As with the stored-value card, the balance must be at least the payment.
                if (baseAmt < useAmount)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("会员卡[{0}]剩余金额[{1}]不足!", CardNO, baseAmt), "提示");
                    return false;
                }
                _chuZhiKaList.Add(masterID);
            }

            // Points payments look up Score in TDefVip. The points check uses useScoreValue from
            // the points dialog.
            if (payType == VipScorePayID)//会员卡（Score）
            {
                ///////需要验证会员卡积分////
                DataTable dt = bll.ExecuteDataSet(string.Format("SELECT Score FROM dbo.TDefVip WHERE CardNo = '{0}'", SqlValue(masterID))).Tables[0];
                if (dt == null || dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("会员卡[{0}]不存在!", CardNO), "提示");
                    return false;
                }
                decimal score = Convert.ToDecimal(dt.Rows[0]["Score"]);
                if (score < useScoreValue)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("会员卡[{0}]剩余积分[{1}]不足!", CardNO, score), "提示");
                    return false;
                }
                _chuZhiKaList.Add(masterID);
            }
            // Reached when every matching check passed or payType matched none of the codes.
            return true;

        }
        #endregion

        #region "属性"

        /// <summary>
        /// Read by the caller after the dialog closes; true only after a successful OK.
        /// </summary>
        public bool IsValid
        {
            get { return _isvalid; }
            set { _isvalid = value; }
        }

        #endregion

        #region "Windows 窗体"

        /// <summary>
        /// Computes _retAmount as paid minus due. On a sale paying 120 against 100, change is 20.
        /// Paying 90 gives -10, which is below the -0.001 tolerance, so change becomes 0 and a
        /// message is shown. On a return of -50 paying -30, the difference 20 is positive and
        /// becomes -20. Negative differences on returns are left as they are.
        /// </summary>
        private void CheckPay()
        {
            lblShow.Text = string.Empty;
            _retAmount = PayWayAmount - TotalAmount;
            if ((TotalAmount < 0) && (_retAmount > 0))//如果是退货单 并且是正负时
            {
                _retAmount = _retAmount * -1;
            }
            if (TotalAmount >= 0)//卖货单
            {

                if (_retAmount < -0.001)
                {
                    _retAmount = 0;
                    lblShow.Text = "金额不足，不能付款.";

                }
            }
        }

        /// <summary>
        /// 单类型付款时，付款金额发生变化后重新计算找零
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void udPayAmount_ValueChanged(object sender, System.EventArgs e)
        {
            //单类型付款
            if (radioTypeOne.Checked == true)
            {
                // Only single mode reacts to typing. In multi mode the change is refreshed by
                // btnAdd_Click instead.
                _payWayAmount = (double)udPayAmount.Value;
                CheckPay();

                tbRetAmount.Text = _retAmount.ToString("c");
                // Sends the current change to the customer display subscribers.
                RaiseMSCommDisplay(sender, new DisplayEventArgs(DisplayType.Zero, _retAmount));
            }
        }

        /// <summary>
        /// 显示应付款
        /// </summary>
        private void ShowLoadText()
        {
            // Currency format follows the current culture's symbol and decimals.
            tbTotalAmount.Text = TotalAmount.ToString("c");
        }

        /// <summary>
        /// Loads payment methods and card payment codes, filters the methods by connectivity and
        /// member card, binds the combo, computes the manual reduction and sets up the buttons. A
        /// failed method query or code lookup stops the setup early.
        /// </summary>
        private void BillPayForm_Load(object sender, System.EventArgs e)
        {
            // Member-card payment is offered only when the caller set CardNO before showing the
            // form.
            btnHuiYuanKa.Enabled = CardNO != "";
            IsHasVipBirthdayDis = false;
            // Removes the F8 shortcut, so the mode toggle menu item can't be reached by key.
            menuItem6.Shortcut = System.Windows.Forms.Shortcut.None;
            //窗体开始加载的时候默认为多类型付款
            ShowDetailGroupBox(true);
            // The dialog starts in multi-payment mode; both radio buttons are hidden.
            radioTypeOne.Checked = false;
            radioTypeMulti.Checked = true;

            _prePayIdList.Clear();//清空预付款

            pos.ClientLogic.sys_parmBL spBL = new pos.ClientLogic.sys_parmBL();
            pos.ClientLogic.tc_paywayBL bl = new pos.ClientLogic.tc_paywayBL();
            DataSet ds = null;
            try
            {
                // Any exception disables OK and abandons the rest of the setup, leaving the combo
                // unbound.
                ds = bl.GetDataAll();
            }
            catch
            {
                MessageBox.Show("查询数据失败返回！");
                btnOk.Enabled = false;
                return;
            }

            if (ds == null || ds.Tables["tc_payway"] == null)
            {
                MessageBox.Show("获取付款方式数据失败.");
                btnOk.Enabled = false;
            }
            else
            {
                // Parameter 1101 equal to "5G" turns off the change-amount button.
                String sValue = spBL.GetSysParmByID("1101");
                if (sValue == "5G")
                {
                    btnDiscount.Enabled = false;
                }

                btnOk.Enabled = true;
                try
                {
                    // An empty parameter leaves the code at 0. A value that is not a number stops
                    // the setup after the message, before the combo is bound.
                    string tmp = spBL.GetSysParmByID("P008");
                    if (tmp != "")
                        dJinID = Convert.ToInt32(tmp);

                    tmp = spBL.GetSysParmByID("P010");
                    if (tmp != "")
                        CardPayID = Convert.ToInt32(tmp);

                    tmp = spBL.GetSysParmByID("P013");
                    if (tmp != "")
                        VipScorePayID = Convert.ToInt32(tmp);

                }
                catch
                {
                    MessageBox.Show("获取储值卡或会员卡付款方式失败！");
                    return;
                }

                #region
                /*  使用Dataview的目的是利用现有的数据从结构中过滤记录
                 *  以区分可用的付款方式
                 * */
                //获取结构化的数据 
                DataView tempView = ds.Tables["tc_payway"].DefaultView;

                // Sorting by code puts the lowest code at index 0, which the handlers use as their
                // reset choice.
                tempView.Sort = "payway";

                if (XmlAppConfig.PcOnlineNow == false)
                {
                    // Offline, all three card methods are hidden. With codes 7, 8 and 9 the filter
                    // reads payway <> '7' and payway <> '8' and payway <> '9'.
                    tempView.RowFilter = string.Format("{0} <> '{1}' and {0} <> '{2}' and {0} <> '{3}'", "payway", dJinID, CardPayID, VipScorePayID);
                }
                else//联网时没有会员卡不能用会员卡和积分付款
                {
                    if (CardNO == "")
                    {
                        // Online without a member card, member-card and points payment are hidden,
                        // while stored-value payment stays available.
                        tempView.RowFilter = string.Format("{0} <> '{1}'and {0} <> '{2}' ", "payway", CardPayID, VipScorePayID);
                    }
                    else
                    {
                        //积分兑换活动
                        DataTable dt = bll.ExecuteDataSet(string.Format("SELECT 1 as scorepay FROM tdefstore WHERE store = '{0}' and ScoreStart <= getdate() and ScoreEnd >=getdate() ", SqlValue(GlobalVars.StoreId))).Tables[0];
                        // With a card, points payment stays listed only while the store's
                        // ScoreStart to ScoreEnd window contains the database's current time.
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            tempView.RowFilter = string.Format("{0} <> '{1}' ", "payway", VipScorePayID);
                        }
                    }
                }

                // Binds the filtered view, showing describ and returning payway as SelectedValue.
                cbPayWay.DataSource = tempView;     //选择的数据集
                cbPayWay.DisplayMember = "describ"; //显示到控件的字段
                cbPayWay.ValueMember = "payway";    //控件对应的表的字段名
                #endregion

                // Hides the stored-value button. The F5 menu item calls btnChuZhiKa_Click, which
                // does not check this button.
                btnChuZhiKa.Enabled = false;
                btnChuZhiKa.Visible = false;
                btnOk.Enabled = true;
                ShowLoadText();
                //计算手工减免金额
                GetManuAmount();
                //付款方式获取焦点
                cbPayWay.Focus();
                cbPayWay.Select();

                //满足vip消费&&生日折扣可使用&&pc联网
                if (OwnerMainForm._formState.HasVip && GlobalVars.CurrentClient == ClientType.SaleClient && XmlAppConfig.PcOnlineNow == true)
                {
                    // The birthday button appears only for a bill with a VIP, on the sale client,
                    // while online.
                    btnBrithdayDis.Visible = true;
                }

                //Pc未联网
                if (XmlAppConfig.PcOnlineNow == false)
                {
                    // Offline, both card buttons are hidden as well as filtered out of the combo.
                    btnChuZhiKa.Visible = btnHuiYuanKa.Visible = false;
                }
            }
        }

        ////在选择了多类型付款后才显示　付款方式列表
        private void ShowDetailGroupBox(bool bvisible)
        {
            // Returning when nothing changes keeps the width from being added or removed twice.
            if (groupBoxDetail.Visible == bvisible) return;
            groupBoxDetail.Visible = bvisible;
            if (bvisible == true) //多类型付款
            {
                // The form widens by the panel's width: a form 600 wide with a 264-wide panel
                // becomes 864.
                Width = Width + groupBoxDetail.Width;//当选择多类型付款时窗体变宽
            }
            else//单类型付款
            {
                Width = Width - groupBoxDetail.Width;//当选择单类型付款时窗体变窄
            }
        }

        /// <summary>
        /// Empties the payment list and every parallel list together and zeroes the paid total.
        /// prePayID and _chuZhiKaList are left as they are.
        /// </summary>
        private void InitListView()
        {
            lvwPayWay.Items.Clear();
            _mutiPayWayAmount.Clear();
            _mutiPayWayId.Clear();
            _prePayIdList.Clear();
            _payTypeList.Clear();
            _mutiPayWayName.Clear();
            lblTotalPay.Text = "0";
            _payWayAmount = 0;
            tbRetAmount.Text = "";
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Also closes explicitly; btnCancel is the form's CancelButton as well.
            DialogResult = DialogResult.Cancel;
            Close();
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
                return _payWayAmount;
            }
        }

        public double RetAmount
        {
            get
            {
                return _retAmount;
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers see later changes and can change
        /// it.
        /// </summary>
        public System.Collections.Generic.List<string> MutiPayWayId
        {
            get { return _mutiPayWayId; }
        }

        public System.Collections.Generic.List<string> MutiPayWayName
        {
            get { return _mutiPayWayName; }
        }

        /// <summary>
        /// The setter replaces the list that btnAdd_Click and btnOk_Click work on.
        /// </summary>
        public System.Collections.Generic.List<string> PrePayIdList
        {
            get { return _prePayIdList; }
            set { _prePayIdList = value; }
        }

        public System.Collections.Generic.List<int> PayTypeList
        {
            get { return _payTypeList; }
            set { _payTypeList = value; }
        }

        public System.Collections.Generic.List<string> ChuZhiKaList
        {
            get { return _chuZhiKaList; }
            set { _chuZhiKaList = value; }
        }

        public System.Collections.Generic.List<double> MutiPayWayAmount
        {
            get { return _mutiPayWayAmount; }
        }


        /// <summary>
        /// Parses the selected code. It throws when nothing is selected or the value is not a whole
        /// number.
        /// </summary>
        public int PayWayIdCtl
        {
            get { return int.Parse(cbPayWay.SelectedValue.ToString()); }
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
        /// Empty when the combo has no items; otherwise the selected method's text, trimmed.
        /// </summary>
        public String PayWayNameCtl
        {
            get
            {
                if (cbPayWay.Items.Count == 0)
                    return string.Empty;

                return cbPayWay.Text.Trim();

            }
        }

        /// <summary>
        /// Enter moves to the amount box. If the box is disabled, the key is forwarded so the add
        /// or confirm step runs anyway; otherwise the first 20 characters are selected so typing
        /// replaces the amount.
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
        /// Enter confirms in single mode by moving to OK, and adds the payment in multi mode.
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
                    btnAdd_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Applies a whole-bill discount or a fixed reduction to a copy of the owner's lines. It
        /// spreads the reduction, rounds the total, pushes the copy back and resets this dialog to
        /// the new total. The copy is written back on every path that gets past the owner check,
        /// even when the password or the discount dialog is cancelled.
        /// </summary>
        private void btnDiscount_Click(object sender, System.EventArgs e)
        {
            if (OwnerMainForm == null)
            {
                // Without an owner form there are no lines to change, so it warns and keeps the
                // dialog open.
                MessageBox.Show("系统内部错误，请重新开单重试。\n或联系系统管理员。",
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }
            //表副本
            DataSet tempDS = OwnerMainForm._skuDtData.Copy();
            //实例销售单状态
            MainFormState frmst = OwnerMainForm._formState;
            //密码提示：
            bool isPassed = true;
            // When password prompts are configured, a supervisor password must pass before the
            // discount dialog opens.
            if (XmlPosConfig.PwdNotice)
            {
                //授权密码－－确定修改总额－－主管密码
                var frm = new PwdTest();
                frm.ShowDialog(this);
                if (frm.Passvar == false)
                {
                    DialogResult = DialogResult.None;
                    isPassed = false;
                }
            }

            if (isPassed)
            {
                // The discount dialog works from the original total of the normal lines.
                PayDiscount Date = new PayDiscount(frmst.NormalTotalOldAmount);
                if (Date.ShowDialog(this) == DialogResult.OK)
                {
                    double preAmount = 0;
                    //统一全价折扣时只对实售品直接折扣，不再分摊减免额
                    bool isPriceDiscount = false;

                    // Rate path: the reduction is old total × (1 − rate), so 500 at 0.9 gives a
                    // reduction of 50.
                    if (Date.IsDiscountSelected)
                    {
                        //计算整单的折扣率         
                        double total_discount = Date.GetDis1();
                        //计算减免总额
                        preAmount = frmst.NormalTotalOldAmount * (1 - total_discount);

                        //时时折扣商品赋值新折扣
                        if (XmlPosConfig.PriceSelection == 1)//原价
                        {
                            // Under price selection 1 each sale line takes the rate directly:
                            // price 100, qty 2 at 0.9 gives fprice 90 and amount 180. The shared
                            // reduction below is then skipped.
                            foreach (DataRow dr in tempDS.Tables["td_saled_dt"].Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    if (int.Parse(dr["MyStatus"].ToString()) == 0)
                                    {
                                        dr["discount"] = total_discount;
                                        dr["fprice"] = double.Parse(dr["price"].ToString()) * total_discount;
                                        dr["amount"] = double.Parse(dr["fprice"].ToString()) * int.Parse(dr["qty"].ToString());
                                    }
                                }
                            }
                            isPriceDiscount = true;
                        }
                    }
                    else
                    {
                        // Fixed path: the dialog returns the reduction amount itself.
                        preAmount = Date.GetDis2();
                    }
                    Date.Close();

                    // Spreads the reduction over sale lines in proportion to price × qty. Each
                    // share is truncated to whole units, and the next sale line after the loop
                    // takes the remainder.
                    if (!isPriceDiscount)
                    {
                        //修改前总额
                        double beforeAmount = 0;
                        //己动过的行
                        int nDealRow = 0;
                        //被动过行的定位
                        int nCountRow = 0;
                        //已分摊的减免额
                        int nSharedAmount = 0;
                        int i = 0;
                        // TotalRow beyond the table's row count would index past the end, so the
                        // change is refused.
                        if (frmst.TotalRow > tempDS.Tables["td_saled_dt"].Rows.Count)
                        {
                            OwnerMainForm.ShowSbMessage("更改金额出错.");
                        }
                        else
                        {
                            // Stops before the last row. With a single normal line the loop is
                            // skipped, and that line takes the whole reduction in the second loop.
                            for (i = 0; i < frmst.TotalRow - 1; i++)
                            {
                                if (frmst.NormalRow == 1)
                                    break;
                                DataRow earmarker = tempDS.Tables["td_saled_dt"].Rows[i];
                                // Counts every visited row, deleted ones included, so the
                                // remainder loop starts right after the last row visited here.
                                nDealRow += 1;
                                if (earmarker.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                else
                                {
                                    if (int.Parse(earmarker["MyStatus"].ToString()) == 0)
                                    {

                                        beforeAmount = double.Parse(earmarker["price"].ToString()) * int.Parse(earmarker["qty"].ToString());
                                        // A line worth 200 on an old total of 500 with a reduction
                                        // of 50 takes (int)20 = 20. A share of 33.3 truncates to
                                        // 33.
                                        int tempAmount = (int)(beforeAmount * preAmount / frmst.NormalTotalOldAmount);

                                        earmarker["amount"] = beforeAmount - tempAmount;
                                        nSharedAmount += tempAmount;
                                        earmarker["fprice"] = double.Parse(earmarker["amount"].ToString()) / int.Parse(earmarker["qty"].ToString());
                                        earmarker["discount"] = double.Parse(earmarker["fprice"].ToString()) / double.Parse(earmarker["price"].ToString());

                                        nCountRow += 1;

                                        // Stops after NormalRow − 1 sale lines, leaving the last
                                        // one for the remainder.
                                        if (nCountRow == frmst.NormalRow - 1)
                                        {
                                            break;
                                        }
                                    }
                                }

                            }

                            //找到最后的商品承担剩余减免额
                            for (int j = nDealRow; j <= tempDS.Tables["td_saled_dt"].Rows.Count - 1; j++)
                            {
                                // With a reduction of 50 and 35 already shared, the next sale line
                                // worth 150 drops to 150 − 15 = 135. Its fprice and discount are
                                // derived from that amount.
                                DataRow earmarker = tempDS.Tables["td_saled_dt"].Rows[j];
                                if (earmarker.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                else
                                {
                                    if (int.Parse(earmarker["MyStatus"].ToString()) == 0)
                                    {
                                        beforeAmount = double.Parse(earmarker["price"].ToString()) * int.Parse(earmarker["qty"].ToString());
                                        earmarker["amount"] = beforeAmount - (preAmount - nSharedAmount);
                                        earmarker["fprice"] = double.Parse(earmarker["amount"].ToString()) / int.Parse(earmarker["qty"].ToString());
                                        earmarker["discount"] = double.Parse(earmarker["fprice"].ToString()) / double.Parse(earmarker["price"].ToString());
                                        break;
                                    }
                                }
                            }

                            //将商品标记为手工折扣
                            foreach (DataRow dr in tempDS.Tables["td_saled_dt"].Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    if (int.Parse(dr["MyStatus"].ToString()) == 0)
                                    {
                                        // Flags sale lines as manually discounted and copies the
                                        // rate into NorDisValue, which GetManuAmount reads.
                                        dr["NorDis"] = 1;
                                        dr["NorDisValue"] = dr["discount"];
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Hands the copy back and calls ShowTotalText before _formState.TotalAmount is read
            // below.
            OwnerMainForm._skuDtData = tempDS;
            OwnerMainForm.ShowTotalText();


            /////下面这个判断是为了 看一下计算出来的折扣金额是否小数
            int tempAmount2 = (int)OwnerMainForm._formState.TotalAmount;
            // Rounding is adjusted only when the new total has a fractional part, for example
            // 123.45 against 123.
            if (OwnerMainForm._formState.TotalAmount > tempAmount2)
            {
                //修改过的总计金额
                double tempTotalAmount1 = frmst.TotalAmount;
                // The target total follows the configured price selection; the difference is what
                // one line must absorb.
                double tempTotalAmount2 = MainFormState.GetSelectedPrice(tempTotalAmount1, XmlPosConfig.PriceSelection);
                double differenceAmount = tempTotalAmount1 - tempTotalAmount2;
                if (Math.Abs(differenceAmount) > 0.001)//考虑到可能会有大量的商品时，汇总小数点后的是否到达0.5或以上
                {
                    //记录调整折扣后的表
                    DataSet adjustDs = new td_saled_dtData();
                    int count = 0;
                    // Copies the rows that are not deleted into a fresh table, so the adjusted set
                    // has no deleted rows.
                    foreach (DataRow dr in tempDS.Tables["td_saled_dt"].Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            adjustDs.Tables["td_saled_dt"].ImportRow(dr);
                            count++;
                        }

                    }
                    if (count == adjustDs.Tables["td_saled_dt"].Rows.Count)
                    {
                        // Walks from the last row and changes the first sale line with a
                        // fractional amount. With amount 45.45 and a difference of 0.45, the line
                        // becomes 45.00 and fprice becomes 45 / qty.
                        for (int i = count - 1; i >= 0; i--)
                        {
                            DataRow dev = adjustDs.Tables["td_saled_dt"].Rows[i];

                            if (int.Parse(dev["MyStatus"].ToString()) == 0)
                            {
                                //小计金额
                                double total = double.Parse(dev["amount"].ToString());
                                int total1 = (int)total;
                                if (total - total1 > 0.001)
                                {
                                    dev["amount"] = total - differenceAmount;//调整小计
                                    dev["fprice"] = (total - differenceAmount) / int.Parse(dev["qty"].ToString());
                                    if (double.Parse(dev["price"].ToString()) <= 0)//解决出现除0异常
                                    {
                                        // A price of zero or less would make the rate divide by
                                        // zero, so the rate is set to 1.
                                        dev["discount"] = 1;
                                    }
                                    else
                                    {
                                        dev["discount"] = double.Parse(dev["fprice"].ToString()) / double.Parse(dev["price"].ToString());
                                    }

                                    // The adjusted table replaces the working copy only when a
                                    // line absorbed the difference.
                                    tempDS = adjustDs.Copy();
                                    break;
                                }
                            }
                        }

                    }
                }
            }

            OwnerMainForm._skuDtData = tempDS;
            OwnerMainForm.ShowTotalText();
            // Rebinds the owner's grid, then resets the amount box's range and value to the new
            // total.
            OwnerMainForm.BindDataSet(OwnerMainForm._skuDtData);
            InitData(OwnerMainForm._formState.TotalAmount);

            ShowLoadText();
            // Cancels the OK result built into btnDiscount so the dialog stays open.
            DialogResult = DialogResult.None;
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            // The F1 shortcut is ignored while the button is disabled, for example when parameter
            // 1101 is "5G".
            if (!btnDiscount.Enabled)
                return;
            btnDiscount_Click(sender, e);
        }

        private void udPayAmount_Click(object sender, System.EventArgs e)
        {
            udPayAmount.Select(0, 20);
        }

        /// <summary>
        /// Adds the current method and amount to the payment list, or merges it into an existing
        /// row. It trims an overpaying sale entry to what is still owed, then refreshes the totals
        /// and change. When no change is due it prefills the amount still owed.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            bool isprepay = false;
            int sameindex = 0;
            for (int i = 0; i < _mutiPayWayId.Count; i++)
            {
                // When the method is already listed: a card payment with a number already listed
                // is refused, and a new card number goes on a new row. A payment without a card
                // number is merged into the existing row at sameindex.
                if (cbPayWay.SelectedValue.ToString() == _mutiPayWayId[i])//预付款
                {
                    if (prePayID != "")
                    {
                        if (_prePayIdList.Contains(prePayID))
                        {
                            MessageBox.Show("同一张卡不能分多次付款,请点击重付后一次性付！", "提示");
                            // Resetting to index 0 fires SelectedIndexChanged for the first
                            // method.
                            cbPayWay.SelectedIndex = 0;
                            return;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        isprepay = true;
                        sameindex = i;
                        break;
                    }
                }
            }

            // Records name and amount whenever the first, lowest-code method is added.
            if (cbPayWay.SelectedIndex == 0)
            {
                PayWay1 = cbPayWay.Text.ToString();
                PayWayAmount1 = (double)udPayAmount.Value;
            }
            //当此单为退货单且输入的付款金额为正数时
            if (TotalAmount < 0 && udPayAmount.Value > 0)
            {
                // A return bill only takes zero or negative amounts.
                ShowMsg("退款时付款金额不能大于0！");
                return;
            }

            // Accumulated before the overpay check, which compares this new sum with the total.
            _payWayAmount = _payWayAmount + (double)udPayAmount.Value;//对已付款额进行累加

            bool isAmountChange = false;//用于金额算法的改变
            double newTempAddAmount = (double)udPayAmount.Value;//临时添加额

            if (radioTypeMulti.Checked == true)//当为多类型付款时
            {
                // Multi-mode overpay, by more than 0.1 in absolute value. On a sale with total 100
                // and 80 paid, entering 50 makes the sum 130, so the row gets 50 − 30 = 20 while
                // the sum stays 130 and shows change of 30.
                if (Math.Abs(_payWayAmount) > Math.Abs(TotalAmount) + 0.1)//当付款总额大于应付款额时
                {
                    isAmountChange = true;
                    if (TotalAmount >= 0)//当为卖货单时
                    {
                        newTempAddAmount = (double)udPayAmount.Value - (_payWayAmount - TotalAmount);//所需付款额 - （已付款总额 - 应付总额 ）= 找零金额
                        if (newTempAddAmount < 0)
                        {
                            // A zero or negative trimmed amount means the bill was already
                            // covered, so nothing is listed and focus goes to OK.
                            btnOk.Focus();
                            return;
                        }
                    }
                    else//当为退货单时
                    {
                        // A return may not be overpaid, so the accumulation is undone and the
                        // entry refused.
                        _payWayAmount = _payWayAmount - (double)udPayAmount.Value;//减去原先累加的付款金额
                        udPayAmount.Focus();
                        ShowMsg("退款不允许找零.");
                        return;
                    }
                }
            }

            #region test
            // Merge path: the existing row's amount and its list-view cell are updated in place.
            if (isprepay)
            {
                if (isAmountChange)
                {
                    _mutiPayWayAmount[sameindex] = _mutiPayWayAmount[sameindex] + newTempAddAmount;
                }
                else
                {
                    _mutiPayWayAmount[sameindex] = _mutiPayWayAmount[sameindex] + (double)udPayAmount.Value;
                }
                lvwPayWay.Items[sameindex].SubItems[1].Text = _mutiPayWayAmount[sameindex].ToString("c");
            }
            else
            {
                if (isAmountChange)//如果算法改变
                {
                    _mutiPayWayAmount.Add(newTempAddAmount);
                }
                else
                {
                    _mutiPayWayAmount.Add((double)udPayAmount.Value);
                }
                _mutiPayWayId.Add(cbPayWay.SelectedValue.ToString());
                //会员卡包含预付款号
                if (cbPayWay.SelectedValue.ToString() == dJinID.ToString() || cbPayWay.SelectedValue.ToString() == CardPayID.ToString() || cbPayWay.SelectedValue.ToString() == VipScorePayID.ToString())
                {
                    // Card methods keep their card number and type for IfValid, and the row reads
                    // like Name[12345]. Other methods store an empty number and type 0.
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
                _mutiPayWayName.Add(cbPayWay.Text.Trim());
                if (isAmountChange)
                {
                    // The list shows the trimmed amount, not the typed one.
                    lvwPayWay.Items[lvwPayWay.Items.Count - 1].SubItems.Add(newTempAddAmount.ToString("c"));
                }
                else
                {
                    lvwPayWay.Items[lvwPayWay.Items.Count - 1].SubItems.Add(udPayAmount.Value.ToString("c"));
                }
            }

            #endregion
            lblTotalPay.Text = _payWayAmount.ToString("c");
            CheckPay();
            tbRetAmount.Text = _retAmount.ToString("c");


            //判断_retAmount如果大于0,将光标点在btnOK按钮上
            if (_retAmount > 0)
            {
                // Positive change means the bill is covered, so focus goes to OK.
                btnOk.Focus();

            }
            else
            {
                btnOk.Enabled = true;
                lblShow.Text = string.Empty;
                udPayAmount.Enabled = true;
                if (lblShow.Text != string.Empty)
                {
                    udPayAmount.Focus();
                    udPayAmount.Select();

                }
                else
                {
                    try
                    {
                        //应付款　－　已付款额　计算实际需支付额　　自动填入付款方式详细框
                        if (TotalAmount >= 0)
                        {//当为卖货单时
                            // Prefills what is still owed: total 100 with 70 paid gives 30. A sale
                            // never goes below 0; a return stays negative, within the box's
                            // minimum.
                            udPayAmount.Value = System.Convert.ToDecimal(TotalAmount - _payWayAmount);

                            if (udPayAmount.Value < 0)
                                udPayAmount.Value = 0;
                        }
                        else
                        {
                            udPayAmount.Value = System.Convert.ToDecimal(TotalAmount - _payWayAmount);
                        }

                    }
                    catch
                    {
                        // A value outside the box's Minimum or Maximum throws, so the box falls
                        // back to 0.
                        udPayAmount.Value = 0;
                    }

                    cbPayWay.Focus();
                }

                // An exact match of paid and due moves focus to OK and sends 0 to the customer
                // display.
                if (TotalAmount == _payWayAmount)
                {
                    btnOk.Focus();
                    RaiseMSCommDisplay(sender, new DisplayEventArgs(DisplayType.Zero, 0));

                }
                // The card number is used once; it is cleared here only when no change is due.
                prePayID = string.Empty;
            }

        }

        /// <summary>
        /// 显示提示语句
        /// </summary>
        /// <param name="text"></param>
        private void ShowMsg(string text)
        {
            lblShow.Text = text;
            // Processes pending window messages so the label repaints before the handler
            // continues.
            System.Windows.Forms.Application.DoEvents();
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            // Menu route for the add action, also reachable through Enter in the amount box.
            btnAdd_Click(sender, e);
        }

        private void menuItem5_Click(object sender, System.EventArgs e)
        {
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Discards all listed payments and prefills the full total for a fresh start.
            InitListView();
            udPayAmount.Value = System.Convert.ToDecimal(TotalAmount);
            cbPayWay.Focus();
            cbPayWay.Select();
        }

        private void radioTypeOne_CheckedChanged(object sender, System.EventArgs e)
        {
            // Single mode hides the list panel and multi mode shows it.
            ShowDetailGroupBox(!radioTypeOne.Checked);
            btnOk.Enabled = true;
            cbPayWay.Focus();
        }

        private void radioTypeMulti_CheckedChanged(object sender, System.EventArgs e)
        {
            ShowDetailGroupBox(radioTypeMulti.Checked);
            // Entering multi mode discards any listed payments.
            InitListView();
            btnOk.Enabled = true;
            cbPayWay.Focus();
        }

        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            // Flips the mode; the second line keeps the two options opposite.
            radioTypeOne.Checked = !radioTypeOne.Checked;
            radioTypeMulti.Checked = !radioTypeOne.Checked;
        }

        /// <summary>
        /// Choosing a card method opens that card's dialog. On OK, single mode takes the returned
        /// amount and number and moves to OK, while multi mode lists the payment through
        /// btnAdd_Click. Multi mode and cancelled dialogs end by reselecting index 0, which raises
        /// this handler again for the first method.
        /// </summary>
        private void cbPayWay_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //金卡付款页面
            if (dJinID > 0 && cbPayWay.SelectedValue.ToString() == dJinID.ToString())//检测到金卡选项,弹出付款窗口
            {
                // In single mode the dialog starts from the full total, and any earlier card
                // choice is dropped.
                if (radioTypeOne.Checked)
                {
                    udPayAmount.Value = Convert.ToDecimal(_totalAmount);
                    _prePayIdList.Clear();
                    prePayID = string.Empty;
                }
                DingJinSelect djb = new DingJinSelect(udPayAmount.Value);

                // Gathers the distinct style values of the owner's lines into one string with a
                // trailing comma: styles A and B give "A,B,".
                DataTable dt = OwnerMainForm._skuDtData.Tables["td_saled_dt"].DefaultView.ToTable(true, new string[] { "style" });

                string s = "";

                foreach (DataRow dr in dt.Rows)
                {
                    s += string.Format("{0},", dr["style"]);
                }
                djb.BillStyle = s;

                djb.CardNO = CardNO;
                if (djb.ShowDialog(this) == DialogResult.OK)
                {
                    udPayAmount.Value = djb.PayAmount;
                    // The dialog's MasterID becomes the card number that btnAdd_Click stores and
                    // IfValid checks.
                    prePayID = djb.MasterID;
                    if (radioTypeOne.Checked)
                    {
                        udPayAmount_ValueChanged(null, null);
                        btnOk.Focus();
                        return;
                    }
                    cbPayWay.SelectedValue = dJinID.ToString();
                    // Reselects the stored-value method so btnAdd_Click lists the payment under
                    // its code.
                    btnAdd_Click(null, null);//添加到已付款列表
                }
                // Only multi mode and cancelled dialogs reach this reset, because single mode
                // returned above.
                cbPayWay.SelectedIndex = 0;
            }

            //会员卡付款
            if (CardPayID > 0 && cbPayWay.SelectedValue.ToString() == CardPayID.ToString())//检测到会员卡选项,弹出付款窗口
            {
                if (radioTypeOne.Checked)
                {
                    udPayAmount.Value = Convert.ToDecimal(_totalAmount);
                    _prePayIdList.Clear();
                    prePayID = string.Empty;
                }
                CardPaySelect cpf = new CardPaySelect(udPayAmount.Value);
                cpf.CardNO = CardNO;
                if (cpf.ShowDialog(this) == DialogResult.OK)
                {
                    udPayAmount.Value = cpf.PayAmount;
                    // Member-card payments use the bill's member card number as their card id.
                    prePayID = CardNO;
                    if (radioTypeOne.Checked)
                    {
                        udPayAmount_ValueChanged(null, null);
                        btnOk.Focus();
                        return;
                    }
                    cbPayWay.SelectedValue = CardPayID;
                    btnAdd_Click(null, null);
                }
                cbPayWay.SelectedIndex = 0;
            }

            //积分兑换付款
            if (VipScorePayID > 0 && cbPayWay.SelectedValue.ToString() == VipScorePayID.ToString())//检测到积分兑换选项,弹出付款窗口
            {
                // A second points redemption is refused when _prePayIdList already holds the
                // points code as text.
                if (_prePayIdList.Contains(VipScorePayID.ToString()))
                {
                    MessageBox.Show("一笔销售单只能使用一次积分兑换，如果需要修改积分金额请先删除当前的积分兑换记录再重新兑换！", "提示");
                    cbPayWay.SelectedIndex = 0;
                }
                else
                {
                    if (radioTypeOne.Checked)
                    {
                        udPayAmount.Value = Convert.ToDecimal(_totalAmount);
                        _prePayIdList.Clear();
                        prePayID = string.Empty;
                    }
                    ScorePaySelect cpf = new ScorePaySelect(udPayAmount.Value);
                    cpf.CardNO = CardNO;
                    if (cpf.ShowDialog(this) == DialogResult.OK)
                    {
                        udPayAmount.Value = cpf.PayAmount;
                        prePayID = CardNO;
                        // The points amount is kept for the points check in IfValid.
                        useScoreValue = cpf.useScoreValue;
                        if (radioTypeOne.Checked)
                        {
                            udPayAmount_ValueChanged(null, null);
                            btnOk.Focus();
                            return;
                        }
                        cbPayWay.SelectedValue = VipScorePayID;
                        btnAdd_Click(null, null);
                    }
                    cbPayWay.SelectedIndex = 0;
                }

            }
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {

        }

        private void menuBirthday_Click(object sender, System.EventArgs e)
        {
            // Menu shortcut route to the birthday discount.
            btnBrithdayDis_Click(null, null);
        }

        #region 会员生日折扣

        /// <summary>
        /// 一年可以享受一次，累计折扣
        /// </summary>
        private void btnBrithdayDis_Click(object sender, System.EventArgs e)
        {
            MainFormState frmst = OwnerMainForm._formState;
            string cardno = frmst.VipCardNo;

            // Reads the birthday and the database server's current time in one query, so the month
            // check follows the server clock.
            DataTable vipT = bll.ExecuteDataSet(string.Format("SELECT Birthday,GETDATE() stime FROM TDefVip WHERE CardNo = '{0}'", SqlValue(cardno))).Tables[0];
            if (vipT.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("该会员不存在！", "提示");
                return;
            }
            // Only the month is compared: a birthday on 12 May qualifies on any May day.
            if (Convert.ToDateTime(vipT.Rows[0]["Birthday"]).Month != Convert.ToDateTime(vipT.Rows[0]["stime"]).Month)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("系统检测到您的生日[{0}],本月不能享受会员生日折扣！", Convert.ToDateTime(vipT.Rows[0]["Birthday"]).ToString("yyyy-MM-dd")), "提示");
                return;
            }
            //检测是否已经在任意门店已使用
            DataTable dt = bll.ExecuteDataSet(string.Format("select b.StoreName,a.BillDate from TBusRetail a,TDefStore b where CardNo = '{0}' and Ext1='1' and YEAR(billdate)=year(getdate()) and a.Store = b.Store", SqlValue(CardNO))).Tables[0];
            // Any retail bill this year for CardNO with Ext1 = '1', in any store, blocks the
            // discount. The message shows the first such bill's date and store.
            if (dt.Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("您[{0}]在[{1}]已使用过会员生日折扣！", Convert.ToDateTime(dt.Rows[0]["BillDate"]).ToString("yyyy-MM-dd"), dt.Rows[0]["StoreName"]), "提示");
                return;
            }

            // Listed payments no longer fit the new total, so they are cleared first.
            btnClear_Click(null, null);//清空所有付款方式

            DataSet tempDS = OwnerMainForm._skuDtData.Copy();

            tc_custlevelbrandBL ccbBl = new tc_custlevelbrandBL();
            foreach (DataRow dr in tempDS.Tables["td_saled_dt"].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                else
                {
                    if (int.Parse(dr["MyStatus"].ToString()) == 0)
                    {
                        string brand = Convert.ToString(dr["PinPaiBrand"]);

                        // Looks up the brand rate for the member's discount type. A missing rate
                        // aborts before the copy is handed back, so the owner's lines stay
                        // unchanged.
                        tc_custlevelbrandData ccbData = ccbBl.GetDataByTypeBrand(frmst.VipDisType, brand);
                        if (ccbData == null || ccbData.Tables["tc_custlevelbrand"].Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("获取VIP折扣数据出错,请重新下载后再试！", "提示");
                            return;
                        }
                        double brbdisRate = Convert.ToDouble(ccbData.Tables["tc_custlevelbrand"].Rows[0]["discount1"]);
                        double discount = brbdisRate;//折扣,默认已计算后的折扣

                        //商品折扣已低于会员折扣时不再优惠，否则在会员折扣基础上优惠１折
                        if (Convert.ToDouble(dr["discount"]) < discount)
                            continue;
                        // Lines already below the member rate are left alone. Otherwise, at a rate
                        // of 0.9 the line gets 0.8: price 100, qty 2 gives fprice 80 and amount
                        // 160.
                        dr["discount"] = discount - 0.1;
                        dr["fprice"] = double.Parse(dr["price"].ToString()) * (discount - 0.1);
                        dr["amount"] = double.Parse(dr["fprice"].ToString()) * int.Parse(dr["qty"].ToString());
                    }

                }
            }
            // The flag is set once the lines have been rewritten, whether or not any line was
            // below the member rate.
            IsHasVipBirthdayDis = true;
            OwnerMainForm._skuDtData = tempDS;
            OwnerMainForm.ShowTotalText();


            ///////判断尾数是否带小数//////////
            int tempAmount2 = (int)OwnerMainForm._formState.TotalAmount;
            // Same rounding step as in btnDiscount_Click. A fractional total is pulled to the
            // configured price and the difference is absorbed by the last sale line with a
            // fractional amount.
            if (OwnerMainForm._formState.TotalAmount > tempAmount2)
            {
                //修改过的总计金额
                double tempTotalAmount1 = frmst.TotalAmount;
                double tempTotalAmount2 = MainFormState.GetSelectedPrice(tempTotalAmount1, XmlPosConfig.PriceSelection);
                double differenceAmount = tempTotalAmount1 - tempTotalAmount2;
                if (Math.Abs(differenceAmount) > 0.001)//考虑到可能会有大量的商品时，汇总小数点后的是否到达0.5或以上
                {
                    //记录调整折扣后的表
                    DataSet adjustDs = new td_saled_dtData();
                    int count = 0;
                    foreach (DataRow dr in tempDS.Tables["td_saled_dt"].Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            adjustDs.Tables["td_saled_dt"].ImportRow(dr);
                            count++;
                        }

                    }
                    if (count == adjustDs.Tables["td_saled_dt"].Rows.Count)
                    {
                        for (int i = count - 1; i >= 0; i--)
                        {
                            DataRow dev = adjustDs.Tables["td_saled_dt"].Rows[i];

                            if (int.Parse(dev["MyStatus"].ToString()) == 0)
                            {
                                //小计金额
                                double total = double.Parse(dev["amount"].ToString());
                                int total1 = (int)total;
                                if (total - total1 > 0.001)
                                {
                                    dev["amount"] = total - differenceAmount;//调整小计
                                    dev["fprice"] = (total - differenceAmount) / int.Parse(dev["qty"].ToString());
                                    if (double.Parse(dev["price"].ToString()) <= 0)//解决出现除0异常
                                    {
                                        dev["discount"] = 1;
                                    }
                                    else
                                    {
                                        dev["discount"] = double.Parse(dev["fprice"].ToString()) / double.Parse(dev["price"].ToString());
                                    }
                                    tempDS = adjustDs.Copy();
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            // Hands back the final copy, rebinds the owner grid and resets the amount box to the
            // new total.
            OwnerMainForm._skuDtData = tempDS;
            OwnerMainForm.ShowTotalText();
            OwnerMainForm.BindDataSet(OwnerMainForm._skuDtData);
            InitData(OwnerMainForm._formState.TotalAmount);

            ShowLoadText();
        }

        #endregion

        /// <summary>
        /// Shared by the button and the F4 menu item. The Enabled check blocks the menu route when
        /// the bill has no member card. Otherwise selecting the member-card code opens its payment
        /// dialog through SelectedIndexChanged.
        /// </summary>
        private void btnHuiYuanKa_Click(object sender, System.EventArgs e)///会员卡付款
        {
            /////本单使用会员卡时按钮才可用///////////
            if (btnHuiYuanKa.Enabled == false)
            {
                MessageBox.Show("检测到本单没有使用会员卡！");
                cbPayWay.SelectedIndex = 0;
            }
            else
                cbPayWay.SelectedValue = CardPayID;

        }

        private void btnChuZhiKa_Click(object sender, System.EventArgs e)//储值卡付款
        {
            // A code of 0 means the stored-value method is not configured, so nothing happens.
            if (dJinID == 0)
            {
                return;
            }
            // Selecting the stored-value code opens its dialog through SelectedIndexChanged when
            // the selection changes.
            cbPayWay.SelectedValue = dJinID;
        }
        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBoxDetail_Enter(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void tbTotalAmount_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbRetAmount_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblShow_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void lblTotalPay_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void lvwPayWay_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void groupBoxType_Enter(object sender, EventArgs e)
        {

        }
    }
}
