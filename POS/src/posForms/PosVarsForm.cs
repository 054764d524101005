/*
 * A dialog for editing the parameters in the POS configuration file, whose root holds one child
 * element per parameter with name, value and description children. LoadVars reads them into a
 * DataTable that the grid edits, with only the value column writable. SaveVars writes back only
 * the modified rows and asks XmlPosConfig to reload; if that reload fails, the earlier file bytes
 * are written back and reloaded, so a rejected value does not stay on disk. Row states link the
 * two: loading and a successful save both accept changes, so only edits made since then count as
 * modified.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using pos.ClientConfig;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// POS参数设置: 修改 PosConfig.xml 中各参数的值(varName/varValue/varDescription).
    /// 保存后重新读取参数, 读取出错时恢复原文件.
    /// </summary>
    public class PosVarsForm : Form
    {
        /// <summary>
        /// These names serve both as the DataTable column names and as the XML child element names.
        /// </summary>
        private const string _varName = "varName";
        private const string _varValue = "varValue";
        private const string _varDescription = "varDescription";

        private DataGridView gridVars;
        private Label lblText;
        private Button btnSave;
        private Button btnClose;
        private DataTable _vars;

        public PosVarsForm()
        {
            InitializeComponent();
        }

        public static string PosConfigFile
        {
            get { return XmlPosConfig.MainExePath + XmlPosConfig.ConfigFileName; }
        }

        /// <summary>
        /// 读参数文件到表(参数名、参数值、说明)
        /// </summary>
        public static DataTable LoadVars(string fileName)
        {
            DataTable dt = new DataTable("PosVars");
            dt.Columns.Add(_varName, typeof(string));
            dt.Columns.Add(_varValue, typeof(string));
            dt.Columns.Add(_varDescription, typeof(string));
            XmlDocument doc = new XmlDocument();
            // With no resolver, DTD or external references in the file are not fetched while
            // loading.
            doc.XmlResolver = null;
            doc.Load(fileName);
            // Only direct children of the root element are read.
            foreach (XmlNode node in doc.DocumentElement)
            {
                XmlElement element = node as XmlElement;
                // Entries lacking a name or value element are skipped; a missing description
                // becomes an empty string.
                if (element == null || element[_varName] == null || element[_varValue] == null)
                    continue;
                dt.Rows.Add(element[_varName].InnerText.Trim(), element[_varValue].InnerText.Trim(),
                    element[_varDescription] == null ? string.Empty : element[_varDescription].InnerText.Trim());
            }
            // Starts every row as unchanged so only later grid edits show up as Modified.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 把改过的参数值写回参数文件, 然后重新读取参数; 读取失败时恢复原文件并返回false
        /// </summary>
        public static bool SaveVars(DataTable vars)
        {
            string fileName = PosConfigFile;
            // Kept in memory so the exact original file can be restored if the new values do not
            // load.
            byte[] old = File.ReadAllBytes(fileName);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(fileName);
            foreach (DataRow row in vars.Rows)
            {
                if (row.RowState != DataRowState.Modified)
                    continue;
                // Each modified row searches the elements in order; only the first one whose
                // trimmed name matches is updated.
                foreach (XmlNode node in doc.DocumentElement)
                {
                    XmlElement element = node as XmlElement;
                    if (element != null && element[_varName] != null && element[_varValue] != null
                        && element[_varName].InnerText.Trim() == row[_varName].ToString())
                    {
                        element[_varValue].InnerText = row[_varValue].ToString().Trim();
                        break;
                    }
                }
            }
            // 参数文件平时是只读的(XmlPosConfig 写完后设为只读)
            FileInfo file = new FileInfo(fileName);
            file.Attributes = FileAttributes.Normal;
            doc.Save(fileName);
            // The reload acts as the check that the new values are acceptable.
            if (XmlPosConfig.LoadXmlConfig())
            {
                // Marks the saved values as unchanged so a later save without edits reports
                // nothing to save.
                vars.AcceptChanges();
                return true;
            }
            // Writes back the original bytes, then reloads so the in-memory settings come from the
            // original file again.
            File.WriteAllBytes(fileName, old);
            XmlPosConfig.LoadXmlConfig();
            return false;
        }

        private void PosVarsForm_Load(object sender, EventArgs e)
        {
            try
            {
                _vars = LoadVars(PosConfigFile);
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                MessageBox.Show("读配置文件出错.", "参数设置", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // With no table loaded, saving is disabled and the grid stays empty.
                btnSave.Enabled = false;
                return;
            }
            gridVars.DataSource = _vars;
            gridVars.Columns[_varName].HeaderText = "参数";
            // Only the value column is editable; the name locates the element to update and the
            // description is never written back.
            gridVars.Columns[_varName].ReadOnly = true;
            gridVars.Columns[_varName].Width = 140;
            gridVars.Columns[_varValue].HeaderText = "值";
            gridVars.Columns[_varValue].Width = 140;
            gridVars.Columns[_varDescription].HeaderText = "说明";
            gridVars.Columns[_varDescription].ReadOnly = true;
            gridVars.Columns[_varDescription].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value reaches the DataTable before GetChanges
            // looks for modified rows.
            gridVars.EndEdit();
            if (_vars == null || _vars.GetChanges() == null)
            {
                lblText.Text = "参数没有修改.";
                return;
            }
            try
            {
                if (SaveVars(_vars))
                {
                    lblText.ForeColor = Color.Blue;
                    lblText.Text = "参数已保存.";
                }
                else
                {
                    lblText.ForeColor = Color.Red;
                    lblText.Text = "参数值不正确, 没有保存.";
                    // Reloading from the restored file discards the rejected edits from the grid.
                    _vars = LoadVars(PosConfigFile);
                    gridVars.DataSource = _vars;
                }
            }
            catch (Exception ex)
            {
                // Covers I/O and XML errors such as a missing or unwritable file; the grid keeps
                // its edits.
                ClientLogManager.WriteError(ex);
                MessageBox.Show("保存参数出错: " + ex.Message, "参数设置", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.gridVars = new System.Windows.Forms.DataGridView();
            this.lblText = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridVars)).BeginInit();
            this.SuspendLayout();
            // 
            // gridVars
            // 
            this.gridVars.AllowUserToAddRows = false;
            this.gridVars.AllowUserToDeleteRows = false;
            this.gridVars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridVars.Location = new System.Drawing.Point(10, 10);
            this.gridVars.Name = "gridVars";
            this.gridVars.RowHeadersVisible = false;
            this.gridVars.Size = new System.Drawing.Size(560, 340);
            this.gridVars.TabIndex = 0;
            // 
            // lblText
            // 
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblText.Location = new System.Drawing.Point(10, 362);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(360, 20);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(404, 358);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(490, 358);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PosVarsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(580, 394);
            this.Controls.Add(this.gridVars);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimizeBox = false;
            this.Name = "PosVarsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.PosVarsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridVars)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
