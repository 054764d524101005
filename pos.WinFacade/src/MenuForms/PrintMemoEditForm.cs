/*
 * Edits the memo text printed on retail receipts, kept as a row of the local parameter table keyed
 * by GlobalVars.parmid. The constructor loads the current memo into the text box through LoadMemo.
 * A length counter is shown, and TextChanged keeps it current. Save trims the text and passes it
 * to SaveMemo, which reads the row again and either updates it or inserts a new one named
 * MEMOPARMNAME. The dialog closes with OK only after a successful save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.ClientDataAccess;
using pos.ClientDataModel;
using pos.Win32UICommon;

namespace pos.WinFacade
{
    /// <summary>
    /// 小票备注: 打印在零售小票上的说明文字, 存在本地临时参数档 w_localparm
    /// (parmid = GlobalVars.parmid).
    /// </summary>
    public class PrintMemoEditForm : Form
    {
        public const string MEMOPARMNAME = "小票备注";
        /// <summary>
        /// Serves both as the text box MaxLength and as the second number of the counter, so 12
        /// typed characters show as 12/255.
        /// </summary>
        public const int MEMOMAXLENGTH = 255;

        private Label lblMemo;
        private TextBox tbMemo;
        private Label lblCount;
        private Button btnSave;
        private Button btnClose;

        public PrintMemoEditForm()
        {
            InitializeComponent();
            try
            {
                tbMemo.Text = LoadMemo();
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                MessageBox.Show("读取小票备注出错: " + ex.Message, "小票备注", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even when loading failed, so the counter then starts at 0/255 on the
            // still-empty box.
            ShowCount();
        }

        /// <summary>
        /// 当前的小票备注; 还没有设置时为空
        /// </summary>
        public static string LoadMemo()
        {
            using (W_LocalParmDAL dal = new W_LocalParmDAL())
            {
                W_LocalParmData data = dal.GetData_PrintMemo(GlobalVars.parmid);
                DataTable dt = data == null ? null : data.Tables[W_LocalParmData.mTableW_LocalParm];
                if (dt == null || dt.Rows.Count == 0)
                    return string.Empty;
                // Only the first row is read, and Convert.ToString turns a DBNull value into an
                // empty string.
                return Convert.ToString(dt.Rows[0][W_LocalParmData.m_parmvalue]);
            }
        }

        /// <summary>
        /// 保存小票备注: 已有此参数时修改, 没有时增加
        /// </summary>
        public static bool SaveMemo(string memo)
        {
            using (W_LocalParmDAL dal = new W_LocalParmDAL())
            {
                W_LocalParmData data = dal.GetData_PrintMemo(GlobalVars.parmid);
                // Unlike LoadMemo, which treats a null result as an empty memo, SaveMemo reports
                // it as a failed save.
                if (data == null)
                    return false;
                DataTable dt = data.Tables[W_LocalParmData.mTableW_LocalParm];
                // An existing row is updated in place, and a row is inserted only when none exists
                // yet, so repeated saves change the same first row.
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    row[W_LocalParmData.m_parmvalue] = memo;
                    return dal.UpdateRow(row);
                }
                DataRow newRow = dt.NewRow();
                newRow[W_LocalParmData.m_parmid] = GlobalVars.parmid;
                newRow[W_LocalParmData.m_parmname] = MEMOPARMNAME;
                newRow[W_LocalParmData.m_parmvalue] = memo;
                newRow[W_LocalParmData.m_parmdescription] = MEMOPARMNAME;
                return dal.InsertRow(newRow);
            }
        }

        private void ShowCount()
        {
            lblCount.Text = tbMemo.Text.Length.ToString() + "/" + MEMOMAXLENGTH.ToString();
        }

        private void tbMemo_TextChanged(object sender, EventArgs e)
        {
            ShowCount();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Trimming happens here, so the stored memo can be shorter than the counter
                // showed, for example when the text ends with a blank line.
                if (SaveMemo(tbMemo.Text.Trim()))
                {
                    MessageBox.Show("小票备注已保存.", "小票备注", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("小票备注没有保存, 请查看日志.", "小票备注", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                MessageBox.Show("保存小票备注出错: " + ex.Message, "小票备注", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblMemo = new System.Windows.Forms.Label();
            this.tbMemo = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(12, 12);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(300, 20);
            this.lblMemo.Text = "打印在零售小票上的备注:";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMemo
            // 
            this.tbMemo.AcceptsReturn = true;
            this.tbMemo.Location = new System.Drawing.Point(12, 36);
            this.tbMemo.MaxLength = MEMOMAXLENGTH;
            this.tbMemo.Multiline = true;
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMemo.Size = new System.Drawing.Size(400, 140);
            this.tbMemo.TabIndex = 0;
            this.tbMemo.TextChanged += new System.EventHandler(this.tbMemo_TextChanged);
            // 
            // lblCount
            // 
            this.lblCount.ForeColor = System.Drawing.Color.Gray;
            this.lblCount.Location = new System.Drawing.Point(12, 184);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(100, 20);
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(236, 182);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(327, 182);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PrintMemoEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(424, 220);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.tbMemo);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintMemoEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "小票备注";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
