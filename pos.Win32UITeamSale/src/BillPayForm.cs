/*
 * Runs the payment dialog for one card and customer bill. The constructor loads the pay-way
 * definitions into one typed dataset, and for Update or Read it also loads the card's stored
 * payments; it then binds the pay-way combo box and the payment grid to that dataset. In single
 * mode the entered amount is checked against the total and any change is shown. In multi mode the
 * user builds grid rows with Add and delete, and their sum must equal the total. btnOk_Click
 * validates the payment, rebuilds the rows for single mode and saves the whole dataset through the
 * proxy. Read state shows the same data with the inputs disabled.
 */
using System;
using System.Windows.Forms;
using System.Data;

//引入服务代理的命名空间
using pos.WinWSProxy;
//引入提示消息的命名空间
using pos.Win32UICommon;
using EldaLor.UtilityLibrary;
using pos.ServerDataModel;
namespace pos.Win32UITeamSale
{
    public partial class BillPayForm : Form
    {
        /// <summary>
        /// The constructor rounds this to 2 decimals, but Load may later replace it with the stored
        /// amount of a single existing payment row.
        /// </summary>
        private double _totalAmount = 0;//应付总金额
        private double _paywayAmount = 0;//某种付款方式的金额

        /// <summary>
        /// Stays 0 when the payment is short, and in multi mode whenever the grid sum does not
        /// exceed the total.
        /// </summary>
        private double _retAmount = 0;//应找零金额

        /// <summary>
        /// Holds TDefPayWay, which feeds the combo box, and TSpecCardPay, which feeds the grid and
        /// is passed whole to SaveData_CardPay on OK.
        /// </summary>
        public TSpecCustDeliverData payData = new TSpecCustDeliverData();
        /// <summary>
        /// The same proxy loads the pay ways and payments and performs the save.
        /// </summary>
        private ProxyTSpecCustDeliver custObj = new ProxyTSpecCustDeliver();

        public BillOperationState curState = BillOperationState.None;
        public string CardNo="";
        public string CustNo="";

        /// <summary>
        /// Assigned only in btnOk_Click, just before saving: true when multi mode is selected.
        /// </summary>
        public bool IfMutil = false;

        /// <summary>
        /// Builds the controls only; the public constructor chains here so the controls exist
        /// before InitPayWayData binds them.
        /// </summary>
        private BillPayForm()
        {
            InitializeComponent();
        }
        public BillPayForm(BillOperationState ostate,string cardNo,string custNo, double totalAmount): this()
        {
            curState = ostate;
            CardNo = cardNo;
            CustNo = custNo;
            // Decimal.Round rounds a midpoint to the even digit, e.g. 0.125 becomes 0.12 and
            // 12.346 becomes 12.35.
            this.TotalAmount = (double)Decimal.Round((Decimal)totalAmount, 2);

            // Clearing first means the dataset holds only rows loaded by this dialog.
            payData.Clear();
            payData.Merge(custObj.GetDataAll_TDefPayWay());
            if (curState == BillOperationState.Update || curState == BillOperationState.Read)
            {
                //只是原来有付款信息的情况,才读取,否则只能从TDefPayWay中进行读取
                payData.Merge(custObj.GetCardPayByCardNo_TSpecCardPay(cardNo,CustNo));
            }
            // This must run after the merges, because it adds the paywayname column and fills it
            // for the rows just loaded.
            InitPayWayData();
        }

        /// <summary>
        /// 需要付款金额
        /// </summary>
        public double TotalAmount
        {
            get { return _totalAmount; }
            // No rounding happens here, so a value set later, as Load does, is used as given.
            set { _totalAmount = value; }

        }
        /// <summary>
        /// 该种付款方式的金额
        /// </summary>
        public double PayWayAmount
        {
            get
            {
                return _paywayAmount;
            }
            set
            {
                _paywayAmount = value;
            }

        }

        /// <summary>
        /// 应找金额
        /// </summary>
        public double RetAmount
        {
            get
            {
                return _retAmount;
            }
        }

        /// <summary>
        /// 单种付款方式
        /// </summary>
        public int OnlyPayWay
        {
            get
            {
                // 0 stands for no selection; otherwise the value is the PayWay column, per
                // ValueMember.
                int iret = 0;
                if (myComboxPayWay.SelectedValue != null)
                {
                    iret = Convert.ToInt32(myComboxPayWay.SelectedValue);
                }
                return iret;
            }
        }

