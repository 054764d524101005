/*
 * Tops up or voids the balance of a special customer card, working on a copy of one card row. The
 * constructor imports the row and sets the mode, Load fills the boxes, and CalcAmount recomputes
 * the stored amount, balance and total from the row's values whenever the amount or discount
 * changes. On confirm, CalcAmount validates the input, the recomputed figures are written into the
 * row, the dataset is saved through ProxyTSpecCustDeliver, and then a stored procedure applies the
 * amount. A failed save or a refused procedure puts the row's previous values back. The dialog
 * closes with OK only when the procedure returns code 1, while the cancel button closes it with
 * Cancel.
 */
using System;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.Win32UICommon;
using pos.WinWSProxy;
using System.Data;
using pos.ServerDataModel;
using pos.Win32UIOnOperate;
using pos.ClientLogic;

namespace pos.Win32UITeamSale
{
    public class SpecCardMoneyEditForm : Form
    {
        private MyPanel myPanel1;
        private MyButton btnOk;
        private MyButton btnCancel;
        private MyFlowLayoutPanel myFlowLayoutPanel1;
        private MyLabel lblMode;
        private MyNumericTextBox txtStore;
        private MyNumericTextBox txtReturn;
        private MyGroupBox myGroupBox1;
        private MyLabel myLabel1;
        private MyNumericTextBox txtTotalAmount;
        private MyLabel myLabel2;
        private MyNumericTextBox txtExpenditure;
        private MyLabel myLabel25;
        private MyNumericTextBox txtRemainAmount;
        private MyLabel myLabel23;
        private MyNumericTextBox txtPayAmount;
        private MyLabel myLabel22;
        private MyNumericTextBox txtReceiveAmount;
        private MyPanel myPanel2;
        protected MyLabel myLabel3;
        protected MyTextBox txtCardNo;
        protected MyTextBox txtCardName;
        protected MyLabel myLabel4;
        private MyLabel myLabel26;
        private MyLabel myLabel5;
        private MyNumericTextBox txtCanReturn;
        private MyNumericUpDown numDiscount;
        /// <summary>
        /// Holds the single card row being edited. The whole dataset is what SaveData_Card sends,
        /// so the row's current values are what get saved.
        /// </summary>
        private TSpecCustDeliverData cardData = new TSpecCustDeliverData();

        private int _moneyMode = 1;//1：充值；-1：作废
        /// <summary>
        /// This is set only by the MoneyMode setter. It is used in the window title and in the
        /// failure message.
        /// </summary>
        public String ModeText = string.Empty;
        private System.ComponentModel.IContainer components = null;
        

        public SpecCardMoneyEditForm()
        {
            InitializeComponent();
        }

        public SpecCardMoneyEditForm(DataRow dr, int inputMode) : this()
        {
            // ImportRow copies the caller's row into this form's own table. Every other member
            // reads Rows[0], so a row must be supplied before the form loads.
            this.cardData.TSpecCard.ImportRow(dr);
            // This must run after InitializeComponent because the setter changes controls. The
            // this() chaining guarantees that.
            MoneyMode = inputMode;
        }

        /// <summary>
        /// 模式
        /// </summary>
        /// <value>1=充值;-1=作废</value>
        public int MoneyMode
        {
            get
            {
                return _moneyMode;
            }
            set
            {
                _moneyMode = value;
                // Only 1 and -1 change the layout. Any other value keeps the designer defaults and
                // leaves ModeText empty.
                if (value == 1)
                {
                    ModeText = "充值";
                    this.lblMode.Text = "充存金额：";
                    this.txtStore.Visible = true;
                    this.txtReturn.Visible = false;
                }
                if (value == -1)
                {
                    ModeText = "作废";
                    this.lblMode.Text = "作废金额：";
                    this.txtStore.Visible = false;
                    this.txtReturn.Visible = true;
                    this.txtReturn.ReadOnly = true;
                    //作废不允许修改折扣
                    this.numDiscount.Enabled = false;
                    this.myLabel5.Visible = false;
                    this.txtCanReturn.Visible = false;
                }
            }
        }

        /// <summary>
        /// 当前编辑卡号
        /// </summary>
        private String CardNo
        {
            get
            {
                string s = "";
                // This returns an empty string when no card row has been imported.
                if (cardData.TSpecCard.Rows.Count > 0)
                    s = cardData.TSpecCard.Rows[0][this.cardData.TSpecCard.CardNoColumn.ColumnName].ToString();
                return s;
            }
        }

