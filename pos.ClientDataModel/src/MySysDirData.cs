/*
 * Defines a typed DataSet with one in-memory table of navigation directory entries, whose typed
 * rows expose each column as a property. The table overrides row creation so that NewRow and fills
 * produce TSysDirRow objects, which its indexer casts to. Every getter goes through one helper
 * that refuses DBNull, so a caller should check IsNull on a column that may be empty before
 * reading it. No primary key is set, so duplicate DirId values are not rejected.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    /// <summary>
    /// 系统导航目录(TSysDir)的强类型数据集: 一行一个导航树节点，DllFile/RunObj 指出打开的窗体。
    /// </summary>
    public class MySysDirData : DataSet
    {
        /// <summary>
        /// Name of the single table, also passed to the table's base constructor.
        /// </summary>
        public const string mTableTSysDir = "TSysDir";

        private TSysDirDataTable _tableTSysDir;

        public MySysDirData()
        {
            this.DataSetName = "MySysDirData";
            _tableTSysDir = new TSysDirDataTable();
            this.Tables.Add(_tableTSysDir);
        }

        public TSysDirDataTable TSysDir
        {
            get { return _tableTSysDir; }
        }

        /// <summary>
        /// 表 TSysDir
        /// </summary>
        public class TSysDirDataTable : DataTable
        {
            public TSysDirDataTable()
                : base(mTableTSysDir)
            {
                // Each row property below casts to the type given here, so changing a column type
                // needs the matching property changed too. Note that OpType is long, not int.
                Columns.Add("DirId", typeof(string));
                Columns.Add("SubSys", typeof(int));
                Columns.Add("DirName", typeof(string));
                Columns.Add("ShowIco", typeof(string));
                Columns.Add("WinType", typeof(int));
                Columns.Add("DllFile", typeof(string));
                Columns.Add("RunObj", typeof(string));
                Columns.Add("DirLevel", typeof(int));
                Columns.Add("ParentDir", typeof(string));
                Columns.Add("IsNode", typeof(bool));
                Columns.Add("ShowOrder", typeof(int));
                Columns.Add("Memo", typeof(string));
                Columns.Add("SqlText", typeof(string));
                Columns.Add("IsPosOnline", typeof(bool));
                Columns.Add("IsPosShow", typeof(bool));
                Columns.Add("TabVisible", typeof(string));
                Columns.Add("OpType", typeof(long));
            }

            /// <summary>
            /// Same as Rows.Count, for callers that iterate with the int indexer.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            public TSysDirRow this[int index]
            {
                get { return (TSysDirRow)this.Rows[index]; }
            }

            /// <summary>
            /// Return the columns by name, looked up again on every call.
            /// </summary>
            public DataColumn DirIdColumn { get { return this.Columns["DirId"]; } }
            public DataColumn DirLevelColumn { get { return this.Columns["DirLevel"]; } }
            public DataColumn ShowOrderColumn { get { return this.Columns["ShowOrder"]; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TSysDirRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TSysDirRow);
            }
        }

        /// <summary>
        /// TSysDir 的一行; 空值(DBNull)的列读取时抛出 StrongTypingException
        /// </summary>
        public class TSysDirRow : DataRow
        {
            internal TSysDirRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// Reads the current value by column name and throws instead of returning DBNull, so no
            /// property ever hands back DBNull. An unknown column name throws ArgumentException
            /// from the row indexer.
            /// </summary>
            private object Get(string column)
            {
                object value = this[column];
                if (value == DBNull.Value)
                {
                    throw new StrongTypingException("表 TSysDir 中列 " + column + " 的值为 DBNull。", null);
                }
                return value;
            }

            /// <summary>
            /// Setters write straight into the row without checks. A new row starts with DBNull in
            /// every column, so reading a column that was never set throws through Get.
            /// </summary>
            public string DirId { get { return (string)Get("DirId"); } set { this["DirId"] = value; } }
            public int SubSys { get { return (int)Get("SubSys"); } set { this["SubSys"] = value; } }
            public string DirName { get { return (string)Get("DirName"); } set { this["DirName"] = value; } }
            public string ShowIco { get { return (string)Get("ShowIco"); } set { this["ShowIco"] = value; } }
            public int WinType { get { return (int)Get("WinType"); } set { this["WinType"] = value; } }
            public string DllFile { get { return (string)Get("DllFile"); } set { this["DllFile"] = value; } }
            public string RunObj { get { return (string)Get("RunObj"); } set { this["RunObj"] = value; } }
            public int DirLevel { get { return (int)Get("DirLevel"); } set { this["DirLevel"] = value; } }
            public string ParentDir { get { return (string)Get("ParentDir"); } set { this["ParentDir"] = value; } }
            public bool IsNode { get { return (bool)Get("IsNode"); } set { this["IsNode"] = value; } }
            public int ShowOrder { get { return (int)Get("ShowOrder"); } set { this["ShowOrder"] = value; } }
            public string Memo { get { return (string)Get("Memo"); } set { this["Memo"] = value; } }
            public string SqlText { get { return (string)Get("SqlText"); } set { this["SqlText"] = value; } }
            public bool IsPosOnline { get { return (bool)Get("IsPosOnline"); } set { this["IsPosOnline"] = value; } }
            public bool IsPosShow { get { return (bool)Get("IsPosShow"); } set { this["IsPosShow"] = value; } }
            public string TabVisible { get { return (string)Get("TabVisible"); } set { this["TabVisible"] = value; } }
            public long OpType { get { return (long)Get("OpType"); } set { this["OpType"] = value; } }
        }
    }
}
