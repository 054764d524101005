/*
 * Edits one card record in a dialog. On load it creates the service proxy, maps each input control
 * to a card column through the control's Tag, fills the lookup lists, adapts the window to the
 * operating state and copies the first card row into the controls. On OK, the same Tag mapping
 * runs the other way. Control values go into a new row (after a duplicate card-number check) or
 * into the existing first row. The amount columns are derived, the data is saved through the
 * proxy, and a stored procedure chosen by client type runs. custData is public and is read during
 * Load, so any card row must be placed in it before the form loads. InitContol must run before
 * InitView and DataBind, because both depend on the Tags and data sources it sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using EldaLor.UtilityLibrary;

using pos.WinWSProxy;
using pos.Win32UICommon;
using pos.Win32UITeamSale;
using pos.Win32UIOnOperate;
using pos.ServerDataModel;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// Modal dialog: OK sets DialogResult.OK only after the save call succeeds, and Close is the
    /// cancel button, which returns Cancel.
    /// </summary>
    public class TSpecCardEditForm : Form
    {
        // 定义变量
        public BillOperateState CurrentState = BillOperateState.View;
        //数据
        public TSpecCustDeliverData custData = new TSpecCustDeliverData();

        //接口
        public ProxyTSpecCustDeliver custObj = null;

        protected MyButton btnOk;
        protected MyButton btnClose;
        protected MyPanel PanelCard;//会员卡Panel
        protected MyComboBox combPactNo;
        protected MyComboBox combConsumerNo;
        /// <summary>
        /// Spinner bound to the SupDis column, limited to 0 through 1 with five decimal places by
        /// the designer settings.
        /// </summary>
        protected MyNumericUpDown textSupDis;
        protected MyTextBox textReadMe;
        protected MyTextBox textCardInfo;
        protected MyDateTimePicker timeMakeDate;
        protected MyLabel myLabel12;
        protected MyLabel myLabel18;
        protected MyCheckBox cbCanSaleProm;
        protected MyLabel myLabel13;
        protected MyCheckBox cbCanChange;
        protected MyCheckBox cbSurvey;
        protected MyLabel myLabel14;
        protected MyCheckBox cbIsPrint;
        protected MyLabel myLabel15;
        protected MyLabel myLabel10;
        protected MyTextBox textMakeCard;
        protected MyLabel myLabel3;
        protected MyLabel myLabel4;
        protected MyTextBox textMobil;
        protected MyDateTimePicker timeEndDate;
        protected MyLabel myLabel5;
        protected MyLabel myLabel6;
        protected MyLabel myLabel7;
        protected MyLabel myLabel20;
        protected MyLabel myLabel8;
        protected MyLabel myLabel19;
        protected MyLabel myLabel11;
        protected MyComboBox cbbStatus;
        protected MyTextBox textAddr;
        protected MyLabel myLabel21;
        protected MyLabel myLabel9;
        protected MyTextBox textCardNo;
        protected MyLabel myLabel16;
        protected MyLabel myLabel17;
        protected MyTextBox textDept;
        protected MyTextBox textCardName;
        protected MyComboBox cbbCardType;
        protected MyLabel myLabel23;
        protected MyLabel myLabel22;
        /// <summary>
        /// Money text boxes whose text btnOK_Click parses as decimals; both start at "0".
        /// </summary>
        protected MyNumericTextBox textExpenditure;
        protected MyNumericTextBox textTotalAmount;

        //构造
        public TSpecCardEditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The state has to be set before Load, because Load hands it to InitView and DataBind.
        /// </summary>
        public TSpecCardEditForm(BillOperateState bos)
            : this()
        {
            CurrentState = bos;
        }

        //载入 
        protected virtual void TSpecCardEditForm_Load(object sender, EventArgs e)
        {
            // Skips proxy creation and data work while the form is hosted in the designer.
            if (DesignMode) return;

            // 初始化控件
            custObj = new ProxyTSpecCustDeliver();
            // Tags and list sources are set here first; InitView, SetControlExclude and DataBind
            // all find controls by those Tags.
            InitContol();
            // The exclusion call below runs after InitView in every state, so the listed columns
            // (customer, contract, type, status, expenditure, survey, print, maker, make date) end
            // up read-only or disabled even when creating or editing a card.
            InitView(CurrentState);

            //休闲卡控件初始化
            this.SetControlExclude(PanelCard, "ConsumerNo,PactNo,CardType,Status,Expenditure,IsSurvey,IsPrint,MakeCard,MakeDate", false);

            // With an empty card table (the usual New case) nothing is bound, and the controls
            // keep the defaults InitView gave them.
            if (custData.TSpecCard.Rows.Count > 0)
            {
                // 绑定数据
                DataBind(PanelCard, custData.TSpecCard.Rows[0], CurrentState, true);
            }
        }
        /// <summary>
        /// Keeps the contract combo in step with the chosen customer by looking the customer up in
        /// the contract table; the pact combo's own handler does the reverse, so changing one
        /// selection updates the other.
        /// </summary>
        private void combConsumerNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string consumerNo = Convert.ToString(combConsumerNo.SelectedValue);
            // No selection yields a null SelectedValue, which becomes an empty string here and
            // clears the other combo.
            if (string.IsNullOrEmpty(consumerNo))
            {
                combPactNo.SelectedIndex = -1;
            }
            else
            {
                string strColName = custData.TSpecPact.ConsumerNoColumn.ColumnName;
                // When a customer has several contracts, the first matching row in table order
                // wins. Example: customer C1 with contracts P1 then P2 selects P1. With no match,
                // the contract combo keeps its current selection.
                DataRow[] drArray = custData.TSpecPact.Select(strColName + "='" + consumerNo + "'");
                if (drArray.Length > 0)
                {
                    combPactNo.SelectedValue = drArray[0][custData.TSpecPact.PactNoColumn.ColumnName];
                }
            }
        }
        /// <summary>
        /// Mirror of the customer handler: the chosen contract's customer number is selected in the
        /// customer combo.
        /// </summary>
        private void combPactNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pactNo = Convert.ToString(combPactNo.SelectedValue);
            if (string.IsNullOrEmpty(pactNo))
            {
                combConsumerNo.SelectedIndex = -1;
            }
            else
            {
                string strColName = custData.TSpecPact.PactNoColumn.ColumnName;
                DataRow[] drArray = custData.TSpecPact.Select(strColName + "='" + pactNo + "'");
                if (drArray.Length > 0)
                {
                    combConsumerNo.SelectedValue = drArray[0][custData.TSpecPact.ConsumerNoColumn.ColumnName];
                }
            }
        }

        //按钮:提交
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            // 绑定表头数据, 生成保存数据
            DataRow drNew = null;
            // A new row is built only in New state while the table is still empty. After one
            // successful save the row is already in the table, so another click updates that row
            // and skips the duplicate check.
            if (CurrentState == BillOperateState.New && custData.TSpecCard.Rows.Count == 0)
            {
                //检验卡号是否存在
                string strCardNo = textCardNo.Text.Trim();
                // Single quotes in the typed number are doubled so the number stays one SQL string
                // literal.
                string strSql = "select * from TSpecCard where cardNo='" + strCardNo.Replace("'", "''") + "'";
                if (string.IsNullOrEmpty(strCardNo))
                {
                    MessageBox.Show("卡号不能为空。");
                    return;
                }
                // The server result is read by the card table's name, so the proxy must return a
                // table with that same name.
                DataSet dsTemp = custObj.GetCardBySQL_TSpecCard(strSql);
                if (dsTemp.Tables[custData.TSpecCard.TableName].Rows.Count > 0)
                {
                    MessageBox.Show("此卡号已存在。");
                    return;
                }
                drNew = custData.TSpecCard.NewRow();
            }
            else
            {
                // Edit, and a repeated New save, change the first card row in place.
                drNew = custData.TSpecCard.Rows[0];
            }
            decimal decCheck;
            // Both amounts must parse before DataBind runs, because DataBind converts every
            // numeric text box with Convert.ToDecimal, which would throw on bad text. The parsed
            // value itself is discarded.
            if (!decimal.TryParse(textTotalAmount.Text.Trim(), out decCheck) || !decimal.TryParse(textExpenditure.Text.Trim(), out decCheck))
            {
                MessageBox.Show("金额不能为空或格式不正确。");
                return;
            }
            // Copies every tagged, writable column from the controls into the row.
            DataBind(PanelCard, drNew, CurrentState, false);


            // Derived amounts, for example total 500 and paid 120, give RemainAmount 380,
            // ReceiveAmount 500 and PayAmount 120. Discount, MarkDis and PlusAmount are
            // overwritten with fixed values on every save.
            decimal decTotal = Convert.ToDecimal(textTotalAmount.Text.Trim());
            decimal decPay = Convert.ToDecimal(textExpenditure.Text.Trim());
            //剩余金额
            drNew[custData.TSpecCard.RemainAmountColumn.ColumnName] = ((decimal)(decTotal - decPay));
            drNew[custData.TSpecCard.DiscountColumn.ColumnName] = 1;
            drNew[custData.TSpecCard.ReceiveAmountColumn.ColumnName] = decTotal;
            drNew[custData.TSpecCard.PayAmountColumn.ColumnName] = decPay;
            drNew[custData.TSpecCard.MarkDisColumn.ColumnName] = 0;
            drNew[custData.TSpecCard.PlusAmountColumn.ColumnName] = 0;

            // A row built with NewRow stays detached until added, and this check adds it only
            // once.
            if (drNew.RowState == DataRowState.Detached && custData.TSpecCard.Rows.Count == 0)
            {
                custData.TSpecCard.Rows.Add(drNew);
            }
            //保存卡
            if (!custObj.SaveData_Card(custData))
            {
                // On failure the row stays in custData, so pressing OK again retries the same
                // data.
                MessageBox.Show("保存失败！");
                return;
            }

            DataSet dsResult = null;

            // Both procedures receive the trimmed card number and the current store id; only the
            // procedure name depends on the client type.
            switch (SpecGlobalVars.CurrentClient)
            {
                case SpecClientType.BeiJing:
                    dsResult = custObj.RunProc("PPosCard_UseDis",
                       this.textCardNo.Text.Trim(),
                       GlobalVars.StoreId);
                    break;
                default:
                    dsResult = custObj.RunProc("PMakeCard_Store",
                       this.textCardNo.Text.Trim(),
                       GlobalVars.StoreId);
                    break;
            }

            //处理返回数据
            DataTable dtRstUpdate = dsResult.Tables[0];
            // Column 0 of the first result row is a status code, and -1 shows the text in column
            // 1. The card is already saved at this point, so the success message and OK result
            // still follow.
            if (dtRstUpdate != null && dtRstUpdate.Rows.Count > 0)
            {
                int rst = Convert.ToInt32(dtRstUpdate.Rows[0][0].ToString());
                if (rst == -1)
                    MessageBox.Show(dtRstUpdate.Rows[0][1].ToString());
            }

            MessageBox.Show("保存成功！");
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;

        }

        //初始化控件
        protected virtual void InitContol()
        {
            // Each Tag holds the exact column name. Controls without a Tag, such as the labels,
            // are ignored by DataBind and SetControlExclude.
            textCardNo.Tag = custData.TSpecCard.CardNoColumn.ColumnName;
            textCardName.Tag = custData.TSpecCard.CardNameColumn.ColumnName;
            textMobil.Tag = custData.TSpecCard.MobilColumn.ColumnName;
            textDept.Tag = custData.TSpecCard.DeptColumn.ColumnName;

            cbbCardType.Tag = custData.TSpecCard.CardTypeColumn.ColumnName;
            textSupDis.Tag = custData.TSpecCard.SupDisColumn.ColumnName;
            textTotalAmount.Tag = custData.TSpecCard.TotalAmountColumn.ColumnName;
            textExpenditure.Tag = custData.TSpecCard.ExpenditureColumn.ColumnName;
            textAddr.Tag = custData.TSpecCard.AddrColumn.ColumnName;
            timeEndDate.Tag = custData.TSpecCard.EndDateColumn.ColumnName;
            cbbStatus.Tag = custData.TSpecCard.StatusColumn.ColumnName;
            textCardInfo.Tag = custData.TSpecCard.CardInfoColumn.ColumnName;
            textReadMe.Tag = custData.TSpecCard.ReadMeColumn.ColumnName;
            combConsumerNo.Tag = custData.TSpecCard.ConsumerNoColumn.ColumnName;
            combPactNo.Tag = custData.TSpecCard.PactNoColumn.ColumnName;
            cbCanSaleProm.Tag = custData.TSpecCard.CanSalePromColumn.ColumnName;
            cbCanChange.Tag = custData.TSpecCard.CanChangeColumn.ColumnName;
            cbSurvey.Tag = custData.TSpecCard.IsSurveyColumn.ColumnName;
            cbIsPrint.Tag = custData.TSpecCard.IsPrintColumn.ColumnName;
            textMakeCard.Tag = custData.TSpecCard.MakeCardColumn.ColumnName;
            timeMakeDate.Tag = custData.TSpecCard.MakeDateColumn.ColumnName;

            //卡类型下拉
            cbbCardType.DataSource = custData.VSpecCard_type;
            // The lists bind by value member, so the row values given to SelectedValue must match
            // these columns.
            cbbCardType.ValueMember = custData.VSpecCard_type.cardtypeColumn.ColumnName;
            cbbCardType.DisplayMember = custData.VSpecCard_type.typenameColumn.ColumnName;
            //卡状态下拉
            cbbStatus.DataSource = custData.VSpecCard_status;
            cbbStatus.ValueMember = custData.VSpecCard_status.statusColumn.ColumnName;
            cbbStatus.DisplayMember = custData.VSpecCard_status.descrptColumn.ColumnName;
            //客户下拉
            combConsumerNo.DataSource = custData.TSpecConsumer;
            combConsumerNo.ValueMember = custData.TSpecConsumer.ConsumerNoColumn.ColumnName;
            combConsumerNo.DisplayMember = custData.TSpecConsumer.ConsumerNameColumn.ColumnName;
            //合同下拉
            combPactNo.DataSource = custData.TSpecPact;
            // Contracts use the pact number as both value and display text, and the two combo
            // handlers match on the same column.
            combPactNo.ValueMember = custData.TSpecPact.PactNoColumn.ColumnName;
            combPactNo.DisplayMember = custData.TSpecPact.PactNoColumn.ColumnName;
        }

        //初始化显示: 注:总是在InitContol()后运行
        protected virtual void InitView(BillOperateState bos)
        {
            //新增-初始化
            this.btnOk.Enabled = CurrentState == BillOperateState.New || CurrentState == BillOperateState.Edit;
            // The base title gets a suffix for the state; btnOk above is enabled only for New and
            // Edit.
            this.Text = "制卡信息--";
            switch (bos)
            {
                case BillOperateState.New:
                    this.Text += "新增";
                    //取卡号
                    this.textCardNo.Text = getNewBillId(custData, "A1406", "", "", 1);
                    // Defaults are chosen by value, so they show only when these values exist in
                    // the bound status and type lists.
                    this.cbbStatus.SelectedValue = 0;
                    this.textMakeCard.Text = GlobalVars.UserId;
                    this.combConsumerNo.SelectedIndex = -1;
                    this.combPactNo.SelectedIndex = -1;
                    this.cbbCardType.SelectedValue = 2;

                    break;
                //编辑
                case BillOperateState.Edit:
                    // The card number identifies the existing row, so it cannot change while
                    // editing.
                    this.textCardNo.ReadOnly = true;
                    this.Text += "编辑";
                    break;
                    //查看
                case BillOperateState.View:
                    this.Text += "详细";
                    // "$ALL" makes SetControlExclude lock every editable control on the panel.
                    SetControlExclude(PanelCard, "$ALL", false);
                    break;
            }
        }

        //绑定控件数据
        protected bool DataBind(Control ctls, DataRow dr, BillOperateState bos, bool bind)
        {
            // Walks the tree depth first: a container's children are handled before the
            // container's own Tag is looked at. The bind flag picks the direction, true for row to
            // controls and false for controls to row.
            foreach (Control ctl in ctls.Controls)
            {
                if (ctl.HasChildren)
                {
                    if (!DataBind(ctl, dr, bos, bind)) return false;
                }

                string strColumnName = string.Empty;
                // Untagged controls are skipped, and so are tags that are not columns of the row's
                // table.
                if (ctl.Tag == null) continue;
                strColumnName = ctl.Tag.ToString();
                //字符串
                if (ctl is TextBox)
                {
                    if (!dr.Table.Columns.Contains(strColumnName)) continue;

                    if (bind)
                    {
                        ((TextBox)ctl).Text = dr[strColumnName].ToString();
                        if (bos == BillOperateState.View) 
                            ((TextBox)ctl).ReadOnly = true;
                    }
                    else
                    {
                        // Read-only columns, such as computed ones, are never written back.
                        if (dr.Table.Columns[strColumnName].ReadOnly) continue;

                        if (ctl is MyNumericTextBox)
                        {
                            // MyNumericTextBox text is stored as a decimal; other text boxes store
                            // trimmed text.
                            dr[strColumnName] = Convert.ToDecimal(((TextBox)ctl).Text.Trim());
                        }
                        else
                            dr[strColumnName] = ((TextBox)ctl).Text.Trim();
                    }
                }
                //下拉
                if (ctl is ComboBox)
                {
                    if (!dr.Table.Columns.Contains(strColumnName)) continue;
                    if (bind)
                    {
                        // A combo without a list source is treated as free text in both
                        // directions.
                        if (((ComboBox)ctl).DataSource == null)
                            ((ComboBox)ctl).Text = dr[strColumnName].ToString();
                        else
                        {
                            if (dr[strColumnName].Equals(null) || dr[strColumnName].Equals(DBNull.Value)) continue;
                            // Mono matches SelectedValue by Equals, so the value takes the type of the list's value column.
                            DataTable valueList = ((ComboBox)ctl).DataSource as DataTable;
                            ((ComboBox)ctl).SelectedValue = valueList == null ? dr[strColumnName] : Convert.ChangeType(dr[strColumnName], valueList.Columns[((ComboBox)ctl).ValueMember].DataType);
                        }
                        if (bos == BillOperateState.View) ((ComboBox)ctl).Enabled = false;
                    }
                    else
                    {
                        // With a list source the stored value is SelectedValue as a string; no
                        // selection stores an empty string.
                        if (((ComboBox)ctl).DataSource == null)
                            dr[strColumnName] = ((ComboBox)ctl).Text;
                        else
                            dr[strColumnName] = Convert.ToString(((ComboBox)ctl).SelectedValue);
                    }
                }
                //复选
                if (ctl is CheckBox)
                {
                    if (!dr.Table.Columns.Contains(strColumnName)) continue;
                    if (bind)
                    {
                        // A null cell leaves the checkbox as it was. On write, the state is stored
                        // as byte 1 or 0.
                        if (dr[strColumnName] != DBNull.Value)
                            ((CheckBox)ctl).Checked = Convert.ToBoolean(dr[strColumnName]);
                        if (bos == BillOperateState.View) ((CheckBox)ctl).Enabled = false;
                    }
                    else
                        dr[strColumnName] = ((CheckBox)ctl).Checked ? (byte)1 : (byte)0;
                }

                //日期
                if (ctl is DateTimePicker)
                {
                    if (!dr.Table.Columns.Contains(strColumnName)) continue;
                    if (bind)
                    {
                        // Mono's DateTimePicker.Text takes only its own display format, so the value is set from the column.
                        ((DateTimePicker)ctl).Value = dr[strColumnName] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dr[strColumnName]);
                        // Outside View state the picker stays enabled; in View it is disabled
                        // after the value is set.
                        if (bos == BillOperateState.View) ((DateTimePicker)ctl).Enabled = false;
                    }
                    else
                        dr[strColumnName] = MyFormater.GetShortDate(((DateTimePicker)ctl).Value);
                }

                //数值区间型
                if (ctl is NumericUpDown)
                {
                    if (!dr.Table.Columns.Contains(strColumnName)) continue;
                    if (bind)
                    {
                        // An empty cell keeps the spinner's current value. A value outside the
                        // spinner's Minimum and Maximum makes the Value setter throw.
                        if (dr[strColumnName].ToString().Trim() == "") continue;
                        ((NumericUpDown)ctl).Value = Convert.ToDecimal(dr[strColumnName].ToString());
                        if (bos == BillOperateState.View) ((NumericUpDown)ctl).Enabled = false;
                    }
                    else
                        dr[strColumnName] = ((NumericUpDown)ctl).Value;
                }
            }
            return true;
        }

        //根据exStr控制PARENT控件中各子控件的可用设置
        protected void SetControlExclude(Control ctls, string exStr, bool exFlag)
        {
            // exFlag true unlocks the matched controls and false locks them. Text boxes toggle
            // ReadOnly, and the other input types toggle Enabled.
            if (exStr == null || exStr.Trim() == "") return;

            // The list is wrapped in commas so only whole names match. For example,
            // "PactNo,CardType" becomes ",PactNo,CardType,", a Tag of CardType matches
            // ",CardType,", and a Tag of Type does not. Matching ignores case.
            if (exStr.ToUpper() != "$ALL")
            {
                // The wrapping checks the first and last character, so passing an already wrapped
                // list to the recursive calls does not add more commas.
                if (exStr.Substring(0, 1) != ",") exStr = "," + exStr;
                if (exStr.Substring(exStr.Length - 1, 1) != ",") exStr += ",";
            }
            int i = 0;
            while (i < ctls.Controls.Count)
            {
                Control ctl = ctls.Controls[i];
                // A null Tag becomes ",,", which matches only if the list contains an empty entry.
                string ctlTag = "," + ctl.Tag + ",";

                if (exStr.ToUpper() == "$ALL" || exStr.ToUpper().Contains(ctlTag.ToUpper()))
                {
                    if (ctl is System.Windows.Forms.TextBox)
                    {
                        ((System.Windows.Forms.TextBox)ctl).ReadOnly = !exFlag;
                    }
                    else
                    {
                        if (ctl is System.Windows.Forms.ComboBox)
                        {
                            ((System.Windows.Forms.ComboBox)ctl).Enabled = exFlag;
                        }
                        else
                        {
                            if (ctl is System.Windows.Forms.DateTimePicker)
                            {
                                ((System.Windows.Forms.DateTimePicker)ctl).Enabled = exFlag;
                            }
                            else
                            {
                                if (ctl is System.Windows.Forms.NumericUpDown)
                                {
                                    ((System.Windows.Forms.NumericUpDown)ctl).Enabled = exFlag;
                                }
                                else
                                {
                                    if (ctl is System.Windows.Forms.CheckBox)
                                    {
                                        ((System.Windows.Forms.CheckBox)ctl).Enabled = exFlag;
                                    }
                                    else
                                    {
                                        if (ctl is System.Windows.Forms.RadioButton)
                                        {
                                            ((System.Windows.Forms.RadioButton)ctl).Enabled = exFlag;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // Nested containers get the same list and flag, so controls at any depth are
                // matched.
                if (ctl.Controls.Count > 0)
                {
                    SetControlExclude(ctl, exStr, exFlag);
                }
                i++;
            }
        }

        //提前取单据ID
        protected string getNewBillId(DataSet idSet, string billType, string whereStr, string externStr, int curFlg)
        {
            TSpecCustDeliverData NewCust = new TSpecCustDeliverData();
            NewCust.TSysBillIdGen.Merge(idSet.Tables[NewCust.TSysBillIdGen.TableName]);
            // The id is produced by the proxy from idSet, the bill type and the extra strings. An
            // empty result shows a message but is still returned to the caller.
            string newID = this.custObj.Proc_GetNewId(idSet, billType, whereStr, externStr, curFlg);
            if (string.IsNullOrEmpty(newID))
            {
                MessageBox.Show("取新卡号失败!", "系统提示");
            }
            return newID;
        }

        // 清理所有正在使用的资源
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if one was created, before the base form
            // is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 域设计器需要的代码
        private System.ComponentModel.IContainer components = null;

        // 要求设计器支持的方法 - 
        // 不要使用代码编辑器修改
        // 此方法的内容。
        private void InitializeComponent()
        {
            this.btnOk = new EldaLor.UtilityLibrary.MyButton();
            this.btnClose = new EldaLor.UtilityLibrary.MyButton();
            this.PanelCard = new EldaLor.UtilityLibrary.MyPanel();
            this.textExpenditure = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.textTotalAmount = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.combPactNo = new EldaLor.UtilityLibrary.MyComboBox();
            this.combConsumerNo = new EldaLor.UtilityLibrary.MyComboBox();
            this.textSupDis = new EldaLor.UtilityLibrary.MyNumericUpDown();
            this.textReadMe = new EldaLor.UtilityLibrary.MyTextBox();
            this.textCardInfo = new EldaLor.UtilityLibrary.MyTextBox();
            this.timeMakeDate = new EldaLor.UtilityLibrary.MyDateTimePicker();
            this.myLabel12 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel18 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbCanSaleProm = new EldaLor.UtilityLibrary.MyCheckBox();
            this.myLabel13 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbCanChange = new EldaLor.UtilityLibrary.MyCheckBox();
            this.cbSurvey = new EldaLor.UtilityLibrary.MyCheckBox();
            this.myLabel14 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbIsPrint = new EldaLor.UtilityLibrary.MyCheckBox();
            this.myLabel15 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel10 = new EldaLor.UtilityLibrary.MyLabel();
            this.textMakeCard = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel3 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel4 = new EldaLor.UtilityLibrary.MyLabel();
            this.textMobil = new EldaLor.UtilityLibrary.MyTextBox();
            this.timeEndDate = new EldaLor.UtilityLibrary.MyDateTimePicker();
            this.myLabel5 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel6 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel7 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel20 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel8 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel19 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel11 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbbStatus = new EldaLor.UtilityLibrary.MyComboBox();
            this.textAddr = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel21 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel9 = new EldaLor.UtilityLibrary.MyLabel();
            this.textCardNo = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel16 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel17 = new EldaLor.UtilityLibrary.MyLabel();
            this.textDept = new EldaLor.UtilityLibrary.MyTextBox();
            this.textCardName = new EldaLor.UtilityLibrary.MyTextBox();
            this.cbbCardType = new EldaLor.UtilityLibrary.MyComboBox();
            this.myLabel23 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel22 = new EldaLor.UtilityLibrary.MyLabel();
            this.PanelCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSupDis)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(259, 441);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 237;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(359, 441);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 238;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // PanelCard
            // 
            this.PanelCard.Controls.Add(this.textExpenditure);
            this.PanelCard.Controls.Add(this.textTotalAmount);
            this.PanelCard.Controls.Add(this.combPactNo);
            this.PanelCard.Controls.Add(this.combConsumerNo);
            this.PanelCard.Controls.Add(this.textSupDis);
            this.PanelCard.Controls.Add(this.textReadMe);
            this.PanelCard.Controls.Add(this.textCardInfo);
            this.PanelCard.Controls.Add(this.timeMakeDate);
            this.PanelCard.Controls.Add(this.myLabel12);
            this.PanelCard.Controls.Add(this.myLabel18);
            this.PanelCard.Controls.Add(this.cbCanSaleProm);
            this.PanelCard.Controls.Add(this.myLabel13);
            this.PanelCard.Controls.Add(this.cbCanChange);
            this.PanelCard.Controls.Add(this.cbSurvey);
            this.PanelCard.Controls.Add(this.myLabel14);
            this.PanelCard.Controls.Add(this.cbIsPrint);
            this.PanelCard.Controls.Add(this.myLabel15);
            this.PanelCard.Controls.Add(this.myLabel10);
            this.PanelCard.Controls.Add(this.textMakeCard);
            this.PanelCard.Controls.Add(this.myLabel3);
            this.PanelCard.Controls.Add(this.myLabel4);
            this.PanelCard.Controls.Add(this.textMobil);
            this.PanelCard.Controls.Add(this.timeEndDate);
            this.PanelCard.Controls.Add(this.myLabel5);
            this.PanelCard.Controls.Add(this.myLabel6);
            this.PanelCard.Controls.Add(this.myLabel7);
            this.PanelCard.Controls.Add(this.myLabel20);
            this.PanelCard.Controls.Add(this.myLabel8);
            this.PanelCard.Controls.Add(this.myLabel19);
            this.PanelCard.Controls.Add(this.myLabel11);
            this.PanelCard.Controls.Add(this.cbbStatus);
            this.PanelCard.Controls.Add(this.textAddr);
            this.PanelCard.Controls.Add(this.myLabel21);
            this.PanelCard.Controls.Add(this.myLabel9);
            this.PanelCard.Controls.Add(this.textCardNo);
            this.PanelCard.Controls.Add(this.myLabel16);
            this.PanelCard.Controls.Add(this.myLabel17);
            this.PanelCard.Controls.Add(this.textDept);
            this.PanelCard.Controls.Add(this.textCardName);
            this.PanelCard.Controls.Add(this.cbbCardType);
            this.PanelCard.Controls.Add(this.myLabel23);
            this.PanelCard.Controls.Add(this.myLabel22);
            this.PanelCard.IsShowHideButton = false;
            this.PanelCard.Location = new System.Drawing.Point(23, 12);
            this.PanelCard.Name = "PanelCard";
            this.PanelCard.Size = new System.Drawing.Size(642, 417);
            this.PanelCard.TabIndex = 239;
            // 
            // textExpenditure
            // 
            this.textExpenditure.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Money;
            this.textExpenditure.Location = new System.Drawing.Point(273, 114);
            this.textExpenditure.Name = "textExpenditure";
            this.textExpenditure.Size = new System.Drawing.Size(103, 21);
            this.textExpenditure.TabIndex = 280;
            this.textExpenditure.Text = "0";
            // 
            // textTotalAmount
            // 
            this.textTotalAmount.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Money;
            this.textTotalAmount.Location = new System.Drawing.Point(96, 112);
            this.textTotalAmount.Name = "textTotalAmount";
            this.textTotalAmount.Size = new System.Drawing.Size(105, 21);
            this.textTotalAmount.TabIndex = 279;
            this.textTotalAmount.Text = "0";
            // 
            // combPactNo
            // 
            this.combPactNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combPactNo.FormattingEnabled = true;
            this.combPactNo.Location = new System.Drawing.Point(503, 45);
            this.combPactNo.MaxDropDownItems = 16;
            this.combPactNo.MyReadOnly = true;
            this.combPactNo.Name = "combPactNo";
            this.combPactNo.Size = new System.Drawing.Size(117, 20);
            this.combPactNo.TabIndex = 278;
            this.combPactNo.Visible = false;
            this.combPactNo.SelectedIndexChanged += new System.EventHandler(this.combPactNo_SelectedIndexChanged);
            // 
            // combConsumerNo
            // 
            this.combConsumerNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combConsumerNo.FormattingEnabled = true;
            this.combConsumerNo.Location = new System.Drawing.Point(503, 11);
            this.combConsumerNo.MaxDropDownItems = 16;
            this.combConsumerNo.MyReadOnly = true;
            this.combConsumerNo.Name = "combConsumerNo";
            this.combConsumerNo.Size = new System.Drawing.Size(117, 20);
            this.combConsumerNo.TabIndex = 277;
            this.combConsumerNo.Visible = false;
            this.combConsumerNo.SelectedIndexChanged += new System.EventHandler(this.combConsumerNo_SelectedIndexChanged);
            // 
            // textSupDis
            // 
            this.textSupDis.DecimalPlaces = 5;
            this.textSupDis.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.textSupDis.Location = new System.Drawing.Point(273, 81);
            this.textSupDis.Margin = new System.Windows.Forms.Padding(0);
            this.textSupDis.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.textSupDis.Name = "textSupDis";
            this.textSupDis.Size = new System.Drawing.Size(104, 21);
            this.textSupDis.TabIndex = 276;
            this.textSupDis.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textReadMe
            // 
            this.textReadMe.IsUsedEnterNext = true;
            this.textReadMe.Location = new System.Drawing.Point(19, 339);
            this.textReadMe.Multiline = true;
            this.textReadMe.Name = "textReadMe";
            this.textReadMe.Size = new System.Drawing.Size(607, 66);
            this.textReadMe.TabIndex = 238;
            // 
            // textCardInfo
            // 
            this.textCardInfo.IsUsedEnterNext = true;
            this.textCardInfo.Location = new System.Drawing.Point(19, 234);
            this.textCardInfo.Multiline = true;
            this.textCardInfo.Name = "textCardInfo";
            this.textCardInfo.Size = new System.Drawing.Size(607, 82);
            this.textCardInfo.TabIndex = 237;
            // 
            // timeMakeDate
            // 
            this.timeMakeDate.Location = new System.Drawing.Point(503, 187);
            this.timeMakeDate.Name = "timeMakeDate";
            this.timeMakeDate.Size = new System.Drawing.Size(117, 21);
            this.timeMakeDate.TabIndex = 265;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(426, 75);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(89, 12);
            this.myLabel12.TabIndex = 269;
            this.myLabel12.Text = "是否参与活动：";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.Location = new System.Drawing.Point(426, 190);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(65, 12);
            this.myLabel18.TabIndex = 273;
            this.myLabel18.Text = "制卡时间：";
            // 
            // cbCanSaleProm
            // 
            this.cbCanSaleProm.AutoSize = true;
            this.cbCanSaleProm.Location = new System.Drawing.Point(521, 74);
            this.cbCanSaleProm.Name = "cbCanSaleProm";
            this.cbCanSaleProm.Size = new System.Drawing.Size(15, 14);
            this.cbCanSaleProm.TabIndex = 260;
            this.cbCanSaleProm.UseVisualStyleBackColor = true;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(426, 95);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(89, 12);
            this.myLabel13.TabIndex = 270;
            this.myLabel13.Text = "是否锁定款号：";
            // 
            // cbCanChange
            // 
            this.cbCanChange.AutoSize = true;
            this.cbCanChange.Location = new System.Drawing.Point(521, 94);
            this.cbCanChange.Name = "cbCanChange";
            this.cbCanChange.Size = new System.Drawing.Size(15, 14);
            this.cbCanChange.TabIndex = 261;
            this.cbCanChange.UseVisualStyleBackColor = true;
            // 
            // cbSurvey
            // 
            this.cbSurvey.AutoSize = true;
            this.cbSurvey.Location = new System.Drawing.Point(521, 114);
            this.cbSurvey.Name = "cbSurvey";
            this.cbSurvey.Size = new System.Drawing.Size(15, 14);
            this.cbSurvey.TabIndex = 262;
            this.cbSurvey.UseVisualStyleBackColor = true;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(426, 115);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(77, 12);
            this.myLabel14.TabIndex = 271;
            this.myLabel14.Text = "是否已量体：";
            // 
            // cbIsPrint
            // 
            this.cbIsPrint.AutoSize = true;
            this.cbIsPrint.Location = new System.Drawing.Point(521, 134);
            this.cbIsPrint.Name = "cbIsPrint";
            this.cbIsPrint.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrint.TabIndex = 263;
            this.cbIsPrint.UseVisualStyleBackColor = true;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(426, 135);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(77, 12);
            this.myLabel15.TabIndex = 272;
            this.myLabel15.Text = "是否已打印：";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(426, 161);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.TabIndex = 268;
            this.myLabel10.Text = "制卡人：";
            // 
            // textMakeCard
            // 
            this.textMakeCard.IsUsedEnterNext = true;
            this.textMakeCard.Location = new System.Drawing.Point(503, 158);
            this.textMakeCard.Name = "textMakeCard";
            this.textMakeCard.Size = new System.Drawing.Size(117, 21);
            this.textMakeCard.TabIndex = 264;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(426, 48);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 267;
            this.myLabel3.Text = "合同编号：";
            this.myLabel3.Visible = false;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(426, 15);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 266;
            this.myLabel4.Text = "公司名称：";
            this.myLabel4.Visible = false;
            // 
            // textMobil
            // 
            this.textMobil.IsUsedEnterNext = true;
            this.textMobil.Location = new System.Drawing.Point(96, 45);
            this.textMobil.Name = "textMobil";
            this.textMobil.Size = new System.Drawing.Size(105, 21);
            this.textMobil.TabIndex = 243;
            // 
            // timeEndDate
            // 
            this.timeEndDate.Location = new System.Drawing.Point(96, 180);
            this.timeEndDate.Name = "timeEndDate";
            this.timeEndDate.Size = new System.Drawing.Size(109, 21);
            this.timeEndDate.TabIndex = 247;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Red;
            this.myLabel5.Location = new System.Drawing.Point(31, 15);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(41, 12);
            this.myLabel5.TabIndex = 249;
            this.myLabel5.Text = "卡号：";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(209, 48);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(41, 12);
            this.myLabel6.TabIndex = 252;
            this.myLabel6.Text = "部门：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(31, 49);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.TabIndex = 251;
            this.myLabel7.Text = "手机号：";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.Location = new System.Drawing.Point(31, 116);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(65, 12);
            this.myLabel20.TabIndex = 258;
            this.myLabel20.Text = "卡面金额：";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(209, 15);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(41, 12);
            this.myLabel8.TabIndex = 250;
            this.myLabel8.Text = "姓名：";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.Location = new System.Drawing.Point(31, 186);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(53, 12);
            this.myLabel19.TabIndex = 257;
            this.myLabel19.Text = "有效期：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(209, 82);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 253;
            this.myLabel11.Text = "补差折扣：";
            // 
            // cbbStatus
            // 
            this.cbbStatus.FormattingEnabled = true;
            this.cbbStatus.Location = new System.Drawing.Point(274, 181);
            this.cbbStatus.MaxDropDownItems = 16;
            this.cbbStatus.MyReadOnly = true;
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Size = new System.Drawing.Size(102, 20);
            this.cbbStatus.TabIndex = 248;
            // 
            // textAddr
            // 
            this.textAddr.IsUsedEnterNext = true;
            this.textAddr.Location = new System.Drawing.Point(96, 147);
            this.textAddr.Name = "textAddr";
            this.textAddr.Size = new System.Drawing.Size(280, 21);
            this.textAddr.TabIndex = 246;
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.Location = new System.Drawing.Point(209, 116);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(65, 12);
            this.myLabel21.TabIndex = 259;
            this.myLabel21.Text = "已领金额：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(31, 151);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 254;
            this.myLabel9.Text = "提货地址：";
            // 
            // textCardNo
            // 
            this.textCardNo.IsUsedEnterNext = true;
            this.textCardNo.Location = new System.Drawing.Point(96, 11);
            this.textCardNo.Name = "textCardNo";
            this.textCardNo.Size = new System.Drawing.Size(105, 21);
            this.textCardNo.TabIndex = 241;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(31, 82);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.TabIndex = 255;
            this.myLabel16.Text = "卡类型：";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.Location = new System.Drawing.Point(225, 186);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(41, 12);
            this.myLabel17.TabIndex = 256;
            this.myLabel17.Text = "状态：";
            // 
            // textDept
            // 
            this.textDept.IsUsedEnterNext = true;
            this.textDept.Location = new System.Drawing.Point(273, 45);
            this.textDept.Name = "textDept";
            this.textDept.Size = new System.Drawing.Size(103, 21);
            this.textDept.TabIndex = 244;
            // 
            // textCardName
            // 
            this.textCardName.IsUsedEnterNext = true;
            this.textCardName.Location = new System.Drawing.Point(273, 11);
            this.textCardName.Name = "textCardName";
            this.textCardName.Size = new System.Drawing.Size(103, 21);
            this.textCardName.TabIndex = 242;
            // 
            // cbbCardType
            // 
            this.cbbCardType.FormattingEnabled = true;
            this.cbbCardType.Location = new System.Drawing.Point(96, 79);
            this.cbbCardType.MaxDropDownItems = 16;
            this.cbbCardType.MyReadOnly = true;
            this.cbbCardType.Name = "cbbCardType";
            this.cbbCardType.Size = new System.Drawing.Size(105, 20);
            this.cbbCardType.TabIndex = 245;
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.Location = new System.Drawing.Point(17, 217);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(65, 12);
            this.myLabel23.TabIndex = 239;
            this.myLabel23.Text = "卡面信息：";
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.Location = new System.Drawing.Point(17, 322);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(65, 12);
            this.myLabel22.TabIndex = 240;
            this.myLabel22.Text = "使用须知：";
            // 
            // TSpecCardEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(688, 481);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.PanelCard);
            this.Name = "TSpecCardEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "制卡信息";
            this.Load += new System.EventHandler(this.TSpecCardEditForm_Load);
            this.PanelCard.ResumeLayout(false);
            this.PanelCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSupDis)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
