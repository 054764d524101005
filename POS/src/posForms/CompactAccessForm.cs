using System;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientConfig;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 本地数据库整理: 检查修复(PRAGMA integrity_check, 损坏时重建索引)和压缩(VACUUM)
    /// </summary>
    public class CompactAccessForm : Form
    {
        private Label lblTitle;
        private Label lblText;
        private Button btnRepair;
        private Button btnCompact;
        private Button btnClose;

        public CompactAccessForm()
        {
            InitializeComponent();
        }

        private void ShowText(string text, Color clr)
        {
            lblText.ForeColor = clr;
            lblText.Text = text;
            // Without DoEvents the label would not repaint until the long statement that follows
            // has finished.
            Application.DoEvents();
        }

        /// <summary>
        /// 检查本地数据库, 发现损坏时重建索引
        /// </summary>
        /// <returns>数据库完好或已修复返回true</returns>
        public bool RepairMdbFile()
        {
            ShowText("正在检查数据库......", Color.Blue);
            if (IsDbOk())
            {
                ShowText("数据库检查完毕, 没有发现错误.", Color.Blue);
                return true;
            }
            ShowText("数据库有错误, 正在修复......", Color.Red);
            OleDbHelp.ExecuteNonQuery(System.Data.CommandType.Text, "REINDEX");
            // The check runs again after REINDEX, so true here means the database now passes, not
            // merely that reindexing ran.
            if (IsDbOk())
            {
                ShowText("数据库修复完毕.", Color.Blue);
                return true;
            }
            ShowText("数据库修复失败, 请重新下载数据或联系系统管理员.", Color.Red);
            return false;
        }

        /// <summary>
        /// 压缩本地数据库
        /// </summary>
        /// <returns>压缩成功返回true</returns>
        public bool CompactAccess()
        {
            ShowText("正在压缩数据库......", Color.Blue);
            // Only a negative return counts as failure; zero or any positive count is reported as
            // success.
            if (OleDbHelp.ExecuteNonQuery(System.Data.CommandType.Text, "VACUUM") < 0)
            {
                ShowText("数据库压缩失败.", Color.Red);
                return false;
            }
            ShowText("数据库压缩完毕.", Color.Blue);
            return true;
        }

        private static bool IsDbOk()
        {
            object ret = OleDbHelp.ExecuteScalar("PRAGMA integrity_check");
            return ret != null && String.Equals(ret.ToString(), "ok", StringComparison.OrdinalIgnoreCase);
        }

        private void btnRepair_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            RepairMdbFile();
            this.Cursor = Cursors.Default;
        }

        private void btnCompact_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Compaction is skipped when the database is still damaged after the repair attempt.
            if (RepairMdbFile())
            {
                CompactAccess();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.btnRepair = new System.Windows.Forms.Button();
            this.btnCompact = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(360, 40);
            this.lblTitle.Text = "检查修复本地数据库; 压缩可以减小数据库文件, 请在没有其它程序使用数据库时进行.";
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(20, 70);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(360, 36);
            // 
            // btnRepair
            // 
            this.btnRepair.Location = new System.Drawing.Point(110, 115);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(85, 26);
            this.btnRepair.TabIndex = 0;
            this.btnRepair.Text = "检查修复(&R)";
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // btnCompact
            // 
            this.btnCompact.Location = new System.Drawing.Point(200, 115);
            this.btnCompact.Name = "btnCompact";
            this.btnCompact.Size = new System.Drawing.Size(85, 26);
            this.btnCompact.TabIndex = 1;
            this.btnCompact.Text = "压缩(&P)";
            this.btnCompact.Click += new System.EventHandler(this.btnCompact_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(290, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CompactAccessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnRepair);
            this.Controls.Add(this.btnCompact);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompactAccessForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库整理";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
