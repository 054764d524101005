/*
 * A small dialog that filters the rows of a MyDataGridView by one column, one comparison and a
 * typed value. The constructor offers only the visible columns that are bound to a field. The
 * Filter button builds a row-filter expression with MakeFilter and assigns it to the grid's
 * MyDataSource.Filter, and Remove clears it again. Operators and OperatorSigns are parallel arrays
 * indexed by comboOperator.SelectedIndex, where a null sign means a LIKE match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 表格过滤窗口：按“列 条件 值”过滤表格的数据源，可取消过滤.
    /// </summary>
    public class MyDataGridFilterForm : Form
    {
        private static readonly string[] Operators = new string[] { "包含", "开头是", "等于", "不等于", "大于", "大于等于", "小于", "小于等于" };
        /// <summary>
        /// Must stay in the same order and length as Operators; the first two entries build LIKE
        /// patterns instead of comparisons.
        /// </summary>
        private static readonly string[] OperatorSigns = new string[] { null, null, "=", "<>", ">", ">=", "<", "<=" };

        private MyDataGridView _grid;
        /// <summary>
        /// Column index for each entry of comboColumn; only columns bound to a field are offered.
        /// </summary>
        private List<int> _columnIndexes = new List<int>();

        private MyLabel labelColumn;
        private MyComboBox comboColumn;
        private MyComboBox comboOperator;
        private MyTextBox textValue;
        private MyButton buttonFilter;
        private MyButton buttonRemove;
        private MyButton buttonClose;

        /// <summary>
        /// The grid's columns must already exist when the dialog is created, because the column
        /// list is filled only here. The operator defaults to the first entry.
        /// </summary>
        public MyDataGridFilterForm(MyDataGridView grid)
        {
            _grid = grid;
            InitializeComponent();

            foreach (DataGridViewColumn col in _grid.Columns)
            {
                if (!col.Visible || string.IsNullOrEmpty(col.DataPropertyName))
                    continue;
                comboColumn.Items.Add(col.HeaderText);
                _columnIndexes.Add(col.Index);
            }
            // With no eligible column nothing is selected, and buttonFilter_Click then returns
            // without doing anything.
            if (comboColumn.Items.Count > 0)
                comboColumn.SelectedIndex = 0;
            comboOperator.Items.AddRange(Operators);
            comboOperator.SelectedIndex = 0;
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            if (comboColumn.SelectedIndex < 0)
                return;
            // Filtering works on the binding source; a grid that shows its rows without one (after
            // it went over to virtual mode) cannot be filtered.
            if (!_grid.MyIsBindSourceUsed || null == _grid.MyDataSource)
            {
                MsgBoxHelper.ShowInformation("该表格没有绑定数据源，不能过滤。");
                return;
            }
            // Combo positions differ from grid indexes because columns are skipped, so
            // _columnIndexes translates between them.
            string field = _grid.Columns[_columnIndexes[comboColumn.SelectedIndex]].DataPropertyName;
            _grid.MyDataSource.Filter = MakeFilter(field, comboOperator.SelectedIndex, textValue.Text.Trim());
        }

        /// <summary>
        /// Builds the row filter. Example: 款号 包含 A'1 gives
        /// "Convert([style], 'System.String') LIKE '%A''1%'"; 数量 大于 5 on a number column gives
        /// "[qty] > 5"; on a text column the value is quoted.
        /// </summary>
        private string MakeFilter(string field, int op, string value)
        {
            // Brackets quote the field name so that names with spaces work; a closing bracket
            // inside the name is escaped with a backslash.
            string column = "[" + field.Replace("]", "\\]") + "]";
            if (null == OperatorSigns[op])
            {
                // Wildcard characters in the value stand for themselves.
                System.Text.StringBuilder like = new System.Text.StringBuilder();
                foreach (char ch in value)
                {
                    // For example, 50% becomes 50[%], which matches a literal percent sign; a
                    // quote is doubled to stay inside the string literal.
                    if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                        like.Append('[').Append(ch).Append(']');
                    else if (ch == '\'')
                        like.Append("''");
                    else
                        like.Append(ch);
                }
                // The column is converted to text so that LIKE also works on number and date
                // columns. Operator 0 adds a leading % (match anywhere), while operator 1 matches
                // only at the start.
                return "Convert(" + column + ", 'System.String') LIKE '" + (op == 0 ? "%" : "") + like + "%'";
            }

            Type type = typeof(string);
            // The column type comes from the DataView's table. Any other list type, or a field
            // missing from the table, leaves the comparison as text.
            DataView view = _grid.MyDataSource.List as DataView;
            if (null != view && view.Table.Columns.Contains(field))
                type = view.Table.Columns[field].DataType;

            double number;
            DateTime date;
            string literal;
            // The number is parsed with invariant culture and written back in round-trip "R"
            // format. A value that does not parse, such as abc on a number column, falls through
            // to a quoted string.
            if (IsNumber(type) && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                literal = number.ToString("R", CultureInfo.InvariantCulture);
            else if (type == typeof(DateTime) && DateTime.TryParse(value, out date))
                literal = "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            else
                literal = "'" + value.Replace("'", "''") + "'";
            return column + " " + OperatorSigns[op] + " " + literal;
        }

        private static bool IsNumber(Type type)
        {
            return type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)
                || type == typeof(decimal) || type == typeof(double) || type == typeof(float);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Unlike filtering, this does not check MyIsBindSourceUsed; it only needs a source to
            // exist.
            if (null != _grid.MyDataSource)
                _grid.MyDataSource.RemoveFilter();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// AcceptButton lets Enter run the filter, and CancelButton lets Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelColumn = new MyLabel();
            this.comboColumn = new MyComboBox();
            this.comboOperator = new MyComboBox();
            this.textValue = new MyTextBox();
            this.buttonFilter = new MyButton();
            this.buttonRemove = new MyButton();
            this.buttonClose = new MyButton();
            this.SuspendLayout();
            // 
            // labelColumn
            // 
            this.labelColumn.AutoSize = true;
            this.labelColumn.Location = new Point(12, 15);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.Text = "过滤条件：";
            // 
            // comboColumn
            // 
            this.comboColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn.Location = new Point(80, 12);
            this.comboColumn.MyReadOnly = true;
            this.comboColumn.Name = "comboColumn";
            this.comboColumn.Size = new Size(120, 20);
            this.comboColumn.TabIndex = 0;
            // 
            // comboOperator
            // 
            this.comboOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOperator.Location = new Point(206, 12);
            this.comboOperator.MyReadOnly = true;
            this.comboOperator.Name = "comboOperator";
            this.comboOperator.Size = new Size(80, 20);
            this.comboOperator.TabIndex = 1;
            // 
            // textValue
            // 
            this.textValue.Location = new Point(292, 12);
            this.textValue.Name = "textValue";
            this.textValue.Size = new Size(140, 21);
            this.textValue.TabIndex = 2;
            // 
            // buttonFilter
            // 
            this.buttonFilter.Location = new Point(176, 45);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new Size(80, 23);
            this.buttonFilter.TabIndex = 3;
            this.buttonFilter.Text = "过滤(&F)";
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new EventHandler(this.buttonFilter_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new Point(264, 45);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new Size(80, 23);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "取消过滤(&R)";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(352, 45);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(80, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // MyDataGridFilterForm
            // 
            this.AcceptButton = this.buttonFilter;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(446, 80);
            this.Controls.Add(this.labelColumn);
            this.Controls.Add(this.comboColumn);
            this.Controls.Add(this.comboOperator);
            this.Controls.Add(this.textValue);
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyDataGridFilterForm";
            this.ShowInTaskbar = false;
            this.Text = "过滤";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
