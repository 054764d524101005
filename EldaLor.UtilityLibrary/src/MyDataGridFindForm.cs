/*
 * A find dialog for a MyDataGridView. The constructor lists the grid's visible columns, and each
 * press of the find button scans cells in row-major order from just after the current cell,
 * wrapping round. The first cell whose formatted text matches becomes the grid's current cell.
 * Because the search starts from that cell, the next press continues from the last match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 表格查找窗口：在全部或某一列中查找文字，找到的单元格成为当前单元格.
    /// </summary>
    public class MyDataGridFindForm : Form
    {
        private MyDataGridView _grid;
        /// <summary>
        /// Column index for each entry of comboColumn after the first ("所有列").
        /// </summary>
        private List<int> _columnIndexes = new List<int>();

        private MyLabel labelFind;
        private MyTextBox textFind;
        private MyLabel labelColumn;
        private MyComboBox comboColumn;
        private MyCheckBox checkWhole;
        private MyButton buttonFind;
        private MyButton buttonClose;

        public MyDataGridFindForm(MyDataGridView grid)
        {
            _grid = grid;
            InitializeComponent();

            // Entry 0 stands for every column, so combo entry i (i > 0) maps to _columnIndexes[i -
            // 1].
            comboColumn.Items.Add("所有列");
            foreach (DataGridViewColumn col in _grid.Columns)
            {
                // Hidden columns are neither offered nor searched.
                if (!col.Visible)
                    continue;
                comboColumn.Items.Add(col.HeaderText);
                _columnIndexes.Add(col.Index);
            }
            comboColumn.SelectedIndex = 0;
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            string text = textFind.Text.Trim();
            if (text.Length == 0)
                return;

            List<int> cols = new List<int>();
            if (comboColumn.SelectedIndex > 0)
                cols.Add(_columnIndexes[comboColumn.SelectedIndex - 1]);
            else
                cols.AddRange(_columnIndexes);
            // Returning here also keeps total above zero for the modulo below.
            if (cols.Count == 0 || _grid.Rows.Count == 0)
                return;

            // The search starts just after the current cell and goes row by row, wrapping round
            // once, so pressing again finds the next match.
            int total = _grid.Rows.Count * cols.Count;
            // With no current cell, start -1 makes step 1 land on position 0, the first listed
            // column of row 0.
            int start = -1;
            if (null != _grid.CurrentCell)
            {
                int c = cols.IndexOf(_grid.CurrentCell.ColumnIndex);
                // Example with 3 searched columns: current cell in row 2 at list position 1 gives
                // start 7, so the first cell tried is position 8, row 2's third column. A current
                // column outside the list gives c = -1, so the scan begins at the first listed
                // column of the current row.
                start = _grid.CurrentCell.RowIndex * cols.Count + (c < 0 ? -1 : c);
            }
            for (int step = 1; step <= total; step++)
            {
                // Because step runs up to total, the current cell itself is tested last, after
                // every other cell.
                int pos = (start + step) % total;
                int row = pos / cols.Count;
                int col = cols[pos % cols.Count];
                // Hidden rows are skipped but still use up steps, so the loop always ends after
                // total steps.
                if (!_grid.Rows[row].Visible)
                    continue;
                object value = _grid[col, row].FormattedValue;
                string cellText = (null == value) ? string.Empty : value.ToString();
                // Whole-match compares the trimmed cell text with the already trimmed query.
                // Otherwise any substring counts. Both ignore case.
                bool found = checkWhole.Checked
                    ? string.Equals(cellText.Trim(), text, StringComparison.OrdinalIgnoreCase)
                    : cellText.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                if (found)
                {
                    _grid.CurrentCell = _grid[col, row];
                    return;
                }
            }
            MsgBoxHelper.ShowInformation("找不到“" + text + "”。");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelFind = new MyLabel();
            this.textFind = new MyTextBox();
            this.labelColumn = new MyLabel();
            this.comboColumn = new MyComboBox();
            this.checkWhole = new MyCheckBox();
            this.buttonFind = new MyButton();
            this.buttonClose = new MyButton();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.AutoSize = true;
            this.labelFind.Location = new Point(12, 15);
            this.labelFind.Name = "labelFind";
            this.labelFind.Text = "查找内容：";
            // 
            // textFind
            // 
            this.textFind.Location = new Point(80, 12);
            this.textFind.Name = "textFind";
            this.textFind.Size = new Size(180, 21);
            this.textFind.TabIndex = 0;
            // 
            // labelColumn
            // 
            this.labelColumn.AutoSize = true;
            this.labelColumn.Location = new Point(12, 44);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.Text = "查找范围：";
            // 
            // comboColumn
            // 
            this.comboColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn.Location = new Point(80, 41);
            this.comboColumn.MyReadOnly = true;
            this.comboColumn.Name = "comboColumn";
            this.comboColumn.Size = new Size(180, 20);
            this.comboColumn.TabIndex = 1;
            // 
            // checkWhole
            // 
            this.checkWhole.AutoSize = true;
            this.checkWhole.Location = new Point(80, 70);
            this.checkWhole.Name = "checkWhole";
            this.checkWhole.TabIndex = 2;
            this.checkWhole.Text = "全字匹配";
            this.checkWhole.UseVisualStyleBackColor = true;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new Point(275, 10);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new Size(95, 23);
            this.buttonFind.TabIndex = 3;
            this.buttonFind.Text = "查找下一个(&F)";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new EventHandler(this.buttonFind_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(275, 39);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(95, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // MyDataGridFindForm
            // 
            this.AcceptButton = this.buttonFind;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(384, 100);
            this.Controls.Add(this.labelFind);
            this.Controls.Add(this.textFind);
            this.Controls.Add(this.labelColumn);
            this.Controls.Add(this.comboColumn);
            this.Controls.Add(this.checkWhole);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyDataGridFindForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "查找";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
