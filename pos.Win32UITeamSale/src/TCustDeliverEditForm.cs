/*
 * Handles a pickup bill drawn against a card that has a face amount and an amount already spent.
 * Pressing Enter in the card-number box loads the card, its ordered styles, contract prices and
 * lookup lists from the server into the shared custData dataset. It turns each ordered style into
 * a locked detail row with quantity 0, and lets the user scan extra barcodes as unlocked rows.
 * Controls are tied to dataset columns through their Tag, which DataBind and SetControlExclude
 * read. CalcAmount recomputes the amount owed beyond the remaining balance and the discount on it
 * whenever quantities change. OK saves master and detail, runs a server procedure with the
 * discount, and can then open payment and print dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.Win32UIOnOperate;
using pos.Win32UIOnOperate.ServerAccessEntity;

using pos.Win32UITeamSale;
using pos.Win32Print.PrintForms;
using pos.WinWSProxy;
using pos.ClientLogic;
using pos.ServerDataModel;
using pos.Win32UICommon;

namespace pos.Win32UITeamSale
{
    public partial class TCustDeliverEditForm : Form
    {
        /// <summary>
        /// Chosen by the caller through the second constructor; it drives read-only state, panel
        /// visibility and whether OK creates a new master row. The default is View.
        /// </summary>
        public BillOperateState CurrentState = BillOperateState.View;
        /// <summary>
        /// The single dataset every handler reads and writes: card, ordered styles, contract
        /// prices, pickup master and detail, size specs and lookup lists. Grids and combo boxes are
        /// bound to its tables, so it is cleared and merged in place rather than replaced.
        /// </summary>
        private TSpecCustDeliverData custData = new TSpecCustDeliverData();
        /// <summary>
        /// Server proxy used for loading by card or bill number, bill-number generation, saving,
        /// the discount procedure and print data.
        /// </summary>
        private ProxyTSpecCustDeliver custObj = new ProxyTSpecCustDeliver();
        /// <summary>
        /// Pickup bill number. A caller can set it before Load to open an existing bill. Otherwise
        /// the first card lookup fills it, and setNewBillId replaces it when a New bill is saved.
        /// </summary>
        public String MainNo = string.Empty;
        /// <summary>
        /// Card-serial number fetched on the first barcode scan. getNewCardSku and setNewBillId
        /// split it into a prefix and a three-digit counter.
        /// </summary>
        private String DetNo = string.Empty;

        /// <summary>
        /// Per-user discount floor read from the server in InitView. It is kept as text because
        /// DataBind reparses it each time it binds a NumericUpDown.
        /// </summary>
        private string PosDiscount = string.Empty;

        /// <summary>
        /// Names of three helper columns that AddFlag4Cust and GetQty4Cust add to the detail table
        /// at run time. They hold the ordered quantity, the quantity already picked up, and whether
        /// the row comes from the card's order.
        /// </summary>
        private string orderQtyCol = "OrderQty";
        private string custQtyCol = "CustQty";
        private string custFlagCol = "LockStyle";

        /// <summary>
        /// Designer-only constructor. The state stays View unless the other constructor is used.
        /// </summary>
        public TCustDeliverEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the designer constructor first, so the controls exist before the state is
        /// stored.
        /// </summary>
        public TCustDeliverEditForm(BillOperateState bos)
            : this()
        {
            this.CurrentState = bos;
        }

        //页面加载配置
        private void TCustDeliverEditForm_Load(object sender, System.EventArgs e)
        {
            // Order matters. Grid columns and control tags must exist before InitView toggles
            // controls by tag, and InitData binds rows into them last.
            InitGrid();
            InitContol();
            InitView(this.CurrentState);
            InitData();
        }

        /// <summary>
        /// Guards the size and card tabs, since both show data tied to the current style row or the
        /// loaded card.
        /// </summary>
        private void myTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Size tab: it needs a selected style row, otherwise it bounces back to the first tab.
            // The spec-size grid is then filtered to the CardSku of that row.
            if (myTabControl1.SelectedIndex == 1)
            {
                if (gridStyle.CurrentRow == null)
                {
                    MessageBox.Show("请选择款号记录。");
                    myTabControl1.SelectedIndex = 0;
                    return;
                }
                DataRow drStyle = ((DataRowView)gridStyle.CurrentRow.DataBoundItem).Row;
                string cardSkuCol = custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName;
                string cardSku = drStyle[cardSkuCol].ToString();
                gridSpecSize.MyDataSource.Filter = cardSkuCol + "='" + cardSku + "'";
            }
            // Card tab: shows the first card row read-only. When no card is loaded, a detached
            // blank row is used so the fields clear without adding a row to the table.
            if (myTabControl1.SelectedIndex == 2)
            {
                DataRow cardDr = null;
                if (custData.TSpecCard.Rows.Count > 0)
                    cardDr = custData.TSpecCard.Rows[0];
                else
                    cardDr = custData.TSpecCard.NewRow();

                DataBind(tabPageCard, cardDr, BillOperateState.View, true);

                // The consumer box is bound to ConsumerNo, then overwritten with the consumer's
                // name when a matching consumer row exists. If none exists, the raw number stays.
                DataRow consumerDr = custData.TSpecConsumer.FindByConsumerNo(cardDr[custData.TSpecCard.ConsumerNoColumn.ColumnName].ToString());
                if (consumerDr != null)
                    textConsumerNo.Text = consumerDr[custData.TSpecConsumer.ConsumerNameColumn.ColumnName].ToString();
            }
        }

        /// <summary>
        /// Checks the edited pickup quantity. Other columns pass through untouched.
        /// </summary>
        private void gridStyle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (gridStyle.Columns[e.ColumnIndex].DataPropertyName.ToLower() == custData.T_Cust_Deliver_Det.QtyColumn.ColumnName.ToLower())
            {
                if (gridStyle.Columns[e.ColumnIndex].ReadOnly)
                    return;
                // Missing or non-numeric order or picked-up quantities parse as 0. For example,
                // OrderQty 3 and CustQty 1 allow a locked row 0 to 2, while a row with no matching
                // order gets a limit of 0.
                DataRow currRow = ((DataRowView)gridStyle.Rows[e.RowIndex].DataBoundItem).Row;
                int orderQty = 0;
                int.TryParse(currRow[orderQtyCol].ToString(), out orderQty);
                int custQty = 0;
                int.TryParse(currRow[custQtyCol].ToString(), out custQty);
                int validateQty = 0;
                // Accepts an integer that fits the remaining order quantity on a locked row. On an
                // unlocked (scanned) row, any value that parses as an integer is accepted.
                // Anything else cancels the edit, so the cell keeps focus.
                if (!(int.TryParse(e.FormattedValue.ToString(), out validateQty)
                    && ((validateQty >= 0 && validateQty <= orderQty - custQty) || !Convert.ToBoolean(currRow[custFlagCol]))))
                {
                    e.Cancel = true;
                }
                else
                {
                    // Writes the value to the row now, rather than after validation completes, so
                    // CalcAmount sees the new quantity.
                    currRow[custData.T_Cust_Deliver_Det.QtyColumn] = e.FormattedValue;
                    CalcAmount(false);
                }
            }
        }

        /// <summary>
        /// Enter in the card-number box loads that card and rebuilds the detail list from its
        /// ordered styles. A second lookup wipes everything loaded before, because custData is
        /// cleared.
        /// </summary>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string strCardNo = txtCardNo.Text.Trim();
                if (0 == strCardNo.Length) return;
                DataSet dsTemp = custObj.GetAllByCardNo(strCardNo);

                // A missing card table and an empty one are handled the same way: a message and no
                // change to the loaded data.
                if (dsTemp.Tables[custData.TSpecCard.TableName] == null || dsTemp.Tables[custData.TSpecCard.TableName].Rows.Count == 0)
                {
                    MessageBox.Show("未找到卡号为[" + strCardNo + "]的提货信息！");
                    return;
                }

                if (null != dsTemp)
                {
                    // Only a card whose Status is the string "1" (after trimming) may be used. Any
                    // other status stops here, before custData is touched.
                    if (dsTemp.Tables[custData.TSpecCard.TableName].Rows[0][custData.TSpecCard.StatusColumn.ColumnName].ToString().Trim() != "1")
                    {
                        MessageBox.Show("该卡还未启用！");
                        return;
                    }
                    custData.Clear();
                    custData.Merge(dsTemp);
                    // Mono leaves a combo bound to an empty table unselected when its rows come in; .NET shows the first.
                    if (combSex.Items.Count > 0) combSex.SelectedIndex = 0;
                    // The helper columns must exist before new detail rows below set the lock
                    // flag.
                    AddFlag4Cust(custData, custFlagCol);
                    GetQty4Cust(custData, orderQtyCol, custQtyCol);

                    // The bill number is fetched once per form. It is stamped on each detail row
                    // now and regenerated at save time for New bills.
                    if (string.IsNullOrEmpty(MainNo))
                    {
                        try
                        {
                            MainNo = getNewBillId(custData, "A1414", "", "", 1);
                        }
                        catch
                        {
                            MessageBox.Show("取提货单号失败！");
                            return;
                        }
                    }

                    // One detail row per ordered style, copying identity, size and price from the
                    // order. Quantity starts at 0 and the row is locked, so the grid limits it to
                    // the remaining order quantity.
                    foreach (DataRow drCardStyle in custData.TSpecGrpOrderStyle)
                    {
                        DataRow newDr = custData.T_Cust_Deliver_Det.NewRow();

                        newDr[custData.T_Cust_Deliver_Det.CustDlvNoColumn.ColumnName] = MainNo;
                        newDr[custData.T_Cust_Deliver_Det.CardnoColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.CardNoColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.CardSkuColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.ConsumerNameColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.ConsumerNameColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.SexColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.SexColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.DeptIdColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.DeptNameColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.SkuColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.SkuColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.StyleColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.StyleColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.ClrColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.ClrColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.SizeColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.SizeColumn.ColumnName];
                        newDr[custData.T_Cust_Deliver_Det.QtyColumn.ColumnName] = 0;
                        newDr[custData.T_Cust_Deliver_Det.PriceColumn.ColumnName] = drCardStyle[custData.TSpecGrpOrderStyle.PriceColumn.ColumnName];
                        newDr[custFlagCol] = true;

                        custData.T_Cust_Deliver_Det.Rows.Add(newDr);
                    }
                    // Replaces prices with the contract's fact price for matching styles. BindData
                    // then refreshes panels and amounts.
                    GetPriceFromPact4Cust(custData, custFlagCol);
                    BindData();
                }
            }
        }

        /// <summary>
        /// Enter in the barcode box adds one unlocked detail row with quantity 1 at the item's
        /// retail price. A card must already be loaded, since the card row is read first.
        /// </summary>
        private void tbSku_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string strSku = tbSku.Text.Trim();
                if (0 == strSku.Length) return;

                string cardNo = custData.TSpecCard.Rows[0][custData.TSpecCard.CardNoColumn].ToString();

                // The card-serial counter is fetched only once. Later scans derive their CardSku
                // from it plus the rows already present.
                if (string.IsNullOrEmpty(DetNo))
                {
                    try
                    {
                        DetNo = getNewBillId(custData, "A1414_1", "", cardNo, 1);
                    }
                    catch
                    {
                        MessageBox.Show("取零售流水码失败！");
                        return;
                    }
                }

                // Looks the barcode up for the current store. A query error and an unknown barcode
                // each stop with a message, before a row is added.
                BusTranInputSkuNewLocal TranItem = new BusTranInputSkuNewLocal(strSku, GlobalVars.StoreId);
                if (TranItem.IsQueryError)
                {
                    MessageBox.Show("查询条码数据错误.");
                    return;
                }
                if (!TranItem.IsSkuExist)
                {
                    MessageBox.Show("条码不存在.");
                    return;
                }

                DataRow detDr = custData.T_Cust_Deliver_Det.NewRow();
                DataRow cardDr = custData.TSpecCard.Rows[0];
                // Pulls the head panel's current values into the new row first: card number,
                // consumer name, sex and department. The fields below then override or add to
                // them.
                DataBind(this.PanelHead, detDr, this.CurrentState, false);

                detDr[custData.T_Cust_Deliver_Det.CustDlvNoColumn.ColumnName] = MainNo;
                detDr[custData.T_Cust_Deliver_Det.CardnoColumn.ColumnName] = cardNo;
                // Gets a CardSku that is unique within this card's serial prefix (see
                // getNewCardSku). setNewBillId may renumber it at save time.
                detDr[custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName] = getNewCardSku(cardNo);
                detDr[custData.T_Cust_Deliver_Det.SkuColumn.ColumnName] = TranItem.TranDtSkuRow["Sku"];
                detDr[custData.T_Cust_Deliver_Det.StyleColumn.ColumnName] = TranItem.TranDtSkuRow["Style"];
                detDr[custData.T_Cust_Deliver_Det.ClrColumn.ColumnName] = TranItem.TranDtSkuRow["Clr"];
                detDr[custData.T_Cust_Deliver_Det.SizeColumn.ColumnName] = TranItem.TranDtSkuRow["Size"];
                detDr[custData.T_Cust_Deliver_Det.QtyColumn.ColumnName] = 1;
                detDr[custData.T_Cust_Deliver_Det.PriceColumn.ColumnName] = TranItem.TranDtSkuRow["Price"];
                detDr[custData.T_Cust_Deliver_Det.FobColumn.ColumnName] = TranItem.TranDtSkuRow["Fob"];

                // Marked unlocked, so the row can be deleted and its quantity is not capped by an
                // order.
                detDr[custFlagCol] = false;

                custData.T_Cust_Deliver_Det.Rows.Add(detDr);

                // Clears the box for the next scan, then recalculates the totals with the card's
                // discount.
                tbSku.Text = "";

                CalcAmount(false);
            }
        }

        /// <summary>
        /// Deletes only unlocked rows. Rows that come from the card's order silently ignore the
        /// button.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (gridStyle.CurrentRow == null)
                return;
            DataRow currRow = ((DataRowView)gridStyle.CurrentRow.DataBoundItem).Row;
            if (currRow == null || Convert.ToBoolean(currRow[custFlagCol]))
                return;
            if (MessageBox.Show("确实删除选中行吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // A row added in this session is dropped outright. A row loaded from the server is
                // marked Deleted, so it stays in the table for the save to send as a deletion.
                if (currRow.RowState == DataRowState.Added)
                    custData.T_Cust_Deliver_Det.Rows.Remove(currRow);
                else
                    currRow.Delete();
                CalcAmount(false);
            }
        }

        /// <summary>
        /// Saves the bill. For New bills it first trims the detail list and builds the master row,
        /// then numbers the bill and serials, saves, applies the discount on the server, and offers
        /// payment and printing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //对新建单据进行一些默认值处理
            if (CurrentState == BillOperateState.New)
            {
                // Rows still at quantity 0, typically ordered styles the customer is not taking
                // now, are removed so that only real pickups are saved. When nothing remains, the
                // save stops.
                DataRow[] drs = custData.T_Cust_Deliver_Det.Select(custData.T_Cust_Deliver_Det.QtyColumn + "=0");
                foreach (DataRow drTemp in drs)
                {
                    custData.T_Cust_Deliver_Det.Rows.Remove(drTemp);
                }
                if (custData.T_Cust_Deliver_Det.Count == 0)
                {
                    MessageBox.Show("请输入有效提货数量!");
                    return;
                }
                // Exactly one master row is rebuilt each time, so pressing OK twice does not
                // duplicate it. The dates use today, and Status starts at 0.
                custData.T_Cust_Deliver_Mstr.Clear();
                DataRow newDr = custData.T_Cust_Deliver_Mstr.NewRow();
                newDr[custData.T_Cust_Deliver_Mstr.CustDlvNoColumn.ColumnName] = MainNo;
                newDr[custData.T_Cust_Deliver_Mstr.DlvDateColumn.ColumnName] = System.DateTime.Today.ToString("yyyy-MM-dd");
                newDr[custData.T_Cust_Deliver_Mstr.PactNoColumn.ColumnName] = custData.TSpecCard.Rows[0][custData.TSpecCard.PactNoColumn.ColumnName];
                newDr[custData.T_Cust_Deliver_Mstr.StoreColumn.ColumnName] = GlobalVars.StoreId;
                newDr[custData.T_Cust_Deliver_Mstr.CreatorColumn.ColumnName] = GlobalVars.UserId;
                newDr[custData.T_Cust_Deliver_Mstr.CreateDateColumn.ColumnName] = DateTime.Today;
                newDr[custData.T_Cust_Deliver_Mstr.OprColumn.ColumnName] = GlobalVars.UserId;
                newDr[custData.T_Cust_Deliver_Mstr.OpDateColumn.ColumnName] = DateTime.Today;
                newDr[custData.T_Cust_Deliver_Mstr.StatusColumn.ColumnName] = 0;
                custData.T_Cust_Deliver_Mstr.Rows.Add(newDr);
            }
            //处理单号流水档内容
            setNewBillId();
            // The save result gates everything after it. On failure only a message is shown and
            // the form stays open.
            if (custObj.SaveData_CustDeliverMstrAndDet(custData))
            {
                // Passes the bill number, user, the fixed flag "1", the applied discount and the
                // typed amount owed. The first result row holds a flag in column 0 and a message
                // in column 1; any flag other than 1 shows the message.
                DataSet dsRet = custObj.RunProc("PChgSpecCust_PosUseDis"
                    , MainNo
                    , GlobalVars.UserId
                    , "1"
                    , txtFactSupDis.Value.ToString()
                    , txtDisAmt.Text
                    );
                DataTable dt = dsRet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    int rowFlag = Convert.ToInt32(dt.Rows[0][0]);
                    string strErr = Convert.ToString(dt.Rows[0][1]);
                    if (rowFlag != 1)
                        MessageBox.Show(strErr);
                }

                // Only new bills with a positive amount owed open the payment dialog. The card
                // number comes from the loaded card when there is one, otherwise from the text
                // box.
                if (CurrentState == BillOperateState.New)
                {
                    double payDisAmt = 0;
                    double.TryParse(this.txtDisAmt.Text, out payDisAmt);
                    if (payDisAmt > 0)
                    {
                        string custNo = custData.TSpecCard.Count > 0 ? custData.TSpecCard[0].CardNo : txtCardNo.Text;
                        BillPayForm bf = new BillPayForm(BillOperationState.EditPayBill, custNo, MainNo, payDisAmt);
                        bf.ShowDialog();
                    }
                }

                // Setting DialogResult closes a modal form only after this handler returns, so the
                // print question below is still shown first.
                DialogResult = DialogResult.OK;
                if (MessageBox.Show("保存成功，是否打印？", "系统提示"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataSet antiDs = custObj.GetAllByCustNo4Print(MainNo);
                    XiAnPtddCustPrintForm pf = new XiAnPtddCustPrintForm(antiDs);
                    pf.ShowDialog(this);
                }
            }
            else
            {
                MessageBox.Show("保存失败！");
                return;
            }
        }

        #region "自定义方法"

        /// <summary>
        /// 获取单据的数据集
        /// </summary>
        private void InitData()
        {
            // Opens an existing bill only when the caller set MainNo. A New bill with no number
            // stays empty until a card is entered.
            if (!string.IsNullOrEmpty(MainNo))
            {
                DataSet dsTemp = custObj.GetAllByCustNo(MainNo);
                if (null != dsTemp)
                {
                    custData.Clear();
                    custData.Merge(dsTemp);
                    BindData();
                }
            }
        }

        /// <summary>
        /// Shared by InitData and the card lookup. It refreshes helper columns, sets scan-panel
        /// visibility, binds the card into both panels and recomputes amounts.
        /// </summary>
        private void BindData()
        {
            // Repeated here because merged server data arrives without the helper columns or with
            // stale values.
            AddFlag4Cust(custData, custFlagCol);
            GetQty4Cust(custData, orderQtyCol, custQtyCol);

            // Without a card row nothing is bound, and the panels keep whatever they showed
            // before.
            if (custData.TSpecCard.Rows.Count > 0)
            {
                object objStatus = custData.TSpecCard.Rows[0][custData.TSpecCard.CanChangeColumn.ColumnName];
                // A null, DBNull or false CanChange lets scanning show outside View state. A true
                // value keeps the barcode panel hidden.
                if (objStatus == null
                 || objStatus == DBNull.Value
                 || !Convert.ToBoolean(objStatus))
                {
                    PanelInput.Visible = (this.CurrentState != BillOperateState.View);
                }
                else
                {
                    PanelInput.Visible = false;
                }

                // The card row fills both the head and sale panels. For existing bills, the first
                // detail row then overrides the head fields it shares, such as card number and
                // consumer details.
                DataBind(PanelHead, custData.TSpecCard.Rows[0], CurrentState, true);
                DataBind(PanelSale, custData.TSpecCard.Rows[0], CurrentState, true);
                if (CurrentState != BillOperateState.New && custData.T_Cust_Deliver_Det.Rows.Count > 0)
                    DataBind(PanelHead, custData.T_Cust_Deliver_Det.Rows[0], BillOperateState.View, true);

                // Recomputes in non-edit mode, so the applied discount starts from the card's
                // discount rather than from a typed amount.
                CalcAmount(false);
            }
        }

        /// <summary>
        /// 初始化网格
        /// </summary>
        private void InitGrid()
        {
            //tabPageStyle
            gridStyle.AddCheckBoxColumn(custFlagCol, "卡定款号", 80);
            // Columns bind by name to detail-table fields and to the helper columns. Quantity is
            // the only column gridStyle_CellValidating checks.
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName, "流水码", 120);
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.SkuColumn.ColumnName, "条码", 100);
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.StyleColumn.ColumnName, "款号", 100);
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.ClrColumn.ColumnName, "颜色", 80);
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.SizeColumn.ColumnName, "尺码", 80);
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.PriceColumn.ColumnName, "合同价/零售价", 120);
            gridStyle.AddTextBoxColumn(orderQtyCol, "订货数", 80);
            gridStyle.AddTextBoxColumn(custQtyCol, "已提数", 80);
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.QtyColumn.ColumnName, "提货数量", 100, false);
            gridStyle.AddTextBoxColumn(custData.T_Cust_Deliver_Det.AmountColumn.ColumnName, "金额", 100);

            // The grid binds through the dataset and member name, so rows added or merged into the
            // detail table show up without rebinding. Sorting by CardSku keeps locked and scanned
            // rows in serial order.
            gridStyle.MyDataSource.DataSource = custData;
            gridStyle.MyDataSource.DataMember = custData.T_Cust_Deliver_Det.TableName;
            gridStyle.MyDataSource.Sort = custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName;
            gridStyle.OwnerForm = this;

            //tabPageSize
            gridSpecSize.AddTextBoxHideColumn(custData.TSpecOrdSize.GrpOrderNoColumn.ColumnName, "量体编号", 255);
            gridSpecSize.AddTextBoxHideColumn(custData.TSpecOrdSize.CardSkuColumn.ColumnName, "流水码", 255);
            gridSpecSize.AddTextBoxHideColumn(custData.TSpecOrdSize.SizeGIdColumn.ColumnName, "尺码组", 255);
            gridSpecSize.AddTextBoxColumn(custData.TSpecOrdSize.RowNoColumn.ColumnName, "序号", 60);
            gridSpecSize.AddTextBoxColumn(custData.TSpecOrdSize.SpecNoColumn.ColumnName, "量体项目", 100);
            gridSpecSize.AddTextBoxColumn(custData.TSpecOrdSize.SizeColumn.ColumnName, "量体尺寸", 80);

            // Spec-size rows for every style load at once. The size tab narrows them with a
            // CardSku filter when it is opened.
            gridSpecSize.MyDataSource.DataSource = custData;
            gridSpecSize.MyDataSource.DataMember = custData.TSpecOrdSize.TableName;
            gridSpecSize.MyDataSource.Sort = custData.TSpecOrdSize.RowNoColumn.ColumnName;
        }

        /// <summary>
        /// 绑定数据对象到界面
        /// </summary>
        private void InitContol()
        {
            //tabPageStyle
            this.txtCardNo.Tag = custData.T_Cust_Deliver_Det.CardnoColumn.ColumnName;
            // Each Tag is a column name that DataBind looks up in whichever row it is given. Head
            // fields come from detail columns and sale fields from card columns, which is why
            // BindData can bind both tables into PanelHead.
            this.txtConsumerName.Tag = custData.T_Cust_Deliver_Det.ConsumerNameColumn.ColumnName;
            this.combSex.Tag = custData.T_Cust_Deliver_Det.SexColumn.ColumnName;
            this.txtDeptId.Tag = custData.T_Cust_Deliver_Det.DeptIdColumn.ColumnName;

            this.combCardType.Tag = custData.TSpecCard.CardTypeColumn.ColumnName;
            this.chkCanSaleProm.Tag = custData.TSpecCard.CanSalePromColumn.ColumnName;
            this.chkCanChange.Tag = custData.TSpecCard.CanChangeColumn.ColumnName;
            this.txtTotalAmount.Tag = custData.TSpecCard.TotalAmountColumn.ColumnName;
            this.txtExpenditure.Tag = custData.TSpecCard.ExpenditureColumn.ColumnName;
            // Both discount spinners are tagged with the card's SupDis. Binding sets them to the
            // same value, and CalcAmount then treats txtSupDis as the card rate and txtFactSupDis
            // as the rate applied.
            this.txtFactSupDis.Tag = custData.TSpecCard.SupDisColumn.ColumnName;
            this.txtSupDis.Tag = custData.TSpecCard.SupDisColumn.ColumnName;

            //tabpCard
            this.textCardNo.Tag = custData.TSpecCard.CardNoColumn.ColumnName;
            this.textCardName.Tag = custData.TSpecCard.CardNameColumn.ColumnName;
            this.textMobil.Tag = custData.TSpecCard.MobilColumn.ColumnName;
            this.textDept.Tag = custData.TSpecCard.DeptColumn.ColumnName;
            this.cbbCardType.Tag = custData.TSpecCard.CardTypeColumn.ColumnName;
            this.textSupDis.Tag = custData.TSpecCard.SupDisColumn.ColumnName;
            this.textTotalAmount.Tag = custData.TSpecCard.TotalAmountColumn.ColumnName;
            this.textExpenditure.Tag = custData.TSpecCard.ExpenditureColumn.ColumnName;
            this.textAddr.Tag = custData.TSpecCard.AddrColumn.ColumnName;
            this.timeEndDate.Tag = custData.TSpecCard.EndDateColumn.ColumnName;
            this.cbbStatus.Tag = custData.TSpecCard.StatusColumn.ColumnName;
            this.textCardInfo.Tag = custData.TSpecCard.CardInfoColumn.ColumnName;
            this.textReadMe.Tag = custData.TSpecCard.ReadMeColumn.ColumnName;

            this.textConsumerNo.Tag = custData.TSpecCard.ConsumerNoColumn.ColumnName;
            this.textPactNo.Tag = custData.TSpecCard.PactNoColumn.ColumnName;
            this.cbCanSaleProm.Tag = custData.TSpecCard.CanSalePromColumn.ColumnName;
            this.cbCanChange.Tag = custData.TSpecCard.CanChangeColumn.ColumnName;
            this.cbSurvey.Tag = custData.TSpecCard.IsSurveyColumn.ColumnName;
            this.cbIsPrint.Tag = custData.TSpecCard.IsPrintColumn.ColumnName;
            this.textMakeCard.Tag = custData.TSpecCard.MakeCardColumn.ColumnName;
            this.timeMakeDate.Tag = custData.TSpecCard.MakeDateColumn.ColumnName;

            // Combos are bound to lookup tables inside custData, so they fill when a card lookup
            // or bill load merges rows in.
            this.combSex.DataSource = this.custData.TSysGeneralCode;
            this.combSex.ValueMember = this.custData.TSysGeneralCode.CodeIdColumn.ColumnName;
            this.combSex.DisplayMember = this.custData.TSysGeneralCode.CodeDescColumn.ColumnName;

            this.combCardType.DataSource = this.custData.VSpecCard_type;
            this.combCardType.ValueMember = this.custData.VSpecCard_type.cardtypeColumn.ColumnName;
            this.combCardType.DisplayMember = this.custData.VSpecCard_type.typenameColumn.ColumnName;

            this.cbbCardType.DataSource = this.custData.VSpecCard_type;
            this.cbbCardType.ValueMember = this.custData.VSpecCard_type.cardtypeColumn.ColumnName;
            this.cbbCardType.DisplayMember = this.custData.VSpecCard_type.typenameColumn.ColumnName;

            this.cbbStatus.DataSource = this.custData.VSpecCard_status;
            this.cbbStatus.ValueMember = this.custData.VSpecCard_status.statusColumn.ColumnName;
            this.cbbStatus.DisplayMember = this.custData.VSpecCard_status.descrptColumn.ColumnName;

        }

        /// <summary>
        /// 根据窗体的操作状态设置界面
        /// </summary>
        /// <param name="bos">BillOperateState</param>
        private void InitView(BillOperateState bos)
        {
            // Starts with every head and sale field read-only or disabled. For New bills it
            // re-enables only the control tagged with the card-number column, so the card can be
            // typed.
            SetControlExclude(this.PanelSale, "$ALL", false);
            SetControlExclude(this.PanelHead, "$ALL", false);

            // The barcode panel stays hidden until BindData decides, from the card, whether
            // scanning is allowed.
            PanelInput.Visible = false;
            gridSpecSize.ReadOnly = true;

            gridStyle.ReadOnly = (this.CurrentState == BillOperateState.View);
            this.btnOK.Enabled = (this.CurrentState == BillOperateState.New || this.CurrentState == BillOperateState.Edit);
            if (this.CurrentState == BillOperateState.View)
                this.PanelSale.Visible = false;
            if (this.CurrentState == BillOperateState.New)
                SetControlExclude(this.PanelHead, custData.T_Cust_Deliver_Det.CardnoColumn.ColumnName, true);

            this.Text = "团购客户提货--";
            switch (bos)
            {
                case BillOperateState.New:
                    this.Text += "新增";
                    break;
                case BillOperateState.Edit:
                    this.Text += "编辑";
                    break;
                case BillOperateState.View:
                    this.Text += "详细";
                    break;
            }

            // The user's floor becomes the applied discount's minimum, rounded to two places. For
            // example, "0.856" gives 0.86. Text that does not parse leaves the designer minimum in
            // place.
            PosDiscount = custObj.GetPosDiscountByUser(GlobalVars.UserId);
            decimal maxDis = 0;
            if(decimal.TryParse(PosDiscount,out maxDis))
            {
                this.txtFactSupDis.Minimum = decimal.Round(maxDis, 2);
            }
        }

        private void txtSupDis_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 绑定数据对象到界面
        /// </summary>
        /// <param name="ctls">需要绑定的面板</param>
        /// <param name="dr">需要绑定的数据行</param>
        /// <param name="bos">BillOperateState</param>
        /// <param name="bind">绑定方向: true=从数据源到界面，false=从界面到数据源</param>
        /// <returns>成功</returns>
        private bool DataBind(Control ctls, DataRow dr, BillOperateState bos, bool bind)
        {
            // Walks the control tree depth-first and moves values between tagged controls and the
            // named columns of dr. Bind true goes from row to control; false goes from control to
            // row. Tags naming columns the row lacks are skipped, so one panel can be bound from
            // several tables.
            foreach (Control ctl in ctls.Controls)
            {
                if (ctl.HasChildren)
                {
                    // A container is recursed into and then also examined itself. A failure in any
                    // child stops the whole walk.
                    if (!DataBind(ctl, dr, bos, bind)) return false;
                }

                string fieldName = string.Empty;
                if (ctl.Tag == null) continue;

                fieldName = ctl.Tag.ToString();
                #region "数据绑定"
                if (ctl is TextBox)
                {
                    if (!dr.Table.Columns.Contains(fieldName)) continue;
                    if (bind)
                    {
                        ((TextBox)ctl).Text = dr[fieldName].ToString();
                        if (bos == BillOperateState.View)
                            ((TextBox)ctl).ReadOnly = true;
                    }
                    else
                    {
                        // When writing back, read-only columns are left alone. A blank numeric box
                        // is skipped rather than converted, because converting an empty string to
                        // a decimal would throw.
                        if (dr.Table.Columns[fieldName].ReadOnly) continue;

                        if ((ctl is MyNumericTextBox) && ((TextBox)ctl).Text.Trim() == "")
                            continue;
                        if (ctl is MyNumericTextBox)
                            dr[fieldName] = Convert.ToDecimal(((TextBox)ctl).Text.Trim());
                        else
                            dr[fieldName] = ((TextBox)ctl).Text.Trim();
                    }
                }

                if (ctl is ComboBox)
                {
                    if (!dr.Table.Columns.Contains(fieldName)) continue;
                    if (bind)
                    {
                        if (((ComboBox)ctl).DataSource == null)
                            ((ComboBox)ctl).Text = dr[fieldName].ToString();
                        else
                        {
                            if (dr[fieldName].Equals(null) || dr[fieldName].Equals(DBNull.Value)) continue;
                            // Mono matches SelectedValue by Equals, so the value takes the type of the list's value column.
                            DataTable valueList = ((ComboBox)ctl).DataSource as DataTable;
                            ((ComboBox)ctl).SelectedValue = valueList == null ? dr[fieldName] : Convert.ChangeType(dr[fieldName], valueList.Columns[((ComboBox)ctl).ValueMember].DataType);
                        }
                        if (bos == BillOperateState.View)
                            ((ComboBox)ctl).Enabled = false;
                    }
                    else
                    {
                        if (((ComboBox)ctl).DataSource == null)
                            dr[fieldName] = ((ComboBox)ctl).Text;
                        else
                        {
                            if (null != ((ComboBox)ctl).SelectedValue)
                            {
                                dr[fieldName] = ((ComboBox)ctl).SelectedValue;
                            }
                        }
                    }
                }
                // Check boxes are written back as byte 1 or 0, not bool. A DBNull value leaves the
                // box's current state when binding.
                if (ctl is CheckBox)
                {
                    if (!dr.Table.Columns.Contains(fieldName)) continue;
                    if (bind)
                    {
                        if (dr[fieldName] != DBNull.Value)
                            ((CheckBox)ctl).Checked = Convert.ToBoolean(dr[fieldName]);
                        if (bos == BillOperateState.View)
                            ((CheckBox)ctl).Enabled = false;
                    }
                    else
                        dr[fieldName] = (((CheckBox)ctl).Checked ? (byte)1 : (byte)0);
                }

                // A DBNull date shows as the current time. Writing back stores the picker's value
                // formatted by MyFormater.GetShortDate.
                if (ctl is DateTimePicker)
                {
                    if (!dr.Table.Columns.Contains(fieldName)) continue;
                    if (bind)
                    {
                        // Mono's DateTimePicker.Text takes only its own display format, so the value is set from the column.
                        ((DateTimePicker)ctl).Value = dr[fieldName] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dr[fieldName]);
                        if (bos == BillOperateState.View)
                            ((DateTimePicker)ctl).Enabled = false;
                    }
                    else
                        dr[fieldName] = MyFormater.GetShortDate(((DateTimePicker)ctl).Value);
                }

                if (ctl is NumericUpDown)
                {
                    if (!dr.Table.Columns.Contains(fieldName)) continue;
                    if (bind)
                    {
                        // Blank values are skipped. The minimum is lowered to the row value when
                        // that value is below the user's floor, so assigning Value does not throw.
                        // For example, floor 0.85 and row 0.8 give Minimum 0.8; row 0.9 keeps
                        // Minimum 0.85.
                        if (dr[fieldName].ToString().Trim() == "") continue;
                        decimal ct1 = Convert.ToDecimal(dr[fieldName].ToString());
                        decimal posDis;
                        if (!decimal.TryParse(PosDiscount, out posDis))
                            posDis = ((NumericUpDown)ctl).Minimum;
                        ((NumericUpDown)ctl).Minimum = ct1 > posDis ? posDis : ct1;
                        ((NumericUpDown)ctl).Value = ct1;

                        if (bos == BillOperateState.View)
                            ((NumericUpDown)ctl).Enabled = false;
                    }
                    else
                        dr[fieldName] = ((NumericUpDown)ctl).Value;
                }
                #endregion
            }
            return true;
        }

        /// <summary>
        /// 设置按钮的状态
        /// </summary>
        /// <param name="ctls">控件</param>
        /// <param name="exStr">控件ID</param>
        /// <param name="exFlag">设置标志</param>
        private void SetControlExclude(Control ctls, string exStr, bool exFlag)
        {
            // Null or blank selectors change nothing. "$ALL" (any case) matches every supported
            // control. Any other list is wrapped in commas so that matching a tag needs the whole
            // comma-delimited name: "CardNo" becomes ",CardNo," and does not match a tag like
            // "CardNoX".
            if (null == exStr || exStr.Trim() == "") return;
            if (exStr.ToUpper() != "$ALL")
            {
                if (exStr.Substring(0, 1) != ",")
                    exStr = "," + exStr;
                if (exStr.Substring(exStr.Length - 1, 1) != ",")
                    exStr += ",";
            }
            for (int i = 0; i < ctls.Controls.Count; i++)
            {
                Control ctl = ctls.Controls[i];
                string ctlStr = "," + ctl.Tag + ",";
                // Matching ignores case. A flag of true unlocks matched controls: text boxes by
                // clearing ReadOnly, the rest by enabling them. False does the opposite.
                if (exStr.ToUpper() == "$ALL" || exStr.ToUpper().Contains(ctlStr.ToUpper()))
                {
                    if (ctl is TextBox)
                    {
                        ((TextBox)ctl).ReadOnly = !exFlag;
                    }
                    else if (ctl is ComboBox)
                    {
                        ((ComboBox)ctl).Enabled = exFlag;
                    }
                    else if (ctl is DateTimePicker)
                    {
                        ((DateTimePicker)ctl).Enabled = exFlag;
                    }
                    else if (ctl is NumericUpDown)
                    {
                        ((NumericUpDown)ctl).Enabled = exFlag;
                    }
                    else if (ctl is CheckBox)
                    {
                        ((CheckBox)ctl).Enabled = exFlag;
                    }
                    else if (ctl is RadioButton)
                    {
                        ((RadioButton)ctl).Enabled = exFlag;
                    }
                }
                // The already normalised selector is passed down, so nested panels match the same
                // way.
                if (ctl.Controls.Count > 0)
                {
                    SetControlExclude(ctl, exStr, exFlag);
                }
            }
        }

        /// <summary>
        /// 从WS获取单据ID
        /// </summary>
        /// <param name="idSet">单据标识的数据集</param>
        /// <param name="billType">单据类型</param>
        /// <param name="whereStr">WHERE条件</param>
        /// <param name="externStr">额外条件</param>
        /// <returns>单据号</returns>
        private string getNewBillId(DataSet idSet, string billType, string whereStr, string externStr, int curFlg)
        {
            // The server call takes the whole dataset passed in, along with the bill type, the
            // where text, an extra key and the flag. Any exception propagates to callers, which
            // turn it into a message.
            TSpecCustDeliverData dataSet = new TSpecCustDeliverData();
            dataSet.TSysBillIdGen.Merge(idSet.Tables[dataSet.TSysBillIdGen.TableName]);
            return custObj.Proc_GetNewId(idSet, billType, whereStr, externStr, curFlg);
        }

        /// <summary>
        /// 设置单据号主档细档流水号
        /// </summary>
        private void setNewBillId()
        {
            //如果是新增单据，通过ws取得新单据id
            if (CurrentState == BillOperateState.New)
            {
                try
                {
                    // New bills get a fresh bill number at save time. It is stamped on the master
                    // row and each detail row, deleted ones excepted.
                    MainNo = getNewBillId(custData, "A1414", "", "", 1);
                }
                catch
                {
                    MessageBox.Show("取提货单号失败！");
                    return;
                }

                foreach (DataRow dr in custData.T_Cust_Deliver_Mstr.Rows)
                {
                    dr[custData.T_Cust_Deliver_Mstr.CustDlvNoColumn.ColumnName] = MainNo;
                }
                foreach (DataRow dr in custData.T_Cust_Deliver_Det.Rows)
                {
                    dr[custData.T_Cust_Deliver_Det.CustDlvNoColumn.ColumnName] = MainNo;
                }
            }

            // Only unlocked rows added in this session get renumbered, taken in CardSku order.
            // Locked rows from the order and rows already saved keep their serial.
            DataRow[] drs = custData.T_Cust_Deliver_Det.Select(custFlagCol + "=false", custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName, DataViewRowState.Added);
            if (drs.Length > 0)
            {
                string cardNo = custData.TSpecCard.Rows[0][custData.TSpecCard.CardNoColumn.ColumnName].ToString();
                try
                {
                    DetNo = getNewBillId(custData, "A1414_1", "", cardNo, 1);
                }
                catch
                {
                    MessageBox.Show("取零售流水码失败！");
                    return;
                }
                // The serial is split into a prefix and a three-digit counter. For example, a
                // number ending in 005 with two added rows yields counters 005 and 006. A counter
                // that passes 999 formats as four digits.
                string tempDetNoL3 = DetNo.Substring(0, DetNo.Length - 3);
                string tempDetNoR3 = DetNo.Remove(0, DetNo.Length - 3);
                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow dr = drs[i];
                    int tempFlg = Convert.ToInt32(tempDetNoR3) + i;
                    dr[custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName] = tempDetNoL3 + tempFlg.ToString("000");
                }

            }
        }

        //根据当前卡对应的流水码取当前流水码的最大值
        private string getNewCardSku(string cardNo)
        {
            // Builds the next CardSku for a scanned row from DetNo, which tbSku_KeyPress must
            // fetch first. Rows already sharing the prefix are sorted so the last one holds the
            // highest counter.
            string tempCardSku = DetNo;
            string tempCardSkuL3 = tempCardSku.Substring(0, tempCardSku.Length - 3);
            string tempCardSkuR3 = tempCardSku.Remove(0, tempCardSku.Length - 3);
            DataRow[] drs = custData.T_Cust_Deliver_Det.Select(custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName
                + " like '" + tempCardSkuL3 + "%'", custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName);
            string lastFlg = "000";
            if (drs.Length > 0)
            {
                lastFlg = drs[drs.Length - 1][custData.T_Cust_Deliver_Det.CardSkuColumn.ColumnName].ToString();
                lastFlg = lastFlg.Remove(0, lastFlg.Length - 3);
            }
            // Uses the fetched counter when it is ahead of every existing row, otherwise the last
            // row plus one. For example, with DetNo ending 005 and no rows it gives 005; with rows
            // up to 007 it gives 008.
            int flg = Convert.ToInt32(tempCardSkuR3) > Convert.ToInt32(lastFlg) ? Convert.ToInt32(tempCardSkuR3) : Convert.ToInt32(lastFlg) + 1;
            return tempCardSkuL3 + flg.ToString("000");
        }

        /// <summary>
        /// Recomputes remaining balance, pickup total, amount over balance and the discount on that
        /// excess. The false branch applies the card's discount; the true branch derives the
        /// discount from an amount the user typed.
        /// </summary>
        private void CalcAmount(bool isEdit)
        {
            decimal totalAmount = 0;
            decimal payAmount = 0;
            decimal.TryParse(txtTotalAmount.Text, out totalAmount);
            decimal.TryParse(txtExpenditure.Text, out payAmount);

            // Remaining balance is face amount minus spent, never below 0. For example, 1000 and
            // 300 give 700.
            txtRemain.Text = totalAmount - payAmount >= 0 ? Convert.ToString(totalAmount - payAmount) : "0";

            decimal saleTotalAmount = 0;
            decimal supDis = 0;
            decimal maxSupDis = 0;
            decimal diffAmount = 0;
            decimal payDisAll = 0;
            decimal realDis = 0;
            decimal price = 0;
            int saleQty = 0;

            decimal.TryParse(txtRemain.Text, out maxSupDis);
            // Sums price times quantity over every bound grid row, so filtering or sorting the
            // grid does not change the total. Unparseable values count as 0.
            foreach (DataGridViewRow dgr in this.gridStyle.Rows)
            {
                DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;
                price = 0;
                saleQty = 0;
                decimal.TryParse(dr[custData.T_Cust_Deliver_Det.PriceColumn.ColumnName].ToString(), out price);
                int.TryParse(dr[custData.T_Cust_Deliver_Det.QtyColumn.ColumnName].ToString(), out saleQty);
                saleTotalAmount += price * saleQty;
            }
            this.txtTotal.Text = saleTotalAmount.ToString();
            // Only the part of the total beyond the remaining balance is owed, with a floor of 0.
            // For example, a total of 1000 against a balance of 700 gives 300. With nothing owed,
            // the amount box is locked and reset to 0.
            diffAmount = saleTotalAmount - maxSupDis;
            diffAmount = diffAmount >= 0 ? diffAmount : 0;
            this.txtDisAll.Text = diffAmount.ToString();
            this.txtDisAmt.ReadOnly = (diffAmount == 0);
            decimal.TryParse(txtDisAmt.Text, out payDisAll);

            if (diffAmount == 0)
                this.txtDisAmt.Text = "0";

            if (isEdit)
            {
                // Edit mode: the rate is typed amount over excess, or 1 when nothing is owed. For
                // example, 270 of 300 gives 0.9. A rate outside the spinner's range is clamped and
                // the amount rewritten: 100 of 300 with a minimum of 0.8 becomes 0.8 and 240.
                realDis = diffAmount != 0 ? payDisAll / diffAmount : 1;
                if (realDis < txtFactSupDis.Minimum)
                {
                    this.txtFactSupDis.Value = this.txtFactSupDis.Minimum;
                    this.txtDisAmt.Text = Convert.ToString(diffAmount * txtFactSupDis.Value);
                }
                else if (realDis > txtFactSupDis.Maximum)
                {
                    this.txtFactSupDis.Value = this.txtFactSupDis.Maximum;
                    this.txtDisAmt.Text = Convert.ToString(diffAmount * txtFactSupDis.Value);
                }
                else
                    this.txtFactSupDis.Value = realDis;
            }
            else
            {
                // Normal mode starts from the card's rate, clamps it to the applied spinner's
                // range, and sets the amount to excess times rate. For example, 300 at 0.8 gives
                // 240.
                supDis = txtSupDis.Value;
                if (supDis < txtFactSupDis.Minimum)
                {
                    this.txtFactSupDis.Value = this.txtFactSupDis.Minimum;
                }
                else if (supDis > txtFactSupDis.Maximum)
                {
                    this.txtFactSupDis.Value = this.txtFactSupDis.Maximum;
                }
                else
                    this.txtFactSupDis.Value = supDis;
                this.txtDisAmt.Text = Convert.ToString(diffAmount * txtFactSupDis.Value);
            }
        }

        /// <summary>
        /// 团购客户款号信息的标志设置
        /// </summary>
        /// <param name="dstData">传入的数据集</param>
        /// <param name="custFlagCol">是否锁定列</param>
        public static void AddFlag4Cust(TSpecCustDeliverData dstData, string custFlagCol)
        {
            // Adds the lock column if missing, then marks each detail row true when the
            // order-style table has a row with the same card number and CardSku. The filter uses
            // the detail table's column names, so the order-style table is expected to carry
            // columns named the same.
            TSpecCustDeliverData.T_Cust_Deliver_DetDataTable detDetable = dstData.T_Cust_Deliver_Det;
            TSpecCustDeliverData.TSpecGrpOrderStyleDataTable orderStyleTable = dstData.TSpecGrpOrderStyle;

            if (!detDetable.Columns.Contains(custFlagCol))
                detDetable.Columns.Add(custFlagCol, typeof(bool));

            string custCardCol = detDetable.CardnoColumn.ColumnName;
            string custSkuCol = detDetable.CardSkuColumn.ColumnName;

            foreach (DataRow detDr in detDetable)
            {
                string strCardNo = detDr[custCardCol].ToString();
                string strCardSku = detDr[custSkuCol].ToString();
                DataRow[] orderDrs = orderStyleTable.Select(custCardCol + " ='" + strCardNo + "' and " + custSkuCol + "='" + strCardSku + "'");
                if (orderDrs == null || orderDrs.Length == 0)
                {
                    detDr[custFlagCol] = false;
                }
                else
                {
                    detDr[custFlagCol] = true;
                }
            }
        }

        /// <summary>
        /// 团购客户款号信息的数量初始化
        /// </summary>
        /// <param name="dstData">传入的数据集</param>
        /// <param name="orderQtyCol">预定数量</param>
        /// <param name="custQtyCol">已提货数量</param>
        public static void GetQty4Cust(TSpecCustDeliverData dstData, string orderQtyCol, string custQtyCol)
        {
            // Adds the quantity helper columns if missing and fills them from the first
            // order-style row with the same CardSku. Card number is not compared.
            TSpecCustDeliverData.T_Cust_Deliver_DetDataTable detDetable = dstData.T_Cust_Deliver_Det;
            TSpecCustDeliverData.TSpecGrpOrderStyleDataTable orderStyleTable = dstData.TSpecGrpOrderStyle;

            if (!detDetable.Columns.Contains(orderQtyCol))
                detDetable.Columns.Add(orderQtyCol, typeof(int));

            if (!detDetable.Columns.Contains(custQtyCol))
                detDetable.Columns.Add(custQtyCol, typeof(int));

            string custSkuCol = detDetable.CardSkuColumn.ColumnName;

            foreach (DataRow detDr in detDetable)
            {
                string strCardSku = detDr[custSkuCol].ToString();

                DataRow[] orderDrs = orderStyleTable.Select(custSkuCol + "='" + strCardSku + "'");

                // Rows with no matching order row keep DBNull in both helper columns. Validation
                // later reads these as 0.
                if (orderDrs == null || orderDrs.Length == 0)
                {

                    continue;
                }
                detDr[orderQtyCol] = orderDrs[0][orderStyleTable.QtyColumn.ColumnName];

                int custQty = 0;
                // A picked-up quantity that is missing or not numeric counts as 0.
                if (orderDrs[0][orderStyleTable.DeliverQtyColumn.ColumnName] != null)
                    int.TryParse(orderDrs[0][orderStyleTable.DeliverQtyColumn.ColumnName].ToString(), out custQty);
                detDr[custQtyCol] = custQty;
            }
        }

        public static void GetPriceFromPact4Cust(TSpecCustDeliverData dstData, string lockCol)
        {
            // Looks up each detail row's style in the contract detail table and copies the first
            // match's fact price into the row's price. Rows whose style has no contract entry keep
            // their current price.
            TSpecCustDeliverData.T_Cust_Deliver_DetDataTable detDetable = dstData.T_Cust_Deliver_Det;
            TSpecCustDeliverData.TSpecPactDetDataTable pactDetable = dstData.TSpecPactDet;

            string pactStyleCol = pactDetable.StyleColumn.ColumnName;

            foreach (DataRow detDr in detDetable)
            {
                if (!(!Convert.ToBoolean(detDr[lockCol]) && Convert.ToBoolean(detDr[lockCol])))
                {
                    string strPactStyle = detDr[pactStyleCol].ToString();

                    DataRow[] pactDrs = pactDetable.Select(pactStyleCol + "='" + strPactStyle + "'");

                    if (pactDrs != null && pactDrs.Length > 0)
                    {
                        detDr[detDetable.PriceColumn.ColumnName] = pactDrs[0][pactDetable.FactPriceColumn];
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Leaving the amount box recalculates in edit mode, so the applied discount follows the
        /// typed amount, clamped to its range.
        /// </summary>
        private void txtDisAmt_Leave(object sender, EventArgs e)
        {
            CalcAmount(true);
        }
    }
}
