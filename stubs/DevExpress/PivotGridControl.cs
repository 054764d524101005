// Stands in for DevExpress.XtraPivotGrid (PivotGridControl, PivotGridField and their options) and
// DevExpress.Data.PivotGrid.PivotSummaryType. The pivot grid groups the rows of its DataSource by the
// fields in the row and column areas, sums up the data-area fields in each cell, adds the totals the
// fields ask for, shows the result in a DataGridView and writes it out through the ExportTo* methods.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace DevExpress.Data.PivotGrid
{
    /// <summary>
    /// This stub has only these five summaries, unlike DevExpress, whose PivotSummaryType also has
    /// StdDev, StdDevp, Var, Varp and Custom.
    /// </summary>
    public enum PivotSummaryType
    {
        Count,
        Sum,
        Min,
        Max,
        Average
    }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }

    public enum PivotTotalsVisibility
    {
        AutomaticTotals,
        CustomTotals,
        None
    }

    public class PivotGridCustomTotal
    {
        private PivotSummaryType _summaryType;

        public PivotGridCustomTotal(PivotSummaryType summaryType)
        {
            _summaryType = summaryType;
        }

        public PivotSummaryType SummaryType
        {
            get { return _summaryType; }
            set { _summaryType = value; }
        }
    }

    public class PivotGridCustomTotalCollection : IEnumerable
    {
        private readonly List<PivotGridCustomTotal> _list = new List<PivotGridCustomTotal>();

        public int Count
        {
            get { return _list.Count; }
        }

        public PivotGridCustomTotal this[int index]
        {
            get { return _list[index]; }
        }

        public PivotGridCustomTotal Add(PivotSummaryType summaryType)
        {
            PivotGridCustomTotal total = new PivotGridCustomTotal(summaryType);
            _list.Add(total);
            return total;
        }

        public void Clear()
        {
            _list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }

    public class PivotGridField
    {
        private string _fieldName = string.Empty;
        private string _caption = string.Empty;
        private PivotArea _area = PivotArea.FilterArea;
        private PivotTotalsVisibility _totalsVisibility = PivotTotalsVisibility.AutomaticTotals;
        private readonly PivotGridCustomTotalCollection _customTotals = new PivotGridCustomTotalCollection();

        public PivotGridField()
        {
        }

        public PivotGridField(string fieldName, PivotArea area)
        {
            _fieldName = fieldName ?? string.Empty;
            _area = area;
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; }
        }

        public PivotArea Area
        {
            get { return _area; }
            set { _area = value; }
        }

        public PivotTotalsVisibility TotalsVisibility
        {
            get { return _totalsVisibility; }
            set { _totalsVisibility = value; }
        }

        public PivotGridCustomTotalCollection CustomTotals
        {
            get { return _customTotals; }
        }

        internal string HeaderText
        {
            get { return _caption.Length == 0 ? _fieldName : _caption; }
        }
    }

    public class PivotGridFieldCollection : IEnumerable
    {
        private readonly List<PivotGridField> _list = new List<PivotGridField>();

        public int Count
        {
            get { return _list.Count; }
        }

        public PivotGridField this[int index]
        {
            get { return _list[index]; }
        }

        public PivotGridField Add(string fieldName, PivotArea area)
        {
            PivotGridField field = new PivotGridField(fieldName, area);
            _list.Add(field);
            return field;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        internal List<PivotGridField> InArea(PivotArea area)
        {
            return _list.FindAll(delegate(PivotGridField f) { return f.Area == area; });
        }
    }

    public class PivotGridOptionsPrint
    {
        private bool _mergeColumnFieldValues = true;
        private bool _mergeRowFieldValues = true;
        private bool _printUnusedFilterFields = true;

        public PivotGridOptionsPrint()
        {
            PrintHorzLines = DefaultBoolean.Default;
            PrintVertLines = DefaultBoolean.Default;
            PrintRowHeaders = DefaultBoolean.Default;
            PrintColumnHeaders = DefaultBoolean.Default;
            PrintDataHeaders = DefaultBoolean.Default;
            PrintFilterHeaders = DefaultBoolean.Default;
        }

        public bool MergeColumnFieldValues
        {
            get { return _mergeColumnFieldValues; }
            set { _mergeColumnFieldValues = value; }
        }

        public bool MergeRowFieldValues
        {
            get { return _mergeRowFieldValues; }
            set { _mergeRowFieldValues = value; }
        }

        public bool PrintUnusedFilterFields
        {
            get { return _printUnusedFilterFields; }
            set { _printUnusedFilterFields = value; }
        }

        public DefaultBoolean PrintHorzLines { get; set; }
        public DefaultBoolean PrintVertLines { get; set; }
        public DefaultBoolean PrintRowHeaders { get; set; }
        public DefaultBoolean PrintColumnHeaders { get; set; }
        public DefaultBoolean PrintDataHeaders { get; set; }
        public DefaultBoolean PrintFilterHeaders { get; set; }

        /// <summary>Default counts as True, as the grid's own default.</summary>
        internal static bool IsOn(DefaultBoolean value)
        {
            return value != DefaultBoolean.False;
        }
    }

    public class PivotGridControl : UserControl
    {
        internal const string TotalText = "合计";
        internal const string GrandTotalText = "总计";

        private readonly DataGridView _grid = new DataGridView();
        private readonly PivotGridFieldCollection _fields = new PivotGridFieldCollection();
        private readonly PivotGridOptionsPrint _optionsPrint = new PivotGridOptionsPrint();
        private object _dataSource;

        public PivotGridControl()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.ColumnHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Controls.Add(_grid);
        }

        public PivotGridFieldCollection Fields
        {
            get { return _fields; }
        }

        public PivotGridOptionsPrint OptionsPrint
        {
            get { return _optionsPrint; }
        }

        /// <summary>A DataTable, DataView or DataSet (its first table).</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                this.Refresh();
            }
        }

        /// <summary>Works the pivot out again from the data source and the fields and shows it.</summary>
        public override void Refresh()
        {
            ShowLayout(PivotLayout.Build(this, true));
            base.Refresh();
        }

        public void ExportToXls(string filePath)
        {
            PivotExporter.ToXls(PivotLayout.Build(this, false), filePath);
        }

        public void ExportToHtml(string filePath)
        {
            PivotExporter.ToHtml(PivotLayout.Build(this, false), filePath);
        }

        public void ExportToPdf(string filePath)
        {
            PivotExporter.ToPdf(PivotLayout.Build(this, false), filePath, this.Font);
        }

        public void ExportToRtf(string filePath)
        {
            PivotExporter.ToRtf(PivotLayout.Build(this, false), filePath);
        }

        public void ExportToText(string filePath)
        {
            PivotExporter.ToText(PivotLayout.Build(this, false), filePath);
        }

        internal DataView SourceView()
        {
            // Only a DataTable, a DataView or the first table of a DataSet is read here, and any
            // other source gives an empty pivot, unlike DevExpress, which binds to any IList or
            // IListSource and picks a DataSet's table by DataMember.
            DataTable table = _dataSource as DataTable;
            if (null != table) return table.DefaultView;
            DataView view = _dataSource as DataView;
            if (null != view) return view;
            DataSet ds = _dataSource as DataSet;
            if (null != ds && ds.Tables.Count > 0) return ds.Tables[0].DefaultView;
            return null;
        }

        private void ShowLayout(PivotLayout layout)
        {
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            if (layout.Width == 0) return;
            for (int c = 0; c < layout.Width; c++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                _grid.Columns.Add(col);
            }
            foreach (PivotLayout.Line line in layout.Lines)
            {
                int r = _grid.Rows.Add(line.Cells.ToArray());
                if (line.Kind != PivotLayout.LineKind.Data)
                {
                    _grid.Rows[r].DefaultCellStyle.BackColor = SystemColors.Control;
                }
                if (line.Kind == PivotLayout.LineKind.Total)
                {
                    _grid.Rows[r].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Bold);
                }
            }
        }
    }

    /// <summary>
    /// The pivot worked out as lines of text cells: header lines (filter fields, data fields, column
    /// field values) and then one line per row item, subtotals and the grand total included.
    /// </summary>
    internal class PivotLayout
    {
        internal enum LineKind { Header, Data, Total }

        internal class Line
        {
            public LineKind Kind;
            public List<string> Cells = new List<string>();
        }

        /// <summary>A row or column of the pivot: the field values it is grouped by (a prefix for totals).</summary>
        private class AxisItem
        {
            public object[] Values;
            public bool IsTotal;
            public bool IsGrand;
            public PivotSummaryType? TotalType;
        }

        public List<Line> Lines = new List<Line>();
        public int Width;
        public bool HorzLines = true;
        public bool VertLines = true;

        internal static PivotLayout Build(PivotGridControl pivot, bool forScreen)
        {
            PivotGridOptionsPrint opt = pivot.OptionsPrint;
            PivotLayout layout = new PivotLayout();
            layout.HorzLines = forScreen || PivotGridOptionsPrint.IsOn(opt.PrintHorzLines);
            layout.VertLines = forScreen || PivotGridOptionsPrint.IsOn(opt.PrintVertLines);

            List<PivotGridField> rowFields = pivot.Fields.InArea(PivotArea.RowArea);
            List<PivotGridField> colFields = pivot.Fields.InArea(PivotArea.ColumnArea);
            List<PivotGridField> dataFields = pivot.Fields.InArea(PivotArea.DataArea);
            List<PivotGridField> filterFields = pivot.Fields.InArea(PivotArea.FilterArea);

            List<DataRowView> rows = new List<DataRowView>();
            DataView view = pivot.SourceView();
            if (null != view)
            {
                foreach (DataRowView drv in view) rows.Add(drv);
            }

            List<AxisItem> rowItems = BuildAxis(rows, rowFields);
            List<AxisItem> colItems = BuildAxis(rows, colFields);
            int lead = Math.Max(rowFields.Count, 1);
            int dataCount = Math.Max(dataFields.Count, 1);
            layout.Width = lead + colItems.Count * dataCount;

            bool mergeRows = forScreen || opt.MergeRowFieldValues;
            bool mergeCols = forScreen || opt.MergeColumnFieldValues;

            if (!forScreen && PivotGridOptionsPrint.IsOn(opt.PrintFilterHeaders) && opt.PrintUnusedFilterFields && filterFields.Count > 0)
            {
                Line line = layout.NewLine(LineKind.Header);
                for (int i = 0; i < filterFields.Count; i++) line.Cells[i % layout.Width] += (line.Cells[i % layout.Width].Length > 0 ? " " : "") + filterFields[i].HeaderText;
            }
            if (forScreen || PivotGridOptionsPrint.IsOn(opt.PrintDataHeaders))
            {
                Line line = layout.NewLine(LineKind.Header);
                for (int i = 0; i < dataFields.Count && i < layout.Width; i++) line.Cells[i] = dataFields[i].HeaderText;
            }
            if (forScreen || PivotGridOptionsPrint.IsOn(opt.PrintColumnHeaders))
            {
                for (int level = 0; level < colFields.Count; level++)
                {
                    Line line = layout.NewLine(LineKind.Header);
                    if (level == colFields.Count - 1 && (forScreen || PivotGridOptionsPrint.IsOn(opt.PrintRowHeaders)))
                    {
                        for (int i = 0; i < rowFields.Count; i++) line.Cells[i] = rowFields[i].HeaderText;
                    }
                    string prev = null;
                    for (int c = 0; c < colItems.Count; c++)
                    {
                        string text = AxisText(colItems[c], level);
                        for (int d = 0; d < dataCount; d++)
                        {
                            string shown = text;
                            if (mergeCols && c > 0 && d == 0 && text.Length > 0 && text == prev && SamePrefix(colItems[c], colItems[c - 1], level)) shown = string.Empty;
                            if (mergeCols && d > 0) shown = string.Empty;
                            line.Cells[lead + c * dataCount + d] = shown;
                        }
                        prev = text;
                    }
                }
                if (dataFields.Count > 1 || colFields.Count == 0)
                {
                    Line line = layout.NewLine(LineKind.Header);
                    if (colFields.Count == 0 && (forScreen || PivotGridOptionsPrint.IsOn(opt.PrintRowHeaders)))
                    {
                        for (int i = 0; i < rowFields.Count; i++) line.Cells[i] = rowFields[i].HeaderText;
                    }
                    for (int c = 0; c < colItems.Count; c++)
                    {
                        for (int d = 0; d < dataFields.Count; d++)
                        {
                            string text = dataFields[d].HeaderText;
                            if (colFields.Count == 0 && colItems[c].IsGrand && dataFields.Count == 1) text = GrandTotalTextFor(colItems[c]);
                            line.Cells[lead + c * dataCount + d] = text;
                        }
                    }
                }
            }
            else if (PivotGridOptionsPrint.IsOn(opt.PrintRowHeaders))
            {
                Line line = layout.NewLine(LineKind.Header);
                for (int i = 0; i < rowFields.Count; i++) line.Cells[i] = rowFields[i].HeaderText;
            }

            object[] prevValues = null;
            foreach (AxisItem ri in rowItems)
            {
                Line line = layout.NewLine(ri.IsTotal ? LineKind.Total : LineKind.Data);
                if (rowFields.Count == 0)
                {
                    line.Cells[0] = PivotGridControl.GrandTotalText;
                }
                for (int level = 0; level < rowFields.Count; level++)
                {
                    string text = AxisText(ri, level);
                    if (mergeRows && !ri.IsTotal && null != prevValues && level < ri.Values.Length && level < prevValues.Length
                        && SameValues(ri.Values, prevValues, level + 1))
                    {
                        text = string.Empty;
                    }
                    line.Cells[level] = text;
                }
                prevValues = ri.IsTotal ? null : ri.Values;
                for (int c = 0; c < colItems.Count; c++)
                {
                    for (int d = 0; d < dataFields.Count; d++)
                    {
                        // Data cells are always summed here unless a custom total names another
                        // type, because this stub's field has no SummaryType, unlike DevExpress,
                        // where each data-area field sets its own summary.
                        PivotSummaryType type = ri.TotalType ?? colItems[c].TotalType ?? PivotSummaryType.Sum;
                        object value = Summarize(rows, rowFields, ri.Values, colFields, colItems[c].Values, dataFields[d].FieldName, type);
                        line.Cells[lead + c * dataCount + d] = Format(value);
                    }
                }
            }
            return layout;
        }

        private Line NewLine(LineKind kind)
        {
            Line line = new Line();
            line.Kind = kind;
            for (int i = 0; i < Width; i++) line.Cells.Add(string.Empty);
            Lines.Add(line);
            return line;
        }

        private static string AxisText(AxisItem item, int level)
        {
            if (item.IsGrand) return level == 0 ? GrandTotalTextFor(item) : string.Empty;
            if (level < item.Values.Length - 1) return ValueText(item.Values[level]);
            if (level == item.Values.Length - 1)
            {
                string text = ValueText(item.Values[level]);
                return item.IsTotal ? text + " " + TotalTextFor(item) : text;
            }
            return string.Empty;
        }

        private static string TotalTextFor(AxisItem item)
        {
            return item.TotalType.HasValue ? item.TotalType.Value.ToString() : PivotGridControl.TotalText;
        }

        private static string GrandTotalTextFor(AxisItem item)
        {
            return PivotGridControl.GrandTotalText;
        }

        private static bool SamePrefix(AxisItem a, AxisItem b, int level)
        {
            if (a.IsGrand || b.IsGrand) return false;
            if (a.Values.Length <= level || b.Values.Length <= level) return false;
            return SameValues(a.Values, b.Values, level + 1);
        }

        private static bool SameValues(object[] a, object[] b, int count)
        {
            if (a.Length < count || b.Length < count) return false;
            for (int i = 0; i < count; i++)
            {
                if (!Equals(a[i], b[i])) return false;
            }
            return true;
        }

        /// <summary>
        /// The items of one axis in sorted order; after the items of each group of an outer field come
        /// its totals (automatic: one, custom: one per custom total, none: none), and the grand total last.
        /// </summary>
        private static List<AxisItem> BuildAxis(List<DataRowView> rows, List<PivotGridField> fields)
        {
            List<AxisItem> items = new List<AxisItem>();
            if (fields.Count > 0)
            {
                AddGroup(items, rows, fields, new object[0]);
            }
            AxisItem grand = new AxisItem();
            grand.Values = new object[0];
            grand.IsTotal = true;
            grand.IsGrand = true;
            items.Add(grand);
            return items;
        }

        private static void AddGroup(List<AxisItem> items, List<DataRowView> rows, List<PivotGridField> fields, object[] prefix)
        {
            int level = prefix.Length;
            PivotGridField field = fields[level];
            SortedDictionary<object, List<DataRowView>> groups = new SortedDictionary<object, List<DataRowView>>(new ValueComparer());
            foreach (DataRowView drv in rows)
            {
                object v = Normalize(drv[field.FieldName]);
                List<DataRowView> list;
                if (!groups.TryGetValue(v, out list))
                {
                    list = new List<DataRowView>();
                    groups.Add(v, list);
                }
                list.Add(drv);
            }
            foreach (KeyValuePair<object, List<DataRowView>> g in groups)
            {
                object[] values = new object[level + 1];
                Array.Copy(prefix, values, level);
                values[level] = g.Key;
                if (level == fields.Count - 1)
                {
                    AxisItem item = new AxisItem();
                    item.Values = values;
                    items.Add(item);
                    continue;
                }
                AddGroup(items, g.Value, fields, values);
                if (field.TotalsVisibility == PivotTotalsVisibility.AutomaticTotals)
                {
                    AxisItem total = new AxisItem();
                    total.Values = values;
                    total.IsTotal = true;
                    items.Add(total);
                }
                else if (field.TotalsVisibility == PivotTotalsVisibility.CustomTotals)
                {
                    foreach (PivotGridCustomTotal ct in field.CustomTotals)
                    {
                        AxisItem total = new AxisItem();
                        total.Values = values;
                        total.IsTotal = true;
                        total.TotalType = ct.SummaryType;
                        items.Add(total);
                    }
                }
            }
        }

        private static object Summarize(List<DataRowView> rows, List<PivotGridField> rowFields, object[] rowValues,
            List<PivotGridField> colFields, object[] colValues, string dataField, PivotSummaryType type)
        {
            int count = 0;
            decimal sum = 0m;
            decimal? min = null, max = null;
            foreach (DataRowView drv in rows)
            {
                if (!Matches(drv, rowFields, rowValues) || !Matches(drv, colFields, colValues)) continue;
                object raw = drv[dataField];
                if (null == raw || raw == DBNull.Value) continue;
                count++;
                decimal v;
                if (!decimal.TryParse(Convert.ToString(raw, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out v)) continue;
                sum += v;
                if (!min.HasValue || v < min.Value) min = v;
                if (!max.HasValue || v > max.Value) max = v;
            }
            switch (type)
            {
                case PivotSummaryType.Count: return count;
                case PivotSummaryType.Min: return min;
                case PivotSummaryType.Max: return max;
                case PivotSummaryType.Average: return count == 0 ? (object)null : sum / count;
                default: return count == 0 ? (object)null : sum;
            }
        }

        private static bool Matches(DataRowView drv, List<PivotGridField> fields, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                if (!Equals(Normalize(drv[fields[i].FieldName]), values[i])) return false;
            }
            return true;
        }

        private static object Normalize(object v)
        {
            return (null == v || v == DBNull.Value) ? string.Empty : v;
        }

        private static string ValueText(object v)
        {
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        private static string Format(object value)
        {
            if (null == value) return string.Empty;
            if (value is decimal) return ((decimal)value).ToString("0.##", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private class ValueComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                return string.CompareOrdinal(Convert.ToString(x, CultureInfo.InvariantCulture), Convert.ToString(y, CultureInfo.InvariantCulture));
            }
        }
    }
}
