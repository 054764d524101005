/*
 * A sort dialog for a MyDataGridView. The constructor lists the grid's visible columns. The sort
 * button sorts by the chosen column in the chosen direction, either through the grid's binding
 * source or through the grid itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 表格排序窗口：按所选列升序或降序排列.
    /// </summary>
    public class MyDataGridSortForm : Form
    {
        private MyDataGridView _grid;
        /// <summary>
        /// Column index for each entry of comboColumn.
        /// </summary>
        private List<int> _columnIndexes = new List<int>();

        private MyLabel labelColumn;
        private MyComboBox comboColumn;
        private MyRadioButton radioAsc;
        private MyRadioButton radioDesc;
        private MyButton buttonSort;
        private MyButton buttonClose;

        public MyDataGridSortForm(MyDataGridView grid)
        {
            _grid = grid;
            InitializeComponent();

            foreach (DataGridViewColumn col in _grid.Columns)
            {
                if (!col.Visible)
                    continue;
                comboColumn.Items.Add(col.HeaderText);
                _columnIndexes.Add(col.Index);
            }
            // With no visible columns nothing is selected, and buttonSort_Click then returns at
            // once.
            if (comboColumn.Items.Count > 0)
                comboColumn.SelectedIndex = 0;
        }

        private void buttonSort_Click(object sender, EventArgs e)
        {
            if (comboColumn.SelectedIndex < 0)
                return;
            DataGridViewColumn col = _grid.Columns[_columnIndexes[comboColumn.SelectedIndex]];
            // The two radio buttons share one container, so an unchecked radioAsc means
            // descending.
            bool asc = radioAsc.Checked;

            // A grid bound through its MyDataSource sorts the binding source by the column's
            // field, named as the program's own code names it ("style"); any other grid sorts itself.
            if (_grid.MyIsBindSourceUsed && null != _grid.MyDataSource && !string.IsNullOrEmpty(col.DataPropertyName))
            {
                // A column bound to "Price" sorted descending gives the sort string "Price DESC".
                _grid.MyDataSource.Sort = col.DataPropertyName + (asc ? " ASC" : " DESC");
            }
            else
            {
                // Unbound grids and columns without a DataPropertyName fall back to the grid's own
                // column sort.
                _grid.Sort(col, asc ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelColumn = new MyLabel();
            this.comboColumn = new MyComboBox();
            this.radioAsc = new MyRadioButton();
            this.radioDesc = new MyRadioButton();
            this.buttonSort = new MyButton();
            this.buttonClose = new MyButton();
            this.SuspendLayout();
            // 
            // labelColumn
            // 
            this.labelColumn.AutoSize = true;
            this.labelColumn.Location = new Point(12, 15);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.Text = "排序列：";
            // 
            // comboColumn
            // 
            this.comboColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn.Location = new Point(70, 12);
            this.comboColumn.MyReadOnly = true;
            this.comboColumn.Name = "comboColumn";
            this.comboColumn.Size = new Size(180, 20);
            this.comboColumn.TabIndex = 0;
            // 
            // radioAsc
            // 
            this.radioAsc.Checked = true;
            this.radioAsc.Location = new Point(70, 42);
            this.radioAsc.Name = "radioAsc";
            this.radioAsc.Size = new Size(70, 20);
            this.radioAsc.TabIndex = 1;
            this.radioAsc.TabStop = true;
            this.radioAsc.Text = "升序";
            this.radioAsc.UseVisualStyleBackColor = true;
            // 
            // radioDesc
            // 
            this.radioDesc.Location = new Point(150, 42);
            this.radioDesc.Name = "radioDesc";
            this.radioDesc.Size = new Size(70, 20);
            this.radioDesc.TabIndex = 2;
            this.radioDesc.Text = "降序";
            this.radioDesc.UseVisualStyleBackColor = true;
            // 
            // buttonSort
            // 
            this.buttonSort.Location = new Point(265, 10);
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.Size = new Size(80, 23);
            this.buttonSort.TabIndex = 3;
            this.buttonSort.Text = "排序(&S)";
            this.buttonSort.UseVisualStyleBackColor = true;
            this.buttonSort.Click += new EventHandler(this.buttonSort_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(265, 39);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(80, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // MyDataGridSortForm
            // 
            this.AcceptButton = this.buttonSort;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(360, 76);
            this.Controls.Add(this.labelColumn);
            this.Controls.Add(this.comboColumn);
            this.Controls.Add(this.radioAsc);
            this.Controls.Add(this.radioDesc);
            this.Controls.Add(this.buttonSort);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyDataGridSortForm";
            this.ShowInTaskbar = false;
            this.Text = "排序";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