        /// <summary>
        /// 付款总金额
        /// </summary>
        private double TotalPayAmount
        {
            get
            {
                double dret = 0;
                // Reads grid column index 1, the amount column, because InitPayWayData adds it
                // second. Deleted rows are not in the bound view, so they are not counted. An
                // empty grid gives 0.
                for (int i = 0; i < this.myDataGridPayway.Rows.Count; i++)
                {
                    dret += Convert.ToDouble(this.myDataGridPayway[1, i].Value);
                }
                return dret;
            }
        }
        private void BillRetailPayForm_Load(object sender, EventArgs e)
        {
            //最多多少
            MyTextPayAmount.Maximum = int.MaxValue;
            // Minimum must be set before Value is assigned, since NumericUpDown throws for a Value
            // outside its range. For example, a total of -20 lowers Minimum to -20.
            if (_totalAmount < 0)
            {
                MyTextPayAmount.Minimum = (Decimal)_totalAmount;
            }
            else
            {
                //最少多少
                MyTextPayAmount.Minimum =0;
            }
            MyTextPayAmount.DecimalPlaces = 2;//保留小数点后2位
            MyTextPayAmount.Increment = 1;

            if (curState == BillOperationState.Create)
            {
                myTextTotalAmount.Text = TotalAmount.ToString("c");
                // Prefilling the payment with the total makes the change 0 at start.
                MyTextPayAmount.Value = (Decimal)_totalAmount;
                if (_totalAmount < 0)
                {
                    // A negative total cannot be edited by the user.
                    MyTextPayAmount.Enabled = false;
                }


                radioTypeOne.Checked = true;
                // The designer already checks radioTypeOne, so this hides the detail box and
                // narrows the form.
                ShowDetailGroupBox(radioTypeMulti.Checked);
                myComboxPayWay.Focus();
                myComboxPayWay.Select();
            }
            else
            {
                // More than one stored row opens the dialog in multi mode. Setting Checked fires
                // both radio handlers.
                radioTypeMulti.Checked = (payData.TSpecCardPay.Count > 1);
                ShowDetailGroupBox(radioTypeMulti.Checked);

                // With exactly one stored row, its pay way is selected and its amount replaces the
                // total passed in.
                if (payData.TSpecCardPay.Count == 1)
                {
                    myComboxPayWay.SelectedValue = payData.TSpecCardPay[0].PayWay;
                    TotalAmount = (double)payData.TSpecCardPay[0].PayAmount;
                }
                 myTextTotalAmount.Text = TotalAmount.ToString("c");
                MyTextPayAmount.Value = (Decimal)_totalAmount;
                if (_totalAmount < 0)
                {
                    MyTextPayAmount.Enabled = false;
                }
                lblTotalPay.Text = TotalPayAmount.ToString("c");//付款总金额
            }

            // This runs after the state-specific filling, so the loaded values stay visible.
            // "$ALL" with false makes every TextBox read-only and disables combos, numeric fields
            // and radios, recursing into child controls.
            if (curState == BillOperationState.Read)
            {
                //参数：nameGroup：控件组名;exStr:不包含那几个,如果特别是所有tag;exFlag:表明是反向操作,如果之前是false,子控件为true
                this.SetControlExclude(this.groupBox1, "$ALL", false);
                this.SetControlExclude(this.groupBoxType, "$ALL", false);
                this.SetControlExclude(this.groupBoxDetail, "$ALL", false);
                btnOk.Enabled = false;
                btnAdd.Enabled = false;
                btnClear.Enabled = false;
            }

        }
        private void InitPayWayData()
        {
            myComboxPayWay.DataSource = payData.TDefPayWay;
            myComboxPayWay.DisplayMember = payData.TDefPayWay.PayWayNameColumn.ColumnName;
            myComboxPayWay.ValueMember = payData.TDefPayWay.PayWayColumn.ColumnName;

            if (curState == BillOperationState.Create)
            {
                // FindString returns -1 when no name starts with that text, which leaves no
                // selection, so OnlyPayWay gives 0.
                myComboxPayWay.SelectedIndex = myComboxPayWay.FindString("现金");
            }

            //初始化付款情况列表
            if (!payData.TSpecCardPay.Columns.Contains("paywayname"))
            {
                // paywayname is an extra, untyped column. The guard avoids the duplicate-column
                // exception that DataColumnCollection.Add throws.
                payData.TSpecCardPay.Columns.Add("paywayname", typeof(string));
            }
            foreach (DataRow drTemp in payData.TSpecCardPay)
            {
                // The lookup key is converted to short for FindByPayWay, and the TDefPayWay column
                // name is used to index a TSpecCardPay row. A pay way with no definition leaves
                // the name empty.
                TSpecCustDeliverData.TDefPayWayRow trPayWay = payData.TDefPayWay.FindByPayWay(Convert.ToInt16(drTemp[payData.TDefPayWay.PayWayColumn.ColumnName]));
                if (trPayWay != null)
                    drTemp["paywayname"] = trPayWay.PayWayName;
            }
            // This column order puts the amount at grid index 1, which TotalPayAmount depends on.
            myDataGridPayway.AddTextBoxColumn("paywayname", "付款方式", 90);
            myDataGridPayway.AddTextBoxColumn(payData.TSpecCardPay.PayAmountColumn.ColumnName, "金额", 80);
            myDataGridPayway.MyDataSource.DataSource = payData;
            myDataGridPayway.MyDataSource.DataMember = payData.TSpecCardPay.TableName;

        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            Double totalpay = TotalPayAmount;
            if (radioTypeOne.Checked)
            {
                _paywayAmount =(double)MyTextPayAmount.Value;
            }
            else
            {
                 _paywayAmount = totalpay;
            }
            // Under-payment is rejected in both modes, and DialogResult None keeps the dialog
            // open. Over-payment passes only in single mode, e.g. a total of 95 paid with 100,
            // whose change of 5 was shown earlier.
            if (_paywayAmount < TotalAmount)
            {
                ShowMsg("付款金额小于总金额.");
                DialogResult = DialogResult.None;
                return;
            }
            else if (_paywayAmount > TotalAmount)
            {
                if (radioTypeMulti.Checked)
                {
                    ShowMsg("多种付款方式时,不允许找零.付款金额必须等于应付金额.");
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            //付款方式类型:一种或多种付款方式
            if (radioTypeOne.Checked)
            {
                IfMutil = false;
            }
            else
            {
                IfMutil = true;
            }

            // In single mode the loop runs backwards because Delete removes newly added rows from
            // the collection outright, which would shift later indexes. The replacement row stores
            // TotalAmount, not the entered amount, so change is not recorded.
            if (!IfMutil)
            {
                //先除之前的付款数据
                for (int i = payData.TSpecCardPay.Count - 1; i >= 0; i--)
                {
                    payData.TSpecCardPay[i].Delete();
                }
                //只有一个付款方式时直接在此付款,否则在多种付款方式里面先点击添加
                TSpecCustDeliverData.TSpecCardPayRow dr = payData.TSpecCardPay.NewTSpecCardPayRow();
                dr.CardNo = CardNo;
                dr.CustNo = CustNo;
                dr.PayDate = DateTime.Now;
                dr.Store = GlobalVars.StoreId;
                dr.Sales = GlobalVars.UserId;
                // If nothing is selected, this stores "0".
                dr.PayWay = this.OnlyPayWay.ToString();
                dr.PayAmount =(Decimal)this.TotalAmount;
                payData.TSpecCardPay.Rows.Add(dr);
            }
            // The dialog closes with OK only when the save succeeded; the outcome is shown in the
            // message box.
            bool isok = custObj.SaveData_CardPay(payData);
            MessageBox.Show("付款信息保存" + (isok ? "成功！" : "失败！"));
            // A failed save leaves the result None, so the dialog stays open with the data kept
            // for another try.
            if (!isok)
            {
                DialogResult = DialogResult.None;
                return;
            }
            DialogResult = DialogResult.OK;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void myComboxPayWay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter: if the grid sum already equals the total, focus jumps to OK. Otherwise the
            // user is sent to the amount field.
            if (e.KeyChar == '\r')
            {
                Double totalpay = TotalPayAmount;
                if (totalpay == TotalAmount)
                {
                    btnOk.Focus();
                }
                else
                {
                    MyTextPayAmount.Focus();
                    // A disabled field, as with a negative total, cannot take focus, so the amount
                    // field's Enter handling is called directly.
                    if (!MyTextPayAmount.Enabled)
                    {
                        MyTextPayAmount_KeyPress(sender, e);
                    }
                    else
                    {
                        // Selecting the text lets the next typed value overwrite it.
                        MyTextPayAmount.Select(0, 20);
                    }
                }
            }

        }

        private void MyTextPayAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter confirms in single mode. In multi mode it adds a row and returns to the
                // combo box for the next pay way.
                if (radioTypeOne.Checked)
                {
                    btnOk.Focus();
                }
                else
                {
                    this.btnAdd_Click(sender, e);
                    myComboxPayWay.Focus();
                }
            }
        }
        private void radioTypeOne_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle fires this handler and radioTypeMulti's. ShowDetailGroupBox returns
            // early if the box is already in the requested state, so the double call does nothing
            // extra.
            this.ShowDetailGroupBox(!radioTypeOne.Checked);
            myComboxPayWay.Focus();
            if (radioTypeOne.Checked)
            {
                MyTextPayAmount_ValueChanged(null, null);
            }
            else
            {
                // For example, a total of 100 with a grid sum of 120 gives 20 and a warning. A
                // grid sum of 80 gives -20, which is clamped to 0.
                Double totalpay = TotalPayAmount;
                lblTotalPay.Text = totalpay.ToString("c");//付款总金额
                _retAmount = totalpay - TotalAmount;
                if (_retAmount > 0)
                {
                    ShowMsg("多种付款方式不允许找零.");
                }
                else
                {
                    ShowMsg("");
                    _retAmount = 0;
                }
                myTextRetAmount.Text = _retAmount.ToString("c");

            }
        }
        private void radioTypeMulti_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowDetailGroupBox(radioTypeMulti.Checked);
            myComboxPayWay.Focus();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Rows already marked Deleted are skipped, because reading their fields throws
            // DeletedRowInaccessibleException. A matching pay way adds to the existing row, e.g.
            // cash 30 plus 20 becomes 50.
            if (myComboxPayWay.SelectedValue == null) return;
            bool isfind = false;
            int irow = 0;
            for (int i = 0; i < payData.TSpecCardPay.Rows.Count; i++)
            {
                if (payData.TSpecCardPay.Rows[i].RowState != DataRowState.Deleted)
                {
                    // A pay way is selected here; the method returns earlier when none is.
                    if (myComboxPayWay.SelectedValue.ToString() == payData.TSpecCardPay.Rows[i]["payway"].ToString())
                    {
                        isfind = true;
                        irow = i;
                        break;
                    }
                }
            }
            if (isfind)
            {
                // irow indexes Rows, which still contains deleted rows, the same collection the
                // loop walked.
                payData.TSpecCardPay.Rows[irow]["payamount"] = (double)(Convert.ToDouble(payData.TSpecCardPay.Rows[irow]["payamount"]) + (double)MyTextPayAmount.Value);
            }
            else
            {
                TSpecCustDeliverData.TSpecCardPayRow dr = payData.TSpecCardPay.NewTSpecCardPayRow();
                dr.CardNo = CardNo;
                dr.CustNo = CustNo;
                dr.PayDate = DateTime.Now;
                dr.Store = GlobalVars.StoreId;
                dr.Sales = GlobalVars.UserId;
                dr.PayWay = myComboxPayWay.SelectedValue.ToString();
                // New rows take their name from the combo text, since the lookup in InitPayWayData
                // only covered loaded rows.
                dr["paywayname"] = myComboxPayWay.Text.ToString();
                dr.PayAmount = MyTextPayAmount.Value;

                payData.TSpecCardPay.Rows.Add(dr);
            }
            // This recomputes the sum, change and message the same way as the other list handlers.
            Double totalpay = TotalPayAmount;
            lblTotalPay.Text = totalpay.ToString("c");//付款总金额
            _retAmount = totalpay - TotalAmount;
            if (_retAmount > 0)
            {
                ShowMsg("多种付款方式不允许找零.");
            }
            else
            {
                ShowMsg("");
                _retAmount = 0;
            }
            myTextRetAmount.Text = _retAmount.ToString("c");
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (this.myDataGridPayway.CurrentRow == null) return;
            // The grid is bound to a DataSet table, so each bound item is a DataRowView.
            DataRow drcur =((DataRowView) this.myDataGridPayway.CurrentRow.DataBoundItem).Row;
            if (drcur == null) return;
            // Delete removes an added row outright and marks a loaded row Deleted. Either way the
            // row leaves the grid and TotalPayAmount.
            drcur.Delete();
            Double totalpay = TotalPayAmount;
            lblTotalPay.Text = totalpay.ToString("c");//付款总金额
            _retAmount = totalpay - TotalAmount;
            if (_retAmount > 0)
            {
                ShowMsg("多种付款方式不允许找零.");
            }
            else
            {
                ShowMsg("");
                _retAmount = 0;
            }
            myTextRetAmount.Text = _retAmount.ToString("c");

        }
        /// <summary>
        /// 显示控件的visible
        /// </summary>
        /// <param name="bvisible"></param>
        private void ShowDetailGroupBox(bool bvisible)
        {
            // The early return keeps each width change paired with one visibility change, e.g.
            // hiding subtracts the box's 264 pixels exactly once.
            if (groupBoxDetail.Visible == bvisible) return;
            groupBoxDetail.Visible = bvisible;
            if (bvisible)
            {
                this.Width += groupBoxDetail.Width;
            }
            else
            {
                this.Width -= groupBoxDetail.Width;
            }
        }

        private void MyTextPayAmount_ValueChanged(object sender, EventArgs e)
        {
            // Only single mode reacts. Load's programmatic Value assignment also triggers this.
            // For example, a total of 95 and a value of 100 give change of 5, while 90 shows a
            // warning with change 0.
            if (radioTypeOne.Checked)
            {
                _paywayAmount = (double)MyTextPayAmount.Value;
                if (PayWayAmount < TotalAmount)
                {
                    ShowMsg("金额不足，不能付款.");
                    _retAmount = 0;

                }
                else
                {
                    ShowMsg("");
                    _retAmount = PayWayAmount - TotalAmount;
                }
                myTextRetAmount.Text = _retAmount.ToString("c");

            }
        }


        private void ShowMsg(string text)
        {
            // lblShow is the only status line, so each message replaces the previous one.
            lblShow.Text = text;

        }

        private void menuItem10_Click(object sender, EventArgs e)
        {
            // Unchecking one radio button does not check the other, so both are set explicitly for
            // the F8 toggle.
            radioTypeOne.Checked = !radioTypeOne.Checked;
            radioTypeMulti.Checked = !radioTypeOne.Checked;
        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
            // The F12 shortcut on the hidden menu reuses the delete button's logic.
            btnClear_Click(sender, e);
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            // The F11 shortcut on the hidden menu reuses the add button's logic.
            btnAdd_Click(sender, e);
        }
        /// <summary>
        /// 主要是用于界面的 读(Read),添加(Add)init状态的时候,可以读出数据但控件不能操作的的界面效果
        /// </summary>
        /// <param name="ctls">控件组名</param>
        /// <param name="exStr">不包含那几个：以逗号","分割,如果要是所有的tag在此标记为 $ALL</param>
        /// <param name="exFlag">表明是反向操作,如果之前是false,子控件为true</param>
        private void SetControlExclude(System.Windows.Forms.Control ctls, string exStr, bool exFlag)
        {
            // "$ALL" is matched case-insensitively. Any other list is wrapped in commas, so "a,b"
            // becomes ",a,b,". A control tagged "b" then matches ",b," and is left unchanged; an
            // untagged control becomes ",," and does not match.
            if (exStr == null || exStr.Trim() == "")
                return;
            //首尾加入逗号,便于判断
            if (exStr.ToUpper() != "$ALL")
            {
                if (exStr.Substring(0, 1) != ",") exStr = "," + exStr;
                if (exStr.Substring(exStr.Length - 1, 1) != ",") exStr = exStr + ",";
            }
            for (int i = 0; i < ctls.Controls.Count; i++)
            {
                System.Windows.Forms.Control currCtl = ctls.Controls[i];
                string currCtlTag = "," + currCtl.Tag + ",";

                if (exStr.ToUpper() == "$ALL" || (!exStr.ToUpper().Contains(currCtlTag.ToUpper())))
                {
                    // TextBoxes become read-only rather than disabled. Other listed control types
                    // are enabled or disabled by exFlag.
                    if (currCtl is System.Windows.Forms.TextBox)
                    {
                        ((System.Windows.Forms.TextBox)currCtl).ReadOnly = !exFlag;
                    }
                    else if (currCtl is System.Windows.Forms.ComboBox)
                    {
                        ((System.Windows.Forms.ComboBox)currCtl).Enabled = exFlag;
                    }
                    else if (currCtl is System.Windows.Forms.DateTimePicker)
                    {
                        ((System.Windows.Forms.DateTimePicker)currCtl).Enabled = exFlag;
                    }
                    else if (currCtl is System.Windows.Forms.NumericUpDown)
                    {
                        ((System.Windows.Forms.NumericUpDown)currCtl).Enabled = exFlag;
                    }
                    else if (currCtl is System.Windows.Forms.CheckBox)
                    {
                        ((System.Windows.Forms.CheckBox)currCtl).Enabled = exFlag;
                    }
                    else if (currCtl is System.Windows.Forms.RadioButton)
                    {
                        ((System.Windows.Forms.RadioButton)currCtl).Enabled = exFlag;
                    }
                }
                // Children are visited whether or not their parent was changed.
                if (currCtl.Controls.Count > 0)
                {
                    this.SetControlExclude(currCtl, exStr, exFlag);
                }

            }
        }

    }
}
