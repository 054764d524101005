/*
 * Holds special transfer bills in memory as a typed ADO.NET DataSet with two tables. TSpecTranMstr
 * has one row per BillNo, and TSpecTranDet has one row per BillNo and CardSku pair. The
 * constructor builds both tables with their columns and keys once. Clone and schema copying rebind
 * the cached table and column fields through the InitVars methods, which look everything up by
 * name, so the names used in each InitClass and InitVars must agree. Typed rows wrap the DataRow
 * indexer and turn a DBNull read into a StrongTypingException, and the static schema methods let
 * XmlSerializer describe the DataSet and each table as XML schema.
 */
#pragma warning disable 1591

// The typed DataSet of special transfer-in bills (特殊调拨入库): the TSpecTranMstr header and the
// TSpecTranDet lines that TSpecTranMstrInDA fills and saves and that the team-sale client
// (TSpecTranEditForm) shows and edits. Columns follow the DA's SQL and the columns the client reads.
namespace pos.ServerDataModel {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TSpecTranMstrInData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class TSpecTranMstrInData : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the header table. InitClass sets it on construction, and InitVars
        /// re-reads it by the name TSpecTranMstr, so after InitVars it is whatever the Tables
        /// collection holds under that name, or null if nothing does.
        /// </summary>
        private TSpecTranMstrDataTable tableTSpecTranMstr;
        
