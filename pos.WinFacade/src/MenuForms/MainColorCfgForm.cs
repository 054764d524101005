/*
 * Edits the main screen colors. Each named color field of FormColorData becomes a grid row, and
 * the user changes its HTML color value by typing or with the color dialog. ToTable and ToData
 * convert between FormColorData and the bound DataTable by reflection, using the field names
 * listed in ColorItems. CurrentData commits pending grid edits before converting, so Preview and
 * Save see what was typed. Preview changes only the edit-time colors. Save writes the file first
 * and updates both in-memory color sets only if the write succeeded.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using EldaLor.UtilityLibrary;
using pos.ClientConfig;
using pos.WinFacade.WFForms;

namespace pos.WinFacade
{
    /// <summary>
    /// 主界面颜色设置: 编辑颜色设置文件 FormColor.xml(FormColorData), 预览时用 MyColorHelper.ColorCfgForEdit,
    /// 保存后 MyColorHelper.ColorCfgForShow 也换成新颜色(重新打开销售界面后生效).
    /// </summary>
    public class MainColorCfgForm : Form
    {
        /// <summary>
        /// These column names are shared by the DataTable, the grid's bound columns and the by-name
        /// cell lookups. The value column is also given COLVALUE as its control name so that
        /// Cells[COLVALUE] finds it.
        /// </summary>
        public const string COLFIELD = "field";
        public const string COLTEXT = "text";
        public const string COLCOLOR = "color";
        public const string COLVALUE = "value";

        /// <summary>
        /// FormColorData 的颜色项及其说明(界面上的顺序)
        /// </summary>
        public static readonly string[,] ColorItems = new string[,] {
            { "HeadBackColor", "表头背景" },
            { "HeadLabelStoreForeColor", "店铺名称文字" },
            { "HeadLabelStoreBackColor", "店铺名称背景" },
            { "GridBackGroundColor", "表格底色" },
            { "GridBackColor", "表格背景" },
            { "GridForeColor", "表格文字" },
            { "GridAlterBackColor", "表格隔行背景" },
            { "GridCaptionBackColor", "表格标题背景" },
            { "GridCaptionForeColor", "表格标题文字" },
            { "GridSelectionBackColor", "选中行背景" },
            { "GridSelectionForeColor", "选中行文字" },
            { "BillBackColor", "单据信息背景" },
            { "BillLabelTitleForeColor", "单据标签文字" },
            { "BillLabelTitleBackColor", "单据标签背景" },
            { "BillLabelValueForeColor", "单据内容文字" },
            { "BillLabelValueBackColor", "单据内容背景" },
            { "BillRemarkLabelColor", "备注标签文字" },
            { "BillRemarkTextBackColor", "备注内容背景" },
            { "BillRemarkTextForeColor", "备注内容文字" },
            { "InputBackColor", "输入区背景" },
            { "InputStatusForeColor", "状态文字" },
            { "TotalBackColor", "合计区背景" },
            { "TotalTotalForeColor", "合计文字" } };

        private MyDataGridView gridColors;
        private Label lblImage;
        private TextBox tbImage;
        private Label lblText;
        private Button btnColor;
        private Button btnDefault;
        private Button btnPreview;
        private Button btnSave;
        private Button btnClose;
        private ColorDialog colorDialog1;

        /// <summary>
        /// The table the grid shows. ShowData replaces it and CurrentData reads it back, so it
        /// always matches the grid's current binding.
        /// </summary>
        private DataTable _colors;

        public MainColorCfgForm()
        {
            InitializeComponent();
            ShowData(MyColorHelper.LoadData());
        }

        /// <summary>
        /// 颜色设置转成表(项目、说明、颜色值)
        /// </summary>
        public static DataTable ToTable(FormColorData data)
        {
            DataTable dt = new DataTable("FormColor");
            dt.Columns.Add(COLFIELD, typeof(string));
            dt.Columns.Add(COLTEXT, typeof(string));
            dt.Columns.Add(COLCOLOR, typeof(string));
            dt.Columns.Add(COLVALUE, typeof(string));
            // Rows follow ColorItems order. Each name must match a public string field of
            // FormColorData, since it is read with GetField and cast to string. The color column
            // starts empty and is only painted by CellFormatting.
            for (int i = 0; i < ColorItems.GetLength(0); i++)
            {
                FieldInfo fi = typeof(FormColorData).GetField(ColorItems[i, 0]);
                dt.Rows.Add(ColorItems[i, 0], ColorItems[i, 1], string.Empty, (string)fi.GetValue(data));
            }
            return dt;
        }

        /// <summary>
        /// 表中的颜色值和表头图片写回颜色设置
        /// </summary>
        public static FormColorData ToData(DataTable dt, string headImage)
        {
            FormColorData data = new FormColorData();
            // A null image path becomes empty and any other is trimmed, as the color values below
            // are; for example, " #FF0000 " is stored as "#FF0000".
            data.HeadBalkImage = headImage == null ? string.Empty : headImage.Trim();
            // Fields with no row in the table keep the values a new FormColorData starts with.
            foreach (DataRow r in dt.Rows)
            {
                FieldInfo fi = typeof(FormColorData).GetField(Convert.ToString(r[COLFIELD]));
                fi.SetValue(data, Convert.ToString(r[COLVALUE]).Trim());
            }
            return data;
        }

        /// <summary>
        /// 写颜色设置文件
        /// </summary>
        public static void SaveData(FormColorData data)
        {
            XmlSerializer xs = new XmlSerializer(typeof(FormColorData));
            // FileMode.Create replaces any existing file, so the whole color set is rewritten each
            // time.
            using (FileStream fs = new FileStream(MyColorHelper.ColorFileName, FileMode.Create, FileAccess.Write))
            {
                xs.Serialize(fs, data);
            }
        }

        /// <summary>
        /// HTML 写法的颜色; 写错时返回 null
        /// </summary>
        public static Color? ParseColor(string html)
        {
            // Null, empty or blank text gives null, as does any text ColorTranslator.FromHtml
            // rejects; "#00FF00" gives green.
            if (html == null || html.Trim().Length == 0)
                return null;
            try
            {
                return ColorTranslator.FromHtml(html.Trim());
            }
            catch
            {
                return null;
            }
        }

        private void ShowData(FormColorData data)
        {
            _colors = ToTable(data);
            gridColors.MyDataSource.DataSource = _colors;
            tbImage.Text = data.HeadBalkImage;
        }

        private FormColorData CurrentData()
        {
            gridColors.EndEdit();
            gridColors.MyDataSource.EndEdit();
            return ToData(_colors, tbImage.Text);
        }

        /// <summary>
        /// 颜色列按颜色值着色, 写错的颜色值标红
        /// </summary>
        private void gridColors_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // Columns are recognised by DataPropertyName, so only the swatch and value columns are
            // styled here.
            string name = gridColors.Columns[e.ColumnIndex].DataPropertyName;
            if (name != COLCOLOR && name != COLVALUE)
                return;
            Color? color = ParseColor(Convert.ToString(gridColors.Rows[e.RowIndex].Cells[COLVALUE].Value));
            if (name == COLCOLOR)
            {
                // Colors with zero alpha, such as "Transparent", fall back to the grid's default
                // back color. Setting SelectionBackColor too keeps the swatch visible when its row
                // is selected.
                Color show = color.HasValue && color.Value.A > 0 ? color.Value : gridColors.DefaultCellStyle.BackColor;
                e.CellStyle.BackColor = show;
                e.CellStyle.SelectionBackColor = show;
            }
            else if (!color.HasValue)
            {
                // A value that does not parse is drawn in red so it stands out before saving.
                e.CellStyle.ForeColor = Color.Red;
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            if (gridColors.CurrentRow == null)
            {
                lblText.Text = "请先选择颜色项目.";
                return;
            }
            DataGridViewCell cell = gridColors.CurrentRow.Cells[COLVALUE];
            Color? color = ParseColor(Convert.ToString(cell.Value));
            // A valid current value preselects that color; otherwise the dialog keeps the color it
            // last had.
            if (color.HasValue)
                colorDialog1.Color = color.Value;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            // ToHtml gives a name for known colors and "#RRGGBB" otherwise; for example, R=255,
            // G=128, B=0 becomes "#FF8000".
            cell.Value = ColorTranslator.ToHtml(colorDialog1.Color);
            // Committing the edit and repainting the row makes CellFormatting redraw the swatch at
            // once.
            gridColors.EndEdit();
            gridColors.MyDataSource.EndEdit();
            gridColors.InvalidateRow(gridColors.CurrentRow.Index);
        }

        private void gridColors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the swatch column opens the dialog; double-clicks elsewhere are left to the
            // grid.
            if (e.RowIndex >= 0 && gridColors.Columns[e.ColumnIndex].DataPropertyName == COLCOLOR)
                btnColor_Click(sender, EventArgs.Empty);
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Only the form is reset; nothing is saved or applied until Save or Preview.
            ShowData(new FormColorData());
            lblText.Text = "已恢复缺省颜色, 保存后生效.";
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Preview changes only ColorCfgForEdit; ColorCfgForShow keeps its colors until Save.
            MyColorHelper.LoadColorContent(ref MyColorHelper.ColorCfgForEdit, CurrentData());
            using (MainPreviewNewForm frm = new MainPreviewNewForm())
            {
                frm.ShowDialog(this);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FormColorData data = CurrentData();
            try
            {
                SaveData(data);
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                MessageBox.Show("保存颜色设置出错: " + ex.Message, "主界面颜色", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips the in-memory updates below, so they never run ahead of the
                // file.
                return;
            }
            MyColorHelper.LoadColorContent(ref MyColorHelper.ColorCfgForShow, data);
            MyColorHelper.LoadColorContent(ref MyColorHelper.ColorCfgForEdit, data);
            lblText.Text = "颜色设置已保存, 重新打开销售界面后生效.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.gridColors = new EldaLor.UtilityLibrary.MyDataGridView();
            this.lblImage = new System.Windows.Forms.Label();
            this.tbImage = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridColors)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColors
            // 
            this.gridColors.AllowUserToDeleteRows = false;
            this.gridColors.Location = new System.Drawing.Point(12, 12);
            this.gridColors.Name = "gridColors";
            this.gridColors.Size = new System.Drawing.Size(400, 360);
            this.gridColors.TabIndex = 0;
            this.gridColors.AddTextBoxHideColumn(COLFIELD);
            this.gridColors.AddTextBoxColumn(COLTEXT, "项目", 140);
            this.gridColors.AddTextBoxColumn(COLCOLOR, "颜色", 80);
            this.gridColors.AddTextBoxColumn(COLVALUE, "颜色值", 110, false).Name = COLVALUE;
            this.gridColors.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridColors_CellFormatting);
            this.gridColors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridColors_CellDoubleClick);
            // 
            // lblImage
            // 
            this.lblImage.Location = new System.Drawing.Point(12, 380);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(90, 20);
            this.lblImage.Text = "表头图片文件:";
            this.lblImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbImage
            // 
            this.tbImage.Location = new System.Drawing.Point(104, 380);
            this.tbImage.Name = "tbImage";
            this.tbImage.Size = new System.Drawing.Size(308, 21);
            this.tbImage.TabIndex = 1;
            // 
            // lblText
            // 
            this.lblText.ForeColor = System.Drawing.Color.Blue;
            this.lblText.Location = new System.Drawing.Point(12, 406);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(400, 20);
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(424, 12);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(85, 26);
            this.btnColor.TabIndex = 2;
            this.btnColor.Text = "选择颜色(&L)";
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(424, 44);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(85, 26);
            this.btnDefault.TabIndex = 3;
            this.btnDefault.Text = "缺省颜色(&D)";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(424, 76);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(85, 26);
            this.btnPreview.TabIndex = 4;
            this.btnPreview.Text = "预览(&P)";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(424, 314);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(424, 346);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // MainColorCfgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(521, 434);
            this.Controls.Add(this.gridColors);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.tbImage);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainColorCfgForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "主界面颜色";
            ((System.ComponentModel.ISupportInitialize)(this.gridColors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
