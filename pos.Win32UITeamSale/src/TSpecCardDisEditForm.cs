/*
 * An edit form for discount cards that adds a face balance, a received amount, a paid amount, a
 * card discount and a mall rate to the inherited card editor. Three text and value handlers keep
 * these fields tied by one formula: received = face balance × discount + paid, recomputing
 * whichever field the user did not type into. The OK handler checks that a new card number is
 * unique, binds the panel into the single TSpecCard row and saves it. It then runs a card-making
 * stored procedure chosen by client type and, for new cards, opens a payment dialog for the
 * received amount minus the paid amount.
 */
using System.ComponentModel;
namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 团队折扣
    /// </summary>
    public class TSpecCardDisEditForm : TSpecCardEditForm
    {
        private EldaLor.UtilityLibrary.MyNumericUpDown numMarkDis;
        private EldaLor.UtilityLibrary.MyNumericUpDown numDiscount;
        private EldaLor.UtilityLibrary.MyLabel myLabel26;
        private EldaLor.UtilityLibrary.MyLabel myLabel24;
        private EldaLor.UtilityLibrary.MyLabel myLabel25;
        private EldaLor.UtilityLibrary.MyNumericTextBox txtRemainAmount;
        private EldaLor.UtilityLibrary.MyLabel myLabel1;
        private EldaLor.UtilityLibrary.MyNumericTextBox txtPayAmount;
        private EldaLor.UtilityLibrary.MyLabel myLabel2;
        private EldaLor.UtilityLibrary.MyNumericTextBox txtReceiveAmount;

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TSpecCardDisEditForm()
        {
            if (this.DesignMode) return;
            InitializeComponent();
        }

        /// <summary>
        /// 带操作状态的构造函数
        /// </summary>
        /// <param name="bos">操作状态指示值。</param>
        public TSpecCardDisEditForm(BillOperateState bos)
            : this()
        {
            this.CurrentState = bos;
        }
        #endregion

        #region 事件处理
        protected override void btnOK_Click(object sender, System.EventArgs e)
        {
            System.Data.DataRow row = null;
            // A new card with no loaded row gets a fresh row after the duplicate check; every
            // other case edits the first loaded row.
            if (this.CurrentState == BillOperateState.New && this.custData.TSpecCard.Rows.Count == 0)
            {
                string strCardNo = this.textCardNo.Text.Trim();
                // Single quotes in the card number are doubled before it is placed inside the SQL
                // literal.
                string strSql = "select * from TSpecCard where cardNo='" + strCardNo.Replace("'", "''") + "'";
                if (string.IsNullOrEmpty(strCardNo))
                {
                    System.Windows.Forms.MessageBox.Show("卡号不能为空。");
                    return;
                }
                System.Data.DataSet ds = this.custObj.GetCardBySQL_TSpecCard(strSql);
                if (ds.Tables[this.custData.TSpecCard.TableName].Rows.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show("此卡号已存在。");
                    return;
                }
                row = this.custData.TSpecCard.NewRow();
            }
            else
            {
                row = this.custData.TSpecCard.Rows[0];
            }
            this.DataBind(base.PanelCard, row, this.CurrentState, false);
            // Only a detached row is added to the empty table, so an already loaded row is never
            // added a second time.
            if (row.RowState == System.Data.DataRowState.Detached && this.custData.TSpecCard.Rows.Count == 0)
            {
                this.custData.TSpecCard.Rows.Add(row);
            }
            bool flag = this.custObj.SaveData_Card(this.custData);
            // A failed save returns here, before the stored procedure and the payment dialog run.
            if (!flag)
            {
                System.Windows.Forms.MessageBox.Show("卡信息保存失败！");
                return;
            }

            #region 制卡时加入模版金额
            System.Data.DataSet myds = null;
            // The BeiJing client calls PPosCard_UseDis and every other client calls
            // PMakeCard_Store, both with the card number and the store id.
            switch (SpecGlobalVars.CurrentClient)
            {
                case SpecClientType.BeiJing:
                    myds = this.custObj.RunProc("PPosCard_UseDis", new string[] 
                    { 
                        this.textCardNo.Text.Trim(),
                        pos.Win32UICommon.GlobalVars.StoreId
                    });
                    break;
                default:
                    myds = this.custObj.RunProc("PMakeCard_Store", new string[] 
                    { 
                        this.textCardNo.Text.Trim(),
                        pos.Win32UICommon.GlobalVars.StoreId
                    });
                    break;
            }

            // The first cell is read as a result code, and -1 shows the second cell as a message;
            // the success message and OK result still follow.
            System.Data.DataTable dt = myds.Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                int r = System.Convert.ToInt32(dt.Rows[0][0].ToString());
                if (r == -1) System.Windows.Forms.MessageBox.Show(dt.Rows[0][1].ToString());
            }
            #endregion
            // Text that fails to parse counts as 0; for example, received 950 and paid 50 open the
            // dialog with 900.
            if (this.CurrentState == BillOperateState.New)
            {
                decimal recAmt = new decimal(0.0);
                decimal payAmt = new decimal(0.0);
                decimal.TryParse(this.txtReceiveAmount.Text, out recAmt);
                decimal.TryParse(this.txtPayAmount.Text, out payAmt);
                string billNo = this.textCardNo.Text;
                string serviceType = "制卡";
                BillPayForm dialog = new BillPayForm(EldaLor.UtilityLibrary.BillOperationState.New, billNo, serviceType, (double)(recAmt - payAmt));
                dialog.ShowDialog();
            }
            System.Windows.Forms.MessageBox.Show("卡信息保存成功！");
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 初始化控件对应的列。
        /// </summary>
        protected override void InitContol()
        {
            base.InitContol();

            // Each new control's Tag holds the TSpecCard column name it stands for, next to the
            // columns the base form assigns.
            this.txtRemainAmount.Tag = custData.TSpecCard.RemainAmountColumn.ColumnName;
            this.txtReceiveAmount.Tag = custData.TSpecCard.ReceiveAmountColumn.ColumnName;
            this.txtPayAmount.Tag = custData.TSpecCard.PayAmountColumn.ColumnName;
            this.numDiscount.Tag = custData.TSpecCard.DiscountColumn.ColumnName;
            this.numMarkDis.Tag = custData.TSpecCard.MarkDisColumn.ColumnName;
        }

        /// <summary>
        /// 根据操作状态初始化界面控件。
        /// </summary>
        protected override void InitView(BillOperateState bos)
        {
            base.InitView(bos);
            // Only View changes anything here: received, discount and face balance become
            // read-only, and the paid box is read-only from the designer in every state.
            switch (bos)
            {
                case BillOperateState.New:
                    break;
                case BillOperateState.Edit:
                    break;
                case BillOperateState.View:
                    this.txtReceiveAmount.ReadOnly = true;
                    this.numDiscount.Enabled = false;
                    this.txtRemainAmount.ReadOnly = true;
                    break;
            }
        }
        #endregion  
 
        #region 文本框事件
        /// <summary>
        /// Reacts only while the user types in this box, so text set by the other handlers does not
        /// feed back into it.
        /// </summary>
        private void txtReceiveAmount_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtReceiveAmount.Focused)
            {
                decimal payAmount = new decimal(0.0);
                decimal.TryParse(this.txtPayAmount.Text, out payAmount);
                decimal expenditure = new decimal(0.0);
                decimal.TryParse(this.textExpenditure.Text, out expenditure);
                decimal receiveAmount = new decimal(0.0);
                decimal.TryParse(this.txtReceiveAmount.Text, out receiveAmount);
                decimal remainAmount = new decimal(0.0);
                decimal.TryParse(this.txtRemainAmount.Text, out remainAmount);

                if (remainAmount == new decimal(0.0))
                    this.txtReceiveAmount.Text = payAmount.ToString();

                // Example: face 1000, paid 50, received 950 gives (950-50)/1000 = 0.9; a zero face
                // balance forces received to the paid amount and the discount to 1.
                decimal disCount = remainAmount == new decimal(0.0) ? new decimal(1.0) : (receiveAmount - payAmount) / remainAmount;
                // Received 1200 on face 1000 gives 1.15, above the maximum of 1, so the discount
                // becomes 1 and received is rewritten to 1050; that rewrite re-enters this handler
                // with exactly 1.
                if (disCount > this.numDiscount.Maximum)
                {
                    this.numDiscount.Value = this.numDiscount.Maximum;
                    this.txtReceiveAmount.Text = System.Convert.ToString(decimal.Round(remainAmount * this.numDiscount.Value + payAmount, 2));
                }
                else if (disCount < this.numDiscount.Minimum)
                {
                    this.numDiscount.Value = this.numDiscount.Minimum;
                    this.txtReceiveAmount.Text = System.Convert.ToString(decimal.Round(remainAmount * this.numDiscount.Value + payAmount, 2));
                }
                else
                {
                    this.numDiscount.Value = disCount;
                }
                // The total is the face balance plus the expenditure, and both of those boxes are
                // hidden in this layout.
                this.textTotalAmount.Text = System.Convert.ToString(decimal.Round(remainAmount + expenditure, 2));
            }
        }

        /// <summary>
        /// Works backwards from the discount: (received - paid) / discount, rounded to 2 places;
        /// received 950, paid 50 and discount 0.9 give a face balance of 1000. The designer minimum
        /// of 0.00001 keeps the divisor above zero.
        /// </summary>
        private void numDiscount_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.numDiscount.Focused) return;
            decimal old = new decimal(0.0);
            decimal.TryParse(this.txtReceiveAmount.Text, out old);
            decimal payAmount = new decimal(0.0);
            decimal.TryParse(this.txtPayAmount.Text, out payAmount);
            decimal value = this.numDiscount.Value;
            this.txtRemainAmount.Text = System.Convert.ToString(decimal.Round((old - payAmount) / value, 2));
            // The rounded text is parsed back so that the total uses the same value that is shown.
            decimal remainAmount = System.Convert.ToDecimal(this.txtRemainAmount.Text);
            decimal expenditure = new decimal(0.0);
            decimal.TryParse(this.textExpenditure.Text, out expenditure);
            this.textTotalAmount.Text = System.Convert.ToString(decimal.Round(remainAmount + expenditure, 2));
        }

        /// <summary>
        /// Runs only while the user edits the face balance: received = face × discount + paid, so
        /// 1000 × 0.9 + 50 = 950.
        /// </summary>
        private void txtRemainAmount_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtRemainAmount.Focused)
            {
                decimal payAmount = new decimal(0.0);
                decimal.TryParse(this.txtPayAmount.Text, out payAmount);
                decimal expenditure = new decimal(0.0);
                decimal.TryParse(this.textExpenditure.Text, out expenditure);
                decimal remainAmount = new decimal(0.0);
                decimal.TryParse(this.txtRemainAmount.Text, out remainAmount);
                decimal disCount = this.numDiscount.Value;

                this.txtReceiveAmount.Text = System.Convert.ToString(decimal.Round(remainAmount * disCount + payAmount, 2));
                this.textTotalAmount.Text = System.Convert.ToString(decimal.Round(remainAmount + expenditure, 2));
            }
        }
        #endregion
        /// <summary>
        /// Designer layout: the decimal constants make the discount range 0.00001 to 1 with step
        /// 0.1 and a start value of 1, and they cap the mall rate at 1 with 2 decimals. The
        /// discount control starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.numMarkDis = new EldaLor.UtilityLibrary.MyNumericUpDown();
            this.numDiscount = new EldaLor.UtilityLibrary.MyNumericUpDown();
            this.myLabel26 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel24 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel25 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtRemainAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.myLabel1 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtPayAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.myLabel2 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtReceiveAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.custData)).BeginInit();
            this.PanelCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSupDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarkDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(259, 453);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(359, 453);
            // 
            // PanelCard
            // 
            this.PanelCard.Controls.Add(this.numMarkDis);
            this.PanelCard.Controls.Add(this.txtRemainAmount);
            this.PanelCard.Controls.Add(this.txtReceiveAmount);
            this.PanelCard.Controls.Add(this.numDiscount);
            this.PanelCard.Controls.Add(this.myLabel26);
            this.PanelCard.Controls.Add(this.myLabel24);
            this.PanelCard.Controls.Add(this.myLabel25);
            this.PanelCard.Controls.Add(this.myLabel1);
            this.PanelCard.Controls.Add(this.txtPayAmount);
            this.PanelCard.Controls.Add(this.myLabel2);
            this.PanelCard.Size = new System.Drawing.Size(642, 423);
            this.PanelCard.Controls.SetChildIndex(this.timeEndDate, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel19, 0);
            this.PanelCard.Controls.SetChildIndex(this.cbbCardType, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel16, 0);
            this.PanelCard.Controls.SetChildIndex(this.textExpenditure, 0);
            this.PanelCard.Controls.SetChildIndex(this.textTotalAmount, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel21, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel20, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel22, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel23, 0);
            this.PanelCard.Controls.SetChildIndex(this.textCardName, 0);
            this.PanelCard.Controls.SetChildIndex(this.textDept, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel17, 0);
            this.PanelCard.Controls.SetChildIndex(this.textCardNo, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel9, 0);
            this.PanelCard.Controls.SetChildIndex(this.textAddr, 0);
            this.PanelCard.Controls.SetChildIndex(this.cbbStatus, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel11, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel8, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel7, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel6, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel5, 0);
            this.PanelCard.Controls.SetChildIndex(this.textMobil, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel4, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel3, 0);
            this.PanelCard.Controls.SetChildIndex(this.textMakeCard, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel10, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel15, 0);
            this.PanelCard.Controls.SetChildIndex(this.cbIsPrint, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel14, 0);
            this.PanelCard.Controls.SetChildIndex(this.cbSurvey, 0);
            this.PanelCard.Controls.SetChildIndex(this.cbCanChange, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel13, 0);
            this.PanelCard.Controls.SetChildIndex(this.cbCanSaleProm, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel18, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel12, 0);
            this.PanelCard.Controls.SetChildIndex(this.timeMakeDate, 0);
            this.PanelCard.Controls.SetChildIndex(this.textCardInfo, 0);
            this.PanelCard.Controls.SetChildIndex(this.textReadMe, 0);
            this.PanelCard.Controls.SetChildIndex(this.textSupDis, 0);
            this.PanelCard.Controls.SetChildIndex(this.combConsumerNo, 0);
            this.PanelCard.Controls.SetChildIndex(this.combPactNo, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel2, 0);
            this.PanelCard.Controls.SetChildIndex(this.txtPayAmount, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel1, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel25, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel24, 0);
            this.PanelCard.Controls.SetChildIndex(this.myLabel26, 0);
            this.PanelCard.Controls.SetChildIndex(this.numDiscount, 0);
            this.PanelCard.Controls.SetChildIndex(this.txtReceiveAmount, 0);
            this.PanelCard.Controls.SetChildIndex(this.txtRemainAmount, 0);
            this.PanelCard.Controls.SetChildIndex(this.numMarkDis, 0);
            this.combPactNo.Location = new System.Drawing.Point(371, 224);
            this.combConsumerNo.Location = new System.Drawing.Point(171, 223);
            this.textSupDis.Location = new System.Drawing.Point(273, 69);
            this.textReadMe.Location = new System.Drawing.Point(19, 347);
            this.textCardInfo.Location = new System.Drawing.Point(19, 242);
            this.timeMakeDate.Location = new System.Drawing.Point(503, 144);
            this.myLabel12.Location = new System.Drawing.Point(426, 32);
            this.myLabel18.Location = new System.Drawing.Point(426, 147);
            this.cbCanSaleProm.Location = new System.Drawing.Point(521, 31);
            this.myLabel13.Location = new System.Drawing.Point(426, 52);
            this.cbCanChange.Location = new System.Drawing.Point(521, 51);
            this.cbSurvey.Location = new System.Drawing.Point(521, 71);
            this.myLabel14.Location = new System.Drawing.Point(426, 72);
            this.cbIsPrint.Location = new System.Drawing.Point(521, 91);
            this.myLabel15.Location = new System.Drawing.Point(426, 92);
            this.myLabel10.Location = new System.Drawing.Point(426, 118);
            this.textMakeCard.Location = new System.Drawing.Point(503, 115);
            this.myLabel3.Location = new System.Drawing.Point(294, 227);
            this.myLabel4.Location = new System.Drawing.Point(94, 227);
            this.textMobil.Location = new System.Drawing.Point(96, 39);
            this.timeEndDate.Location = new System.Drawing.Point(503, 172);
            this.timeEndDate.Size = new System.Drawing.Size(117, 21);
            this.myLabel6.Location = new System.Drawing.Point(209, 42);
            this.myLabel7.Location = new System.Drawing.Point(31, 43);
            this.myLabel20.Location = new System.Drawing.Point(115, 330);
            this.myLabel20.Visible = false;
            this.myLabel19.Location = new System.Drawing.Point(438, 178);
            this.myLabel11.Location = new System.Drawing.Point(209, 70);
            this.cbbStatus.Location = new System.Drawing.Point(274, 187);
            this.textAddr.Location = new System.Drawing.Point(96, 159);
            this.myLabel21.Location = new System.Drawing.Point(293, 330);
            this.myLabel21.Visible = false;
            this.myLabel9.Location = new System.Drawing.Point(31, 163);
            this.myLabel16.Location = new System.Drawing.Point(31, 190);
            this.myLabel17.Location = new System.Drawing.Point(225, 192);
            this.textDept.Location = new System.Drawing.Point(273, 39);
            this.cbbCardType.Location = new System.Drawing.Point(96, 187);
            this.myLabel23.Location = new System.Drawing.Point(17, 225);
            this.myLabel22.Location = new System.Drawing.Point(17, 330);
            this.textExpenditure.Location = new System.Drawing.Point(357, 328);
            this.textExpenditure.Visible = false;
            this.textTotalAmount.Location = new System.Drawing.Point(180, 326);
            this.textTotalAmount.Visible = false;
            // 
            // numMarkDis
            // 
            this.numMarkDis.DecimalPlaces = 2;
            this.numMarkDis.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numMarkDis.Location = new System.Drawing.Point(273, 100);
            this.numMarkDis.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMarkDis.Name = "numMarkDis";
            this.numMarkDis.Size = new System.Drawing.Size(104, 21);
            this.numMarkDis.TabIndex = 290;
            // 
            // numDiscount
            // 
            this.numDiscount.DecimalPlaces = 5;
            this.numDiscount.Enabled = false;
            this.numDiscount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numDiscount.Location = new System.Drawing.Point(96, 70);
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
            this.numDiscount.TabIndex = 289;
            this.numDiscount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiscount.ValueChanged += new System.EventHandler(this.numDiscount_ValueChanged);
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.Location = new System.Drawing.Point(25, 72);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.Size = new System.Drawing.Size(65, 12);
            this.myLabel26.TabIndex = 288;
            this.myLabel26.Text = "卡面折扣：";
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.Location = new System.Drawing.Point(210, 104);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.Size = new System.Drawing.Size(65, 12);
            this.myLabel24.TabIndex = 287;
            this.myLabel24.Text = "商场扣率：";
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.Location = new System.Drawing.Point(32, 104);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new System.Drawing.Size(65, 12);
            this.myLabel25.TabIndex = 285;
            this.myLabel25.Text = "卡面余额：";
            // 
            // txtRemainAmount
            // 
            this.txtRemainAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Currency;
            this.txtRemainAmount.Location = new System.Drawing.Point(97, 100);
            this.txtRemainAmount.Name = "txtRemainAmount";
            this.txtRemainAmount.Size = new System.Drawing.Size(105, 21);
            this.txtRemainAmount.TabIndex = 286;
            this.txtRemainAmount.Text = "0";
            this.txtRemainAmount.TextChanged += new System.EventHandler(this.txtRemainAmount_TextChanged);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(209, 134);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 283;
            this.myLabel1.Text = "实扣金额：";
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Currency;
            this.txtPayAmount.Location = new System.Drawing.Point(274, 130);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.ReadOnly = true;
            this.txtPayAmount.Size = new System.Drawing.Size(105, 21);
            this.txtPayAmount.TabIndex = 284;
            this.txtPayAmount.Text = "0";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(31, 134);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 281;
            this.myLabel2.Text = "实存金额：";
            // 
            // txtReceiveAmount
            // 
            this.txtReceiveAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Currency;
            this.txtReceiveAmount.Location = new System.Drawing.Point(96, 130);
            this.txtReceiveAmount.Name = "txtReceiveAmount";
            this.txtReceiveAmount.Size = new System.Drawing.Size(105, 21);
            this.txtReceiveAmount.TabIndex = 282;
            this.txtReceiveAmount.Text = "0";
            this.txtReceiveAmount.TextChanged += new System.EventHandler(this.txtReceiveAmount_TextChanged);
            // 
            // TSpecCardDisEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 481);
            this.Name = "TSpecCardDisEditForm";
            this.Text = "TSpecCardDisEditForm";
            ((System.ComponentModel.ISupportInitialize)(this.custData)).EndInit();
            this.PanelCard.ResumeLayout(false);
            this.PanelCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSupDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarkDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components; it is never filled here, so it stays null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the component container only when disposing and when it exists, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
