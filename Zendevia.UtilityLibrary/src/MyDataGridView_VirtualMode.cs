using System;
using System.Data;
using System.Windows.Forms;

namespace Zendevia.UtilityLibrary
{
    public partial class MyDataGridView : IGridInterface
    {

        private bool _ibVirtual = false;

        /// <summary>
        /// Turning this on attaches the three handlers, and turning it off does not remove them.
        /// Each handler checks ibVirtual itself and does nothing while it is false.
        /// </summary>
        public bool ibVirtual
        {
            get
            {
                return _ibVirtual;
            }
            set
            {
                _ibVirtual = value;
                if (_ibVirtual)
                {
                    CellValueNeeded += VirtualMode_CellValueNeeded;
                    CellValuePushed += VirtualMode_CellValuePushed;
                    RowsAdded += VirtualMode_RowsAdded;
                }
            }
        }

        /// <summary>
        /// Calls the default constructor first, so the binding source and menus exist before the
        /// virtual handlers are attached.
        /// </summary>
        public MyDataGridView(bool abVirtual)
            : this()
        {
            this.ibVirtual = abVirtual;
        }

        protected void VirtualMode_CellValueNeeded(object sender,
                                                   DataGridViewCellValueEventArgs e)
        {
            if (!ibVirtual)
                return;

            // Cells come from virtualTable only after RowsAdded has unbound the grid. While still
            // bound, values come from the binding.
            if (!MyIsBindSourceUsed)
            {
                if (null == virtualTable) return;

                if (virtualTable.Rows.Count == 0) return;

                if (e.ColumnIndex >= virtualTable.Columns.Count) return;

                // Converts the visible row index to a table index that skips deleted rows. A
                // result of -1 means no live row matches, and the cell stays empty.
                int row = getRow(e.RowIndex);
                if (row == -1 || row >= virtualTable.Rows.Count) return;

                e.Value = virtualTable.Rows[row][e.ColumnIndex];
            }
        }

        protected void VirtualMode_CellValuePushed(object sender,
                                                DataGridViewCellValueEventArgs e)
        {
            if (!ibVirtual)
                return;

            if (e.ColumnIndex >= virtualTable.Columns.Count)
                return;

            int row = getRow(e.RowIndex);
            // Past the end of the table, blank rows are appended up to the target index. Only the
            // last appended row receives the pushed value.
            if (row < virtualTable.Rows.Count)
            {
                if (row != -1)
                    virtualTable.Rows[row][e.ColumnIndex] = e.Value;
            }
            else
            {
                for (int r = virtualTable.Rows.Count; r < row + 1; r++)
                {
                    DataRow dr = virtualTable.NewRow();
                    for (int c = 0; c < virtualTable.Columns.Count; c++)
                    {
                        if (c == e.ColumnIndex && (r == row))
                            dr[c] = e.Value;
                    }
                    virtualTable.Rows.Add(dr);
                }
            }
        }

        protected void VirtualMode_RowsAdded(object sender,
                  DataGridViewRowsAddedEventArgs e)
        {
            if (!ibVirtual)
                return;

            // On the first added row the table is taken from the binding source's DataSet and
            // DataMember.
            if (MyIsBindSourceUsed && virtualTable == null)
            {
                MyBindingSource bs = (MyBindingSource)this.DataSource;
                virtualTable = ((DataSet)bs.DataSource).Tables[bs.DataMember];
                if (virtualTable == null) return;
            }

            // Runs once: unbinding sets MyIsBindSourceUsed to false, so later RowsAdded calls skip
            // this block. Virtual mode only serves unbound grids, hence the switch.
            if (MyIsBindSourceUsed && virtualTable.Rows.Count > 0)
            {
                VirtualMode = true;
                MyIsBindSourceUsed = false;
                ReadOnly = false;
                EditMode = DataGridViewEditMode.EditOnEnter;
                // Sizes the unbound grid from the index and count of the rows just added. If
                // e.RowIndex is 0 and e.RowCount is 5, RowCount becomes 5.
                RowCount = e.RowIndex + e.RowCount;
            }
        }

        /// <summary>
        /// 获得实际的行
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public int getRow(int view)
        {
            // Maps a view index to a table index, counting rows marked Deleted as absent. With
            // table [A, deleted, B, C], view 1 returns 2 (B).
            int count = 0;
            int deletedCount = 0;
            int maxCount = (view > virtualTable.Rows.Count) ? virtualTable.Rows.Count : view;
            for (int i = 0; i < maxCount; ++i)
            {
                if (virtualTable.Rows[i].RowState == DataRowState.Deleted)
                {
                    count++;
                    deletedCount++;
                }
            }

            for (int i = view; i < virtualTable.Rows.Count; ++i)
            {
                if (virtualTable.Rows[i].RowState != DataRowState.Deleted)
                    count--;
                else
                    deletedCount++;

                if (count == -1)
                {
                    return i;
                }
            }

            // Beyond the live rows, the returned index is shifted by the deleted count, so writes
            // there append new rows in CellValuePushed.
            if (view < virtualTable.Rows.Count - deletedCount)
                return -1;
            else
                return view + deletedCount;
        }

    }
}
