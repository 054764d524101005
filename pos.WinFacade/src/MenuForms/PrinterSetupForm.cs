/*
 * Lets the user choose the retail receipt printer and the bill printer from the printers installed
 * on this machine. LoadPrinters fills both drop-down lists with a default-printer entry at index
 * 0, followed by the installed printers. It then reloads the saved names from XmlAppConfig and
 * selects them through SelectPrinter. On OK, GetPrinterName turns each selection back into a name,
 * with the default entry becoming an empty string. Both names are written to XmlAppConfig and
 * copied into GlobalVars.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.Win32UICommon;

namespace pos.WinFacade
{
    /// <summary>
    /// 打印机设置: 零售小票打印机和单据打印机(AppConfig.xml 的 RetailPrinterName/BillPrinterName,
    /// 空为默认打印机). 保存后本次运行即按新设置打印.
    /// </summary>
    public class PrinterSetupForm : Form
    {
        /// <summary>
        /// This placeholder sits at index 0 of both lists, and GetPrinterName maps it to an empty
        /// name. A real printer with exactly this name would therefore be saved as the default
        /// printer.
        /// </summary>
        public const string DEFAULTPRINTERTEXT = "(默认打印机)";

        private Label lblRetail;
        private ComboBox cbRetail;
        private Label lblBill;
        private ComboBox cbBill;
        private Label lblText;
        private Button btnOk;
        private Button btnCancel;

        public PrinterSetupForm()
        {
            InitializeComponent();
            LoadPrinters();
        }

        private void LoadPrinters()
        {
            cbRetail.Items.Clear();
            cbBill.Items.Clear();
            cbRetail.Items.Add(DEFAULTPRINTERTEXT);
            cbBill.Items.Add(DEFAULTPRINTERTEXT);
            try
            {
                // If enumeration fails part way, the lists keep the default entry and whatever
                // printers were already added, and the saved names are still selected below.
                foreach (string name in PrinterSettings.InstalledPrinters)
                {
                    cbRetail.Items.Add(name);
                    cbBill.Items.Add(name);
                }
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                lblText.Text = "读取本机打印机出错: " + ex.Message;
            }
            XmlAppConfig.LoadRetailPrinterName();
            XmlAppConfig.LoadBillPrinterName();
            SelectPrinter(cbRetail, XmlAppConfig.RetailPrinterName);
            SelectPrinter(cbBill, XmlAppConfig.BillPrinterName);
        }

        /// <summary>
        /// 选中已设置的打印机; 本机没有这台打印机时仍列出它, 以免保存时丢掉设置
        /// </summary>
        private static void SelectPrinter(ComboBox cb, string printerName)
        {
            if (string.IsNullOrEmpty(printerName))
            {
                // Index 0 is always the default entry because LoadPrinters clears each list and
                // adds that entry first.
                cb.SelectedIndex = 0;
                return;
            }
            int index = cb.Items.IndexOf(printerName);
            // A saved name that is no longer installed is appended at the end and selected, so
            // pressing OK writes it back unchanged instead of falling back to the default.
            if (index < 0)
                index = cb.Items.Add(printerName);
            cb.SelectedIndex = index;
        }

        /// <summary>
        /// 下拉框中的打印机名; 默认打印机为空
        /// </summary>
        public static string GetPrinterName(string text)
        {
            if (text == null || text == DEFAULTPRINTERTEXT)
                return string.Empty;
            return text.Trim();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                XmlAppConfig.RetailPrinterName = GetPrinterName(cbRetail.Text);
                XmlAppConfig.BillPrinterName = GetPrinterName(cbBill.Text);
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                MessageBox.Show("保存打印机设置出错: " + ex.Message, "打印机设置", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // GlobalVars 在启动时复制了打印机名, 改后同时更新
            GlobalVars.RetailPrintName = XmlAppConfig.RetailPrinterName;
            GlobalVars.BillPrintName = XmlAppConfig.BillPrinterName;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblRetail = new System.Windows.Forms.Label();
            this.cbRetail = new System.Windows.Forms.ComboBox();
            this.lblBill = new System.Windows.Forms.Label();
            this.cbBill = new System.Windows.Forms.ComboBox();
            this.lblText = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRetail
            // 
            this.lblRetail.Location = new System.Drawing.Point(12, 20);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(90, 20);
            this.lblRetail.Text = "小票打印机:";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbRetail
            // 
            this.cbRetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRetail.Location = new System.Drawing.Point(108, 20);
            this.cbRetail.Name = "cbRetail";
            this.cbRetail.Size = new System.Drawing.Size(260, 20);
            this.cbRetail.TabIndex = 0;
            // 
            // lblBill
            // 
            this.lblBill.Location = new System.Drawing.Point(12, 54);
            this.lblBill.Name = "lblBill";
            this.lblBill.Size = new System.Drawing.Size(90, 20);
            this.lblBill.Text = "单据打印机:";
            this.lblBill.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBill
            // 
            this.cbBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBill.Location = new System.Drawing.Point(108, 54);
            this.cbBill.Name = "cbBill";
            this.cbBill.Size = new System.Drawing.Size(260, 20);
            this.cbBill.TabIndex = 1;
            // 
            // lblText
            // 
            this.lblText.ForeColor = System.Drawing.Color.Red;
            this.lblText.Location = new System.Drawing.Point(12, 86);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(356, 20);
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 114);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(283, 114);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PrinterSetupForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 152);
            this.Controls.Add(this.lblRetail);
            this.Controls.Add(this.cbRetail);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.cbBill);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinterSetupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印机设置";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
