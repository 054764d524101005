/*
 * Lets the operator view and edit the key assigned to each sales-screen operation, and turn
 * shortcuts on or off, reading and writing both through SCListConfig. The constructor builds the
 * grid, appends the key drop-down column, then loads a DataTable of name, description and key text
 * that the grid edits in place. Keys travel through the table as text, and KeyText and KeyValue
 * convert between that text and the stored int. Saving first rejects duplicate keys, then writes
 * only the rows the user changed, then reloads the configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientConfig;

namespace pos.WinFacade
{
    /// <summary>
    /// 快捷键设置: 销售界面各操作的快捷键(RetailShortCutList.xml, 通过 SCListConfig 读写).
    /// 快捷键值是 System.Windows.Forms.Shortcut 的值, 0 为不设快捷键("无"); 重新进入销售界面后生效.
    /// </summary>
    public class ShortCutForm : Form
    {
        /// <summary>
        /// Column names of the table built by GetKeyTable; COLVALUE holds the key as display text,
        /// not as the int.
        /// </summary>
        public const string COLNAME = "name";
        public const string COLDESCRIPTION = "description";
        public const string COLVALUE = "value";
        public const string NOKEYTEXT = "无";

        private CheckBox cbApply;
        private MyDataGridView gridKeys;
        private Label lblText;
        private Button btnSave;
        private Button btnClose;

        /// <summary>
        /// Table bound to the grid, filled once by LoadKeys and edited in place, so its row states
        /// tell SaveKeys what changed.
        /// </summary>
        private DataTable _keys;

        public ShortCutForm()
        {
            InitializeComponent();
            // Must run before LoadKeys, which takes the last grid column to be this drop-down and
            // adds unknown key texts to it.
            AddKeyColumn();
            LoadKeys();
        }

        /// <summary>
        /// 快捷键的显示文字: 0 为"无", 其它为 Shortcut 的名称
        /// </summary>
        public static string KeyText(int value)
        {
            // Shortcut.None is also 0, so the drop-down built from the enum shows it as "无" as
            // well. A defined value such as Shortcut.F5 gives "F5"; a value outside the enum gives
            // its decimal digits, which KeyValue reads back.
            if (value == 0)
                return NOKEYTEXT;
            if (Enum.IsDefined(typeof(Shortcut), value))
                return ((Shortcut)value).ToString();
            return value.ToString();
        }

        /// <summary>
        /// 显示文字对应的快捷键值
        /// </summary>
        public static int KeyValue(string text)
        {
            // Reverses KeyText. Digits are tried before names, so undefined values shown as
            // numbers round-trip; text that is neither a number nor a name makes Enum.Parse throw.
            if (string.IsNullOrEmpty(text) || text == NOKEYTEXT)
                return 0;
            int value;
            if (int.TryParse(text, out value))
                return value;
            return (int)(Shortcut)Enum.Parse(typeof(Shortcut), text);
        }

        /// <summary>
        /// 配置文件中各操作的快捷键(名称、说明、快捷键文字)
        /// </summary>
        public static DataTable GetKeyTable()
        {
            DataTable dt = new DataTable("ShortCut");
            dt.Columns.Add(COLNAME, typeof(string));
            dt.Columns.Add(COLDESCRIPTION, typeof(string));
            dt.Columns.Add(COLVALUE, typeof(string));
            // Rows appear in this order, and FindDuplicate reports the later of two clashing rows
            // by this order.
            SCListStruct[] items = new SCListStruct[] {
                SCListConfig.FootInfo, SCListConfig.NewBill, SCListConfig.ChangeSales,
                SCListConfig.HangUpBill, SCListConfig.PayBill, SCListConfig.ChangeStatus,
                SCListConfig.ChangeQuantity, SCListConfig.ChangeAmount, SCListConfig.TotalChgAmount,
                SCListConfig.ProcessHangUp, SCListConfig.MultiInput, SCListConfig.RemarkInput,
                SCListConfig.DeleteKey };
            foreach (SCListStruct item in items)
            {
                // 文件里没有的项目没有名称, 也就无处保存
                if (string.IsNullOrEmpty(item.Name))
                    continue;
                dt.Rows.Add(item.Name, item.Description, KeyText(item.Value));
            }
            // Marks every row Unchanged, so only edits made in the grid leave rows Modified for
            // SaveKeys.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 同一个快捷键("无"除外)分给了几个操作时, 返回第二个操作的说明; 没有重复时返回 null
        /// </summary>
        public static string FindDuplicate(DataTable keys)
        {
            Dictionary<int, string> used = new Dictionary<int, string>();
            foreach (DataRow r in keys.Rows)
            {
                // Keys are compared as ints, so the same key written as a name in one row and as
                // digits in another still clashes.
                int value = KeyValue(Convert.ToString(r[COLVALUE]));
                if (value == 0)
                    continue;
                // Example: if two rows both hold "F5", the first is stored here and the
                // description of the second is returned.
                if (used.ContainsKey(value))
                    return Convert.ToString(r[COLDESCRIPTION]);
                used.Add(value, Convert.ToString(r[COLDESCRIPTION]));
            }
            return null;
        }

        /// <summary>
        /// 保存修改过的快捷键
        /// </summary>
        public static int SaveKeys(DataTable keys)
        {
            int count = 0;
            foreach (DataRow r in keys.Rows)
            {
                // Only edited rows are written; a row edited and then set back to its old text
                // still counts as Modified.
                if (r.RowState != DataRowState.Modified)
                    continue;
                // The row's name selects which entry SetValue writes; the value and description
                // come from the row.
                SCListStruct scl = new SCListStruct(Convert.ToString(r[COLNAME]));
                scl.Value = KeyValue(Convert.ToString(r[COLVALUE]));
                scl.Description = Convert.ToString(r[COLDESCRIPTION]);
                SCListConfig.SetValue(scl);
                count++;
            }
            // Resets row states, so saving again without edits returns 0.
            keys.AcceptChanges();
            return count;
        }

        /// <summary>
        /// 快捷键下拉列: "无"和全部 Shortcut 名称
        /// </summary>
        private void AddKeyColumn()
        {
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.DataPropertyName = COLVALUE;
            col.HeaderText = "快捷键";
            col.Width = 150;
            // Items are the same texts KeyText produces, so every defined key written by
            // GetKeyTable matches an item.
            foreach (Shortcut sc in Enum.GetValues(typeof(Shortcut)))
            {
                col.Items.Add(KeyText((int)sc));
            }
            col.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            col.HeaderCell.Style.ForeColor = Color.Blue;
            gridKeys.Columns.Add(col);
        }

        private void LoadKeys()
        {
            if (!SCListConfig.LoadXmlConfig())
            {
                lblText.ForeColor = Color.Red;
                lblText.Text = "读取快捷键配置文件出错, 请查看日志.";
            }
            // Read after LoadXmlConfig, so the check box and rows reflect the file just read;
            // after a load error they show whatever SCListConfig then holds.
            cbApply.Checked = SCListConfig.IsApplySC;
            _keys = GetKeyTable();
            // 文件里写了 Shortcut 以外的值时也列出, 以免下拉列不认
            DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)gridKeys.Columns[gridKeys.Columns.Count - 1];
            foreach (DataRow r in _keys.Rows)
            {
                if (!col.Items.Contains(r[COLVALUE]))
                    col.Items.Add(r[COLVALUE]);
            }
            // Bound only after the extra items are added, so no row shows a value that is missing
            // from the drop-down.
            gridKeys.MyDataSource.DataSource = _keys;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both calls commit the cell being edited to its DataRow, so the last change is
            // Modified before the duplicate check and the save.
            gridKeys.EndEdit();
            gridKeys.MyDataSource.EndEdit();
            // Runs before anything is written, so a clash leaves the configuration untouched.
            string dup = FindDuplicate(_keys);
            if (dup != null)
            {
                lblText.ForeColor = Color.Red;
                lblText.Text = "\"" + dup + "\" 的快捷键与其它操作重复, 没有保存.";
                return;
            }
            try
            {
                int count = SaveKeys(_keys);
                // Turning shortcuts on or off counts as a change even when no key was edited.
                if (cbApply.Checked != SCListConfig.IsApplySC)
                {
                    SCListConfig.IsApplySC = cbApply.Checked;
                    count++;
                }
                // Reloaded so SCListConfig holds what was just written.
                SCListConfig.LoadXmlConfig();
                lblText.ForeColor = Color.Blue;
                lblText.Text = count == 0 ? "快捷键没有修改." : "快捷键已保存, 重新进入销售界面后生效.";
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                lblText.ForeColor = Color.Red;
                lblText.Text = "保存快捷键出错: " + ex.Message;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.cbApply = new System.Windows.Forms.CheckBox();
            this.gridKeys = new EldaLor.UtilityLibrary.MyDataGridView();
            this.lblText = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridKeys)).BeginInit();
            this.SuspendLayout();
            // 
            // cbApply
            // 
            this.cbApply.Location = new System.Drawing.Point(12, 10);
            this.cbApply.Name = "cbApply";
            this.cbApply.Size = new System.Drawing.Size(200, 22);
            this.cbApply.TabIndex = 0;
            this.cbApply.Text = "启用快捷键";
            // 
            // gridKeys
            // 
            this.gridKeys.AllowUserToDeleteRows = false;
            this.gridKeys.Location = new System.Drawing.Point(12, 36);
            this.gridKeys.Name = "gridKeys";
            this.gridKeys.Size = new System.Drawing.Size(360, 320);
            this.gridKeys.TabIndex = 1;
            this.gridKeys.AddTextBoxColumn(COLDESCRIPTION, "操作", 170);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 362);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(360, 20);
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(196, 388);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(287, 388);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ShortCutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 426);
            this.Controls.Add(this.cbApply);
            this.Controls.Add(this.gridKeys);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortCutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "快捷键设置";
            ((System.ComponentModel.ISupportInitialize)(this.gridKeys)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
