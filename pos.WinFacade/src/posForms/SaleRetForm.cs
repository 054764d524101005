/*
 * Finds the unit price for returning one barcode. 按原单退货 looks up the entered bill through
 * td_saled_dtBL and takes the price and bill number from the first line with that barcode. 无原单退货
 * takes the price typed in udPrice instead. The caller reads IsBillValid, RetPrice and RetBillID
 * after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 退货: 输入原销售单号, 取原单中该条码的成交单价作为退货单价;
    /// 找不到原单时可按输入的单价无原单退货(DialogResult.Ignore)
    /// </summary>
    public class SaleRetForm : Form
    {
        private Label lblSku;
        private Label lblRefNo;
        private TextBox txtRefNo;
        private Label lblPrice;
        private NumericUpDown udPrice;
        private Button btnOk;
        private Button btnNoBill;
        private Button btnCancel;

        private string _sku = string.Empty;
        private bool _isBillValid = false;
        /// <summary>
        /// Starts as the caller's price and keeps that value when 按原单退货 finds no matching line.
        /// </summary>
        private double _retPrice = 0;
        private string _retBillID = string.Empty;

        public SaleRetForm(string sku, double oldPrice)
        {
            InitializeComponent();
            _sku = sku;
            _retPrice = oldPrice;
            lblSku.Text = "退货条码：" + sku;
            // Rounded to the two decimals udPrice shows, e.g. 59.999 becomes 60.00.
            udPrice.Value = Convert.ToDecimal(Math.Round(oldPrice, 2));
        }

        /// <summary>
        /// 原销售单中是否有该条码
        /// </summary>
        public bool IsBillValid { get { return _isBillValid; } }
        /// <summary>
        /// 退货单价
        /// </summary>
        public double RetPrice { get { return _retPrice; } }
        /// <summary>
        /// 原销售单号
        /// </summary>
        public string RetBillID { get { return _retBillID; } }

        private void InitializeComponent()
        {
            this.lblSku = new Label();
            this.lblRefNo = new Label();
            this.txtRefNo = new TextBox();
            this.lblPrice = new Label();
            this.udPrice = new NumericUpDown();
            this.btnOk = new Button();
            this.btnNoBill = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.udPrice)).BeginInit();
            this.SuspendLayout();
            this.lblSku.Location = new Point(20, 16);
            this.lblSku.Size = new Size(300, 18);
            this.lblRefNo.Location = new Point(20, 48);
            this.lblRefNo.Size = new Size(80, 18);
            this.lblRefNo.Text = "原销售单：";
            this.txtRefNo.Location = new Point(104, 45);
            this.txtRefNo.Size = new Size(200, 21);
            this.txtRefNo.Name = "txtRefNo";
            this.lblPrice.Location = new Point(20, 82);
            this.lblPrice.Size = new Size(80, 18);
            this.lblPrice.Text = "退货单价：";
            this.udPrice.DecimalPlaces = 2;
            this.udPrice.Maximum = 999999;
            this.udPrice.Location = new Point(104, 79);
            this.udPrice.Size = new Size(120, 21);
            this.udPrice.Name = "udPrice";
            this.btnOk.Location = new Point(20, 120);
            this.btnOk.Size = new Size(90, 25);
            this.btnOk.Text = "按原单退货";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnNoBill.Location = new Point(118, 120);
            this.btnNoBill.Size = new Size(90, 25);
            this.btnNoBill.Text = "无原单退货";
            this.btnNoBill.Click += new EventHandler(this.btnNoBill_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(216, 120);
            this.btnCancel.Size = new Size(90, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(328, 160);
            this.Controls.AddRange(new Control[] { this.lblSku, this.lblRefNo, this.txtRefNo, this.lblPrice, this.udPrice, this.btnOk, this.btnNoBill, this.btnCancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleRetForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "退货";
            ((System.ComponentModel.ISupportInitialize)(this.udPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string refno = txtRefNo.Text.Trim();
            if (refno.Length == 0)
            {
                MessageBox.Show("请输入原销售单号.", "提示");
                txtRefNo.Focus();
                return;
            }
            _isBillValid = false;
            DataSet ds = new td_saled_dtBL().GetRetailOrRemoteData(refno);
            if (ds != null && ds.Tables["td_saled_dt"] != null)
            {
                foreach (DataRow row in ds.Tables["td_saled_dt"].Rows)
                {
                    // Deleted rows are skipped because reading their fields throws.
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    // Barcodes match after trimming and ignoring case. Only lines with a positive
                    // quantity count, so return lines in the original bill are passed over.
                    if (string.Compare(row["sku"].ToString().Trim(), _sku, true) == 0
                        && Convert.ToInt32(row["qty"]) > 0)
                    {
                        _retPrice = Convert.ToDouble(row["fprice"]);
                        _retBillID = row["ref_no"].ToString();
                        _isBillValid = true;
                        break;
                    }
                }
            }
            // Closes with OK even when nothing matched, so callers must check IsBillValid rather
            // than the dialog result.
            this.DialogResult = DialogResult.OK;
        }

        private void btnNoBill_Click(object sender, EventArgs e)
        {
            _retPrice = Convert.ToDouble(udPrice.Value);
            _retBillID = string.Empty;
            this.DialogResult = DialogResult.Ignore;
        }
    }
}
