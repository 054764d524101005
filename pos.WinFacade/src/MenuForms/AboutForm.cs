/*
 * Shows a read-only About dialog listing the program version, store, POS number, operator, server
 * and data source settings, online state, program folder, and the host's OS, runtime and machine
 * name. The constructor builds the controls and then fills the two-column list once. Every row
 * goes through AddInfo, so nothing refreshes while the dialog stays open.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.Win32UICommon;

namespace pos.WinFacade
{
    /// <summary>
    /// 关于系统: 程序版本、门店、机台、操作员和本机的运行环境
    /// </summary>
    public class AboutForm : Form
    {
        private Label lblTitle;
        private ListView lvInfo;
        private Button btnOk;

        public AboutForm()
        {
            InitializeComponent();
            LoadInfo();
        }

        /// <summary>
        /// 程序(入口程序集)的版本
        /// </summary>
        public static string ProgramVersion
        {
            get
            {
                // GetEntryAssembly returns null when no managed entry point started the process,
                // so the assembly that holds this form is used instead.
                Assembly asm = Assembly.GetEntryAssembly();
                if (asm == null)
                    asm = Assembly.GetExecutingAssembly();
                return asm.GetName().Version.ToString();
            }
        }

        private void AddInfo(string name, string value)
        {
            ListViewItem item = new ListViewItem(name);
            // A null value becomes an empty second cell, so every row always has both columns.
            item.SubItems.Add(value ?? string.Empty);
            lvInfo.Items.Add(item);
        }

        private void LoadInfo()
        {
            // Clearing first keeps rows from doubling if LoadInfo runs again.
            lvInfo.Items.Clear();
            AddInfo("版本", ProgramVersion);
            AddInfo("门店", XmlAppConfig.StoreId + " " + GlobalVars.StoreName);
            AddInfo("机台号", XmlPosConfig.POSNo);
            AddInfo("操作员", GlobalVars.UserId + " " + GlobalVars.UserName);
            AddInfo("总部服务", XmlAppConfig.ServerURL);
            AddInfo("本地数据源", XmlAppConfig.MyDSN);
            AddInfo("在线状态", XmlAppConfig.PcOnlineNow ? "在线" : "离线");
            AddInfo("程序目录", XmlAppConfig.MainExePath);
            AddInfo("操作系统", Environment.OSVersion.ToString());
            AddInfo("运行环境", ".NET " + Environment.Version.ToString());
            AddInfo("计算机名", Environment.MachineName);
        }

        /// <summary>
        /// The OK button is both AcceptButton and CancelButton, so Enter, Esc and a click all close
        /// the dialog here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lvInfo = new System.Windows.Forms.ListView();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(91, 154, 152);
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(400, 30);
            this.lblTitle.Text = "POS零售管理系统";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvInfo
            // 
            this.lvInfo.Columns.Add("项目", 90);
            this.lvInfo.Columns.Add("内容", 290);
            this.lvInfo.FullRowSelect = true;
            this.lvInfo.GridLines = true;
            this.lvInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvInfo.Location = new System.Drawing.Point(12, 50);
            this.lvInfo.Name = "lvInfo";
            this.lvInfo.Size = new System.Drawing.Size(400, 220);
            this.lvInfo.TabIndex = 0;
            this.lvInfo.View = System.Windows.Forms.View.Details;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(327, 280);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(424, 318);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lvInfo);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于系统";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
