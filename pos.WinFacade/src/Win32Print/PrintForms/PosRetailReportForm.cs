/*
 * Builds a retail receipt from a sale's detail rows and header values, shows it in a print
 * preview, and can also print it straight to the receipt printer without a dialog. Callers set the
 * header properties and the detail DataSet (through the constructor or SetReportData), and may set
 * a printer name. Then they either show the form, whose Load handler calls ReportView_Load to
 * rebuild the ReceiptDocument and attach it to the preview, or call ReportView_Load themselves
 * before myDirPrintBill. The form owns the single ReceiptDocument and disposes it with itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.Win32Print.PrintForms
{
    /// <summary>
    /// 零售小票: 预览(ShowDialog)或不弹出打印窗口直接打印到零售打印机(myDirPrintBill)
    /// </summary>
    public class PosRetailReportForm : Form
    {
        private PrintPreviewControl previewControl;
        private Panel panelButtons;
        private Button btnPrint;
        private Button btnClose;

        /// <summary>
        /// Created once per form and reused; ReportView_Load clears and refills it each time it
        /// runs.
        /// </summary>
        private ReceiptDocument _doc = new ReceiptDocument();
        /// <summary>
        /// Stays null until detail rows are given; while it is null or has no tables, the receipt
        /// has no item lines.
        /// </summary>
        private DataSet _reportData = null;

        private string _payWayText = string.Empty;
        private string _payWayText1 = string.Empty;
        private string _payWayAmount1 = string.Empty;
        private string _payWayAnotherAmount = string.Empty;
        private string _vipName = string.Empty;
        private string _vipCardNo = string.Empty;
        private int _totalQty = 0;
        private string _totalOldAmountText = string.Empty;
        private string _totalAmountText = string.Empty;
        private string _noteText = string.Empty;
        private string _masterIdText = string.Empty;
        /// <summary>
        /// True by default; when false, ReportView_Load adds a "(重打)" line under the store title.
        /// </summary>
        private bool _isFirst = true;
        /// <summary>
        /// Printed with the "c" format, so the currency symbol and decimals follow the current
        /// culture.
        /// </summary>
        private double _customerPay = 0;
        private double _customerBack = 0;
        private string _chuZhiKaHao = string.Empty;
        private string _billDateText = string.Empty;

        public PosRetailReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as calling SetReportData after the default constructor; the rows are only read when
        /// ReportView_Load runs.
        /// </summary>
        public PosRetailReportForm(DataSet skuDtData)
            : this()
        {
            SetReportData(skuDtData);
        }

        private void InitializeComponent()
        {
            this.previewControl = new PrintPreviewControl();
            this.panelButtons = new Panel();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // previewControl
            //
            this.previewControl.Dock = DockStyle.Fill;
            this.previewControl.Name = "previewControl";
            this.previewControl.Zoom = 1.0;
            //
            // btnPrint
            //
            this.btnPrint.Location = new Point(8, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 24);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            //
            // btnClose
            //
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(92, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 24);
            this.btnClose.Text = "关闭(&C)";
            //
            // panelButtons
            //
            this.panelButtons.Controls.Add(this.btnPrint);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.Height = 36;
            this.panelButtons.Name = "panelButtons";
            //
            // PosRetailReportForm
            //
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(420, 560);
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.panelButtons);
            this.Font = new Font("宋体", 9F);
            this.Name = "PosRetailReportForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "零售小票";
            this.Load += new EventHandler(this.PosRetailReportForm_Load);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 小票内容
        public string PayWayText { get { return _payWayText; } set { _payWayText = value; } }
        public string PayWayText1 { get { return _payWayText1; } set { _payWayText1 = value; } }
        public string PayWayAmount1 { get { return _payWayAmount1; } set { _payWayAmount1 = value; } }
        public string PayWayAnotherAmount { get { return _payWayAnotherAmount; } set { _payWayAnotherAmount = value; } }
        public string VipName { get { return _vipName; } set { _vipName = value; } }
        public string VipCardNo { get { return _vipCardNo; } set { _vipCardNo = value; } }
        public int TotalQty { get { return _totalQty; } set { _totalQty = value; } }
        public string TotalOldAmountText { get { return _totalOldAmountText; } set { _totalOldAmountText = value; } }
        public string TotalAmountText { get { return _totalAmountText; } set { _totalAmountText = value; } }
        public string NoteText { get { return _noteText; } set { _noteText = value; } }
        public string MasterIdText { get { return _masterIdText; } set { _masterIdText = value; } }
        /// <summary>
        /// 是否第一联(非第一联标注"重打")
        /// </summary>
        public bool IsFirst { get { return _isFirst; } set { _isFirst = value; } }
        /// <summary>
        /// 顾客付款
        /// </summary>
        public double CustomerPay { get { return _customerPay; } set { _customerPay = value; } }
        /// <summary>
        /// 找零
        /// </summary>
        public double CustomerBack { get { return _customerBack; } set { _customerBack = value; } }
        /// <summary>
        /// 储值卡号
        /// </summary>
        public string ChuZhiKaHao { get { return _chuZhiKaHao; } set { _chuZhiKaHao = value; } }
        public string BillDateText { get { return _billDateText; } set { _billDateText = value; } }
        #endregion

        /// <summary>
        /// 小票的商品明细(td_saled_dt)
        /// </summary>
        public void SetReportData(DataSet skuDtData)
        {
            // Keeps the reference only, so row changes made before ReportView_Load still appear on
            // the receipt.
            _reportData = skuDtData;
        }

        /// <summary>
        /// 零售打印机; 空时使用默认打印机
        /// </summary>
        public void SetPrinterName(string printerName)
        {
            // A null or blank name leaves the document's current printer unchanged.
            _doc.SetPrinterName(printerName);
        }

        /// <summary>
        /// 小票文档(按当前内容生成)
        /// </summary>
        public ReceiptDocument Document
        {
            get { return _doc; }
        }

        /// <summary>
        /// 按单据内容生成小票
        /// </summary>
        public void ReportView_Load()
        {
            // Clearing first means repeated calls rebuild the receipt instead of appending a
            // second copy of every line.
            _doc.Clear();
            _doc.AddTitle(GlobalVars.StoreName);
            if (!_isFirst)
                _doc.AddText("(重打)");
            _doc.AddText("单号: " + _masterIdText);
            // The date comes from BillDateText, but the time is the clock at build time, shown
            // right-aligned.
            _doc.AddText("日期: " + _billDateText, DateTime.Now.ToString("HH:mm:ss"));
            _doc.AddText("收银: " + GlobalVars.UserId, "导购: " + GlobalVars.SalesName);
            _doc.AddSeparator();
            _doc.AddText("品名/条码", "数量 单价  金额");
            _doc.AddSeparator();
            // Only the first table is read, and it must have the columns style_name, sku, qty,
            // fprice and amount.
            if (_reportData != null && _reportData.Tables.Count > 0)
            {
                foreach (DataRow row in _reportData.Tables[0].Rows)
                {
                    // Deleted rows are skipped because reading their current values throws.
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    _doc.AddText(Convert.ToString(row["style_name"]));
                    // Each item takes two lines, the name and then the indented sku with quantity,
                    // price and amount on the right. For example qty 2, fprice 49.5 and amount 99
                    // give "2 49.50 99.00"; qty is printed as stored, with no format.
                    _doc.AddText(" " + Convert.ToString(row["sku"]),
                        string.Format("{0} {1:0.00} {2:0.00}", row["qty"], ToDouble(row["fprice"]), ToDouble(row["amount"])));
                }
            }
            _doc.AddSeparator();
            _doc.AddText("数量合计:", _totalQty.ToString());
            _doc.AddText("原价金额:", _totalOldAmountText);
            _doc.AddText("应付金额:", _totalAmountText);
            _doc.AddText("付款方式: " + _payWayText1, _payWayAmount1);
            // The second payment line appears only when PayWayText is not empty and differs from
            // PayWayText1. With both set to "现金" only one payment line is printed.
            if (_payWayText.Length > 0 && _payWayText != _payWayText1)
                _doc.AddText("其它付款: " + _payWayText, _payWayAnotherAmount);
            if (_chuZhiKaHao.Length > 0)
                _doc.AddText("储值卡号: " + _chuZhiKaHao);
            _doc.AddText("实收:", _customerPay.ToString("c"));
            _doc.AddText("找零:", _customerBack.ToString("c"));
            if (_vipCardNo.Length > 0)
                _doc.AddText("会员: " + _vipCardNo + " " + _vipName);
            if (_noteText.Length > 0)
                _doc.AddText("备注: " + _noteText);
            _doc.AddSeparator();
            _doc.AddText("谢谢惠顾, 欢迎再次光临!");
            // Assigning the document and invalidating makes the preview generate its pages again
            // from the new lines.
            previewControl.Document = _doc;
            previewControl.InvalidatePreview();
        }

        /// <summary>
        /// 不弹出打印窗口, 直接打印到打印机
        /// </summary>
        public void myDirPrintBill()
        {
            // Prints whatever lines _doc holds at that moment, so ReportView_Load must run after
            // the properties are set.
            _doc.Print();
        }

        private static double ToDouble(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToDouble(value);
        }

        private void PosRetailReportForm_Load(object sender, EventArgs e)
        {
            ReportView_Load();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A printing error is shown in a message box and the form stays open.
            try
            {
                myDirPrintBill();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印出错: " + ex.Message, "提示");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the receipt document this form owns.
            if (disposing)
                _doc.Dispose();
            base.Dispose(disposing);
        }
    }
}
