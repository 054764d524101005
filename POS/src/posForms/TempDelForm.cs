/*
 * Deletes the contents of the current user's temporary folder on request, keeping the folder
 * itself. It counts what was removed and what could not be. The click handler calls the recursive
 * DeleteTempFiles and shows both counts in a label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// Windows临时文件清理: 删除当前用户临时文件夹中的文件和子文件夹(正在使用的跳过)
    /// </summary>
    public class TempDelForm : Form
    {
        private Label lblDir;
        private Label lblText;
        private Button btnDelete;
        private Button btnClose;
        /// <summary>
        /// Set by the field initializer, which runs before the constructor calls
        /// InitializeComponent, so lblDir can already show it.
        /// </summary>
        private string _tempDir = Path.GetTempPath();

        public TempDelForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理一个文件夹(文件夹本身保留)
        /// </summary>
        /// <param name="dir">文件夹</param>
        /// <param name="failed">删除不了(正在使用)的文件和文件夹个数</param>
        /// <returns>删除的文件个数</returns>
        public static int DeleteTempFiles(string dir, out int failed)
        {
            int deleted = 0;
            failed = 0;
            if (!Directory.Exists(dir))
                return 0;
            foreach (string file in Directory.GetFiles(dir))
            {
                try
                {
                    // Clearing the attributes first lets read-only files be deleted; any failure,
                    // such as a locked file, is counted and skipped.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                    deleted++;
                }
                catch
                {
                    failed++;
                }
            }
            foreach (string sub in Directory.GetDirectories(dir))
            {
                int subFailed;
                deleted += DeleteTempFiles(sub, out subFailed);
                failed += subFailed;
                try
                {
                    // This non-recursive delete fails when anything was left in the subfolder, and
                    // that adds one more failure: one locked file gives failed 2, one for the file
                    // and one for the folder.
                    Directory.Delete(sub, false);
                }
                catch
                {
                    failed++;
                }
            }
            return deleted;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lblText.ForeColor = Color.Blue;
            lblText.Text = "正在清理临时文件......";
            // Repaints the label before the blocking cleanup starts.
            Application.DoEvents();
            int failed;
            int deleted = DeleteTempFiles(_tempDir, out failed);
            lblText.Text = "清理完毕, 删除了 " + deleted.ToString() + " 个文件"
                + (failed > 0 ? ", " + failed.ToString() + " 个正在使用没有删除." : ".");
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblDir = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDir
            // 
            this.lblDir.Location = new System.Drawing.Point(20, 20);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(360, 36);
            this.lblDir.Text = "临时文件夹: " + this._tempDir;
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(20, 62);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(360, 36);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(200, 108);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "清理(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(290, 108);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TempDelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.lblDir);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TempDelForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Windows临时文件清理";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
