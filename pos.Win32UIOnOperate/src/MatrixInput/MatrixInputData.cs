/*
 * Builds a colour-by-size quantity grid for one style as a DataSet table. The base constructor
 * asks the SKU proxy for the style's sizes and adds one integer column per size; an empty style or
 * a failed lookup only sets the error flag. The derived class keeps a copy of the size-only table
 * as BaseTable, then adds Clr and ClrName columns. AddClrRows then fills one zero-quantity row per
 * colour of the style.
 */
using System.Data;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.MatrixInput
{
    public class MatrixInputBaseData : DataSet
    {
        public const string mTableMatrixInput = "TableMatrixInput";
        protected string _style = string.Empty;
        protected ProxyTDefSku mysku = new ProxyTDefSku();
        protected bool _iserror = false;

        public MatrixInputBaseData(string instyle)
        {
            DataSetName = "MatrixInputBaseData";

            _style = instyle;

            // An empty style returns before the table is added, so the derived constructor finds
            // no table and leaves BaseTable null.
            if (_style.Length == 0)
            {
                _iserror = true;
                return;
            }

            DataTable _table = new DataTable(mTableMatrixInput);
            _table.Columns.Clear();

            DataSet _skusize = null;
            try
            {
                _skusize = mysku.GetSkuSizeByStyle(_style);
            }
            catch
            { _skusize = null; }

            // On failure the table is still added below, with no columns.
            if (_skusize == null || _skusize.Tables["TDefSize"] == null)
            {
                _iserror = true;
            }
            else
            {
                foreach (DataRow _dr in _skusize.Tables["TDefSize"].Rows)
                {
                    // The size value becomes the column name, so a size repeated in TDefSize would
                    // make Columns.Add throw.
                    DataColumn _column = new DataColumn(_dr["Size"].ToString(), typeof(int));
                    _column.Caption = _dr["Size"].ToString() + "[" + _dr["SizeName"].ToString() + "]";
                    _table.Columns.Add(_column);
                }
            }

            Tables.Add(_table);
        }

        public bool IsError
        {
            get { return _iserror; }
        }
    }

    public class MatrixInputData : MatrixInputBaseData
    {
        DataTable _basetable = null;

        public MatrixInputData(string instyle)
            : base(instyle)
        {
            DataSetName = "MatrixInputData";
            if (Tables[mTableMatrixInput] == null) return;
            // The copy is taken before Clr and ClrName are added, so BaseTable lists only size
            // columns.
            _basetable = Tables[mTableMatrixInput].Copy();

            DataTable _table = Tables[mTableMatrixInput];
            _table.Columns.Add("Clr", typeof(string));
            _table.Columns.Add("ClrName", typeof(string));
        }

        public void AddClrRows()
        {
            if (_iserror) return;

            DataSet _skuclr = null;
            try
            {
                _skuclr = mysku.GetSkuClrByStyle(_style);
            }
            catch
            { _skuclr = null; }

            if (_skuclr == null || _skuclr.Tables["TDefClr"] == null)
            {
                _iserror = true;
                return;
            }

            DataTable _table = Tables[mTableMatrixInput];

            // Clearing first means a repeated call rebuilds the rows rather than appending
            // duplicates.
            _table.Rows.Clear();
            foreach (DataRow _dr in _skuclr.Tables["TDefClr"].Rows)
            {
                DataRow _row = _table.NewRow();

                _row["Clr"] = _dr["Clr"];
                _row["ClrName"] = _dr["ClrName"];
                // Only the size columns are set to zero; Clr and ClrName were filled above.
                foreach (DataColumn _dc in _basetable.Columns)
                {
                    _row[_dc.ColumnName] = 0;
                }

                _table.Rows.Add(_row);
            }
        }

        public DataTable BaseTable
        {
            get { return _basetable; }
        }
    }
}
