/*
 * Typed DataSet code for retail business data, with two nested types: a user-detail DataTable and
 * a row class for the TBusRetail table. The table builds its thirteen columns in a fixed order in
 * InitClass, and InitVars can later re-cache those columns by name. Rows are created through
 * NewRow, which the table routes to NewRowFromBuilder so that every row is the typed row.
 * Row-change notifications run the base handler first and then the typed event. The row class
 * caches its owning table once and reads and writes every cell through that table's column
 * properties; getters turn a DBNull cell into a StrongTypingException, and the Is/Set Null pairs
 * let callers check or clear a cell first.
 */
#pragma warning disable 1591

namespace pelvoria.WelreTro.TBusRetailWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Data;

    public partial class TBusRetailData : System.Data.DataSet {
        
        public partial class TBusRetailDtUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Re-caches each column field by looking up an existing column in base.Columns by its
            /// exact name, for a table whose columns already exist instead of being built by
            /// InitClass. The name indexer of the column collection returns null for an unknown
            /// name, so a renamed or absent column leaves that field null, and any later access
            /// through it fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The names must match those given in InitClass character for character; for
                // example, "UserID" and "UserId" would not be treated as the same name here.
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnMasterId = base.Columns["MasterId"];
                this.columnUserID = base.Columns["UserID"];
                this.columnEx1 = base.Columns["Ex1"];
                this.columnEx2 = base.Columns["Ex2"];
                this.columnEx3 = base.Columns["Ex3"];
                this.columnEx4 = base.Columns["Ex4"];
                this.columnEx5 = base.Columns["Ex5"];
                // The Amt fields are re-bound the same way as the string fields; only the column's
                // name, not its type, is checked here.
                this.columnAmt1 = base.Columns["Amt1"];
                this.columnAmt2 = base.Columns["Amt2"];
                this.columnAmt3 = base.Columns["Amt3"];
                this.columnAmt4 = base.Columns["Amt4"];
                this.columnAmt5 = base.Columns["Amt5"];
            }
            
            /// <summary>
            /// Builds the schema of an empty table by creating each column and adding it to
            /// base.Columns right after creating it. The order of the Add calls fixes each column's
            /// ordinal, so FlowNo is 0, MasterId 1, UserID 2, Ex1 to Ex5 are 3 to 7, and Amt1 to
            /// Amt5 are 8 to 12. Anything that reads ItemArray or indexes cells by position depends
            /// on this order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The null argument means no expression, so FlowNo holds stored values.
                // MappingType.Element makes it serialize as a child element of the row element
                // rather than as an XML attribute.
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                // MasterId and UserID are plain string columns. No default value is given here, so
                // a new row holds DBNull in them until they are set.
                this.columnMasterId = new global::System.Data.DataColumn("MasterId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                // Ex1 to Ex5 are five interchangeable string columns with the same settings; only
                // their names and ordinals differ.
                this.columnEx1 = new global::System.Data.DataColumn("Ex1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEx1);
                this.columnEx2 = new global::System.Data.DataColumn("Ex2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEx2);
                this.columnEx3 = new global::System.Data.DataColumn("Ex3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEx3);
                this.columnEx4 = new global::System.Data.DataColumn("Ex4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEx4);
                this.columnEx5 = new global::System.Data.DataColumn("Ex5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEx5);
                // Amt1 to Amt5 are stored as decimal, so amounts keep exact base-10 digits. For
                // example, 0.1 plus 0.2 stays exactly 0.3 rather than picking up binary rounding.
                this.columnAmt1 = new global::System.Data.DataColumn("Amt1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmt1);
                this.columnAmt2 = new global::System.Data.DataColumn("Amt2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmt2);
                this.columnAmt3 = new global::System.Data.DataColumn("Amt3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmt3);
                this.columnAmt4 = new global::System.Data.DataColumn("Amt4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmt4);
                // Amt5 is the last column added, giving ordinal 12 and a total of thirteen
                // columns.
                this.columnAmt5 = new global::System.Data.DataColumn("Amt5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmt5);
            }
            
            /// <summary>
            /// Returns a new typed row that is not yet in Rows; the caller still has to add it to
            /// the table before it counts as part of the data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtUserRow NewTBusRetailDtUserRow() {
                // The cast cannot fail for this table, because NewRow builds its rows through the
                // NewRowFromBuilder override below.
                return ((TBusRetailDtUserRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by DataTable whenever it needs a row object. Returning the typed row here is
            /// what makes every row of this table a TBusRetailDtUserRow, which the event handlers
            /// below rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBusRetailDtUserRow(builder);
            }
            
            /// <summary>
            /// Reports the row type to DataTable. It has to agree with the type built in
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBusRetailDtUserRow);
            }
            
            /// <summary>
            /// Runs the base notification first, so the standard RowChanged event fires before the
            /// typed event does, and the row change is already complete when either one runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // Raises the typed event only when a handler is attached, to avoid a null delegate
                // call. The event carries the row, cast to the typed row, together with the
                // original action, for example Add or Change.
                if ((this.TBusRetailDtUserRowChanged != null)) {
                    this.TBusRetailDtUserRowChanged(this, new TBusRetailDtUserRowChangeEvent(((TBusRetailDtUserRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern as OnRowChanged, but runs before the change is applied. Handlers
            /// therefore still see the row's current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusRetailDtUserRowChanging != null)) {
                    this.TBusRetailDtUserRowChanging(this, new TBusRetailDtUserRowChangeEvent(((TBusRetailDtUserRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleted event after the base handler. The row has already been
            /// marked deleted at this point, so reading its current values can fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusRetailDtUserRowDeleted != null)) {
                    this.TBusRetailDtUserRowDeleted(this, new TBusRetailDtUserRowChangeEvent(((TBusRetailDtUserRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleting event before the deletion takes effect, while the row's
            /// values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBusRetailDtUserRowDeleting != null)) {
                    this.TBusRetailDtUserRowDeleting(this, new TBusRetailDtUserRowChangeEvent(((TBusRetailDtUserRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of the collection at once instead of marking it Deleted. As a
            /// result, no deletion is left pending in the table's change tracking for this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBusRetailDtUserRow(TBusRetailDtUserRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the XML schema type that describes this table, and registers the owning
            /// dataset's schema in xs at most once per matching target namespace. The type is a
            /// sequence of two wildcard elements and carries two fixed attributes that identify the
            /// dataset namespace and this table's type name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset instance is used only to read its Namespace and its serializable
                // schema. The caller's data is not involved.
                TBusRetailData ds = new TBusRetailData();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                // The first wildcard accepts elements from the XML Schema namespace, so an inline
                // schema can come before the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is the value XmlSchemaAny uses to mean an unbounded number of
                // occurrences; with MinOccurs 0, this wildcard may appear any number of times or
                // not at all.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                // The second wildcard takes the diffgram namespace and must appear at least once;
                // MaxOccurs is left at its default.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue pins this attribute to the dataset's namespace, so a document that
                // gives a different value does not validate against the type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixes the tableTypeName attribute to this table's class name.
                attribute2.FixedValue = "TBusRetailDtUserDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is compared against schemas already in xs so that it is not
                // added twice under the same target namespace.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If no schema with this target namespace exists yet, the comparison is skipped
                // and the schema is added directly below. For example, an empty set goes straight
                // to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds the dataset schema written once. s2 is reused for each candidate
                    // schema in the loop below.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema in xs that has the same target namespace, serializing
                        // each one into s2 for comparison with s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncates s2 before writing the next candidate, so bytes left over
                            // from a longer earlier schema cannot be compared.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A byte comparison is tried only when both serialized forms have the
                            // same length. For example, lengths of 4096 and 4100 skip straight to
                            // the next candidate.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because writing left them positioned at
                                // their ends.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per pass and stops at the first
                                // unequal pair or when s1 is used up. The loop body is empty
                                // because all the work happens in the condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // If the reading reached the end of s1, the candidate counts as
                                // already present, and the type is returned without adding the
                                // schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams whether the loop returns
                        // early or finishes normally.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no candidate reached the end of s1 in
                // the byte loop. The dataset schema is then added to the caller's set.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor, so each property
            /// can reach its column object without casting Table again.
            /// </summary>
            private TBusRetailDataTable tableTBusRetail;
            
            /// <summary>
            /// Rows are built only through a DataRowBuilder that the owning table supplies, so
            /// application code gets rows from the table instead of calling this constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the builder belongs to a TBusRetailDataTable. Every accessor
                // below goes through this field.
                this.tableTBusRetail = ((TBusRetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each getter reads the cell through the cached column and casts it to the property's
            /// type. Each setter writes the value back through the same column, and DataRow checks
            /// it against the column's DataType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        // A DBNull cell cannot be cast to string, so reading an unset MasterId
                        // throws here. Call IsMasterIdNull first to avoid the exception.
                        return ((string)(this[this.tableTBusRetail.MasterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure in a StrongTypingException whose message names
                        // the table and the column and states that the value is DBNull. The
                        // original exception is kept as the inner exception.
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MasterId”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning a value replaces the cell and raises the table's change events.
                    // Use SetMasterIdNull to store DBNull instead.
                    this[this.tableTBusRetail.MasterIdColumn] = value;
                }
            }
            
            /// <summary>
            /// BillDate is exposed as a string, not a DateTime, so any date parsing or formatting
            /// is left to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillDate {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.BillDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“BillDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.BillDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Store follows the same read, wrap and write pattern as MasterId, with its own column
            /// and message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.StoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Store”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“VipNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.VipNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Value-type getters unbox, so the stored object must be exactly a short. A boxed int
            /// holding the same number would also raise InvalidCastException and would be reported
            /// with the DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    try {
                        // With a DBNull cell, this unboxing throws rather than returning 0, so
                        // PayWay has no silent default.
                        return ((short)(this[this.tableTBusRetail.PayWayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“PayWay”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PayWayColumn] = value;
                }
            }
            
            /// <summary>
            /// PayAmount is read as double. The stored value must be a boxed double for the
            /// unboxing to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PayAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.PayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“PayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PayAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// TicketAmount uses the same double unboxing and DBNull handling as PayAmount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TicketAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TicketAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TicketAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TicketAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// TPayAmount is a third double amount with the same getter and setter behaviour.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TPayAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TPayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TPayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TPayAmountColumn] = value;
                }
            }

            /// <summary>
            /// Byte getters such as HangUp unbox to byte, so the cell must hold a byte. For
            /// example, a boxed short of value 1 would fail and be reported as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HangUp {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.HangUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“HangUp”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Opr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.OprColumn] = value;
                }
            }
            
            /// <summary>
            /// OpDate unboxes to DateTime. A DBNull cell throws instead of yielding
            /// DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OpDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusRetail.OpDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“OpDate”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Checker”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CheckerColumn] = value;
                }
            }
            
            /// <summary>
            /// CheckDate, AcceptDate and ChargeDate below follow the same DateTime pattern as
            /// OpDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusRetail.CheckDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“CheckDate”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Accepter”的值为 DBNull。", e);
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
                        return ((global::System.DateTime)(this[this.tableTBusRetail.AcceptDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“AcceptDate”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Charger”的值为 DBNull。", e);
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
                        return ((global::System.DateTime)(this[this.tableTBusRetail.ChargeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“ChargeDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargeDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Checked is stored as a byte. Accepted, Charged and Abolished below are read and
            /// written the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Checked {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.CheckedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Checked”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Accepted”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Charged”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Abolished”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Remark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.RemarkColumn] = value;
                }
            }
            
            /// <summary>
            /// TransState is read as a short, using the same unboxing rule as PayWay.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TransState {
                get {
                    try {
                        return ((short)(this[this.tableTBusRetail.TransStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TransState”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“RefNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.RefNoColumn] = value;
                }
            }
            
            /// <summary>
            /// TicketFAmount is another double amount. A DBNull cell throws rather than reading as
            /// zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TicketFAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TicketFAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TicketFAmount”的值为 DBNull。", e);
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
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“DisModified”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.DisModifiedColumn] = value;
                }
            }
            
            /// <summary>
            /// MyHour, MyMinute and MySecond are held as strings, separate from any DateTime
            /// column, so the row does not check their format or range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MyHour {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MyHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MyHour”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MyHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MyMinute {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MyMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MyMinute”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MyMinuteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MySecond {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MySecondColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MySecond”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MySecondColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Manager {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.ManagerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Manager”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ManagerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreName {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.StoreNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“StoreName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.StoreNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.EmpNameColumn] = value;
                }
            }
            
            /// <summary>
            /// ChargedFlag and AbolishedFlag are strings, separate from the byte properties Charged
            /// and Abolished. Nothing in this row keeps the two kinds in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChargedFlag {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.ChargedFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“ChargedFlag”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargedFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AbolishedFlag {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.AbolishedFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“AbolishedFlag”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AbolishedFlagColumn] = value;
                }
            }
            
            /// <summary>
            /// This property is named in lowercase and reads the table's flagColumn. The name must
            /// match that member exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short flag {
                get {
                    try {
                        return ((short)(this[this.tableTBusRetail.flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“flag”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.flagColumn] = value;
                }
            }
            
            /// <summary>
            /// CardNO reads through CardNOColumn, with the capital N and capital O kept as written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNO {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.CardNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“CardNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CardNOColumn] = value;
                }
            }
            
            /// <summary>
            /// Ext1 to Ext5 are string columns read and written in the same way as the other
            /// strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext1 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext2 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext3 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext4 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext5 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.Ext5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Ext5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.Ext5Column] = value;
                }
            }
            
            /// <summary>
            /// Returns true when the MasterId cell holds DBNull. Check this before reading
            /// MasterId, because the getter throws for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterIdNull() {
                return this.IsNull(this.tableTBusRetail.MasterIdColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value, rather than a C# null, so
            /// IsMasterIdNull afterwards returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterIdNull() {
                this[this.tableTBusRetail.MasterIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards BillDate the same way IsMasterIdNull guards MasterId.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillDateNull() {
                return this.IsNull(this.tableTBusRetail.BillDateColumn);
            }
            
            /// <summary>
            /// Clears BillDate to DBNull, after which reading the BillDate property throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillDateNull() {
                this[this.tableTBusRetail.BillDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before reading Store to avoid the StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNull() {
                return this.IsNull(this.tableTBusRetail.StoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNull() {
                this[this.tableTBusRetail.StoreColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A true result means reading VipNo would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipNoNull() {
                return this.IsNull(this.tableTBusRetail.VipNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipNoNull() {
                this[this.tableTBusRetail.VipNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For value-type columns such as PayWay, this check is the only way to tell an unset
            /// cell from a stored value, because the getter cannot return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayWayNull() {
                return this.IsNull(this.tableTBusRetail.PayWayColumn);
            }
            
            /// <summary>
            /// Setting DBNull on a short column is allowed only when the column permits nulls.
            /// Whether it does is decided by the table, not here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayWayNull() {
                this[this.tableTBusRetail.PayWayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the double getter for PayAmount against a DBNull cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableTBusRetail.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                this[this.tableTBusRetail.PayAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// TicketAmount has its own null check, so each amount can be unset on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketAmountNull() {
                return this.IsNull(this.tableTBusRetail.TicketAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketAmountNull() {
                this[this.tableTBusRetail.TicketAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A true result means TPayAmount currently holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTPayAmountNull() {
                return this.IsNull(this.tableTBusRetail.TPayAmountColumn);
            }
            
            /// <summary>
            /// Clears TPayAmount to DBNull and raises the same change events as any other cell
            /// assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTPayAmountNull() {
                this[this.tableTBusRetail.TPayAmountColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
