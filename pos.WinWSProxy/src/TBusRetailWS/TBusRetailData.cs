/*
 * Defines a typed ADO.NET DataSet for retail data with two nested types. TBusVouchersUseDataTable
 * is a DataTable whose sixteen typed columns are built in a fixed order; that order sets the
 * ItemArray positions used by its value-taking add method. The table hands out TBusVouchersUseRow
 * instances through NewRowFromBuilder, which its casts, its enumerator and its four typed row
 * events all rely on. TBusVouchersUseDataTable also supplies an XML schema provider that adds the
 * DataSet's schema to a schema set at most once per matching copy. TBusRetailRow gives typed
 * get/set access to a row of a separate retail table, turning DBNull reads into
 * StrongTypingException.
 */
namespace pos.WinWSProxy.TBusRetailWS {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class TBusRetailData : DataSet {
        
        /// <summary>
        /// A strongly typed table for voucher-use records. Its column fields must point at this
        /// instance's own DataColumn objects, so every way an instance is made ends by filling
        /// them: InitClass for a fresh table, InitVars after deserialization or cloning.
        /// XmlSchemaProviderAttribute makes XmlSerializer call GetTypedTableSchema to describe the
        /// type instead of reflecting over its members.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TBusVouchersUseDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached column references, one per column. The typed properties and the row class
            /// index rows through these objects, so an instance whose fields were not set leaves
            /// them null and makes every typed accessor fail.
            /// </summary>
            private DataColumn columnMasterId;
            
            private DataColumn columnVouchNo;
            
            private DataColumn columnBatchID;
            
            private DataColumn columnVouchName;
            
            /// <summary>
            /// Decimal column, matching the decimal ParValue parameter of the value-taking add
            /// method. A value of another type is converted or rejected by the DataRow when stored.
            /// </summary>
            private DataColumn columnParValue;
            
            /// <summary>
            /// Stored as short (Int16); the add method takes a short for it, so callers passing an
            /// int literal need a cast.
            /// </summary>
            private DataColumn columnuseType;
            
            private DataColumn columnuseTypeName;
            
            private DataColumn columnUsedAmt;
            
            private DataColumn columnCreator;
            
            private DataColumn columnCustName;
            
            /// <summary>
            /// SendDate and CheckDate are DateTime columns, while the other text-like columns are
            /// strings.
            /// </summary>
            private DataColumn columnSendDate;
            
            private DataColumn columnSendResult;
            
            private DataColumn columnChecked;
            
            private DataColumn columnCheckDate;
            
            private DataColumn columnTranState;
            
            private DataColumn columnPosDisId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusVouchersUseDataTable() {
                // The table name is set before the schema is built so that the name is in place
                // when the columns are added.
                this.TableName = "TBusVouchersUse";
                // BeginInit/EndInit bracket the column creation so the DataTable treats it as one
                // initialization step rather than as separate edits.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusVouchersUseDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value. A table that merely inherited the set's setting
                // therefore keeps inheriting instead of pinning the value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, e.g. two different CultureInfo
                // objects for the same culture count as equal and are not copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, since they have no
                // DataSet-level default to inherit.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TBusVouchersUseDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns from the serialized data but not this
                // class's fields. InitVars rebinds them by column name, so the typed properties
                // work on a deserialized table.
                this.InitVars();
            }
            
