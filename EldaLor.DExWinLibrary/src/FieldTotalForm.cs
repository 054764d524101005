/*
 * Lets the user choose which row-area and column-area fields of a pivot grid show a custom total,
 * and which summary function that total uses. On load, InitGrid builds the editor columns and
 * binds them to the table field. One table row is then filled for each qualifying field from that
 * field's current custom totals. The OK handler walks every pivot field, finds its row by name and
 * rewrites the field's totals. CurrentGrid must therefore be set before the form is shown, and the
 * table is the only state carried from loading to confirming.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraPivotGrid;
using DevExpress.Data.PivotGrid;

using EldaLor.UtilityLibrary;



namespace EldaLor.DExWinLibrary
{
    public partial class FieldTotalForm : Form
    {
        /// <summary>
        /// Backing table for the editor grid, with one row per row-area or column-area pivot field.
        /// Each row holds the check state, the field name used to match the row back to its pivot
        /// field, the caption shown to the user, and the summary type stored as the enum's integer
        /// value.
        /// </summary>
        public class GridTotalTable : DataTable
        {
            /// <summary>
            /// InitGrid binds to these columns through matching string literals, so renaming a
            /// constant here also means changing those literals.
            /// </summary>
            public const string CheckFlag = "CheckFlag";
            public const string FieldName = "FieldName";
            public const string FieldCaption = "FieldCaption";
            public const string SummaryType = "SummaryType";

            public GridTotalTable()
            {
                this.TableName = "GridTotalTable";
                this.Columns.Clear();

                this.Columns.Add(GridTotalTable.CheckFlag, typeof(bool));
                this.Columns.Add(GridTotalTable.FieldName, typeof(string));
                this.Columns.Add(GridTotalTable.FieldCaption, typeof(string));
                this.Columns.Add(GridTotalTable.SummaryType, typeof(int));
            }
        }


        /// <summary>
        /// The pivot grid being edited; when it is null, the Load handler leaves the table empty.
        /// </summary>
        private MyPivotGridControl _grid = null;
        /// <summary>
        /// Created with the form and bound to the editor grid in InitGrid; the Load, OK and
        /// check-all handlers all read or write it.
        /// </summary>
        private GridTotalTable table = new GridTotalTable();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FieldTotalForm()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 当前表格
        /// </summary>
        public MyPivotGridControl CurrentGrid
        {
            get { return _grid; }
            set { _grid = value; }
        }

        #endregion

        #region 事件过程

        private void FieldTotalForm_Load(object sender, EventArgs e)
        {
            this.InitGrid();

            if (null != this.CurrentGrid)
            {
                this.table.Clear();

                // Fields in any other area get no row, so the OK handler later turns their totals
                // off.
                for (int i = 0; i < this.CurrentGrid.Fields.Count; i++)
                {
                    PivotGridField fld = this.CurrentGrid.Fields[i];

                    if (fld.Area == PivotArea.RowArea ||
                        fld.Area == PivotArea.ColumnArea)
                    {
                        DataRow dr = this.table.NewRow();
                        dr[GridTotalTable.FieldName] = fld.FieldName;
                        dr[GridTotalTable.FieldCaption] = fld.Caption;

                        // An empty caption falls back to the field name, so every row shows some
                        // label.
                        if (fld.Caption.Length == 0)
                        {
                            dr[GridTotalTable.FieldCaption] = fld.FieldName;
                        }

                        // A field starts checked only when its visibility is CustomTotals and it
                        // has at least one custom total; CustomTotals with an empty list stays
                        // unchecked.
                        bool IsOldCheck = fld.TotalsVisibility == PivotTotalsVisibility.CustomTotals && fld.CustomTotals.Count > 0;

                        dr[GridTotalTable.CheckFlag] = IsOldCheck;

                        // Unchecked rows default to Sum, so the combo box already has a value if
                        // the user ticks them later. Checked rows take the type of the first
                        // existing custom total, and any further totals are not kept.
                        dr[GridTotalTable.SummaryType] = (int)PivotSummaryType.Sum;
                        if (IsOldCheck)
                        {
                            dr[GridTotalTable.SummaryType] = (int)fld.CustomTotals[0].SummaryType;
                        }
                        
                        this.table.Rows.Add(dr);
                    }
                }
            }
        }

        private void InitGrid()
        {
            this.myDataGridView1.OwnerForm = this;
            this.myDataGridView1.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            // Earlier bindings and columns are cleared so the editor columns are always built from
            // scratch.
            this.myDataGridView1.DataBindings.Clear();
            this.myDataGridView1.Columns.Clear();

            this.myDataGridView1.AddCheckBoxColumn("CheckFlag", "选择", 60, false);
            this.myDataGridView1.AddTextBoxHideColumn("FieldName", string.Empty, 40);
            this.myDataGridView1.AddTextBoxColumn("FieldCaption", "列名", 100);


            // This column edits SummaryType: it shows the text from eTexts but writes back the
            // integer from eValue.
            DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();
            cmb.Width = 120;
            cmb.HeaderText = "合计类型";
            cmb.Items.Clear();


            //字典目录
            int[] eValue = (int[])(Enum.GetValues(typeof(PivotSummaryType)));
            // The three arrays are read by the same index, so each entry in eTexts must sit at the
            // position of the enum member it labels.
            string[] eNames = Enum.GetNames(typeof(PivotSummaryType));
            string[] eTexts = new string[5] { "计数", "求和", "最小值", "最大值", "平均值" };

            DataTable tmpTable = new DataTable();
            tmpTable.TableName = "tmptable";
            tmpTable.Columns.Clear();
            tmpTable.Columns.Add("eValue", typeof(int));
            tmpTable.Columns.Add("eName", typeof(string));
            tmpTable.Columns.Add("eText", typeof(string));

            // Only enum indices 1 through 4 are offered; index 0 and any member past index 4 are
            // left out of the list.
            for (int i = 1; i <= 4; i++)
            {
                DataRow dr = tmpTable.NewRow();
                dr[0] = eValue[i];
                dr[1] = eNames[i];
                dr[2] = eTexts[i];
                tmpTable.Rows.Add(dr);
            }

            cmb.DataSource = tmpTable.DefaultView;

            cmb.DisplayMember = "eText";
            cmb.ValueMember = "eValue";

            cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            cmb.DataPropertyName = "SummaryType";
            this.myDataGridView1.Columns.Add(cmb);


            //绑定数据
            DataSet dsSum = new DataSet();
            // The table is wrapped in a DataSet and bound through the grid's MyDataSource by table
            // name.
            dsSum.Tables.Add(this.table);
            this.myDataGridView1.MyDataSource.DataSource = dsSum;
            this.myDataGridView1.MyDataSource.DataMember = this.table.TableName;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled button stay in place while every field is
            // rewritten.
            this.Cursor = Cursors.WaitCursor;
            this.buttonOK.Enabled = false;

            //设置设计时做出的更改
            for (int i = 0; i < this.CurrentGrid.Fields.Count; i++)
            {
                PivotGridField fld = this.CurrentGrid.Fields[i];

                // Totals are switched off first. Any field without a checked row, whether
                // unchecked, outside the row and column areas or missing from the table, ends up
                // with no totals.
                fld.TotalsVisibility = PivotTotalsVisibility.None;
                DataRow drCurr = null;
                bool IsInCheckedList = this.IsInCheckedList(fld.FieldName, out drCurr);

                if (IsInCheckedList)
                {
                    fld.TotalsVisibility = PivotTotalsVisibility.CustomTotals;
                    // Existing custom totals are replaced by a single total of the chosen type.
                    // For example, a row whose SummaryType holds Sum's value yields exactly one
                    // Sum total.
                    fld.CustomTotals.Clear();

                    if (null != drCurr)
                    {
                        fld.CustomTotals.Add((PivotSummaryType)Convert.ToInt32(drCurr[GridTotalTable.SummaryType]));
                    }
                }
            }

            // Redraws the pivot grid so the new totals appear at once.
            this.CurrentGrid.Refresh();

            this.Cursor = Cursors.Default;
            this.buttonOK.Enabled = true;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 是否在选择列表中
        /// </summary>
        /// <param name="fldname">字段名称</param>
        private bool IsInCheckedList(string fldname, out DataRow outrow)
        {
            // Names match ignoring case and surrounding spaces. The first matching row is returned
            // through outrow even when it is unchecked, and outrow stays null when no row matches.
            outrow = null;

            for (int i = 0; i < this.table.Rows.Count; i++)
            {
                DataRow dr = this.table.Rows[i];
                if (dr[GridTotalTable.FieldName].ToString().ToLower().Trim() == fldname.ToLower().Trim())
                {
                    outrow = dr;
                    return Convert.ToBoolean(dr[GridTotalTable.CheckFlag]);
                }
            }

            return false;
        }

        #endregion

        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row's check flag to the checkbox state, so unticking it also clears all
            // rows.
            for (int i = 0; i < this.table.Rows.Count; i++)
            {
                DataRow dr = this.table.Rows[i];

                dr[GridTotalTable.CheckFlag] = this.checkAll.Checked;

            }
        }


    }
}
