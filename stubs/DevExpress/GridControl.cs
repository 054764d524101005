// Stands in for DevExpress.XtraGrid (GridControl, GridView, GridColumn and their options).
// A GridControl is a Windows Forms DataGridView that shows its DataSource; its GridView lists the
// columns, and cells of equal value one under the other are drawn merged when the view allows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl
    {
        private readonly DataGridView _grid = new DataGridView();
        private GridView _mainView;
        private object _dataSource;

        public GridControl()
        {
            _grid.Dock = DockStyle.Fill;
            // The grid is read-only here, while a DevExpress GridView lets the user edit cells
            // unless its behavior options turn editing off.
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.CellPainting += new DataGridViewCellPaintingEventHandler(Grid_CellPainting);
            _grid.ColumnAdded += delegate(object sender, DataGridViewColumnEventArgs e) { if (null != _mainView) _mainView.AddColumn(e.Column); };
            _grid.ColumnRemoved += delegate(object sender, DataGridViewColumnEventArgs e) { if (null != _mainView) _mainView.Columns.Remove(e.Column); };
            this.Controls.Add(_grid);
            this.MainView = new GridView();
        }

        /// <summary>The grid the view draws on.</summary>
        internal DataGridView InnerGrid
        {
            get { return _grid; }
        }

        public GridView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (null != _mainView)
                {
                    _mainView.GridControl = this;
                    _mainView.PopulateColumns();
                }
            }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _grid.DataSource = value;
            }
        }

        public override void Refresh()
        {
            _grid.Invalidate();
            base.Refresh();
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || null == _mainView) return;
            GridColumn col = _mainView.Columns.ColumnFor(_grid.Columns[e.ColumnIndex]);
            if (null == col || !_mainView.IsMerged(col)) return;

            bool sameAbove = e.RowIndex > 0 && SameValue(e.ColumnIndex, e.RowIndex, e.RowIndex - 1);
            bool sameBelow = e.RowIndex < _grid.Rows.Count - 1 && SameValue(e.ColumnIndex, e.RowIndex, e.RowIndex + 1);
            if (sameBelow) e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (sameAbove)
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        private bool SameValue(int col, int row1, int row2)
        {
            object a = _grid.Rows[row1].Cells[col].Value;
            object b = _grid.Rows[row2].Cells[col].Value;
            return Equals(a == DBNull.Value ? null : a, b == DBNull.Value ? null : b);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        private bool _allowCellMerge = false;
        internal GridView View;

        public bool AllowCellMerge
        {
            get { return _allowCellMerge; }
            set
            {
                _allowCellMerge = value;
                if (null != View) View.Invalidate();
            }
        }
    }

    public class GridView
    {
        private readonly GridColumnCollection _columns;
        private readonly GridOptionsView _optionsView = new GridOptionsView();
        internal GridControl GridControl;

        public GridView()
        {
            _columns = new GridColumnCollection(this);
            _optionsView.View = this;
        }

        public GridColumnCollection Columns
        {
            get { return _columns; }
        }

        public GridOptionsView OptionsView
        {
            get { return _optionsView; }
        }

        /// <summary>A column is merged when the view allows merging and the column does not forbid it.</summary>
        internal bool IsMerged(GridColumn col)
        {
            return _optionsView.AllowCellMerge && col.OptionsColumn.AllowMerge != DefaultBoolean.False;
        }

        internal void Invalidate()
        {
            if (null != GridControl) GridControl.InnerGrid.Invalidate();
        }

        /// <summary>One GridColumn for each column of the bound data, captions from the data's column captions.</summary>
        internal void PopulateColumns()
        {
            _columns.Reset();
            if (null == GridControl) return;
            DataGridView grid = GridControl.InnerGrid;
            foreach (DataGridViewColumn dgc in grid.Columns) AddColumn(dgc);
        }

        internal void AddColumn(DataGridViewColumn dgc)
        {
            GridColumn col = new GridColumn();
            col.FieldName = string.IsNullOrEmpty(dgc.DataPropertyName) ? dgc.Name : dgc.DataPropertyName;
            col.Caption = dgc.HeaderText == col.FieldName ? string.Empty : dgc.HeaderText;
            col.Column = dgc;
            _columns.Add(col);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private DefaultBoolean _allowMerge = DefaultBoolean.Default;
        internal GridColumn Owner;

        public DefaultBoolean AllowMerge
        {
            get { return _allowMerge; }
            set
            {
                _allowMerge = value;
                if (null != Owner && null != Owner.View) Owner.View.Invalidate();
            }
        }
    }

    public class GridColumn
    {
        private string _caption = string.Empty;
        private string _fieldName = string.Empty;
        private readonly OptionsColumn _options = new OptionsColumn();
        internal GridView View;
        internal DataGridViewColumn Column;

        public GridColumn()
        {
            _options.Owner = this;
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value ?? string.Empty;
                if (null != Column) Column.HeaderText = _caption.Length == 0 ? _fieldName : _caption;
            }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; }
        }

        public OptionsColumn OptionsColumn
        {
            get { return _options; }
        }
    }

    public class GridColumnCollection : IEnumerable
    {
        private readonly List<GridColumn> _list = new List<GridColumn>();
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public GridColumn this[int index]
        {
            get { return _list[index]; }
        }

        internal void Add(GridColumn col)
        {
            col.View = _view;
            _list.Add(col);
        }

        internal void Reset()
        {
            _list.Clear();
        }

        internal void Remove(DataGridViewColumn dgc)
        {
            GridColumn col = ColumnFor(dgc);
            if (null != col) _list.Remove(col);
        }

        internal GridColumn ColumnFor(DataGridViewColumn dgc)
        {
            foreach (GridColumn col in _list)
            {
                if (col.Column == dgc) return col;
            }
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