            /// <summary>
            /// Exposes the column object so callers can index rows, build filters or read column
            /// metadata without using the name string. It returns null until InitClass or InitVars
            /// has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VouchNoColumn {
                get {
                    return this.columnVouchNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BatchIDColumn {
                get {
                    return this.columnBatchID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VouchNameColumn {
                get {
                    return this.columnVouchName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ParValueColumn {
                get {
                    return this.columnParValue;
                }
            }
            
            /// <summary>
            /// The useType and useTypeName properties keep the lower-case column names. InitVars
            /// looks them up with exactly these spellings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn useTypeColumn {
                get {
                    return this.columnuseType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn useTypeNameColumn {
                get {
                    return this.columnuseTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UsedAmtColumn {
                get {
                    return this.columnUsedAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CreatorColumn {
                get {
                    return this.columnCreator;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CustNameColumn {
                get {
                    return this.columnCustName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SendDateColumn {
                get {
                    return this.columnSendDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SendResultColumn {
                get {
                    return this.columnSendResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CheckedColumn {
                get {
                    return this.columnChecked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CheckDateColumn {
                get {
                    return this.columnCheckDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TranStateColumn {
                get {
                    return this.columnTranState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PosDisIdColumn {
                get {
                    return this.columnPosDisId;
                }
            }
            
            /// <summary>
            /// Counts every DataRow in Rows, which includes rows marked Deleted until AcceptChanges
            /// removes them. The value can therefore be larger than the number of live records.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position; an index outside 0..Count-1 throws from the
            /// Rows collection. The cast holds because NewRowFromBuilder makes every row of this
            /// table a TBusVouchersUseRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusVouchersUseRow this[int index] {
                get {
                    return ((TBusVouchersUseRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. They are raised from the OnRow*
            /// overrides below, after the base events, and each carries the row already cast to
            /// TBusVouchersUseRow.
            /// </summary>
            public event TBusVouchersUseRowChangeEventHandler TBusVouchersUseRowChanging;
            
            public event TBusVouchersUseRowChangeEventHandler TBusVouchersUseRowChanged;
            
            public event TBusVouchersUseRowChangeEventHandler TBusVouchersUseRowDeleting;
            
            public event TBusVouchersUseRowChangeEventHandler TBusVouchersUseRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBusVouchersUseRow(TBusVouchersUseRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusVouchersUseRow AddTBusVouchersUseRow(string MasterId, string VouchNo, string BatchID, string VouchName, decimal ParValue, short useType, string useTypeName, decimal UsedAmt, string Creator, string CustName, System.DateTime SendDate, string SendResult, string Checked, System.DateTime CheckDate, int TranState, int PosDisId) {
                // NewRow goes through NewRowFromBuilder, which is why the cast to the typed row is
                // valid.
                TBusVouchersUseRow rowTBusVouchersUseRow = ((TBusVouchersUseRow)(this.NewRow()));
                // Value types are boxed into the array; the DataRow converts each element to its
                // column's DataType when ItemArray is assigned.
                object[] columnValuesArray = new object[] {
                        MasterId,
                        VouchNo,
                        BatchID,
                        VouchName,
                        ParValue,
                        useType,
                        useTypeName,
                        UsedAmt,
                        Creator,
                        CustName,
                        SendDate,
                        SendResult,
                        Checked,
                        CheckDate,
                        TranState,
                        PosDisId};
                // Assigning ItemArray sets all sixteen columns at once and raises one change
                // rather than sixteen.
                rowTBusVouchersUseRow.ItemArray = columnValuesArray;
                // The row is only attached here, after its values are set, so the Changing/Changed
                // events see a fully populated row.
                this.Rows.Add(rowTBusVouchersUseRow);
                return rowTBusVouchersUseRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TBusVouchersUseDataTable cln = ((TBusVouchersUseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TBusVouchersUseDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMasterId = base.Columns["MasterId"];
                this.columnVouchNo = base.Columns["VouchNo"];
                this.columnBatchID = base.Columns["BatchID"];
                this.columnVouchName = base.Columns["VouchName"];
                this.columnParValue = base.Columns["ParValue"];
                this.columnuseType = base.Columns["useType"];
                this.columnuseTypeName = base.Columns["useTypeName"];
                this.columnUsedAmt = base.Columns["UsedAmt"];
                this.columnCreator = base.Columns["Creator"];
                this.columnCustName = base.Columns["CustName"];
                this.columnSendDate = base.Columns["SendDate"];
                this.columnSendResult = base.Columns["SendResult"];
                this.columnChecked = base.Columns["Checked"];
                this.columnCheckDate = base.Columns["CheckDate"];
                this.columnTranState = base.Columns["TranState"];
                this.columnPosDisId = base.Columns["PosDisId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MasterId, VouchNo, BatchID and VouchName are strings, positions 0 to 3.
                this.columnMasterId = new DataColumn("MasterId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnVouchNo = new DataColumn("VouchNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVouchNo);
                this.columnBatchID = new DataColumn("BatchID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchID);
                this.columnVouchName = new DataColumn("VouchName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVouchName);
                // ParValue and UsedAmt use decimal, which keeps exact decimal amounts in the row.
                this.columnParValue = new DataColumn("ParValue", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnParValue);
                // useType is Int16, matching the short parameter of the add method.
                this.columnuseType = new DataColumn("useType", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuseType);
                this.columnuseTypeName = new DataColumn("useTypeName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuseTypeName);
                this.columnUsedAmt = new DataColumn("UsedAmt", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedAmt);
                this.columnCreator = new DataColumn("Creator", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreator);
                this.columnCustName = new DataColumn("CustName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustName);
                // SendDate is a DateTime column at position 10. It is followed by SendResult and
                // Checked, both strings even though Checked sounds like a flag.
                this.columnSendDate = new DataColumn("SendDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendDate);
                this.columnSendResult = new DataColumn("SendResult", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendResult);
                this.columnChecked = new DataColumn("Checked", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnCheckDate = new DataColumn("CheckDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckDate);
                // TranState and PosDisId are Int32 columns and come last, positions 14 and 15.
                this.columnTranState = new DataColumn("TranState", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranState);
                this.columnPosDisId = new DataColumn("PosDisId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosDisId);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusVouchersUseRow NewTBusVouchersUseRow() {
                return ((TBusVouchersUseRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TBusVouchersUseRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TBusVouchersUseRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBusVouchersUseRowChanged != null)) {
                    this.TBusVouchersUseRowChanged(this, new TBusVouchersUseRowChangeEvent(((TBusVouchersUseRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusVouchersUseRowChanging != null)) {
                    this.TBusVouchersUseRowChanging(this, new TBusVouchersUseRowChangeEvent(((TBusVouchersUseRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusVouchersUseRowDeleted != null)) {
                    this.TBusVouchersUseRowDeleted(this, new TBusVouchersUseRowChangeEvent(((TBusVouchersUseRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBusVouchersUseRowDeleting != null)) {
                    this.TBusVouchersUseRowDeleting(this, new TBusVouchersUseRowChangeEvent(((TBusVouchersUseRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBusVouchersUseRow(TBusVouchersUseRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                TBusRetailData ds = new TBusRetailData();
                // First particle: any number of elements (zero to unbounded, expressed as
                // decimal.MaxValue) from the XML Schema namespace, i.e. an inline schema,
                // validated only where a definition is available (Lax).
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: exactly one element from the diffgram namespace, which holds
                // the row data. MaxOccurs keeps its default of 1.
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace attribute ties the type to the DataSet's namespace.
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // The fixed tableTypeName attribute names this table class.
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TBusVouchersUseDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet's schema is what the type refers to; it is added to xs below unless
                // an equal one is found.
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already holds schemas for the same target namespace is a comparison
                // needed; otherwise the schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds the DataSet schema written once; s2 is reused and truncated for
                    // each candidate schema in the set.
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema in xs under the same target namespace, writing each
                        // to s2 for comparison.
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length are skipped without reading, which
                            // avoids byte comparison for most non-matching schemas.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step until s1 is exhausted or a pair of
                                // bytes differs. The empty body is intentional: all work happens
                                // in the loop condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is taken as a match, so the method
                                // returns without adding the schema a second time.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether the method returns early or finishes the
                        // loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no existing schema for the namespace was taken as a match. The
                // DataSet's schema is added so the returned type's references resolve.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailRow : DataRow {
            
            /// <summary>
            /// Cached owning table, taken once at construction so each accessor can reach its
            /// column without repeating the cast.
            /// </summary>
            private TBusRetailDataTable tableTBusRetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBusRetail = ((TBusRetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MasterIdColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        // The message text is fixed per column; only the column name differs
                        // between properties.
                        throw new StrongTypingException("表“TBusRetail”中列“MasterId”的值为 DBNull。", e);
                    }
                }
                set {
                    // Setters store the value directly; the DataRow checks it against the column's
                    // type, and during an edit the change follows BeginEdit/EndEdit rules.
                    this[this.tableTBusRetail.MasterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillDate {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.BillDateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“BillDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.BillDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.StoreColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Store”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipNo {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.VipNoColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“VipNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.VipNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    try {
                        return ((short)(this[this.tableTBusRetail.PayWayColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“PayWay”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PayAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.PayAmountColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“PayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PayAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TicketAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TicketAmountColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“TicketAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TicketAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TPayAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TPayAmountColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“TPayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TPayAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HangUp {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.HangUpColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“HangUp”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.HangUpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opr {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.OprColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Opr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.OprColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OpDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableTBusRetail.OpDateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“OpDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.OpDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Checker {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.CheckerColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Checker”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CheckerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableTBusRetail.CheckDateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“CheckDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CheckDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Accepter {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.AccepterColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Accepter”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AccepterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AcceptDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableTBusRetail.AcceptDateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“AcceptDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AcceptDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Charger {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.ChargerColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Charger”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ChargeDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableTBusRetail.ChargeDateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“ChargeDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Checked {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.CheckedColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Checked”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Accepted {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.AcceptedColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Accepted”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AcceptedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Charged {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.ChargedColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Charged”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Abolished {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.AbolishedColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Abolished”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AbolishedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.RemarkColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“Remark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TransState {
                get {
                    try {
                        return ((short)(this[this.tableTBusRetail.TransStateColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“TransState”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TransStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefNo {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.RefNoColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“RefNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.RefNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TicketFAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TicketFAmountColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“TicketFAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TicketFAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DisModified {
                get {
                    try {
                        return ((short)(this[this.tableTBusRetail.DisModifiedColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TBusRetail”中列“DisModified”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.DisModifiedColumn] = value;
                }
            }
        }
    }
}