        /// <summary>
        /// 加载时 填充界面
        /// </summary>
        private void SpecCardMoneyEditForm_Load(object sender, EventArgs e)
        {
            DataRow dr = this.cardData.TSpecCard.Rows[0];
            this.txtCardNo.Text = dr[this.cardData.TSpecCard.CardNoColumn.ColumnName].ToString();
            this.txtCardName.Text = dr[this.cardData.TSpecCard.CardNameColumn.ColumnName].ToString();
            this.txtReceiveAmount.Text = dr[this.cardData.TSpecCard.ReceiveAmountColumn.ColumnName].ToString();
            this.txtPayAmount.Text = dr[this.cardData.TSpecCard.PayAmountColumn.ColumnName].ToString();
            this.txtRemainAmount.Text = dr[this.cardData.TSpecCard.RemainAmountColumn.ColumnName].ToString();
            if (MoneyMode == 1) this.txtStore.Focus();
            this.numDiscount.Text = dr[this.cardData.TSpecCard.DiscountColumn.ColumnName].ToString();
            this.txtTotalAmount.Text = dr[this.cardData.TSpecCard.TotalAmountColumn.ColumnName].ToString();
            this.txtExpenditure.Text = dr[this.cardData.TSpecCard.ExpenditureColumn.ColumnName].ToString();

            // The refundable amount is received minus paid. A value that fails to parse counts as
            // 0.
            decimal r = 0,p = 0;
            decimal.TryParse(this.txtReceiveAmount.Text,out r);
            decimal.TryParse(this.txtPayAmount.Text,out p);
            this.txtCanReturn.Text = Convert.ToString(r-p);
            if(MoneyMode == -1) {
                // Seed the void amount with Int32.MaxValue so that CalcAmount clamps it to the
                // whole refundable amount (received minus paid). For example, received 500 and
                // paid 120 make the void default 380. Line 271 skips the warning for exactly this
                // sentinel.
                this.txtReturn.Text = Int32.MaxValue.ToString();
                CalcAmount(false);
            }
            // CardNo reads the row again rather than the text box. ModeText is empty here if the
            // mode was neither 1 nor -1.
            this.Text = "卡号［" + CardNo + "］--" + this.ModeText;
            // The discount is locked after loading in both modes, so the rate saved on top-up is
            // the one already on the card.
            this.numDiscount.Enabled = false;
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // CalcAmount(true) both validates the input and rewrites the derived boxes. Those
            // boxes are copied into the row below, so it must run first.
            if (!CalcAmount(true)) return;
            // For a mode other than 1 or -1, CalcAmount returns true without any check, so the
            // amount passed to the procedure stays 0.
            decimal reStoreMoney = 0;
            // These parses are only reached after CalcAmount has confirmed the amount is a
            // positive decimal.
            if (MoneyMode == 1)
                reStoreMoney = Convert.ToDecimal(this.txtStore.Text);
            if (MoneyMode == -1)
                reStoreMoney = Convert.ToDecimal(this.txtReturn.Text);

            DataRow dr = cardData.TSpecCard.Rows[0];
            // ItemArray gives an array of the row's values taken before any column is overwritten,
            // so RestoreRow can undo this edit later.
            object[] oldValues = dr.ItemArray;
            // 实存  输入金额=实收金额
            dr[this.cardData.TSpecCard.ReceiveAmountColumn.ColumnName] = this.txtReceiveAmount.Text;
            // 余额  输入金额=余额
            dr[this.cardData.TSpecCard.RemainAmountColumn.ColumnName] = this.txtRemainAmount.Text;
            // 总额  输入金额=总额
            dr[this.cardData.TSpecCard.TotalAmountColumn.ColumnName] = this.txtTotalAmount.Text;
            // 折扣  输入折扣
            if (MoneyMode == 1)
                dr[this.cardData.TSpecCard.DiscountColumn.ColumnName] = this.numDiscount.Value;
            ProxyTSpecCustDeliver dataproxy = new ProxyTSpecCustDeliver();
            // The card row is saved before the procedure runs. If saving fails, the procedure is
            // never called and the dialog stays open; if the procedure refuses, the restored row is
            // saved back.
            if (!dataproxy.SaveData_Card(cardData))//保存BD
            {
                // Putting the old values back matters for a retry, because CalcAmount takes its
                // base figures from the row. Without the restore, a second attempt would add the
                // amount on top of the already-edited figures.
                RestoreRow(dr, oldValues);
                MessageBox.Show(ModeText+"失败，请重试。");
                return;
            }

            // The arguments are passed in this order: card number, store, amount, user and mode.
            // The amount is positive in both modes, and the sign of the mode is what separates a
            // top-up from a void.
            DataSet _data = dataproxy.RunProc("PAccessCard_PosUseDis", new string[] {
                this.CardNo, 
                GlobalVars.StoreId,
                reStoreMoney.ToString(),
                GlobalVars.UserId,                
                MoneyMode.ToString()
            });
            DataTable outDataTable = _data.Tables[0];
            // The first column is a result code and the second is a message. The message is shown
            // whatever the code is, but the dialog only closes with OK when the code is 1.
            if (outDataTable != null && outDataTable.Rows.Count > 0)
            {
                MessageBox.Show(outDataTable.Rows[0][1].ToString());
                // The result code is read from the first column's text. The message in the second
                // column has already been shown by this point.
                var returnvalue = Convert.ToInt32(outDataTable.Rows[0][0].ToString());
                if (returnvalue == 1)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    // When the procedure refuses, the row is restored and saved a second time so
                    // the stored card matches its earlier figures. The result of that second save
                    // is not checked.
                    RestoreRow(dr, oldValues);
                    dataproxy.SaveData_Card(cardData);
                }
            }
            else
            {
                // When no result row comes back, the row is restored only in memory and not saved
                // again, and the dialog stays open.
                RestoreRow(dr, oldValues);
            }
        }

