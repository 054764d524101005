/*
 * Defines a typed DataSet holding two in-memory tables: attribute definitions keyed by
 * AttribDefId, and attribute values keyed by the pair AttribDefId and AttribCode. The constructor
 * creates both tables once and keeps typed references to them, which the TDefAttribDef and
 * TDefAttrib properties return. Only the definition table produces typed rows. The value table
 * returns plain DataRow objects and offers column accessors instead.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    /// <summary>
    /// 款式属性: 属性定义(TDefAttribDef)和属性值(TDefAttrib)的强类型数据集
    /// </summary>
    public class MyAttribData : DataSet
    {
        /// <summary>
        /// Table names shared by the set and by the nested table constructors, so a fill by name
        /// lands in these tables.
        /// </summary>
        public const string mTableTDefAttribDef = "TDefAttribDef";
        public const string mTableTDefAttrib = "TDefAttrib";

        private TDefAttribDefDataTable _tableTDefAttribDef;
        private TDefAttribDataTable _tableTDefAttrib;

        public MyAttribData()
        {
            this.DataSetName = "MyAttribData";
            _tableTDefAttribDef = new TDefAttribDefDataTable();
            _tableTDefAttrib = new TDefAttribDataTable();
            this.Tables.Add(_tableTDefAttribDef);
            this.Tables.Add(_tableTDefAttrib);
        }

        public TDefAttribDefDataTable TDefAttribDef
        {
            get { return _tableTDefAttribDef; }
        }

        public TDefAttribDataTable TDefAttrib
        {
            get { return _tableTDefAttrib; }
        }

        /// <summary>
        /// 表 TDefAttribDef: 属性定义
        /// </summary>
        public class TDefAttribDefDataTable : DataTable
        {
            public TDefAttribDefDataTable()
                : base(mTableTDefAttribDef)
            {
                Columns.Add("AttribDefId", typeof(int));
                Columns.Add("AttribDefName", typeof(string));
                Columns.Add("Length", typeof(int));
                Columns.Add("FreeCode", typeof(int));
                Columns.Add("Level", typeof(int));
                Columns.Add("Extend", typeof(int));
                // With AttribDefId as the key, adding a second row with the same id throws a
                // ConstraintException, and the column no longer accepts DBNull.
                this.PrimaryKey = new DataColumn[] { Columns["AttribDefId"] };
            }

            public TDefAttribDefRow this[int index]
            {
                get { return (TDefAttribDefRow)this.Rows[index]; }
            }

            /// <summary>
            /// Makes NewRow and fills create TDefAttribDefRow objects, which the indexer relies on
            /// when it casts.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TDefAttribDefRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TDefAttribDefRow);
            }
        }

        public class TDefAttribDefRow : DataRow
        {
            internal TDefAttribDefRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int AttribDefId
            {
                get { return (int)this["AttribDefId"]; }
                set { this["AttribDefId"] = value; }
            }

            public string AttribDefName
            {
                // A DBNull name reads as an empty string. AttribDefId needs no such check because
                // the key column rejects DBNull.
                get { return this["AttribDefName"] == DBNull.Value ? string.Empty : (string)this["AttribDefName"]; }
                set { this["AttribDefName"] = value; }
            }
        }

        /// <summary>
        /// 表 TDefAttrib: 属性值，以(AttribDefId, AttribCode)为主键
        /// </summary>
        public class TDefAttribDataTable : DataTable
        {
            public TDefAttribDataTable()
                : base(mTableTDefAttrib)
            {
                Columns.Add("AttribDefId", typeof(int));
                Columns.Add("AttribCode", typeof(string));
                Columns.Add("AttribName", typeof(string));
                Columns.Add("AssNo", typeof(string));
                // The key is composite, so one AttribCode may repeat under different definitions
                // (e.g. code 01 under ids 1 and 2) but not twice under the same id.
                this.PrimaryKey = new DataColumn[] { Columns["AttribDefId"], Columns["AttribCode"] };
            }

            public DataColumn AttribDefIdColumn { get { return this.Columns["AttribDefId"]; } }
            public DataColumn AttribCodeColumn { get { return this.Columns["AttribCode"]; } }
            public DataColumn AttribNameColumn { get { return this.Columns["AttribName"]; } }
        }
    }
}
