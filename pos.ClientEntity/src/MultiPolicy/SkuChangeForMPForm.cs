/*
 * Runs a trade-up step over a working copy of the sale DataSet, a store id and a condition string.
 * Load splits an optional description off the condition, and Enter in the SKU box puts the scanned
 * code into that condition and queries it through tc_skuBL. The result's first cell gives the
 * amount and quantity, InputSku looks up the item, and AddRowData appends it to td_saled_dt.
 * Setting _ischok then locks the SKU box and lets btnOk_Click allow OK to close, after which the
 * caller reads RetData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;

namespace pos.ClientEntity.MultiPolicy
{
    /// <summary>
    /// Dialog where the cashier scans a trade-up item; on success RetData holds a copy of the sale
    /// with the new line added.
    /// </summary>
    public class SkuChangeForMPForm : Form
    {
        private Label label1;
        private Button btnOk;
        private Button btnCancel;
        private TextBox tbSku;
        private Label label2;
        private Label label5;
        private Label label7;
        private Label label9;
        private Label lblStyle;
        private Label lblClr;
        private Label lblSize;
        private Label lblAmount;
        private GroupBox groupBox1;
        private Label lblMsg;
        private Label label25;
        private Label label24;
        private Button button3;
        private Label label23;
        private Button button4;
        private Label label18;
        private Label label22;
        private Label label19;
        private Label label20;
        private Label label21;
        private Button button1;
        private Button button2;
        private Label lblQty;
        private Label label4;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Holds the working copy; it stays null when the parameterless constructor is used, and
        /// RetData then returns null.
        /// </summary>
        private DataSet _data = null;
        private string _storeid = string.Empty;
        /// <summary>
        /// Raw condition from the caller, cut down on Load to the text after "CONTENT"; the scanned
        /// SKU is inserted only where a "|" appears in it.
        /// </summary>
        private string _inskucon = string.Empty;
        private tc_skuBL tcskuobj = new tc_skuBL();
        /// <summary>
        /// Set to true only after a successful scan, and never reset, so it gates both the OK
        /// button and any further scans.
        /// </summary>
        private bool _ischok = false;

        public SkuChangeForMPForm()
        {
            InitializeComponent();
        }

        public SkuChangeForMPForm(DataSet indata, string store, string inskucondition) : this()
        {
            // Works on a copy so a cancelled dialog leaves the caller's DataSet untouched.
            _data = indata.Copy();
            // Passed to InputSku when the scanned item is looked up.
            _storeid = store;
            _inskucon = inskucondition;
        }

        /// <summary>
        /// After Cancel this is still the unchanged copy, not null.
        /// </summary>
        public DataSet RetData
        {
            get
            {
                return _data;
            }
        }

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
        /// Designer layout: tbSku upper-cases input and takes at most 25 characters; btnOk, button1
        /// and button3 all route to btnOk_Click, and btnCancel, button2 and button4 to
        /// btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSku = new TextBox();
            this.label1 = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.label2 = new Label();
            this.lblStyle = new Label();
            this.lblClr = new Label();
            this.label5 = new Label();
            this.lblSize = new Label();
            this.label7 = new Label();
            this.lblAmount = new Label();
            this.label9 = new Label();
            this.groupBox1 = new GroupBox();
            this.label25 = new Label();
            this.lblMsg = new Label();
            this.label24 = new Label();
            this.button3 = new Button();
            this.label23 = new Label();
            this.button4 = new Button();
            this.label18 = new Label();
            this.label22 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.lblQty = new Label();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSku
            // 
            this.tbSku.CharacterCasing = CharacterCasing.Upper;
            this.tbSku.Location = new Point(120, 134);
            this.tbSku.MaxLength = 25;
            this.tbSku.Name = "tbSku";
            this.tbSku.Size = new Size(265, 21);
            this.tbSku.TabIndex = 0;
            this.tbSku.KeyPress += new KeyPressEventHandler(this.tbSku_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new Point(36, 136);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 17);
            this.label1.TabIndex = 111;
            this.label1.Text = "换购商品：";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.FlatStyle = FlatStyle.System;
            this.btnOk.Location = new Point(120, 358);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(69, 22);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = FlatStyle.System;
            this.btnCancel.Location = new Point(232, 358);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(69, 22);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.Location = new Point(36, 173);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 17);
            this.label2.TabIndex = 112;
            this.label2.Text = "款号：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblStyle
            // 
            this.lblStyle.BorderStyle = BorderStyle.FixedSingle;
            this.lblStyle.FlatStyle = FlatStyle.Popup;
            this.lblStyle.Location = new Point(120, 171);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new Size(265, 21);
            this.lblStyle.TabIndex = 113;
            this.lblStyle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblClr
            // 
            this.lblClr.BorderStyle = BorderStyle.FixedSingle;
            this.lblClr.FlatStyle = FlatStyle.Popup;
            this.lblClr.Location = new Point(120, 208);
            this.lblClr.Name = "lblClr";
            this.lblClr.Size = new Size(265, 21);
            this.lblClr.TabIndex = 115;
            this.lblClr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new Point(36, 210);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 17);
            this.label5.TabIndex = 114;
            this.label5.Text = "颜色：";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSize
            // 
            this.lblSize.BorderStyle = BorderStyle.FixedSingle;
            this.lblSize.FlatStyle = FlatStyle.Popup;
            this.lblSize.Location = new Point(120, 245);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(265, 21);
            this.lblSize.TabIndex = 117;
            this.lblSize.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new Point(36, 247);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 17);
            this.label7.TabIndex = 116;
            this.label7.Text = "尺寸：";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAmount
            // 
            this.lblAmount.BorderStyle = BorderStyle.FixedSingle;
            this.lblAmount.FlatStyle = FlatStyle.Popup;
            this.lblAmount.Location = new Point(120, 319);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(265, 21);
            this.lblAmount.TabIndex = 119;
            this.lblAmount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new Point(36, 321);
            this.label9.Name = "label9";
            this.label9.Size = new Size(77, 17);
            this.label9.TabIndex = 118;
            this.label9.Text = "金额：";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.lblMsg);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Location = new Point(23, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(392, 87);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "活动换购描述：";
            // 
            // label25
            // 
            this.label25.Location = new Point(129, 167);
            this.label25.Name = "label25";
            this.label25.Size = new Size(186, 17);
            this.label25.TabIndex = 115;
            this.label25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMsg
            // 
            this.lblMsg.Dock = DockStyle.Fill;
            this.lblMsg.Location = new Point(3, 17);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(386, 67);
            this.lblMsg.TabIndex = 121;
            // 
            // label24
            // 
            this.label24.Location = new Point(129, 127);
            this.label24.Name = "label24";
            this.label24.Size = new Size(186, 17);
            this.label24.TabIndex = 113;
            this.label24.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button3
            // 
            this.button3.DialogResult = DialogResult.OK;
            this.button3.FlatStyle = FlatStyle.System;
            this.button3.Location = new Point(97, 303);
            this.button3.Name = "button3";
            this.button3.Size = new Size(69, 22);
            this.button3.TabIndex = 1;
            this.button3.Text = "确定";
            this.button3.Click += new EventHandler(this.btnOk_Click);
            // 
            // label23
            // 
            this.label23.Location = new Point(129, 247);
            this.label23.Name = "label23";
            this.label23.Size = new Size(186, 17);
            this.label23.TabIndex = 119;
            this.label23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button4
            // 
            this.button4.FlatStyle = FlatStyle.System;
            this.button4.Location = new Point(209, 303);
            this.button4.Name = "button4";
            this.button4.Size = new Size(69, 22);
            this.button4.TabIndex = 2;
            this.button4.Text = "取消";
            this.button4.Click += new EventHandler(this.btnCancel_Click);
            // 
            // label18
            // 
            this.label18.Location = new Point(41, 127);
            this.label18.Name = "label18";
            this.label18.Size = new Size(82, 17);
            this.label18.TabIndex = 112;
            this.label18.Text = "款号：";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new Point(41, 247);
            this.label22.Name = "label22";
            this.label22.Size = new Size(82, 17);
            this.label22.TabIndex = 118;
            this.label22.Text = "金额：";
            this.label22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new Point(41, 167);
            this.label19.Name = "label19";
            this.label19.Size = new Size(82, 17);
            this.label19.TabIndex = 114;
            this.label19.Text = "颜色：";
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new Point(41, 207);
            this.label20.Name = "label20";
            this.label20.Size = new Size(82, 17);
            this.label20.TabIndex = 116;
            this.label20.Text = "尺寸：";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new Point(129, 207);
            this.label21.Name = "label21";
            this.label21.Size = new Size(186, 17);
            this.label21.TabIndex = 117;
            this.label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.OK;
            this.button1.FlatStyle = FlatStyle.System;
            this.button1.Location = new Point(120, 358);
            this.button1.Name = "button1";
            this.button1.Size = new Size(69, 22);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.Click += new EventHandler(this.btnOk_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = FlatStyle.System;
            this.button2.Location = new Point(232, 358);
            this.button2.Name = "button2";
            this.button2.Size = new Size(69, 22);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblQty
            // 
            this.lblQty.BorderStyle = BorderStyle.FixedSingle;
            this.lblQty.FlatStyle = FlatStyle.Popup;
            this.lblQty.Location = new Point(120, 282);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(265, 21);
            this.lblQty.TabIndex = 123;
            this.lblQty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new Point(36, 284);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 17);
            this.label4.TabIndex = 122;
            this.label4.Text = "数量：";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SkuChangeForMPForm
            // 
            this.ClientSize = new Size(437, 397);
            this.ControlBox = false;
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblClr);
            this.Controls.Add(this.lblStyle);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSku);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "SkuChangeForMPForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "换购商品";
            this.Load += new EventHandler(this.SkuChangeForMPForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Closing only after a Yes leaves the sale without the trade-up line; No keeps the dialog
        /// open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter on the prompt keeps the dialog open;
            // with ControlBox off, the buttons are the dialog's way out.
            if (MessageBox.Show("取消将不换购商品，是否取消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // DialogResult is not OK here, so ShowDialog reports Cancel to the caller.
                Close();
            }
        }

        /// <summary>
        /// The condition may carry a description before the marker "CONTENT"; it is shown in lblMsg
        /// and the text after it becomes the SKU condition.
        /// </summary>
        private void SkuChangeForMPForm_Load(object sender, EventArgs e)
        {
            // With RemoveEmptyEntries, "descCONTENTcond" gives lblMsg "desc" and condition "cond",
            // and a leading "CONTENTcond" gives one part. An empty string or more than two parts
            // leaves _inskucon as it was.
            string[] parts = _inskucon.Split(new string[] { "CONTENT" }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 1)
                _inskucon = parts[0];
            if (parts.Length == 2)
            {
                lblMsg.Text = parts[0];
                _inskucon = parts[1];
            }
            tbSku.Focus();
        }

        /// <summary>
        /// Resetting DialogResult to None stops OK from closing the dialog before a trade-up item
        /// has been accepted.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!_ischok)
            {
                MessageBox.Show("换购还未成功进行，无法返回数据.");
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Appends a sale line for the scanned item at newprice per unit, copying the discount
        /// fields from the looked-up row. The salesperson is taken from the first live line, or
        /// left empty.
        /// </summary>
        private void AddRowData(DataRow row, double oldPrice, double newprice, int qty)
        {
            string sales = string.Empty;
            // The salesperson is copied from the first row that is not deleted, so the new line is
            // credited to the same person as the rest of the sale.
            foreach (DataRow dtRow in _data.Tables["td_saled_dt"].Rows)
            {
                if (dtRow.RowState != DataRowState.Deleted)
                {
                    sales = dtRow["sales"].ToString();
                    break;
                }
            }

            DataRow newRow = _data.Tables["td_saled_dt"].NewRow();
            // Fixed line number 10000 for the trade-up line.
            newRow["line"] = 10000;
            newRow["sku"] = row["sku"];
            newRow["style"] = row["style"];
            newRow["clr"] = row["clr"];
            newRow["size"] = row["size"];
            newRow["qty"] = qty;
            // The looked-up price is kept as the list price so the discount below shows the
            // trade-up reduction.
            newRow["price"] = oldPrice;
            newRow["fprice"] = newprice;
            // Example: list price 100, trade-up price 30, discount 0.3; a zero or negative list
            // price gives 1 to avoid dividing by zero.
            if (oldPrice <= 0)
                newRow["discount"] = 1;
            else
                newRow["discount"] = newprice / oldPrice;
            // Amount is the unit price multiplied by qty.
            newRow["amount"] = newprice * qty;
            newRow["sales"] = sales;
            newRow["MyStatus"] = 0;
            // A positive price marks the line as a trade-up (status 5); zero marks it as a gift
            // (status 2).
            if (newprice > 0)
            {
                newRow["skustatus"] = 5;
                newRow["MyStatusText"] = "换购";
            }
            else
            {
                newRow["skustatus"] = 2;
                newRow["MyStatusText"] = "赠品";
            }
            // The promotion and VIP tag fields come from the looked-up row as they are, so the new
            // line carries whatever discount state InputSku put on it.
            newRow["style_name"] = row["style_name"];
            newRow["attrib20"] = row["attrib20"];
            newRow["NorDis"] = row["NorDis"];
            newRow["NorDisValue"] = row["NorDisValue"];
            newRow["SingleDis"] = row["SingleDis"];
            newRow["SingleDisId"] = row["SingleDisId"];
            newRow["SingleDisType"] = row["SingleDisType"];
            newRow["SingleDisContent"] = row["SingleDisContent"];
            newRow["SingleDisResultValue"] = row["SingleDisResultValue"];
            newRow["VipDis"] = row["VipDis"];
            newRow["VipDisVipNo"] = row["VipDisVipNo"];
            newRow["VipDisValue"] = row["VipDisValue"];
            newRow["VipDisResultValue"] = row["VipDisResultValue"];
            newRow["MultiDis"] = row["MultiDis"];
            newRow["MultiDisId"] = row["MultiDisId"];
            newRow["MultiDisType"] = row["MultiDisType"];
            newRow["MultiDisContent"] = row["MultiDisContent"];
            newRow["MultiDisResultValue"] = row["MultiDisResultValue"];
            newRow["TotalDis"] = row["TotalDis"];
            newRow["TotalDisId"] = row["TotalDisId"];
            newRow["TotalDisType"] = row["TotalDisType"];
            newRow["TotalDisContent"] = row["TotalDisContent"];
            newRow["TotalDisResultValue"] = row["TotalDisResultValue"];
            newRow["PinPaiBrand"] = row["PinPaiBrand"];
            newRow["VipPolicySingleType"] = row["VipPolicySingleType"];
            newRow["VipPolicyMultiType"] = row["VipPolicyMultiType"];
            newRow["VipPolicyTotalType"] = row["VipPolicyTotalType"];
            // The row is added only to the copy; the caller's DataSet changes only if it takes
            // RetData.
            _data.Tables["td_saled_dt"].Rows.Add(newRow);
        }

        /// <summary>
        /// Runs on Enter only, and only until one item has been accepted, so a second scan cannot
        /// add another line.
        /// </summary>
        private void tbSku_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;
            if (_ischok) return;

            _ischok = false;
            // These defaults hold unless the first column parses; an amount of 0 makes the line a
            // gift.
            double amount = 0;
            int qty = 1;
            string sku = tbSku.Text.Trim();
            // An empty scan is ignored with no message, leaving the box ready for input.
            if (sku.Length == 0) return;

            // The condition's "|" placeholder is replaced with an SKU filter; single quotes are
            // doubled to keep the value inside the SQL literal.
            string condition = _inskucon.Replace("|", string.Format(" and tc_sku.sku='{0}' ", sku.Replace("'", "''")));
            // Any returned row counts as a match; no rows means the item does not meet the
            // trade-up condition.
            DataTable skuTable = tcskuobj.CheckSkuCondition2(condition);
            if (skuTable.Rows.Count == 0)
            {
                MessageBox.Show("输入的换购商品" + sku + "不符合换购商品条件！");
                tbSku.Text = string.Empty;
                tbSku.Focus();
                return;
            }

            // Only the first column of the first row is read; any further rows are ignored.
            object value = skuTable.Rows[0][0];
            try
            {
                // First column is "amount" or "amount&qty"; any other shape leaves amount 0 and
                // qty 1, which adds the item as a gift.
                string[] values = Convert.ToString(value).Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
                // Example: "90&3" gives amount 90 and qty 3; "45" gives amount 45 and qty 1.
                if (values.Length == 1)
                {
                    amount = Convert.ToDouble(values[0]);
                }
                if (values.Length == 2)
                {
                    amount = Convert.ToDouble(values[0]);
                    qty = Convert.ToInt32(values[1]);
                }
            }
            catch
            {
                // On a parse error the box keeps its text and stays enabled, so the cashier can
                // press Enter again.
                amount = 0;
                qty = 1;
                MessageBox.Show("计算换购条件出错.");
                tbSku.Focus();
                return;
            }

            // Looks the SKU up with status 2 for a gift or 5 for a trade-up, matching the status
            // AddRowData sets.
            InputSku input = new InputSku(_storeid, sku, false, "", amount == 0 ? 2 : 5);
            // Database and not-found failures return before _ischok is set, so the cashier can
            // scan again.
            if (input.IsQueryDbError)
            {
                MessageBox.Show("取数据错误.");
                tbSku.Focus();
                return;
            }
            if (!input.IsSkuExist)
            {
                MessageBox.Show("条码不存在.");
                tbSku.Focus();
                return;
            }

            DataRow skuRow = input.SkuNewRow;
            if (skuRow != null)
            {
                // Per-unit price is the total trade-up amount divided by qty, e.g. 90 for 3 gives
                // 30.
                AddRowData(skuRow, input.OldPrice, amount / qty, qty);
            }
            // The order matters: the box is locked and _ischok set only after the line has been
            // added, so OK can close the dialog with the new line in RetData.
            tbSku.Enabled = false;
            btnOk.Focus();
            _ischok = true;
            lblStyle.Text = input.Style;
            lblClr.Text = input.SkuNewRow["clr"].ToString();
            lblSize.Text = input.SkuNewRow["size"].ToString();
            lblQty.Text = qty.ToString();
            // The "c" format shows the total in the current culture's currency style, not the
            // per-unit price.
            lblAmount.Text = amount.ToString("c");
        }
    }
}