        /// <summary>
        /// Cached reference to the detail table. No DataRelation or foreign key joins it to the
        /// header table, so a line belongs to a bill only by having the same BillNo value. A line
        /// whose BillNo has no header row is still accepted.
        /// </summary>
        private TSpecTranDetDataTable tableTSpecTranDet;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit so the table additions in InitClass run
        /// as one initialization. A new instance holds both tables with all their columns and keys
        /// but no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TSpecTranMstrInData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field with no lookup by name. After a Clone, the value is only right
        /// because Clone calls InitVars before returning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecTranMstrDataTable TSpecTranMstr {
            get {
                return this.tableTSpecTranMstr;
            }
        }
        
        /// <summary>
        /// Returns the cached detail table. Its rows are TSpecTranDetRow objects, because that
        /// table creates them through NewRowFromBuilder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecTranDetDataTable TSpecTranDet {
            get {
                return this.tableTSpecTranDet;
            }
        }
        
        /// <summary>
        /// DataSet.Clone copies structure (tables, columns, constraints) but no rows. InitVars then
        /// points the clone's cached table fields, and through them the column fields, at the
        /// tables held in the clone's own Tables collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            TSpecTranMstrInData cln = ((TSpecTranMstrInData)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Produces the XSD for this DataSet by writing its schema into a memory stream and parsing
        /// it back. GetTypedDataSetSchema and both GetTypedTableSchema methods call this to put the
        /// full schema into the caller's schema set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // After writing, the stream position sits at the end. Without rewinding, the reader
            // would start there and find no schema to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Rebinds each table field by name and then lets that table rebind its columns. A missing
        /// table leaves its field null and skips its InitVars, so the matching property returns
        /// null. A table present under that name but not of the typed class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableTSpecTranMstr = ((TSpecTranMstrDataTable)(base.Tables["TSpecTranMstr"]));
            if ((this.tableTSpecTranMstr != null)) {
                this.tableTSpecTranMstr.InitVars();
            }
            this.tableTSpecTranDet = ((TSpecTranDetDataTable)(base.Tables["TSpecTranDet"]));
            if ((this.tableTSpecTranDet != null)) {
                this.tableTSpecTranDet.InitVars();
            }
        }
        
        /// <summary>
        /// Runs only from the constructor. DataSetName matches the XmlRoot attribute on the class,
        /// so WriteXml and XmlSerializer use the same root element name. EnforceConstraints set to
        /// true makes the primary keys of both tables check each row as it is added or changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "TSpecTranMstrInData";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.tableTSpecTranMstr = new TSpecTranMstrDataTable();
            // The order of adding fixes the order in Tables and in the written schema: header
            // first, then detail.
            base.Tables.Add(this.tableTSpecTranMstr);
            this.tableTSpecTranDet = new TSpecTranDetDataTable();
            base.Tables.Add(this.tableTSpecTranDet);
        }
        
        /// <summary>
        /// XmlSerializer calls this through the XmlSchemaProvider attribute on the class. It adds
        /// the full DataSet schema to the given set and returns a type whose only content is one
        /// any-element in the DataSet's namespace, so the serialized body is whatever matches that
        /// schema. Each call builds a throwaway instance just to produce the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            TSpecTranMstrInData ds = new TSpecTranMstrInData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecTranMstrDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Header table of a bill, keyed by BillNo. Each column field is cached so the typed
            /// row properties and the XxxColumn accessors avoid name lookups. Like the DataSet's
            /// table fields, they are created in InitClass and rebound by name in InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnBillNo;
            
            /// <summary>
            /// OutDate and InDate are string columns, unlike OpDate, CheckDate, AcceptDate and
            /// ChargeDate, which are DateTime. A DataView sort or a Select filter on them therefore
            /// compares text, not dates.
            /// </summary>
            private global::System.Data.DataColumn columnOutDate;
            
            private global::System.Data.DataColumn columnInDate;
            
            private global::System.Data.DataColumn columnOrig;
            
            private global::System.Data.DataColumn columnDest;
            
            /// <summary>
            /// Opr, Checker, Accepter and Charger are string columns, each paired with a DateTime
            /// column: OpDate, CheckDate, AcceptDate and ChargeDate. TSpecTranMstrRow has no typed
            /// property for these eight, so callers use the DataRow indexer with the matching
            /// XxxColumn accessor and IsNull to detect an unset value.
            /// </summary>
            private global::System.Data.DataColumn columnOpr;
            
            private global::System.Data.DataColumn columnOpDate;
            
            private global::System.Data.DataColumn columnChecker;
            
            private global::System.Data.DataColumn columnCheckDate;
            
            private global::System.Data.DataColumn columnAccepter;
            
            private global::System.Data.DataColumn columnAcceptDate;
            
            private global::System.Data.DataColumn columnCharger;
            
            private global::System.Data.DataColumn columnChargeDate;
            
            /// <summary>
            /// An int column that allows DBNull, with no typed row property. Reading it through the
            /// indexer yields DBNull.Value when unset, so casting the result to int without an
            /// IsNull check throws.
            /// </summary>
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnMemo;
            
            /// <summary>
            /// TableName is set before InitClass. That name, TSpecTranMstr, is the one the
            /// DataSet's InitVars looks up, so renaming it here alone leaves the DataSet's field
            /// null after a Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecTranMstrDataTable() {
                this.TableName = "TSpecTranMstr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The column accessors return the cached DataColumn objects. Callers pass them to the
            /// DataRow indexer, IsNull, Rows.Find or a DataView, which are the only ways to reach
            /// the columns the typed row does not wrap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillNoColumn {
                get {
                    return this.columnBillNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutDateColumn {
                get {
                    return this.columnOutDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InDateColumn {
                get {
                    return this.columnInDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrigColumn {
                get {
                    return this.columnOrig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DestColumn {
                get {
                    return this.columnDest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OprColumn {
                get {
                    return this.columnOpr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpDateColumn {
                get {
                    return this.columnOpDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckerColumn {
                get {
                    return this.columnChecker;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckDateColumn {
                get {
                    return this.columnCheckDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccepterColumn {
                get {
                    return this.columnAccepter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptDateColumn {
                get {
                    return this.columnAcceptDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargerColumn {
                get {
                    return this.columnCharger;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargeDateColumn {
                get {
                    return this.columnChargeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that have not yet been
            /// accepted. So after deleting one of three bills, Count stays 3 until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts straight from Rows. An index outside 0 to Count-1 throws from the Rows
            /// collection. The cast holds because rows are created through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecTranMstrRow this[int index] {
                get {
                    return ((TSpecTranMstrRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Enumerates the same Rows collection, so a foreach yields each row as object, to be
            /// cast to TSpecTranMstrRow, deleted rows included. Reading a field of a deleted row
            /// throws DeletedRowInaccessibleException, so check RowState first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// DataTable.Clone copies columns and constraints without rows, creating the copy
            /// through CreateInstance. InitVars then points the copy's column fields at its own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSpecTranMstrDataTable cln = ((TSpecTranMstrDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Base-class copying such as Clone gets a TSpecTranMstrDataTable here instead of a
            /// plain DataTable, which is what makes the cast in Clone succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSpecTranMstrDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A name absent from Columns leaves that field
            /// null, and a typed property using it then throws when the indexer gets a null column.
            /// The names here must match InitClass exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBillNo = base.Columns["BillNo"];
                this.columnOutDate = base.Columns["OutDate"];
                this.columnInDate = base.Columns["InDate"];
                this.columnOrig = base.Columns["Orig"];
                this.columnDest = base.Columns["Dest"];
                this.columnOpr = base.Columns["Opr"];
                this.columnOpDate = base.Columns["OpDate"];
                this.columnChecker = base.Columns["Checker"];
                this.columnCheckDate = base.Columns["CheckDate"];
                this.columnAccepter = base.Columns["Accepter"];
                this.columnAcceptDate = base.Columns["AcceptDate"];
                this.columnCharger = base.Columns["Charger"];
                this.columnChargeDate = base.Columns["ChargeDate"];
                this.columnStatus = base.Columns["Status"];
                this.columnMemo = base.Columns["Memo"];
            }
            
            /// <summary>
            /// Builds the fifteen header columns in the order they appear in the schema and XML.
            /// MappingType.Element makes each column a child element, not an attribute, in WriteXml
            /// output.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBillNo = new global::System.Data.DataColumn("BillNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillNo);
                this.columnOutDate = new global::System.Data.DataColumn("OutDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutDate);
                this.columnInDate = new global::System.Data.DataColumn("InDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInDate);
                this.columnOrig = new global::System.Data.DataColumn("Orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrig);
                this.columnDest = new global::System.Data.DataColumn("Dest", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDest);
                this.columnOpr = new global::System.Data.DataColumn("Opr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpr);
                this.columnOpDate = new global::System.Data.DataColumn("OpDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpDate);
                this.columnChecker = new global::System.Data.DataColumn("Checker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecker);
                this.columnCheckDate = new global::System.Data.DataColumn("CheckDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckDate);
                this.columnAccepter = new global::System.Data.DataColumn("Accepter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccepter);
                this.columnAcceptDate = new global::System.Data.DataColumn("AcceptDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptDate);
                this.columnCharger = new global::System.Data.DataColumn("Charger", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharger);
                this.columnChargeDate = new global::System.Data.DataColumn("ChargeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargeDate);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                // The true argument makes this unique constraint the table's primary key, so
                // Rows.Find takes a BillNo value. With EnforceConstraints on, adding a second
                // header with BillNo A1 while one with A1 exists throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBillNo}, true));
                // The column itself also refuses DBNull, so adding a row without BillNo fails on
                // the column rule before any key lookup.
                this.columnBillNo.AllowDBNull = false;
            }
            
            /// <summary>
            /// Makes NewRow, LoadDataRow and adapter fills produce TSpecTranMstrRow objects, which
            /// the indexer and callers rely on when they cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSpecTranMstrRow(builder);
            }
            
            /// <summary>
            /// Tells the base table which row type to use for the typed row arrays it builds, so an
            /// array returned by Select can be cast to TSpecTranMstrRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSpecTranMstrRow);
            }
            
            /// <summary>
            /// Schema provider for serializing this table on its own. It adds the whole DataSet
            /// schema to the set and returns a type whose content is any number of XML Schema
            /// elements followed by one required diffgram element, the layout of a DataTable
            /// written as inline schema plus diffgram. Each call builds a new DataSet just for the
            /// schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecTranMstrInData ds = new TSpecTranMstrInData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard admits the inline schema from zero to unbounded times, and
                // lax processing validates it only where a definition is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard requires one diffgram element, which carries the rows
                // together with their change state and original values.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // These two fixed attributes record the DataSet namespace and the table type name,
                // so the element can be mapped back to TSpecTranMstrDataTable when read.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSpecTranMstrDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecTranDetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Detail table with one row per line of a bill, keyed by BillNo and CardSku together.
            /// Its column fields are cached and rebound by name exactly as in the header table.
            /// </summary>
            private global::System.Data.DataColumn columnBillNo;
            
            /// <summary>
            /// Cardno is an ordinary nullable string and not part of the key. Two lines of one bill
            /// may share a Cardno but not a CardSku.
            /// </summary>
            private global::System.Data.DataColumn columnCardno;
            
            private global::System.Data.DataColumn columnCardSku;
            
            /// <summary>
            /// QtyOut and QtyIn are nullable int columns, and they are the only detail columns with
            /// typed properties on TSpecTranDetRow.
            /// </summary>
            private global::System.Data.DataColumn columnQtyOut;
            
            private global::System.Data.DataColumn columnQtyIn;
            
            /// <summary>
            /// Fob and Price are decimal, so amounts keep exact base-10 values, and both allow
            /// DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnFob;
            
            /// <summary>
            /// Sku, Style, Clr, Size, ConsumerName and DeptId are nullable strings without typed
            /// properties. Read them through the indexer with their XxxColumn accessors.
            /// </summary>
            private global::System.Data.DataColumn columnSku;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnClr;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnConsumerName;
            
            private global::System.Data.DataColumn columnDeptId;
            
            private global::System.Data.DataColumn columnPrice;
            
            /// <summary>
            /// The name TSpecTranDet is what the DataSet's InitVars looks up, so it must stay in
            /// step with that lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecTranDetDataTable() {
                this.TableName = "TSpecTranDet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Cached column objects for the detail table, used with the DataRow indexer, IsNull
            /// and Rows.Find, whose key values go in the order BillNo, CardSku.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillNoColumn {
                get {
                    return this.columnBillNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardnoColumn {
                get {
                    return this.columnCardno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardSkuColumn {
                get {
                    return this.columnCardSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyOutColumn {
                get {
                    return this.columnQtyOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyInColumn {
                get {
                    return this.columnQtyIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FobColumn {
                get {
                    return this.columnFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuColumn {
                get {
                    return this.columnSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrColumn {
                get {
                    return this.columnClr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsumerNameColumn {
                get {
                    return this.columnConsumerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeptIdColumn {
                get {
                    return this.columnDeptId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            /// <summary>
            /// Counts rows marked Deleted as well until changes are accepted, like the header
            /// table's Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Direct cast from Rows. The index must lie from 0 to Count-1, and the row may be in
            /// the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecTranDetRow this[int index] {
                get {
                    return ((TSpecTranDetRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Yields every row as object, deleted ones included. Accessing fields of a deleted row
            /// throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies columns and the composite key without rows, then rebinds the copy's column
            /// fields through InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSpecTranDetDataTable cln = ((TSpecTranDetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives base-class copying a typed detail table, which keeps the cast in Clone valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSpecTranDetDataTable();
            }
            
            /// <summary>
            /// Rebinds the thirteen detail column fields by name. Any name missing from Columns
            /// leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBillNo = base.Columns["BillNo"];
                this.columnCardno = base.Columns["Cardno"];
                this.columnCardSku = base.Columns["CardSku"];
                this.columnQtyOut = base.Columns["QtyOut"];
                this.columnQtyIn = base.Columns["QtyIn"];
                this.columnFob = base.Columns["Fob"];
                this.columnSku = base.Columns["Sku"];
                this.columnStyle = base.Columns["Style"];
                this.columnClr = base.Columns["Clr"];
                this.columnSize = base.Columns["Size"];
                this.columnConsumerName = base.Columns["ConsumerName"];
                this.columnDeptId = base.Columns["DeptId"];
                this.columnPrice = base.Columns["Price"];
            }
            
            /// <summary>
            /// Builds the thirteen detail columns as XML child elements, then adds the composite
            /// key and the two non-null rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBillNo = new global::System.Data.DataColumn("BillNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillNo);
                this.columnCardno = new global::System.Data.DataColumn("Cardno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardno);
                this.columnCardSku = new global::System.Data.DataColumn("CardSku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardSku);
                this.columnQtyOut = new global::System.Data.DataColumn("QtyOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyOut);
                this.columnQtyIn = new global::System.Data.DataColumn("QtyIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyIn);
                this.columnFob = new global::System.Data.DataColumn("Fob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFob);
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnClr = new global::System.Data.DataColumn("Clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClr);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnConsumerName = new global::System.Data.DataColumn("ConsumerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerName);
                this.columnDeptId = new global::System.Data.DataColumn("DeptId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptId);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                // Primary key over BillNo and CardSku together. Lines (A1, S1) and (A1, S2) can
                // coexist, but adding another (A1, S1) throws ConstraintException while
                // constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBillNo,
                                this.columnCardSku}, true));
                // Both key columns refuse DBNull, so a line must name its bill and its CardSku
                // before it can be added.
                this.columnBillNo.AllowDBNull = false;
                this.columnCardSku.AllowDBNull = false;
            }
            
            /// <summary>
            /// Makes every row this table creates a TSpecTranDetRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSpecTranDetRow(builder);
            }
            
            /// <summary>
            /// Lets row arrays from Select be cast to TSpecTranDetRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSpecTranDetRow);
            }
            
            /// <summary>
            /// Same schema layout as the header table's provider: any inline schema elements, then
            /// one required diffgram. Only the fixed tableTypeName differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecTranMstrInData ds = new TSpecTranMstrInData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSpecTranDetDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecTranMstrRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table, set once in the constructor so each property reaches its column
            /// accessor without casting Table again.
            /// </summary>
            private TSpecTranMstrDataTable tableTSpecTranMstr;
            
            /// <summary>
            /// Internal, so only the table creates rows, through NewRowFromBuilder. The row's Table
            /// is set by the time base(rb) returns, which is what makes the cast here valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecTranMstrRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecTranMstr = ((TSpecTranMstrDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other properties, it has no DBNull handling. It relies on the column
            /// refusing DBNull for rows in the table. Setting it changes the key, and a value held
            /// by another header throws ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillNo {
                get {
                    return ((string)(this[this.tableTSpecTranMstr.BillNoColumn]));
                }
                set {
                    this[this.tableTSpecTranMstr.BillNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull.Value to string throws InvalidCastException. The getter rethrows that
            /// as a StrongTypingException whose message says the column's value is DBNull, so call
            /// IsNull with OutDateColumn first when the date may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutDate {
                get {
                    try {
                        return ((string)(this[this.tableTSpecTranMstr.OutDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecTranMstr”中列“OutDate”的值为 DBNull。", e);
                    }
                }
                // Writes through the DataRow indexer, so the row's state becomes Modified unless
                // it is still Added, and column and key checks run on the new value.
                set {
                    this[this.tableTSpecTranMstr.OutDateColumn] = value;
                }
            }
            
            /// <summary>
            /// InDate is read the same way as OutDate: DBNull surfaces as StrongTypingException, so
            /// test IsNull with InDateColumn before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InDate {
                get {
                    try {
                        return ((string)(this[this.tableTSpecTranMstr.InDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecTranMstr”中列“InDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecTranMstr.InDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Orig is a nullable string. Reading it while it is DBNull throws
            /// StrongTypingException, not returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Orig {
                get {
                    try {
                        return ((string)(this[this.tableTSpecTranMstr.OrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecTranMstr”中列“Orig”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecTranMstr.OrigColumn] = value;
                }
            }
            
            /// <summary>
            /// Dest follows the same rule as Orig: an unset value throws on read rather than
            /// returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dest {
                get {
                    try {
                        return ((string)(this[this.tableTSpecTranMstr.DestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecTranMstr”中列“Dest”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecTranMstr.DestColumn] = value;
                }
            }
            
            /// <summary>
            /// Memo is often left empty. If it holds DBNull, this getter throws, so guard it with
            /// IsNull and MemoColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecTranMstr.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecTranMstr”中列“Memo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecTranMstr.MemoColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecTranDetRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed detail table, set in the constructor and used by both quantity
            /// properties.
            /// </summary>
            private TSpecTranDetDataTable tableTSpecTranDet;
            
            /// <summary>
            /// Only the detail table creates these rows, through NewRowFromBuilder. The cast of
            /// Table is valid because the builder has already attached the row to that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecTranDetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecTranDet = ((TSpecTranDetDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxing DBNull.Value to int throws InvalidCastException, which becomes
            /// StrongTypingException. For a line with QtyOut 5 and QtyIn unset, QtyOut returns 5
            /// while QtyIn throws, so an unfilled quantity never reads as zero here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QtyOut {
                get {
                    try {
                        return ((int)(this[this.tableTSpecTranDet.QtyOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecTranDet”中列“QtyOut”的值为 DBNull。", e);
                    }
                }
                // Takes a plain int, so this setter can't clear the value. Assign DBNull.Value
                // through the indexer with QtyOutColumn to make it unset again.
                set {
                    this[this.tableTSpecTranDet.QtyOutColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull rule as QtyOut: test IsNull with QtyInColumn before reading a quantity
            /// that may not have been entered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QtyIn {
                get {
                    try {
                        return ((int)(this[this.tableTSpecTranDet.QtyInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecTranDet”中列“QtyIn”的值为 DBNull。", e);
                    }
                }
                // Stores the int through the indexer. As with QtyOut, clearing the value back to
                // DBNull needs the indexer with QtyInColumn.
                set {
                    this[this.tableTSpecTranDet.QtyInColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
