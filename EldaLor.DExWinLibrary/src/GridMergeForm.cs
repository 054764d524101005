/*
 * Dialog for choosing which columns of a grid's MainGridView1 may merge cells. On load it fills a
 * checked list with one item per column, checked when the view's AllowCellMerge and the column's
 * AllowMerge are both on. OK writes the choice back by matching FieldName: with nothing checked,
 * view merging is turned off; otherwise it is turned on and only checked columns allow it. The
 * select-all box checks or clears every item.
 */
using System;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;

namespace EldaLor.DExWinLibrary {
    public partial class GridMergeForm : Form {
        /// <summary>
        /// Null when the parameterless constructor is used; loading and OK then both return early.
        /// </summary>
        private MyDExGridControl grid = null;
        public GridMergeForm() {
            InitializeComponent();
        }
        public GridMergeForm(MyDExGridControl inputGrid)
            : this() {
            grid = inputGrid;
        }

        private void GridMergeForm_Load(object sender, EventArgs e) {
            InitListBox();
        }
        private void InitListBox() {
            this.myCheckedListBox1.Items.Clear();
            if (null == grid) return;

            // Read once, so every column shows unchecked while the whole view has merging off.
            bool origAllowCellMerge = grid.MainGridView1.OptionsView.AllowCellMerge;
            for(int i = 0;i<grid.MainGridView1.Columns.Count;i++) {
                MergeCheckItem item = new MergeCheckItem();
                item.Caption = grid.MainGridView1.Columns[i].Caption;
                item.FieldName = grid.MainGridView1.Columns[i].FieldName;
                // A column with no caption is listed by its FieldName instead.
                if (item.Caption.Length == 0) {
                    item.Caption = item.FieldName;
                }

                // Only an explicit True counts; DefaultBoolean.Default or False leave the item
                // unchecked.
                bool ischeck = origAllowCellMerge && grid.MainGridView1.Columns[i].OptionsColumn.AllowMerge == DevExpress.Utils.DefaultBoolean.True;
                this.myCheckedListBox1.Items.Add(item, ischeck);
            }
        }

        /// <summary>
        /// ToString supplies the text the list box shows; FieldName identifies the column on OK.
        /// </summary>
        internal class MergeCheckItem {
            public string Caption = string.Empty;
            public string FieldName = string.Empty;
            public override string ToString() {
                return this.Caption;
            }
        }
        private void buttonOK_Click(object sender, EventArgs e) {
            if (null == grid) return;
            if (this.myCheckedListBox1.CheckedItems.Count == 0) {
                grid.MainGridView1.OptionsView.AllowCellMerge = false;
            } else {
                grid.MainGridView1.OptionsView.AllowCellMerge = true;
                //先将所有列取消合并属性
                for (int i = 0; i < grid.MainGridView1.Columns.Count; i++) {
                    // Every column is reset first, so columns unchecked since loading lose
                    // merging: with columns A, B, C and only B checked, the result is False, True,
                    // False.
                    grid.MainGridView1.Columns[i].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                    for (int j = 0; j < this.myCheckedListBox1.CheckedItems.Count; j++) {
                        MergeCheckItem item = this.myCheckedListBox1.CheckedItems[j] as MergeCheckItem;
                        if (null == item) continue;
                        if (grid.MainGridView1.Columns[i].FieldName == item.FieldName) {
                            grid.MainGridView1.Columns[i].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                        }
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Sets every item to the box's state, so clearing it also unchecks items that were checked
        /// by hand.
        /// </summary>
        private void myCheckBox1_CheckedChanged(object sender, EventArgs e) {
            for (int i = 0; i < this.myCheckedListBox1.Items.Count; i++) {
                this.myCheckedListBox1.SetItemChecked(i, this.myCheckBox1.Checked);
            }
        }
    }
}
