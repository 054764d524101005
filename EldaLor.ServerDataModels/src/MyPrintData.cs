/*
 * Keeps print-template rows in memory as a DataSet holding one typed table. The set's constructor
 * builds that table, and the table adds its six columns in its own constructor. The table
 * overrides row creation, so every row it makes is a TSysPrtListRow. Each row keeps a reference to
 * its table to reach the column objects, reads values through two helpers that turn DBNull into
 * defaults, and writes values straight into the row.
 */
using System;
using System.Collections;
using System.Data;

namespace EldaLor.ServerDataModels
{
    /// <summary>
    /// 打印模板列表的强类型数据集: 表TSysPrtList, 每行一个模板 (数据库中以DirId+FmtName为键).
    /// A NULL text reads as an empty string and a NULL flag as false.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class MyPrintData : DataSet
    {
        /// <summary>
        /// Set once in the constructor and never replaced; it is the same object that Tables holds
        /// under "TSysPrtList".
        /// </summary>
        private TSysPrtListDataTable tableTSysPrtList;

        public MyPrintData()
        {
            this.DataSetName = "MyPrintData";
            this.tableTSysPrtList = new TSysPrtListDataTable();
            // The typed property only returns the cached field, so the table must also sit in
            // Tables for Merge, ReadXml and GetChanges to see it.
            base.Tables.Add(this.tableTSysPrtList);
        }

        public TSysPrtListDataTable TSysPrtList
        {
            get { return this.tableTSysPrtList; }
        }

        /// <summary>
        /// 打印模板表
        /// </summary>
        public partial class TSysPrtListDataTable : DataTable, IEnumerable
        {
            private DataColumn columnDirId;
            private DataColumn columnFmtName;
            private DataColumn columnDllFile;
            private DataColumn columnReportType;
            private DataColumn columnIsDefault;
            private DataColumn columnIsInternal;

            public TSysPrtListDataTable()
            {
                this.TableName = "TSysPrtList";
                // Add order sets the ItemArray order, from index 0 for DirId to 5 for IsInternal.
                // The fields keep the objects that Add returns, so the column properties and
                // Columns[name] refer to the same columns.
                this.columnDirId = this.Columns.Add("DirId", typeof(string));
                this.columnFmtName = this.Columns.Add("FmtName", typeof(string));
                this.columnDllFile = this.Columns.Add("DllFile", typeof(string));
                this.columnReportType = this.Columns.Add("ReportType", typeof(string));
                // No default value is given, so a new row holds DBNull here until it is set, and
                // IsDefault then reads as false.
                this.columnIsDefault = this.Columns.Add("IsDefault", typeof(bool));
                this.columnIsInternal = this.Columns.Add("IsInternal", typeof(bool));
            }

            public DataColumn DirIdColumn { get { return this.columnDirId; } }
            public DataColumn FmtNameColumn { get { return this.columnFmtName; } }
            public DataColumn DllFileColumn { get { return this.columnDllFile; } }
            public DataColumn ReportTypeColumn { get { return this.columnReportType; } }
            public DataColumn IsDefaultColumn { get { return this.columnIsDefault; } }
            public DataColumn IsInternalColumn { get { return this.columnIsInternal; } }

            /// <summary>
            /// Rows still contains rows marked Deleted until AcceptChanges, so those are counted
            /// too.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// The cast always holds because NewRowFromBuilder creates every row. An index outside
            /// the range throws from Rows.
            /// </summary>
            public TSysPrtListRow this[int index]
            {
                get { return (TSysPrtListRow)this.Rows[index]; }
            }

            /// <summary>
            /// Yields the rows as objects, so a foreach over the table needs a TSysPrtListRow loop
            /// variable or a cast.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base cloning code creates the copy through this override, so the copy is a
            /// TSysPrtListDataTable as well.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new TSysPrtListDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TSysPrtListRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TSysPrtListRow);
            }
        }

        /// <summary>
        /// 打印模板行
        /// </summary>
        public partial class TSysPrtListRow : DataRow
        {
            private TSysPrtListDataTable tableTSysPrtList;

            internal TSysPrtListRow(DataRowBuilder rb)
                : base(rb)
            {
                // The table's NewRowFromBuilder is the only creator of these rows, so the owner is
                // always this table type.
                this.tableTSysPrtList = (TSysPrtListDataTable)this.Table;
            }

            public string DirId
            {
                get { return GetText(this.tableTSysPrtList.DirIdColumn); }
                set { this[this.tableTSysPrtList.DirIdColumn] = value; }
            }

            public string FmtName
            {
                get { return GetText(this.tableTSysPrtList.FmtNameColumn); }
                set { this[this.tableTSysPrtList.FmtNameColumn] = value; }
            }

            public string DllFile
            {
                get { return GetText(this.tableTSysPrtList.DllFileColumn); }
                set { this[this.tableTSysPrtList.DllFileColumn] = value; }
            }

            public string ReportType
            {
                get { return GetText(this.tableTSysPrtList.ReportTypeColumn); }
                set { this[this.tableTSysPrtList.ReportTypeColumn] = value; }
            }

            public bool IsDefault
            {
                get { return GetFlag(this.tableTSysPrtList.IsDefaultColumn); }
                set { this[this.tableTSysPrtList.IsDefaultColumn] = value; }
            }

            public bool IsInternal
            {
                get { return GetFlag(this.tableTSysPrtList.IsInternalColumn); }
                set { this[this.tableTSysPrtList.IsInternalColumn] = value; }
            }

            private string GetText(DataColumn column)
            {
                // This cannot tell NULL from a stored empty string, because both read as "". Call
                // IsNull on the column when the difference matters.
                return this.IsNull(column) ? string.Empty : (string)this[column];
            }

            private bool GetFlag(DataColumn column)
            {
                return this.IsNull(column) ? false : (bool)this[column];
            }
        }
    }
}
