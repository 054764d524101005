/*
 * Lists this computer's host name and one row per IPv4 address on each non-loopback network
 * adapter, with the adapter's MAC, name and up/down state. GetAddressList gathers the rows without
 * touching the UI. LoadAddress clears the list and fills it, and Refresh simply calls LoadAddress
 * again. Errors are logged and shown in a message box, and the wait cursor is always reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using pos.ClientConfig;

namespace pos.WinFacade
{
    /// <summary>
    /// 本机IP: 计算机名和各网卡的IP地址、物理地址(远程协助或联系总部时查看)
    /// </summary>
    public class LocalIPViewForm : Form
    {
        private Label lblHost;
        private ListView lvAddress;
        private Button btnRefresh;
        private Button btnClose;

        public LocalIPViewForm()
        {
            InitializeComponent();
            LoadAddress();
        }

        /// <summary>
        /// 一个网卡的地址
        /// </summary>
        public class AddressInfo
        {
            /// <summary>
            /// Mac holds the hyphenated hex text from FormatMac, and Status holds one of two fixed
            /// texts chosen from the adapter's operational state.
            /// </summary>
            public string Name;
            public string Address;
            public string Mac;
            public string Status;
        }

        /// <summary>
        /// 本机各网卡的IPv4地址(不含回环网卡)
        /// </summary>
        public static List<AddressInfo> GetAddressList()
        {
            List<AddressInfo> list = new List<AddressInfo>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                // MAC and status are taken per adapter. An adapter with two IPv4 addresses gives
                // two rows sharing them, and one with only IPv6 addresses gives none.
                string mac = FormatMac(ni.GetPhysicalAddress());
                string status = ni.OperationalStatus == OperationalStatus.Up ? "已连接" : "未连接";
                foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily != AddressFamily.InterNetwork)
                        continue;
                    AddressInfo info = new AddressInfo();
                    info.Name = ni.Name;
                    info.Address = ip.Address.ToString();
                    info.Mac = mac;
                    info.Status = status;
                    list.Add(info);
                }
            }
            return list;
        }

        private static string FormatMac(PhysicalAddress address)
        {
            // Each byte becomes two uppercase hex digits joined by hyphens; for example, bytes 0,
            // 26, 43 give "00-1A-2B". A null or empty address gives an empty string.
            byte[] bytes = address == null ? new byte[0] : address.GetAddressBytes();
            string[] parts = new string[bytes.Length];
            for (int i = 0; i < bytes.Length; i++)
                parts[i] = bytes[i].ToString("X2");
            return string.Join("-", parts);
        }

        private void LoadAddress()
        {
            this.Cursor = Cursors.WaitCursor;
            // Clearing before the try means a failure leaves the list empty rather than showing
            // stale rows.
            lvAddress.Items.Clear();
            try
            {
                lblHost.Text = "计算机名: " + Dns.GetHostName();
                foreach (AddressInfo info in GetAddressList())
                {
                    ListViewItem item = new ListViewItem(info.Address);
                    item.SubItems.Add(info.Mac);
                    item.SubItems.Add(info.Name);
                    item.SubItems.Add(info.Status);
                    lvAddress.Items.Add(item);
                }
                // The host line notes when no IPv4 address was found, since an empty list alone
                // gives no explanation.
                if (lvAddress.Items.Count == 0)
                    lblHost.Text += "    (没有找到网络地址)";
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                MessageBox.Show("读取本机IP出错: " + ex.Message, "本机IP", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadAddress();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblHost = new System.Windows.Forms.Label();
            this.lvAddress = new System.Windows.Forms.ListView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(12, 12);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(440, 20);
            this.lblHost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvAddress
            // 
            this.lvAddress.Columns.Add("IP地址", 120);
            this.lvAddress.Columns.Add("物理地址", 130);
            this.lvAddress.Columns.Add("网卡", 110);
            this.lvAddress.Columns.Add("状态", 60);
            this.lvAddress.FullRowSelect = true;
            this.lvAddress.GridLines = true;
            this.lvAddress.Location = new System.Drawing.Point(12, 36);
            this.lvAddress.Name = "lvAddress";
            this.lvAddress.Size = new System.Drawing.Size(440, 160);
            this.lvAddress.TabIndex = 0;
            this.lvAddress.View = System.Windows.Forms.View.Details;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(276, 206);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(85, 26);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(367, 206);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LocalIPViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(464, 244);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.lvAddress);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LocalIPViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "本机IP";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
