/*
 * Lets a user merge several enabled special cards into one new card. The user picks source cards
 * by ticking them in the grid, by typing a card number, or by searching through a query dialog. On
 * load the form builds the grid, registers query conditions, fetches a new card number and the
 * dictionary tables, binds the drop-downs and filter, and then empties the card table. All steps
 * share the typed dataset custData, and every selection change runs BindOrigCard to recompute the
 * merged totals. Save sends all ticked card numbers, the chosen reference card and the new card
 * number to the stored procedure PJoinCard through custObj.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;
using pos.ClientConfig;
using pos.ServerDataModel;
using pos.WinWSProxy;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;
using EldaLor.UtilityLibrary;
using System.Data;
namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 合卡操作窗口
    /// </summary>
    public class SpecCardJoinForm : Form
    {
        /// <summary>
        /// Single shared dataset for the form: the card rows shown in the grid, the ID generator
        /// table and the dictionaries (card type, card status, consumer, pact) used by the
        /// drop-downs and the grid's display conversion.
        /// </summary>
        private pos.ServerDataModel.TSpecCustDeliverData custData = new TSpecCustDeliverData();
        /// <summary>
        /// Service proxy used for every server call here: card queries, new ID generation and
        /// running the join procedure.
        /// </summary>
        private pos.WinWSProxy.ProxyTSpecCustDeliver custObj = new ProxyTSpecCustDeliver();
        /// <summary>
        /// Base query selecting type-2 cards whose maker employee belongs to the current store.
        /// Callers always append " and " plus the queryState condition text, so that text must be a
        /// valid condition.
        /// </summary>
        private string SelectAllMstrSql = "select a.* from TSpecCard a,TDefEmp b where a.MakeCard=b.EmpId and a.CardType=2 and b.Store='" + GlobalVars.StoreId + "'  ";
        /// <summary>
        /// Local bool column added to TSpecCard in InitGrid. It does not come from the server, and
        /// a row counts as a source card only while this column is true.
        /// </summary>
        private const string ColChecked = "chkFlg";
        private SpecBillQueryState queryState = new SpecBillQueryState();
        //为过滤列要显式的列
        private String[] ColText = new String[] { "卡号：", "姓名：" };
        /// <summary>
        /// Parallel to ColText. InitFilter pairs the two arrays by index and loops over ColText's
        /// length, so both must keep the same length.
        /// </summary>
        private String[] ColName = new String[] { "CardNo", "CardName" };
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the public constructor chains through it.
        /// </summary>
        private SpecCardJoinForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A null inData is accepted and leaves the ID generator table empty, in which case
        /// getNewBillId relies on whatever Proc_GetNewId does with an empty table.
        /// </summary>
        public SpecCardJoinForm(TSpecCustDeliverData inData)
            : this()
        {
            if (inData != null)
            {
                // Only the ID generator rows are copied. They must be in place before Load,
                // because InitData asks for the new card number before it loads anything else.
                this.custData.Merge(inData.TSysBillIdGen);



            }
        }
        public MyCheckBox cbCanChange;
        private MyNumericTextBox txtRecRemAmount;
        private MyNumericTextBox txtRemainAmount;
        private MyNumericTextBox txtReceiveAmount;
        private MyNumericUpDown numDiscount;
        private MyLabel myLabel26;
        private MyLabel myLabel3;
        private MyLabel myLabel25;
        private MyLabel myLabel2;
        protected MyNumericTextBox textExpenditure;
        private GroupBox groupBox2;
        protected MyNumericTextBox textTotalAmount;
        protected MyNumericUpDown textSupDis;
        protected MyLabel myLabel5;
        protected MyLabel myLabel20;
        protected MyLabel myLabel11;
        protected MyLabel myLabel21;
        protected MyTextBox textCardNo;
        private TextBox textBox1;
        private MyComboBox combOrigCard;
        private Button btnSave;
        private GroupBox groupBox3;
        private Label label1;
        protected MyLabel myLabel4;
        protected MyLabel myLabel6;
        public MyLabel myLabel8;
        public MyTextBox textCardName;
        protected MyLabel myLabel16;
        private Button btnView;
        private Button btnQuery;
        private GroupBox groupBox1;
        private Button btnClose;
        private MyLabel myLabel1;
        private MyNumericTextBox txtPayAmount;
        private ComboBox combPactNo;
        private ComboBox combConsumerNo;
        private ComboBox cbbCardType;
        private MyDataGridView myDataGridView1;
        private GroupBox groupBox4;
        private Button btnClear;
        private Label label3;
        private Label label2;
        private MyTextBox txtInputCardNo;
        private MyTextBox txtVal;
        private MyComboBox combCol;
        //弹出“卡客户、系列”查询窗口
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The dialog edits the same queryState object, so the conditions chosen there are the
            // ones read through QueryStr after OK.
            SpecCardQueryBase queryDlg = new SpecCardQueryBase(this.queryState);

            queryDlg.combOrig.DataSource = custData.TSpecConsumer;
            queryDlg.combOrig.ValueMember = this.custData.TSpecConsumer.ConsumerNoColumn.ColumnName;
            queryDlg.combOrig.DisplayMember = this.custData.TSpecConsumer.ConsumerNameColumn.ColumnName;

            queryDlg.combDest.DataSource = this.custData.TSpecPact;
            queryDlg.combDest.ValueMember = this.custData.TSpecPact.PactNoColumn.ColumnName;
            queryDlg.combDest.DisplayMember = this.custData.TSpecPact.PactNoColumn.ColumnName;
            queryDlg.chkAbolish.Checked = true;

            // On OK the card table is replaced with the server result, but only when the result
            // contains a table named like TSpecCard; otherwise the current rows stay. BindOrigCard
            // runs in both cases.
            if (queryDlg.ShowDialog(this) == DialogResult.OK)
            {
                DataSet retSet = custObj.GetCardBySQL_TSpecCard(SelectAllMstrSql + " and " + this.queryState.QueryStr);
                if (retSet != null && null != retSet.Tables[this.custData.TSpecCard.TableName])
                {
                    this.custData.TSpecCard.Clear();
                    this.custData.TSpecCard.Merge(retSet.Tables[this.custData.TSpecCard.TableName]);
                }
                BindOrigCard();
            }
        }

        //“查看”单据（按主表状态，查看单据信息，只能查看，不能修改）
        private void btnView_Click(object sender, EventArgs e)
        {
            // The row is copied into the editor's own dataset, so nothing done in the view form
            // reaches this form's data.
            if (this.myDataGridView1.CurrentRow == null) return;

            DataRow CurrentRow = ((DataRowView)this.myDataGridView1.CurrentRow.DataBoundItem).Row;
            if (null == CurrentRow) return;

            TSpecCardEditForm EditForm = null;
            // The BeiJing client gets the discount variant of the edit form; every other client
            // gets the plain editor. Both open in View state.
            switch (SpecGlobalVars.CurrentClient)
            {
                case SpecClientType.BeiJing:
                    EditForm = new TSpecCardDisEditForm(BillOperateState.View);
                    break;
                default:
                    EditForm = new TSpecCardEditForm(BillOperateState.View);
                    break;
            }

            // MergeCommon clears the editor's dataset first, then copies the dictionaries it
            // needs. The single card row is imported afterwards so the clear does not remove it.
            this.MergeCommon(this.custData, EditForm.custData);
            EditForm.custData.TSpecCard.ImportRow(CurrentRow);
            if (EditForm.ShowDialog() == DialogResult.OK)
            {
                EditForm.Close();
            }
        }
        //初始化数据：取新卡号
        private void InitData()
        {
            // The new card number is requested with bill type "A1406" from the ID generator rows
            // merged in the constructor. This happens before custData.Clear below, which wipes
            // those rows unless the server result brings them back.
            textCardNo.Text = getNewBillId(this.custData, "A1406", "", "", 1);

            // Clear removes rows but keeps the locally added chkFlg column. Merge brings back
            // every table in the server result, including the dictionaries the drop-downs bind to
            // next. RefreshData later empties the card table again.
            DataSet ds = custObj.GetCardAllBySql(SelectAllMstrSql + " and " + queryState.QueryStr);
            if (null != ds)
            {
                this.custData.Clear();
                this.custData.Merge(ds);
            }
        }
        /// <summary>
        /// Resets the new-card options, with the supplementary discount back to 1, and empties the
        /// source-card list. BindOrigCard then shows zero totals and a discount of 1, because a
        /// zero face total maps to 1.
        /// </summary>
        private void RefreshData()
        {
            cbCanChange.Checked = false;
            textSupDis.Value = 1;
            this.custData.TSpecCard.Clear();
            BindOrigCard();
        }



        /// <summary>
        /// Must run before InitData and RefreshData so the chkFlg column exists before rows are
        /// merged. The CellFormatting handler is attached here, so calling this method a second
        /// time would attach it twice.
        /// </summary>
        private void InitGrid()
        {
            //关联Grid到父窗口
            this.myDataGridView1.OwnerForm = this;

            //清除原始的绑定方式在重绘
            this.myDataGridView1.DataBindings.Clear();

            //增加选择列
            if (!this.custData.TSpecCard.Columns.Contains(ColChecked))
            {
                // Column 0 of the grid is this check column, and myDataGridView1_CellContentClick
                // relies on that index.
                this.custData.TSpecCard.Columns.Add(ColChecked, typeof(bool));
            }
            /*clear cols*/
            this.myDataGridView1.Columns.Clear();
            this.myDataGridView1.AddCheckBoxColumn(ColChecked, "选择", 40, false);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.CardNoColumn.ColumnName, "卡号", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.StatusColumn.ColumnName, "状态", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.CardNameColumn.ColumnName, "姓名", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.DeptColumn.ColumnName, "部门", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.MobilColumn.ColumnName, "手机", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.CardTypeColumn.ColumnName, "卡类型", 100);
            // The amount columns depend on the client. XianTorbevo shows face amount and amount
            // collected, BeiJing shows five amount and rate columns, and other clients show none
            // of them.
            switch (SpecGlobalVars.CurrentClient)
            {
                case SpecClientType.XianTorbevo:
                    this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.TotalAmountColumn.ColumnName, "卡面金额", 100);
                    this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.ExpenditureColumn.ColumnName, "已领金额", 100);
                    break;
                case SpecClientType.BeiJing:
                    this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.RemainAmountColumn.ColumnName, "卡面金额", 100);
                    this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.DiscountColumn.ColumnName, "卡面折扣", 100);
                    this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.ReceiveAmountColumn.ColumnName, "实存金额", 100);
                    this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.PayAmountColumn.ColumnName, "实扣金额", 100);
                    this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.MarkDisColumn.ColumnName, "商场扣率", 100);
                    break;
            }

            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.SupDisColumn.ColumnName, "补差折扣", 100);
            this.myDataGridView1.AddCheckBoxColumn(custData.TSpecCard.CanSalePromColumn.ColumnName, "参与活动", 100);
            this.myDataGridView1.AddCheckBoxColumn(custData.TSpecCard.CanChangeColumn.ColumnName, "锁定款号", 100);
            this.myDataGridView1.AddCheckBoxColumn(custData.TSpecCard.IsSurveyColumn.ColumnName, "已量体", 100);
            this.myDataGridView1.AddCheckBoxColumn(custData.TSpecCard.IsPrintColumn.ColumnName, "已打印", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.AddrColumn.ColumnName, "提货地址", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.EndDateColumn.ColumnName, "有效期", 120);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.MakeCardColumn.ColumnName, "制卡人", 100);
            this.myDataGridView1.AddTextBoxColumn(custData.TSpecCard.MakeDateColumn.ColumnName, "制卡时间", 120);

            //指定DataGridView关联的数据源(myBindingSource)
            this.myDataGridView1.MyDataSource.DataSource = this.custData;
            // The binding source is sorted by card number, and txtVal_TextChanged later sets its
            // Filter.
            this.myDataGridView1.MyDataSource.DataMember = this.custData.TSpecCard.TableName;
            this.myDataGridView1.MyDataSource.Sort = custData.TSpecCard.CardNoColumn.ColumnName;

            //添加格式化事件方法
            this.myDataGridView1.CellFormatting +=
                new DataGridViewCellFormattingEventHandler(myDataGridView1_CellFormatting);
        }

        //显示转换
        private void myDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //卡状态
            SetGridColumnView(e, myDataGridView1,
                this.custData.TSpecCard.StatusColumn,
                this.custData.VSpecCard_status,
                this.custData.VSpecCard_status.statusColumn.ColumnName,
                this.custData.VSpecCard_status.descrptColumn.ColumnName);
            //卡类型
            SetGridColumnView(e, myDataGridView1,
                this.custData.TSpecCard.CardTypeColumn,
                this.custData.VSpecCard_type,
                this.custData.VSpecCard_type.cardtypeColumn.ColumnName,
                this.custData.VSpecCard_type.typenameColumn.ColumnName);
            //客户名称 
            SetGridColumnView(e, myDataGridView1,
                custData.TSpecCard.ConsumerNoColumn,
                custData.TSpecConsumer,
                custData.TSpecConsumer.ConsumerNoColumn.ColumnName,
                custData.TSpecConsumer.ConsumerNameColumn.ColumnName);
        }

        //把ＧＲＩＤ的某一个字段，通过查找对应表转换成名称
        private void SetGridColumnView(DataGridViewCellFormattingEventArgs e,
            DataGridView destGrid, DataColumn destCol, DataTable codeTbl,
            string codeCol, string nameCol)
        {
            //配置当前列
            if (destGrid.Columns[e.ColumnIndex].DataPropertyName.ToLower() == destCol.ColumnName.ToLower())
            {
                // The case-insensitive name check confines each lookup to its own column. Only the
                // status, card type and consumer columns get their codes replaced by names.
                SetGridColumnView(e, codeTbl, codeCol, nameCol);
            }
        }

        private void SetGridColumnView(DataGridViewCellFormattingEventArgs e,
            DataTable codeTbl, string codeCol, string nameCol)
        {
            //检查数据源
            if (!codeTbl.Columns.Contains(codeCol)
                || !codeTbl.Columns.Contains(nameCol))
            {
                // A missing code or name column shows this message on every formatted cell of that
                // column and leaves the raw value shown.
                MessageBox.Show("GridColumn显示转换调用失败,数据源不存在编码列[" +
                    codeCol + "]或名称列[" + nameCol + "]。");
                return;
            }
            //执行查找
            DataRow[] rows = null;
            // A null cell value, or a code missing from the lookup table, keeps the raw code. When
            // several rows match, the first one's name is used. For example, a status of 1 shows
            // the descrpt text of the VSpecCard_status row whose status is 1.
            if (e.Value != null)
                rows = codeTbl.Select(codeCol + "='" + e.Value.ToString() + "'");
            if (rows == null || rows.Length == 0)
            {
                return;
            }
            //设置新的显示内容
            e.Value = rows[0][nameCol];
            e.FormattingApplied = true;
        }

        //取新卡号
        private string getNewBillId(DataSet idSet, string billType, string whereStr, string externStr, int curFlg)
        {
            // The new number comes from Proc_GetNewId with the given bill type. An empty or null
            // result shows a message and is still returned, so the new-card box is then left
            // blank.
            TSpecCustDeliverData tmpTbl = new TSpecCustDeliverData();
            tmpTbl.TSysBillIdGen.Merge(idSet.Tables[tmpTbl.TSysBillIdGen.TableName]);
            string retStr = custObj.Proc_GetNewId(idSet, billType, whereStr, externStr, curFlg);
            if (string.IsNullOrEmpty(retStr)) { MessageBox.Show("取新卡号失败!", "系统提示"); }
            return retStr;
        }



        //复制ID生成器及公共字典表
        private void MergeCommon(TSpecCustDeliverData srcTbl, TSpecCustDeliverData dstTbl)
        {
            // Clears the destination first, then copies the ID generator and the four dictionary
            // tables so a child form can generate IDs and show names without querying again.
            dstTbl.Clear();
            dstTbl.TSysBillIdGen.Merge(srcTbl.TSysBillIdGen);
            dstTbl.VSpecCard_type.Merge(srcTbl.VSpecCard_type);
            dstTbl.VSpecCard_status.Merge(srcTbl.VSpecCard_status);
            dstTbl.TSpecPact.Merge(srcTbl.TSpecPact);
            dstTbl.TSpecConsumer.Merge(srcTbl.TSpecConsumer);

        }
        //绑定下拉列表
        private void InitContol()
        {
            // Depends on InitData having filled the dictionary tables. These three combos are
            // disabled and are only set from the reference card in
            // combOrigCard_SelectedIndexChanged.
            cbbCardType.DataSource = this.custData.VSpecCard_type;
            cbbCardType.ValueMember = this.custData.VSpecCard_type.cardtypeColumn.ColumnName;
            cbbCardType.DisplayMember = this.custData.VSpecCard_type.typenameColumn.ColumnName;

            combConsumerNo.DataSource = this.custData.TSpecConsumer;
            combConsumerNo.ValueMember = this.custData.TSpecConsumer.ConsumerNoColumn.ColumnName;
            combConsumerNo.DisplayMember = this.custData.TSpecConsumer.ConsumerNameColumn.ColumnName;

            combPactNo.DataSource = this.custData.TSpecPact;
            combPactNo.ValueMember = this.custData.TSpecPact.PactNoColumn.ColumnName;
            combPactNo.DisplayMember = this.custData.TSpecPact.PactNoColumn.ColumnName;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Setting the text fires txtVal_TextChanged, which removes the grid filter.
            this.txtVal.Text = "";//因有筛选，这里先清空

            // The combo is bound to the ticked rows only, so an empty list means no source card is
            // ticked.
            if(combOrigCard.Items.Count==0)
            {
                MessageBox.Show("请从源卡列表中勾选需合并的卡！");return;
            }
            if (this.combOrigCard.SelectedValue == null)
            {
                MessageBox.Show("请选择新卡其他信息(除金额外的)所参考的源卡！");
                this.combOrigCard.Focus(); return;
            }
            List<string> origCardList = new List<string>();
            // Every ticked card number is collected from the combo's items, not just the selected
            // one. For example, ticking A001 and A002 sends "A001,A002" as the source list.
            foreach (var obj in combOrigCard.Items)
            {
                DataRowView drv = (obj as DataRowView);
                if (drv == null) continue;
                origCardList.Add(drv[combOrigCard.ValueMember].ToString());
            }
            string origCards = string.Join(",", origCardList.ToArray());
            string fromCard = this.combOrigCard.SelectedValue.ToString();
            string toCard = this.textCardNo.Text;

            // Nothing is sent until the user confirms with OK.
            if (MessageBox.Show("\t确定要把编号[" + origCards + "]的卡\n合并吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // Arguments in order: source list, reference card, new card number, user ID, face
            // total, received total, discount, supplementary discount, and the lock flag as "1" or
            // "0". The amounts are the read-only texts filled by BindOrigCard.
            DataSet tmp = this.custObj.RunProc(
                "PJoinCard", origCards,fromCard,
                toCard,  GlobalVars.UserId, this.txtRemainAmount.Text, this.txtReceiveAmount.Text,
                 this.numDiscount.Value.ToString(),this.textSupDis.Value.ToString(),
                 this.cbCanChange.Checked ? "1" : "0");
            // Any returned row counts as an answer: its second column is shown as the message
            // whatever the code in the first column is. The form is then cleared and a fresh card
            // number is requested. A missing or empty result only shows the failure message and
            // keeps the current state.
            DataTable tab = (tmp != null && tmp.Tables.Count > 0) ? tmp.Tables[0] : null;
            if (tab != null && tab.Rows.Count > 0)
            {
                int retValue = Convert.ToInt32(tab.Rows[0][0]);
                string msg = Convert.ToString(tab.Rows[0][1]);
                MessageBox.Show(msg);
                RefreshData();
                this.textCardNo.Text = getNewBillId(this.custData, "A1406", "", "", 1);
            }
            else
            {
                MessageBox.Show("合并失败");
            }
        }

        /// <summary>
        /// The form closes with a Cancel result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The order is required. The grid needs its chkFlg column before data arrives, InitData
        /// reads queryState, and the combos and filter need the loaded tables. RefreshData then
        /// empties the card list, so the form opens with no source cards while the dictionaries
        /// stay loaded.
        /// </summary>
        private void SpecCardJoinForm_Load(object sender, EventArgs e)
        {
            InitGrid();
            InitQuery();
            InitData();
            InitContol();
            InitFilter();
            RefreshData();
        }
        //初始化查询条件
        private void InitQuery()
        {
            // The start date is today shifted by ListDayCount days, formatted yyyy-MM-dd; the end
            // date is today. Both compare against the alias "a." used in SelectAllMstrSql.
            this.queryState.AddState("dateBegin", "a." + custData.TSpecCard.MakeDateColumn.ColumnName,
    DateTime.Now.AddDays(ClientConfig.XmlPosConfig.ListDayCount).ToString("yyyy-MM-dd"), ">=");
            this.queryState.AddState("dateEnd", "a." + custData.TSpecCard.MakeDateColumn.ColumnName,
                DateTime.Now.ToString("yyyy-MM-dd"), "<=");
            this.queryState.AddState("chkCheck", "a." + custData.TSpecCard.CanSalePromColumn.ColumnName, null, "=");
            this.queryState.AddState("chkAccept", "a." + custData.TSpecCard.CanChangeColumn.ColumnName, null, "=");
            this.queryState.AddState("chkCharge", "a." + custData.TSpecCard.IsSurveyColumn.ColumnName, null, "=");
            // The status condition is fixed at 1, the same status txtInputCardNo_KeyDown requires
            // for typed card numbers.
            this.queryState.AddState("aa", "a." + custData.TSpecCard.StatusColumn.ColumnName, 1, "=");

            // These entries carry no column; they supply label texts for the query dialog.
            this.queryState.AddState("lblDate", null, "制卡日期:", string.Empty);
            this.queryState.AddState("lblOrig", null, "客户:", string.Empty);
            this.queryState.AddState("lblDest", null, "合同:", string.Empty);
        }
        /// <summary>
        /// 从输入框，按回车实现源卡查询添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtInputCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Empty input returns before the key is checked, so only Enter with a non-blank card
            // number does anything.
            string inputCardNo = this.txtInputCardNo.Text.Trim();
            if (inputCardNo.Length == 0) return;
            if (e.KeyData == Keys.Return)
            {
                // A card already in the table is not fetched again, only ticked. Otherwise the
                // server is queried by exact card number, and a missing card or a trimmed status
                // other than "1" shows a message, clears the input and adds nothing.
                DataRow dr = this.custData.TSpecCard.FindByCardNo(inputCardNo);
                if (dr == null)
                {
                    DataSet ds = custObj.GetCardBySQL_TSpecCard("select * from TSpecCard where CardNo='" + inputCardNo.Replace("'", "''") + "'");

                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[this.custData.TSpecCard.TableName].Rows.Count == 0)
                    { MessageBox.Show("输入的卡号不存在！"); this.txtInputCardNo.Text = ""; return; }
                    if (ds.Tables[this.custData.TSpecCard.TableName].Rows.Count > 0)
                    {
                        DataRow retRow = ds.Tables[this.custData.TSpecCard.TableName].Rows[0];
                        if (retRow[custData.TSpecCard.StatusColumn.ColumnName].ToString().Trim() != "1")
                        { MessageBox.Show("输入的卡号未启用！"); this.txtInputCardNo.Text = ""; return; }
                        this.custData.TSpecCard.ImportRow(retRow);
                    }
                }
                // The card is looked up again so both paths, already present or just imported, end
                // with the same row ticked. BindOrigCard then clears the input box.
                dr = this.custData.TSpecCard.FindByCardNo(inputCardNo);
                if (dr != null)
                {
                    dr[ColChecked] = true;
                }
                BindOrigCard();
            }
        }
        /// <summary>
        /// 清空按钮的单击事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the whole source list and resets the options; the dictionaries and the new
            // card number are kept.
            this.RefreshData();
        }
        /// <summary>
        /// 为过滤增加要显式的列
        /// </summary>
        private void InitFilter()
        {
            // Builds a small Text/Name table from ColText/ColName, so the combo shows a label and
            // yields a column name. Index 0 makes card number the default filter column.
            DataTable dtColumn = new DataTable();
            dtColumn.Columns.Add("Text");
            dtColumn.Columns.Add("Name");
            for (Int32 i = 0; i < ColText.Length; i++)
            {
                DataRow dr = dtColumn.NewRow();
                dr["Text"] = ColText[i];
                dr["Name"] = ColName[i];
                dtColumn.Rows.Add(dr);
            }
            this.combCol.DataSource = dtColumn;
            this.combCol.DisplayMember = "Text";
            this.combCol.ValueMember = "Name";
            this.combCol.SelectedIndex = 0;
        }
        /// <summary>
        /// 过滤文本框输入方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtVal_TextChanged(object sender, EventArgs e)
        {
            // Empty text removes the filter. Otherwise it is a prefix match on the chosen column,
            // with single quotes doubled. For example, CardNo and input A1 give "CardNo like
            // 'A1%'".
            string st = this.txtVal.Text;
            if (st.Length == 0)
            {
                this.myDataGridView1.MyDataSource.RemoveFilter();
            }
            else
            {
                this.myDataGridView1.MyDataSource.Filter = this.combCol.SelectedValue + " like '" + st.Replace("'", "''") + "%'";
            }
        }
        /// <summary>
        /// 从源卡字典获取数据，绑定到ＧＲＩＤ
        /// </summary>
        private void BindOrigCard()
        {
            // The filter text is kept while the grid has focus, so ticking rows does not drop the
            // current filter; any other caller clears it.
            if (!this.myDataGridView1.Focused) this.txtVal.Text = "";
            this.txtInputCardNo.Text = "";
            this.combOrigCard.Focus();
            //显示参与合卡的卡
            DataView retValue = new DataView(
                this.custData.TSpecCard, ColChecked + "=true", "", DataViewRowState.CurrentRows);
            this.combOrigCard.SuspendLayout();
            this.combOrigCard.DataSource = retValue;
            this.combOrigCard.DisplayMember = this.custData.TSpecCard.CardNoColumn.ColumnName;
            this.combOrigCard.ValueMember = this.custData.TSpecCard.CardNoColumn.ColumnName;
            // No reference card is selected after a rebind, which clears the reference fields
            // through SelectedIndexChanged, so the user must choose one again before saving.
            this.combOrigCard.SelectedIndex = -1;
            this.combOrigCard.ResumeLayout();
            decimal recRemTotal = 0;
            decimal remainTotal = 0;
            decimal receive = 0;
            decimal pay = 0;
            decimal remain = 0;
            for (int i = 0; i < retValue.Count; i++)
            {
                DataRowView currRow = retValue[i];

                // A value that fails to parse, including DBNull's empty text, counts as 0, because
                // TryParse sets its out value to zero on failure.
                decimal.TryParse(currRow[custData.TSpecCard.RemainAmountColumn.ColumnName].ToString(), out remain);//卡面金额
                decimal.TryParse(currRow[custData.TSpecCard.ReceiveAmountColumn.ColumnName].ToString(), out receive);
                decimal.TryParse(currRow[custData.TSpecCard.PayAmountColumn.ColumnName].ToString(), out pay);
                recRemTotal += receive - pay;//累加实存余额
                remainTotal += remain;
            }
            this.txtRemainAmount.Text = remainTotal.ToString();//卡面余额
            this.textTotalAmount.Text = remainTotal.ToString();
            this.txtReceiveAmount.Text = recRemTotal.ToString();
            this.txtRecRemAmount.Text = recRemTotal.ToString();//实存余额
            // The face discount is the ratio of the real balance to the face total, or 1 when the
            // face total is 0. For example, faces 100 and 200, received 90 and 180, paid 10 and 20
            // give 240 / 300 = 0.8.
            decimal s = remainTotal == 0 ? 1 : recRemTotal / remainTotal;
            // A ratio outside the control's range only shows a warning and leaves the previous
            // discount in place, while the amount boxes are already updated.
            if (s >= this.numDiscount.Minimum && s <= this.numDiscount.Maximum)
                this.numDiscount.Value = s;
            else
            {
                MessageBox.Show("卡面折扣超出正常范围！");
            }
        }

        private void combOrigCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the reference fields are blanked. Otherwise name, card type,
            // consumer and pact are copied from the chosen source card into the disabled controls.
            bool noSelection = this.combOrigCard.SelectedItem == null;
            if (noSelection)
            {
                this.textCardName.Text = "";
                this.cbbCardType.SelectedIndex = -1;
                this.combConsumerNo.SelectedIndex = -1;
                this.combPactNo.SelectedIndex = -1;
            }
            else
            {
                DataRowView drv = (DataRowView)this.combOrigCard.SelectedItem;
                if (drv == null)return;
                this.textCardName.Text = drv[custData.TSpecCard.CardNameColumn.ColumnName].ToString();
                this.cbbCardType.SelectedValue = drv[custData.TSpecCard.CardTypeColumn.ColumnName].ToString();
                this.combConsumerNo.SelectedValue = drv[custData.TSpecCard.ConsumerNoColumn.ColumnName].ToString();
                this.combPactNo.SelectedValue = drv[custData.TSpecCard.PactNoColumn.ColumnName].ToString();
            }            
        }

        private void myDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the check column, column 0, count. CommitEdit pushes the checkbox
            // into the cell and EndEdit pushes it into the DataRow, so the chkFlg=true view in
            // BindOrigCard already sees the change.
            if (e.ColumnIndex == 0)
            {
                this.myDataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.myDataGridView1.MyDataSource.EndEdit();
                this.BindOrigCard();
            }
        }

        /// <summary>
        /// Disposes the designer component container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Load, button, combo, text and grid click
        /// events. The grid's CellFormatting handler is attached in InitGrid instead.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.cbCanChange = new MyCheckBox();
            this.txtRecRemAmount = new MyNumericTextBox();
            this.txtRemainAmount = new MyNumericTextBox();
            this.txtReceiveAmount = new MyNumericTextBox();
            this.numDiscount = new MyNumericUpDown();
            this.myLabel26 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.myLabel25 = new MyLabel();
            this.myLabel2 = new MyLabel();
            this.textExpenditure = new MyNumericTextBox();
            this.groupBox2 = new GroupBox();
            this.textTotalAmount = new MyNumericTextBox();
            this.textSupDis = new MyNumericUpDown();
            this.myLabel5 = new MyLabel();
            this.myLabel20 = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.myLabel21 = new MyLabel();
            this.textCardNo = new MyTextBox();
            this.textBox1 = new TextBox();
            this.combOrigCard = new MyComboBox();
            this.btnSave = new Button();
            this.groupBox3 = new GroupBox();
            this.combPactNo = new ComboBox();
            this.combConsumerNo = new ComboBox();
            this.cbbCardType = new ComboBox();
            this.label1 = new Label();
            this.myLabel4 = new MyLabel();
            this.myLabel6 = new MyLabel();
            this.myLabel8 = new MyLabel();
            this.textCardName = new MyTextBox();
            this.myLabel16 = new MyLabel();
            this.btnView = new Button();
            this.btnQuery = new Button();
            this.groupBox1 = new GroupBox();
            this.btnClose = new Button();
            this.myLabel1 = new MyLabel();
            this.txtPayAmount = new MyNumericTextBox();
            this.groupBox4 = new GroupBox();
            this.btnClear = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.txtInputCardNo = new MyTextBox();
            this.txtVal = new MyTextBox();
            this.combCol = new MyComboBox();
            this.myDataGridView1 = new MyDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSupDis)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cbCanChange
            // 
            this.cbCanChange.AutoSize = true;
            this.cbCanChange.Location = new Point(303, 25);
            this.cbCanChange.Name = "cbCanChange";
            this.cbCanChange.Size = new Size(96, 16);
            this.cbCanChange.TabIndex = 299;
            this.cbCanChange.Text = "是否锁定款号";
            this.cbCanChange.UseVisualStyleBackColor = true;
            // 
            // txtRecRemAmount
            // 
            this.txtRecRemAmount.InputType = MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtRecRemAmount.Location = new Point(303, 84);
            this.txtRecRemAmount.Name = "txtRecRemAmount";
            this.txtRecRemAmount.ReadOnly = true;
            this.txtRecRemAmount.Size = new Size(105, 21);
            this.txtRecRemAmount.TabIndex = 294;
            this.txtRecRemAmount.Text = "0";
            // 
            // txtRemainAmount
            // 
            this.txtRemainAmount.InputType = MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtRemainAmount.Location = new Point(98, 84);
            this.txtRemainAmount.Name = "txtRemainAmount";
            this.txtRemainAmount.ReadOnly = true;
            this.txtRemainAmount.Size = new Size(105, 21);
            this.txtRemainAmount.TabIndex = 294;
            this.txtRemainAmount.Text = "0";
            // 
            // txtReceiveAmount
            // 
            this.txtReceiveAmount.InputType = MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtReceiveAmount.Location = new Point(303, 115);
            this.txtReceiveAmount.Name = "txtReceiveAmount";
            this.txtReceiveAmount.ReadOnly = true;
            this.txtReceiveAmount.Size = new Size(105, 21);
            this.txtReceiveAmount.TabIndex = 292;
            this.txtReceiveAmount.Text = "0";
            // 
            // numDiscount
            // 
            this.numDiscount.DecimalPlaces = 5;
            this.numDiscount.Enabled = false;
            this.numDiscount.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numDiscount.Location = new Point(98, 53);
            this.numDiscount.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDiscount.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            this.numDiscount.Name = "numDiscount";
            this.numDiscount.ReadOnly = true;
            this.numDiscount.Size = new Size(105, 21);
            this.numDiscount.TabIndex = 296;
            this.numDiscount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.Location = new Point(28, 58);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.Size = new Size(65, 12);
            this.myLabel26.TabIndex = 295;
            this.myLabel26.Text = "卡面折扣：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.ForeColor = Color.Red;
            this.myLabel3.Location = new Point(232, 89);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(65, 12);
            this.myLabel3.TabIndex = 293;
            this.myLabel3.Text = "实存余额：";
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.ForeColor = Color.Red;
            this.myLabel25.Location = new Point(28, 89);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new Size(65, 12);
            this.myLabel25.TabIndex = 293;
            this.myLabel25.Text = "卡面余额：";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new Point(232, 119);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(65, 12);
            this.myLabel2.TabIndex = 291;
            this.myLabel2.Text = "实存金额：";
            // 
            // textExpenditure
            // 
            this.textExpenditure.InputType = MyNumericTextBox.NumericTextBoxType.Decimal;
            this.textExpenditure.Location = new Point(98, 146);
            this.textExpenditure.Name = "textExpenditure";
            this.textExpenditure.ReadOnly = true;
            this.textExpenditure.Size = new Size(105, 21);
            this.textExpenditure.TabIndex = 290;
            this.textExpenditure.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.myDataGridView1);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(715, 351);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "源卡（已启用）列表";
            // 
            // textTotalAmount
            // 
            this.textTotalAmount.InputType = MyNumericTextBox.NumericTextBoxType.Decimal;
            this.textTotalAmount.Location = new Point(98, 115);
            this.textTotalAmount.Name = "textTotalAmount";
            this.textTotalAmount.ReadOnly = true;
            this.textTotalAmount.Size = new Size(105, 21);
            this.textTotalAmount.TabIndex = 289;
            this.textTotalAmount.Text = "0";
            // 
            // textSupDis
            // 
            this.textSupDis.DecimalPlaces = 5;
            this.textSupDis.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.textSupDis.Location = new Point(303, 53);
            this.textSupDis.Margin = new Padding(0);
            this.textSupDis.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.textSupDis.Name = "textSupDis";
            this.textSupDis.Size = new Size(105, 21);
            this.textSupDis.TabIndex = 288;
            this.textSupDis.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.ForeColor = Color.Red;
            this.myLabel5.Location = new Point(40, 25);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(53, 12);
            this.myLabel5.TabIndex = 283;
            this.myLabel5.Text = "新卡号：";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.Location = new Point(28, 119);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new Size(65, 12);
            this.myLabel20.TabIndex = 286;
            this.myLabel20.Text = "卡面金额：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new Point(232, 58);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new Size(65, 12);
            this.myLabel11.TabIndex = 284;
            this.myLabel11.Text = "补差折扣：";
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.Location = new Point(28, 149);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new Size(65, 12);
            this.myLabel21.TabIndex = 287;
            this.myLabel21.Text = "已领金额：";
            // 
            // textCardNo
            // 
            this.textCardNo.IsUsedEnterNext = true;
            this.textCardNo.Location = new Point(98, 22);
            this.textCardNo.Name = "textCardNo";
            this.textCardNo.ReadOnly = true;
            this.textCardNo.Size = new Size(105, 21);
            this.textCardNo.TabIndex = 281;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.LightGray;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.ForeColor = Color.BlueViolet;
            this.textBox1.Location = new Point(40, 166);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(187, 32);
            this.textBox1.TabIndex = 318;
            this.textBox1.Text = "\u3000部门，手机号，提货地址，卡面信息。。。";
            // 
            // combOrigCard
            // 
            this.combOrigCard.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combOrigCard.FormattingEnabled = true;
            this.combOrigCard.Location = new Point(110, 14);
            this.combOrigCard.MaxDropDownItems = 16;
            this.combOrigCard.MyReadOnly = true;
            this.combOrigCard.Name = "combOrigCard";
            this.combOrigCard.Size = new Size(117, 20);
            this.combOrigCard.TabIndex = 317;
            this.combOrigCard.SelectedIndexChanged += new EventHandler(this.combOrigCard_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(237, 180);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 309;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.combPactNo);
            this.groupBox3.Controls.Add(this.combConsumerNo);
            this.groupBox3.Controls.Add(this.cbbCardType);
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.combOrigCard);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.myLabel4);
            this.groupBox3.Controls.Add(this.myLabel6);
            this.groupBox3.Controls.Add(this.myLabel8);
            this.groupBox3.Controls.Add(this.textCardName);
            this.groupBox3.Controls.Add(this.myLabel16);
            this.groupBox3.Location = new Point(436, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(267, 204);
            this.groupBox3.TabIndex = 308;
            this.groupBox3.TabStop = false;
            // 
            // combPactNo
            // 
            this.combPactNo.Enabled = false;
            this.combPactNo.FormattingEnabled = true;
            this.combPactNo.Location = new Point(110, 138);
            this.combPactNo.Name = "combPactNo";
            this.combPactNo.Size = new Size(117, 20);
            this.combPactNo.TabIndex = 322;
            // 
            // combConsumerNo
            // 
            this.combConsumerNo.Enabled = false;
            this.combConsumerNo.FormattingEnabled = true;
            this.combConsumerNo.Location = new Point(110, 107);
            this.combConsumerNo.Name = "combConsumerNo";
            this.combConsumerNo.Size = new Size(117, 20);
            this.combConsumerNo.TabIndex = 321;
            // 
            // cbbCardType
            // 
            this.cbbCardType.Enabled = false;
            this.cbbCardType.FormattingEnabled = true;
            this.cbbCardType.Location = new Point(110, 76);
            this.cbbCardType.Name = "cbbCardType";
            this.cbbCardType.Size = new Size(117, 20);
            this.cbbCardType.TabIndex = 320;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 12);
            this.label1.TabIndex = 316;
            this.label1.Text = "其他信息源自：";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new Point(38, 141);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(65, 12);
            this.myLabel4.TabIndex = 313;
            this.myLabel4.Text = "合同编号：";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new Point(38, 111);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(65, 12);
            this.myLabel6.TabIndex = 312;
            this.myLabel6.Text = "客户名称：";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new Point(62, 50);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new Size(41, 12);
            this.myLabel8.TabIndex = 311;
            this.myLabel8.Text = "姓名：";
            // 
            // textCardName
            // 
            this.textCardName.IsUsedEnterNext = true;
            this.textCardName.Location = new Point(110, 45);
            this.textCardName.Name = "textCardName";
            this.textCardName.ReadOnly = true;
            this.textCardName.Size = new Size(117, 21);
            this.textCardName.TabIndex = 310;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new Point(50, 81);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new Size(53, 12);
            this.myLabel16.TabIndex = 309;
            this.myLabel16.Text = "卡类型：";
            // 
            // btnView
            // 
            this.btnView.Location = new Point(128, 180);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(75, 23);
            this.btnView.TabIndex = 309;
            this.btnView.Text = "查看(&V)";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(31, 180);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(75, 23);
            this.btnQuery.TabIndex = 309;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.txtPayAmount);
            this.groupBox1.Controls.Add(this.cbCanChange);
            this.groupBox1.Controls.Add(this.txtRecRemAmount);
            this.groupBox1.Controls.Add(this.txtRemainAmount);
            this.groupBox1.Controls.Add(this.txtReceiveAmount);
            this.groupBox1.Controls.Add(this.numDiscount);
            this.groupBox1.Controls.Add(this.myLabel26);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.myLabel25);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.textExpenditure);
            this.groupBox1.Controls.Add(this.textTotalAmount);
            this.groupBox1.Controls.Add(this.textSupDis);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.myLabel20);
            this.groupBox1.Controls.Add(this.myLabel11);
            this.groupBox1.Controls.Add(this.myLabel21);
            this.groupBox1.Controls.Add(this.textCardNo);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(715, 218);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "新卡信息";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(334, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 309;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new Point(232, 149);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(65, 12);
            this.myLabel1.TabIndex = 300;
            this.myLabel1.Text = "实扣金额：";
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.InputType = MyNumericTextBox.NumericTextBoxType.Decimal;
            this.txtPayAmount.Location = new Point(303, 146);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.ReadOnly = true;
            this.txtPayAmount.Size = new Size(105, 21);
            this.txtPayAmount.TabIndex = 301;
            this.txtPayAmount.Text = "0";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = Color.LightSlateGray;
            this.groupBox4.Controls.Add(this.btnClear);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.txtInputCardNo);
            this.groupBox4.Controls.Add(this.txtVal);
            this.groupBox4.Controls.Add(this.combCol);
            this.groupBox4.Dock = DockStyle.Top;
            this.groupBox4.Location = new Point(3, 17);
            this.groupBox4.Margin = new Padding(3, 0, 3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(709, 44);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = SystemColors.ControlLightLight;
            this.btnClear.FlatStyle = FlatStyle.Popup;
            this.btnClear.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.ForeColor = Color.SteelBlue;
            this.btnClear.Location = new Point(270, 15);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(65, 21);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.Orange;
            this.label3.Location = new Point(358, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "过滤：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = FlatStyle.Popup;
            this.label2.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.Orange;
            this.label2.Location = new Point(25, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "输入卡号：";
            // 
            // txtInputCardNo
            // 
            this.txtInputCardNo.IsUsedEnterNext = false;
            this.txtInputCardNo.Location = new Point(101, 15);
            this.txtInputCardNo.Name = "txtInputCardNo";
            this.txtInputCardNo.Size = new Size(163, 21);
            this.txtInputCardNo.TabIndex = 9;
            this.txtInputCardNo.KeyDown += new KeyEventHandler(this.txtInputCardNo_KeyDown);
            // 
            // txtVal
            // 
            this.txtVal.IsUsedEnterNext = false;
            this.txtVal.Location = new Point(527, 15);
            this.txtVal.Name = "txtVal";
            this.txtVal.Size = new Size(163, 21);
            this.txtVal.TabIndex = 9;
            this.txtVal.TextChanged += new EventHandler(this.txtVal_TextChanged);
            // 
            // combCol
            // 
            this.combCol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combCol.FlatStyle = FlatStyle.Popup;
            this.combCol.FormattingEnabled = true;
            this.combCol.Location = new Point(410, 15);
            this.combCol.MaxDropDownItems = 16;
            this.combCol.MyReadOnly = true;
            this.combCol.Name = "combCol";
            this.combCol.Size = new Size(110, 20);
            this.combCol.TabIndex = 8;
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.Honeydew;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.AutoGenerateColumns = false;
            this.myDataGridView1.BackgroundColor = SystemColors.Window;
            this.myDataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ibVirtual = false;
            this.myDataGridView1.IsImportAllwaysShow = false;
            this.myDataGridView1.Location = new Point(3, 61);
            this.myDataGridView1.MyIsBindSourceUsed = true;
            this.myDataGridView1.MyIsShowHeaderLine = true;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.OwnerForm = null;
            this.myDataGridView1.RowHeadersWidth = 30;
            this.myDataGridView1.RowTemplate.Height = 23;
            this.myDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new Size(709, 287);
            this.myDataGridView1.TabIndex = 5;
            this.myDataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.myDataGridView1_CellContentClick);
            // 
            // SpecCardJoinForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(715, 569);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SpecCardJoinForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "合卡";
            this.Load += new EventHandler(this.SpecCardJoinForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numDiscount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textSupDis)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