        /// <summary>
        /// Walks the columns by index and writes back only the values that differ from the
        /// snapshot. The static Equals handles null and boxed values, so two DBNull values count as
        /// equal.
        /// </summary>
        private static void RestoreRow(DataRow dr, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                if (!Equals(dr[i], values[i])) dr[i] = values[i];
        }

        /// <summary>
        /// 充值备用金输入值改变事件
        /// </summary>
        private void txtStore_TextChanged(object sender, EventArgs e)
        {
            // Only cashier typing triggers a recalculation. Text set by Load or by CalcAmount
            // itself, while the box is not focused, does not.
            if (this.txtStore.Focused)
            {
                CalcAmount(false);
            }
        }

        /// <summary>
        /// 作废金额输入值改变事件
        /// </summary>
        private void txtReturn_TextChanged(object sender, EventArgs e)
        {
            // This uses the same focus guard as the top-up box. In void mode the box is read-only,
            // so its text changes only through Load and CalcAmount, which this guard ignores.
            if (this.txtReturn.Focused)
            {
                CalcAmount(false);
            }
        }

        private void numDiscount_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the text boxes, this handler has no focus guard, so a value set from code
            // also recalculates. The control is disabled after Load in both modes.
            CalcAmount(false);
        }

        /// <summary>
        /// 计算金额
        /// </summary>
        /// <param name="showMsg">数据校验，true：校验时弹提示，false:只做判断，不弹提示</param>
        public bool CalcAmount(bool showMsg)
        {
            // The flag starts true and any failed check clears it. A mode other than 1 or -1 skips
            // both branches and returns true without touching any box.
            bool r = true;
            // The base figures come from the row, not from the boxes, so repeated calls do not
            // compound. Typing 1 and then 10 gives a top-up of 10 on the card's original amounts.
            DataRow dr = this.cardData.TSpecCard.Rows[0];
            //--------------------------------------------
            decimal receiveAmount = 0;//实存金额
            decimal payAmount = 0;//实扣金额
            // numDiscount only allows 0.00001 to 1 in steps of 0.1, so the divisions below never
            // divide by zero. A rate below 1 grows the face balance.
            decimal discount = this.numDiscount.Value;//折扣
            decimal expenditure = 0;//已领金额

            // 实存  输入金额=实收金额
            decimal.TryParse(dr[this.cardData.TSpecCard.ReceiveAmountColumn.ColumnName].ToString(),out receiveAmount);
            // 折金  输入金额=折金
            decimal.TryParse(dr[this.cardData.TSpecCard.PayAmountColumn.ColumnName].ToString(),out payAmount);
            // 已领  输入已领
            decimal.TryParse(dr[this.cardData.TSpecCard.ExpenditureColumn.ColumnName].ToString(), out expenditure);

            decimal storeMoney = 0;//充存金额
            decimal returnMoney = 0;//作废金额

            // For example, received 500, paid 120, spent 50, discount 0.8 and a top-up of 100 give
            // a received amount of 600, a balance of (600 - 120) / 0.8 = 600.00 and a total of
            // 650.00.
            if (MoneyMode == 1)
            {
                // Y进  输入金额=充值
                if (!decimal.TryParse(this.txtStore.Text, out storeMoney) || storeMoney <= 0)
                {
                    r = false;
                    // No popup appears while the cashier is still typing in the amount or discount
                    // field.
                    if (showMsg && !this.txtStore.Focused && !numDiscount.Focused) MessageBox.Show("请输入有效金额！");
                    // An invalid entry is reset to 0, and the boxes below are still filled using
                    // zero, so they show the card's current figures.
                    this.txtStore.Text = "0";
                    storeMoney = 0;
                }
                // 实存变成  充值+实存
                this.txtReceiveAmount.Text = Convert.ToString(decimal.Round((storeMoney) + receiveAmount, 2));
                // 余额变成  (充值+实存-实扣)/扣率
                this.txtRemainAmount.Text = Convert.ToString(decimal.Round((((storeMoney  + receiveAmount) - payAmount) / discount), 2));
                // 总额变成  余额+已领
                this.txtTotalAmount.Text = Convert.ToString(decimal.Round((((storeMoney  + receiveAmount) - payAmount) / discount + expenditure), 2));
            }

            // For example, received 500 and paid 120 with a void of 380 give a received amount of
            // 120, a balance of 0 and a total equal to the spent amount.
            if (MoneyMode == -1)
            {
                if (!decimal.TryParse(this.txtReturn.Text, out returnMoney) || returnMoney <= 0)
                {
                    r = false;
                    if (showMsg && !this.txtReturn.Focused) MessageBox.Show("请输入有效金额！");
                    this.txtReturn.Text = "0";
                    returnMoney = 0;
                }
                // A void cannot exceed what is still refundable. A larger entry is replaced by the
                // maximum, and the result is false.
                if (returnMoney > (receiveAmount - payAmount))
                {
                    r = false;
                    if (showMsg && !this.txtReturn.Focused && returnMoney != int.MaxValue) MessageBox.Show("请输入有效金额！");
                    // When received minus paid is 0 or less, the clamp writes that value into the
                    // box. The validating call on confirm then rejects it as not positive, so a
                    // card with nothing refundable cannot be voided.
                    returnMoney = ((receiveAmount - payAmount));
                    this.txtReturn.Text = returnMoney.ToString();

                }
                this.txtReceiveAmount.Text = Convert.ToString(decimal.Round(receiveAmount - returnMoney, 2));
                // This mirrors the top-up formula with the voided amount subtracted instead of
                // added.
                this.txtRemainAmount.Text = Convert.ToString(decimal.Round((receiveAmount - returnMoney - payAmount) / discount, 2));
                this.txtTotalAmount.Text = Convert.ToString(decimal.Round((receiveAmount - returnMoney - payAmount) / discount + expenditure, 2));
            }
            return r;
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new EldaLor.UtilityLibrary.MyPanel();
            this.myGroupBox1 = new EldaLor.UtilityLibrary.MyGroupBox();
            this.txtCanReturn = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.txtRemainAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.txtPayAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.txtReceiveAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.myLabel5 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel1 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtTotalAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.myLabel2 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtExpenditure = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.myLabel25 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel23 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel22 = new EldaLor.UtilityLibrary.MyLabel();
            this.myPanel2 = new EldaLor.UtilityLibrary.MyPanel();
            this.myLabel3 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtCardNo = new EldaLor.UtilityLibrary.MyTextBox();
            this.txtCardName = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel4 = new EldaLor.UtilityLibrary.MyLabel();
            this.myFlowLayoutPanel1 = new EldaLor.UtilityLibrary.MyFlowLayoutPanel();
            this.lblMode = new EldaLor.UtilityLibrary.MyLabel();
            this.txtStore = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.txtReturn = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.myLabel26 = new EldaLor.UtilityLibrary.MyLabel();
            this.numDiscount = new EldaLor.UtilityLibrary.MyNumericUpDown();
            this.btnOk = new EldaLor.UtilityLibrary.MyButton();
            this.btnCancel = new EldaLor.UtilityLibrary.MyButton();
            this.myPanel1.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myGroupBox1);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myFlowLayoutPanel1);
            this.myPanel1.IsShowHideButton = false;
            this.myPanel1.Location = new System.Drawing.Point(38, 35);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(397, 161);
            this.myPanel1.TabIndex = 0;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.txtCanReturn);
            this.myGroupBox1.Controls.Add(this.txtRemainAmount);
            this.myGroupBox1.Controls.Add(this.txtPayAmount);
            this.myGroupBox1.Controls.Add(this.txtReceiveAmount);
            this.myGroupBox1.Controls.Add(this.myLabel5);
            this.myGroupBox1.Controls.Add(this.myLabel1);
            this.myGroupBox1.Controls.Add(this.txtTotalAmount);
            this.myGroupBox1.Controls.Add(this.myLabel2);
            this.myGroupBox1.Controls.Add(this.txtExpenditure);
            this.myGroupBox1.Controls.Add(this.myLabel25);
            this.myGroupBox1.Controls.Add(this.myLabel23);
            this.myGroupBox1.Controls.Add(this.myLabel22);
            this.myGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGroupBox1.Location = new System.Drawing.Point(0, 67);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(397, 94);
            this.myGroupBox1.TabIndex = 7;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "资金信息";
            // 
            // txtCanReturn
            // 
            this.txtCanReturn.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtCanReturn.Location = new System.Drawing.Point(270, 58);
            this.txtCanReturn.Name = "txtCanReturn";
            this.txtCanReturn.ReadOnly = true;
            this.txtCanReturn.Size = new System.Drawing.Size(105, 21);
            this.txtCanReturn.TabIndex = 66;
            this.txtCanReturn.Text = "0";
            // 
            // txtRemainAmount
            // 
            this.txtRemainAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtRemainAmount.Location = new System.Drawing.Point(83, 58);
            this.txtRemainAmount.Name = "txtRemainAmount";
            this.txtRemainAmount.ReadOnly = true;
            this.txtRemainAmount.Size = new System.Drawing.Size(105, 21);
            this.txtRemainAmount.TabIndex = 58;
            this.txtRemainAmount.Text = "0";
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtPayAmount.Location = new System.Drawing.Point(270, 20);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.ReadOnly = true;
            this.txtPayAmount.Size = new System.Drawing.Size(105, 21);
            this.txtPayAmount.TabIndex = 56;
            this.txtPayAmount.Text = "0";
            // 
            // txtReceiveAmount
            // 
            this.txtReceiveAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtReceiveAmount.Location = new System.Drawing.Point(83, 20);
            this.txtReceiveAmount.Name = "txtReceiveAmount";
            this.txtReceiveAmount.ReadOnly = true;
            this.txtReceiveAmount.Size = new System.Drawing.Size(105, 21);
            this.txtReceiveAmount.TabIndex = 54;
            this.txtReceiveAmount.Text = "0";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(199, 62);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 65;
            this.myLabel5.Text = "当前可退：";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(18, 87);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 63;
            this.myLabel1.Text = "卡面金额：";
            this.myLabel1.Visible = false;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtTotalAmount.Location = new System.Drawing.Point(83, 83);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(105, 21);
            this.txtTotalAmount.TabIndex = 64;
            this.txtTotalAmount.Text = "0";
            this.txtTotalAmount.Visible = false;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(202, 86);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 61;
            this.myLabel2.Text = "已领金额：";
            this.myLabel2.Visible = false;
            // 
            // txtExpenditure
            // 
            this.txtExpenditure.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtExpenditure.Location = new System.Drawing.Point(273, 83);
            this.txtExpenditure.Name = "txtExpenditure";
            this.txtExpenditure.ReadOnly = true;
            this.txtExpenditure.Size = new System.Drawing.Size(105, 21);
            this.txtExpenditure.TabIndex = 62;
            this.txtExpenditure.Text = "0";
            this.txtExpenditure.Visible = false;
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.Location = new System.Drawing.Point(18, 62);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new System.Drawing.Size(65, 12);
            this.myLabel25.TabIndex = 57;
            this.myLabel25.Text = "卡面余额：";
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.Location = new System.Drawing.Point(199, 23);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(65, 12);
            this.myLabel23.TabIndex = 55;
            this.myLabel23.Text = "实扣金额：";
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.Location = new System.Drawing.Point(18, 24);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(65, 12);
            this.myLabel22.TabIndex = 53;
            this.myLabel22.Text = "实存金额：";
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.txtCardNo);
            this.myPanel2.Controls.Add(this.txtCardName);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.IsShowHideButton = false;
            this.myPanel2.Location = new System.Drawing.Point(0, 32);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(397, 35);
            this.myPanel2.TabIndex = 6;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.ForeColor = System.Drawing.Color.Red;
            this.myLabel3.Location = new System.Drawing.Point(24, 11);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(41, 12);
            this.myLabel3.TabIndex = 17;
            this.myLabel3.Text = "卡号：";
            // 
            // txtCardNo
            // 
            this.txtCardNo.IsUsedEnterNext = true;
            this.txtCardNo.Location = new System.Drawing.Point(73, 7);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(121, 21);
            this.txtCardNo.TabIndex = 15;
            // 
            // txtCardName
            // 
            this.txtCardName.IsUsedEnterNext = true;
            this.txtCardName.Location = new System.Drawing.Point(273, 7);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.ReadOnly = true;
            this.txtCardName.Size = new System.Drawing.Size(104, 21);
            this.txtCardName.TabIndex = 16;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(216, 11);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 18;
            this.myLabel4.Text = "姓名：";
            // 
            // myFlowLayoutPanel1
            // 
            this.myFlowLayoutPanel1.Controls.Add(this.lblMode);
            this.myFlowLayoutPanel1.Controls.Add(this.txtStore);
            this.myFlowLayoutPanel1.Controls.Add(this.txtReturn);
            this.myFlowLayoutPanel1.Controls.Add(this.myLabel26);
            this.myFlowLayoutPanel1.Controls.Add(this.numDiscount);
            this.myFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myFlowLayoutPanel1.Name = "myFlowLayoutPanel1";
            this.myFlowLayoutPanel1.Size = new System.Drawing.Size(397, 32);
            this.myFlowLayoutPanel1.TabIndex = 4;
            // 
            // lblMode
            // 
            this.lblMode.ForeColor = System.Drawing.Color.Red;
            this.lblMode.Location = new System.Drawing.Point(3, 8);
            this.lblMode.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(65, 12);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "充存金额：";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtStore
            // 
            this.txtStore.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtStore.Location = new System.Drawing.Point(74, 3);
            this.txtStore.Name = "txtStore";
            this.txtStore.Size = new System.Drawing.Size(121, 21);
            this.txtStore.TabIndex = 1;
            this.txtStore.Text = "0";
            this.txtStore.TextChanged += new System.EventHandler(this.txtStore_TextChanged);
            // 
            // txtReturn
            // 
            this.txtReturn.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtReturn.Location = new System.Drawing.Point(201, 3);
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.Size = new System.Drawing.Size(121, 21);
            this.txtReturn.TabIndex = 2;
            this.txtReturn.Text = "0";
            this.txtReturn.TextChanged += new System.EventHandler(this.txtReturn_TextChanged);
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.Location = new System.Drawing.Point(328, 8);
            this.myLabel26.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.Size = new System.Drawing.Size(65, 12);
            this.myLabel26.TabIndex = 61;
            this.myLabel26.Text = "卡面折扣：";
            // 
            // numDiscount
            // 
            this.numDiscount.DecimalPlaces = 5;
            this.numDiscount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numDiscount.Location = new System.Drawing.Point(3, 30);
            this.numDiscount.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiscount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.numDiscount.Name = "numDiscount";
            this.numDiscount.Size = new System.Drawing.Size(104, 21);
            this.numDiscount.TabIndex = 63;
            this.numDiscount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiscount.ValueChanged += new System.EventHandler(this.numDiscount_ValueChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(140, 217);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(252, 217);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SpecCardMoneyEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 257);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.myPanel1);
            this.Name = "SpecCardMoneyEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SpecCardMoneyEditForm";
            this.Load += new System.EventHandler(this.SpecCardMoneyEditForm_Load);
            this.myPanel1.ResumeLayout(false);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myFlowLayoutPanel1.ResumeLayout(false);
            this.myFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
