#pragma warning disable 1591

// The DataTable pieces of the typed DataSet TSpecCustDeliverData that none of its numbered slices
// holds (the slices are cut from one generated file and several cuts are missing). Columns, types
// and nullability follow the Row classes in the slices and the SQL in TSpecCustDeliverDA (025).
namespace pos.ServerDataModel {
    
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_Cust_Deliver_MstrDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached handle to CustDlvNo, the primary key of T_Cust_Deliver_Mstr: InitClass puts a
            /// UniqueConstraint with isPrimaryKey set on this one column, so each CustDlvNo value
            /// can occur in only one row. The field is assigned by InitClass when the table is
            /// built and again by InitVars on a clone. CustDlvNoColumn returns it unchecked, so it
            /// reads null until one of those has run.
            /// </summary>
            private global::System.Data.DataColumn columnCustDlvNo;
            
            /// <summary>
            /// DlvDate is a required string column, so its value is whatever text the caller stores
            /// and it compares as text, unlike CreateDate and OpDate, which are typed DateTime.
            /// </summary>
            private global::System.Data.DataColumn columnDlvDate;
            
            /// <summary>
            /// PactNo is a nullable string column; a row may leave it as DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnPactNo;
            
            /// <summary>
            /// Prepay and CarFee are nullable decimal columns. An unset value reads back from an
            /// untyped row as DBNull.Value, not as 0, so code that sums or compares them must test
            /// for DBNull first.
            /// </summary>
            private global::System.Data.DataColumn columnPrepay;
            
            private global::System.Data.DataColumn columnCarFee;
            
            /// <summary>
            /// Store is one of the four required columns, with CustDlvNo, DlvDate and Status, so a
            /// row that lacks it cannot be added to Rows.
            /// </summary>
            private global::System.Data.DataColumn columnStore;
            
            /// <summary>
            /// Creator, Opr, Charger and Canceler are nullable strings, each followed by its own
            /// date column. CreateDate and OpDate are DateTime while ChargeDate and CancelDate are
            /// string, so code that fills these pairs has to convert each date to a different type.
            /// </summary>
            private global::System.Data.DataColumn columnCreator;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnOpr;
            
            private global::System.Data.DataColumn columnOpDate;
            
            private global::System.Data.DataColumn columnCharger;
            
            private global::System.Data.DataColumn columnChargeDate;
            
            private global::System.Data.DataColumn columnCanceler;
            
            private global::System.Data.DataColumn columnCancelDate;
            
            /// <summary>
            /// Status is an int column. It is required and has no DefaultValue, so a new row whose
            /// Status was never assigned is rejected with NoNullAllowedException when it is added
            /// to Rows.
            /// </summary>
            private global::System.Data.DataColumn columnStatus;
            
            /// <summary>
            /// Memo is the last column, ordinal 15, and accepts DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnMemo;
            
            /// <summary>
            /// TableName is set before InitClass so the table already carries its name when its
            /// columns and its key constraint are created. BeginInit and EndInit mark the table as
            /// initializing while InitClass runs. DebuggerNonUserCode makes the debugger step over
            /// this member, as it does for every member here. CreateInstance reuses this
            /// constructor, so clones get the same column set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_MstrDataTable() {
                this.TableName = "T_Cust_Deliver_Mstr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the column cached by InitClass or InitVars without a lookup, so
            /// row[table.CustDlvNoColumn] avoids a search by name. Every ...Column property below
            /// follows this pattern and none checks for null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustDlvNoColumn {
                get {
                    return this.columnCustDlvNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DlvDateColumn {
                get {
                    return this.columnDlvDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PactNoColumn {
                get {
                    return this.columnPactNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrepayColumn {
                get {
                    return this.columnPrepay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarFeeColumn {
                get {
                    return this.columnCarFee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatorColumn {
                get {
                    return this.columnCreator;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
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
            public global::System.Data.DataColumn CancelerColumn {
                get {
                    return this.columnCanceler;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CancelDateColumn {
                get {
                    return this.columnCancelDate;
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
            /// Mirrors Rows.Count, which still counts rows marked Deleted until AcceptChanges
            /// removes them. Browsable(false) keeps the property out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes by position, not by key: this[0] is the first entry of Rows, whatever its
            /// CustDlvNo. The cast holds because NewRowFromBuilder only makes
            /// T_Cust_Deliver_MstrRow. An index below 0, or equal to Count or above it, throws from
            /// the row collection. Reading a column of a row that was deleted throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_MstrRow this[int index] {
                get {
                    return ((T_Cust_Deliver_MstrRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// This non-generic enumerator yields the typed rows as object, including rows in
            /// Deleted state, so a loop that reads columns should skip RowState Deleted. Adding
            /// rows to Rows or removing them during the loop makes the next MoveNext throw
            /// InvalidOperationException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema only, never the rows. base.Clone gets the new table through
            /// CreateInstance, which is why the cast to T_Cust_Deliver_MstrDataTable succeeds.
            /// InitVars then re-reads the clone's cached column fields from the clone's own Columns
            /// by name, so CustDlvNoColumn on the clone matches the columns base.Clone left there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_Cust_Deliver_MstrDataTable cln = ((T_Cust_Deliver_MstrDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base class calls this whenever it needs an empty table of the same kind, for
            /// example from Clone or Copy. Returning the typed subclass keeps the copies castable
            /// and gives them the columns that InitClass builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_Cust_Deliver_MstrDataTable();
            }
            
            /// <summary>
            /// Rebinds each cached field with base.Columns[name], which returns null instead of
            /// throwing when no column has that name. The sixteen names must stay identical to
            /// those in InitClass: renaming CustDlvNo in only one of the two places leaves
            /// columnCustDlvNo null on every clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustDlvNo = base.Columns["CustDlvNo"];
                this.columnDlvDate = base.Columns["DlvDate"];
                this.columnPactNo = base.Columns["PactNo"];
                this.columnPrepay = base.Columns["Prepay"];
                this.columnCarFee = base.Columns["CarFee"];
                this.columnStore = base.Columns["Store"];
                this.columnCreator = base.Columns["Creator"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnOpr = base.Columns["Opr"];
                this.columnOpDate = base.Columns["OpDate"];
                this.columnCharger = base.Columns["Charger"];
                this.columnChargeDate = base.Columns["ChargeDate"];
                this.columnCanceler = base.Columns["Canceler"];
                this.columnCancelDate = base.Columns["CancelDate"];
                this.columnStatus = base.Columns["Status"];
                this.columnMemo = base.Columns["Memo"];
            }
            
            /// <summary>
            /// Adds sixteen columns, and the order fixes their ordinals: CustDlvNo is 0, Store 5,
            /// CreateDate 7, Status 14 and Memo 15. ItemArray and positional reads follow this
            /// order. After the columns, InitClass makes CustDlvNo the key and marks four columns
            /// required. Every other column accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The DataColumn constructor here takes a null expression, so the column stores
                // values instead of computing them. MappingType.Element writes the column as a
                // child element, not an attribute, when the table is written to XML.
                this.columnCustDlvNo = new global::System.Data.DataColumn("CustDlvNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustDlvNo);
                this.columnDlvDate = new global::System.Data.DataColumn("DlvDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDlvDate);
                this.columnPactNo = new global::System.Data.DataColumn("PactNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPactNo);
                this.columnPrepay = new global::System.Data.DataColumn("Prepay", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrepay);
                this.columnCarFee = new global::System.Data.DataColumn("CarFee", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarFee);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnCreator = new global::System.Data.DataColumn("Creator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreator);
                // CreateDate and OpDate are the only DateTime columns in this table. Assigning a
                // string to them goes through the column's type conversion, which throws when the
                // text cannot be converted.
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnOpr = new global::System.Data.DataColumn("Opr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpr);
                this.columnOpDate = new global::System.Data.DataColumn("OpDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpDate);
                this.columnCharger = new global::System.Data.DataColumn("Charger", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharger);
                // ChargeDate and CancelDate are typed string, so their values are not checked as
                // dates.
                this.columnChargeDate = new global::System.Data.DataColumn("ChargeDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargeDate);
                this.columnCanceler = new global::System.Data.DataColumn("Canceler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceler);
                this.columnCancelDate = new global::System.Data.DataColumn("CancelDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCancelDate);
                // Status is the only int column here. Prepay and CarFee are decimal, and the other
                // columns are string or DateTime.
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                // Constraint1, with isPrimaryKey true, makes CustDlvNo the table's PrimaryKey.
                // With constraints enforced, adding a row whose CustDlvNo is "D001" while another
                // row already has "D001" throws ConstraintException. The key index this builds
                // also serves lookups by CustDlvNo through Rows.Find.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCustDlvNo}, true));
                // The primary key already forbids DBNull in CustDlvNo, so its line here restates
                // that rule. DlvDate, Store and Status have no defaults, so a row that lacks any
                // of them fails on Rows.Add.
                this.columnCustDlvNo.AllowDBNull = false;
                this.columnDlvDate.AllowDBNull = false;
                this.columnStore.AllowDBNull = false;
                this.columnStatus.AllowDBNull = false;
            }
            
            /// <summary>
            /// DataTable calls this from NewRow and when it loads rows, and passes a builder that
            /// ties the new row to this table. Returning T_Cust_Deliver_MstrRow is what makes the
            /// indexer's cast valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_Cust_Deliver_MstrRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class this table holds. The base uses the type to
            /// create row arrays of that element type, such as the results of Select.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_Cust_Deliver_MstrRow);
            }
            
            /// <summary>
            /// The XmlSchemaProvider attribute names this method, so XmlSerializer calls it to
            /// learn the table's XML shape. It adds the schema of a newly built
            /// TSpecCustDeliverData to xs and returns a complex type holding a lax any-element
            /// sequence and two fixed attributes. The real column layout is therefore read from the
            /// DataSet's schema. Each call constructs a whole DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
                // The DataSet schema comes from a new instance, so it shows the columns that
                // InitClass defines, not any that were added to a live table at run time. Putting
                // it in xs lets the lax wildcards below be checked against it.
                xs.Add(ds.GetSchemaSerializable());
                // The first particle accepts zero up to an unbounded number of elements from the
                // XML Schema namespace. decimal.MaxValue stands for unbounded in the schema object
                // model. Lax processing checks these elements only where a matching declaration is
                // known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second particle requires exactly one element from the DiffGram namespace:
                // MinOccurs is 1 and MaxOccurs keeps its default of 1. The table's row data is
                // carried in that DiffGram element.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the Namespace of the new DataSet, which lets
                // a reader tie the payload to the schema added to xs above.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // tableTypeName is fixed to this class's name as a literal string, not taken from
                // the type, so renaming the class also means editing this value.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "T_Cust_Deliver_MstrDataTable";
                type.Attributes.Add(attribute2);
                // The sequence becomes the type's content only after both particles are in it. The
                // returned type itself is never added to xs.
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_Cust_Deliver_DetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached handles for the T_Cust_Deliver_Det columns, following the master table's
            /// pattern: each ...Column property hands its field back unchecked. The table has its
            /// own CustDlvNo column, a different DataColumn object from the master table's, even
            /// though the names match.
            /// </summary>
            private global::System.Data.DataColumn columnCustDlvNo;
            
            /// <summary>
            /// CardSku, Cardno, ConsumerName and Sex also appear as column names in
            /// TSpecGrpOrderStyle, so code that copies values between the two tables can match them
            /// by name.
            /// </summary>
            private global::System.Data.DataColumn columnCardSku;
            
            private global::System.Data.DataColumn columnCardno;
            
            private global::System.Data.DataColumn columnConsumerName;
            
            private global::System.Data.DataColumn columnSex;
            
            private global::System.Data.DataColumn columnDeptId;
            
            private global::System.Data.DataColumn columnSku;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnClr;
            
            private global::System.Data.DataColumn columnSize;
            
            /// <summary>
            /// Fob, Price, Qty, Amount, AmountFob, TotalAmount and Expenditure are cached in the
            /// same way. Their types and nullability are set where the columns are created; these
            /// fields only hold references.
            /// </summary>
            private global::System.Data.DataColumn columnFob;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnAmountFob;
            
            private global::System.Data.DataColumn columnTotalAmount;
            
            private global::System.Data.DataColumn columnExpenditure;
            
            /// <summary>
            /// CurDeliverQty and CanDeliverQty share their names with columns of
            /// TSpecGrpOrderStyle, where both are typed string.
            /// </summary>
            private global::System.Data.DataColumn columnCurDeliverQty;
            
            private global::System.Data.DataColumn columnCanDeliverQty;
            
            /// <summary>
            /// Backing delegates for the four typed row events below. Each one is null until its
            /// first handler is added and becomes null again when its last handler is removed.
            /// </summary>
            private T_Cust_Deliver_DetRowChangeEventHandler rowChanging;
            
            private T_Cust_Deliver_DetRowChangeEventHandler rowChanged;
            
            private T_Cust_Deliver_DetRowChangeEventHandler rowDeleting;
            
            private T_Cust_Deliver_DetRowChangeEventHandler rowDeleted;
            
            /// <summary>
            /// Follows the same build order as the master table: the name is set first, then the
            /// columns are created between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_DetDataTable() {
                this.TableName = "T_Cust_Deliver_Det";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns this detail table's CustDlvNo column. Passing it to a row of
            /// T_Cust_Deliver_Mstr would fail, because a DataRow accepts only columns of its own
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustDlvNoColumn {
                get {
                    return this.columnCustDlvNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardSkuColumn {
                get {
                    return this.columnCardSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardnoColumn {
                get {
                    return this.columnCardno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsumerNameColumn {
                get {
                    return this.columnConsumerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SexColumn {
                get {
                    return this.columnSex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeptIdColumn {
                get {
                    return this.columnDeptId;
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
            public global::System.Data.DataColumn FobColumn {
                get {
                    return this.columnFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountFobColumn {
                get {
                    return this.columnAmountFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalAmountColumn {
                get {
                    return this.columnTotalAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpenditureColumn {
                get {
                    return this.columnExpenditure;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurDeliverQtyColumn {
                get {
                    return this.columnCurDeliverQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanDeliverQtyColumn {
                get {
                    return this.columnCanDeliverQty;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, rows in Deleted state included, until AcceptChanges
            /// removes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Position lookup with the same rules as the master table's indexer; the result is
            /// cast to T_Cust_Deliver_DetRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_DetRow this[int index] {
                get {
                    return ((T_Cust_Deliver_DetRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The custom accessors store subscribers straight in rowChanging. Adding the same
            /// handler twice makes it run twice and takes two removals to undo. Removing a handler
            /// that was never added leaves the list as it was.
            /// </summary>
            public event T_Cust_Deliver_DetRowChangeEventHandler T_Cust_Deliver_DetRowChanging {
                add {
                    this.rowChanging += value;
                }
                remove {
                    this.rowChanging -= value;
                }
            }
            
            /// <summary>
            /// Uses the same accessor pattern over rowChanged. The base class raises RowChanging
            /// before an edit is committed and RowChanged after it, so handlers can see a row on
            /// both sides of one change.
            /// </summary>
            public event T_Cust_Deliver_DetRowChangeEventHandler T_Cust_Deliver_DetRowChanged {
                add {
                    this.rowChanged += value;
                }
                remove {
                    this.rowChanged -= value;
                }
            }
            
            /// <summary>
            /// Deleting handlers run before the row is marked Deleted and can still read its
            /// current values. Deleted handlers run afterwards.
            /// </summary>
            public event T_Cust_Deliver_DetRowChangeEventHandler T_Cust_Deliver_DetRowDeleting {
                add {
                    this.rowDeleting += value;
                }
                remove {
                    this.rowDeleting -= value;
                }
            }
            
            /// <summary>
            /// Follows the same add and remove rules as the other three events: duplicate handlers
            /// stack, and removing an unknown handler does nothing.
            /// </summary>
            public event T_Cust_Deliver_DetRowChangeEventHandler T_Cust_Deliver_DetRowDeleted {
                add {
                    this.rowDeleted += value;
                }
                remove {
                    this.rowDeleted -= value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSysBillIdGenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached handles for the eight TSysBillIdGen columns. BillType, IdCol, InTbl and
            /// Format are required; TypeName, DateFormat, NumLen and memo may be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnBillType;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnIdCol;
            
            private global::System.Data.DataColumn columnInTbl;
            
            private global::System.Data.DataColumn columnFormat;
            
            private global::System.Data.DataColumn columnDateFormat;
            
            /// <summary>
            /// NumLen is the only int column in this table. Because it is nullable, an untyped read
            /// can return DBNull.Value, so casting it straight to int throws for rows that leave it
            /// unset.
            /// </summary>
            private global::System.Data.DataColumn columnNumLen;
            
            /// <summary>
            /// This column is spelled lower-case memo, unlike Memo in the other tables. memoColumn,
            /// InitVars and InitClass all use the same spelling.
            /// </summary>
            private global::System.Data.DataColumn columnmemo;
            
            /// <summary>
            /// Runs the usual build: TableName is set to TSysBillIdGen, then InitClass runs between
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysBillIdGenDataTable() {
                this.TableName = "TSysBillIdGen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Exposes the BillType column cached at build time. It is required, but no key is
            /// placed on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillTypeColumn {
                get {
                    return this.columnBillType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeNameColumn {
                get {
                    return this.columnTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColColumn {
                get {
                    return this.columnIdCol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InTblColumn {
                get {
                    return this.columnInTbl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FormatColumn {
                get {
                    return this.columnFormat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateFormatColumn {
                get {
                    return this.columnDateFormat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumLenColumn {
                get {
                    return this.columnNumLen;
                }
            }
            
            /// <summary>
            /// The property name keeps the lower-case spelling of its column, so it reads
            /// memoColumn, not MemoColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn memoColumn {
                get {
                    return this.columnmemo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Position-based access cast to TSysBillIdGenRow. There is no key lookup alternative,
            /// since the table defines no primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysBillIdGenRow this[int index] {
                get {
                    return ((TSysBillIdGenRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Enumerates Rows as object items, deleted rows included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Returns an empty table with the same schema. As in the other tables, the cast relies
            /// on CreateInstance, and InitVars rebinds the eight cached fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSysBillIdGenDataTable cln = ((TSysBillIdGenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies the typed empty table that base.Clone and Copy build on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSysBillIdGenDataTable();
            }
            
            /// <summary>
            /// Looks columns up by the exact names used in InitClass, lower-case memo included, so
            /// any rename must change both lists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBillType = base.Columns["BillType"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnIdCol = base.Columns["IdCol"];
                this.columnInTbl = base.Columns["InTbl"];
                this.columnFormat = base.Columns["Format"];
                this.columnDateFormat = base.Columns["DateFormat"];
                this.columnNumLen = base.Columns["NumLen"];
                this.columnmemo = base.Columns["memo"];
            }
            
            /// <summary>
            /// Adds eight columns with ordinals 0 to 7: BillType is 0, Format 4, NumLen 6 and memo
            /// 7. No UniqueConstraint is added, so the table has no primary key: two rows with the
            /// same BillType are both accepted, and Rows.Find throws MissingPrimaryKeyException on
            /// this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBillType = new global::System.Data.DataColumn("BillType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillType);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnIdCol = new global::System.Data.DataColumn("IdCol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCol);
                this.columnInTbl = new global::System.Data.DataColumn("InTbl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTbl);
                this.columnFormat = new global::System.Data.DataColumn("Format", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormat);
                this.columnDateFormat = new global::System.Data.DataColumn("DateFormat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateFormat);
                this.columnNumLen = new global::System.Data.DataColumn("NumLen", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumLen);
                this.columnmemo = new global::System.Data.DataColumn("memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmemo);
                // These four required columns have no defaults. A row that sets BillType but
                // leaves Format unset is rejected with NoNullAllowedException on Rows.Add.
                this.columnBillType.AllowDBNull = false;
                this.columnIdCol.AllowDBNull = false;
                this.columnInTbl.AllowDBNull = false;
                this.columnFormat.AllowDBNull = false;
            }
            
            /// <summary>
            /// Makes NewRow and row loading produce TSysBillIdGenRow, the type the indexer casts
            /// to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSysBillIdGenRow(builder);
            }
            
            /// <summary>
            /// Reports TSysBillIdGenRow as the element type for row arrays the base class creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSysBillIdGenRow);
            }
            
            /// <summary>
            /// Builds the same schema-provider type as the other tables: the DataSet schema goes
            /// into xs, then comes a lax XML Schema wildcard of zero or more elements, one required
            /// DiffGram element and two fixed attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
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
                // The fixed tableTypeName is the literal TSysBillIdGenDataTable and must follow
                // any rename of the class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSysBillIdGenDataTable";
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
        public partial class TSpecPactDetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached handles for the ten TSpecPactDet columns, from PactNo through EndDate. Their
            /// types and rules are set where the columns are created; these fields only keep
            /// references for the ...Column properties.
            /// </summary>
            private global::System.Data.DataColumn columnPactNo;
            
            private global::System.Data.DataColumn columnFlowNo;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnStyleName;
            
            /// <summary>
            /// RetailPrice, Qty, FactPrice and Discount are stored as separate columns, and none is
            /// filled from the others within this table.
            /// </summary>
            private global::System.Data.DataColumn columnRetailPrice;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnFactPrice;
            
            private global::System.Data.DataColumn columnDiscount;
            
            /// <summary>
            /// StartDate and EndDate are separate columns; nothing in this table checks that one
            /// comes before the other.
            /// </summary>
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            /// <summary>
            /// Backing delegates for the typed row events. Each stays null until a handler is
            /// added.
            /// </summary>
            private TSpecPactDetRowChangeEventHandler rowChanging;
            
            private TSpecPactDetRowChangeEventHandler rowChanged;
            
            private TSpecPactDetRowChangeEventHandler rowDeleting;
            
            private TSpecPactDetRowChangeEventHandler rowDeleted;
            
            /// <summary>
            /// Sets TableName to TSpecPactDet, then builds the columns inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactDetDataTable() {
                this.TableName = "TSpecPactDet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// PactNo also names columns in T_Cust_Deliver_Mstr and TSpecCard, but each table owns
            /// its own DataColumn object for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PactNoColumn {
                get {
                    return this.columnPactNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowNoColumn {
                get {
                    return this.columnFlowNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleNameColumn {
                get {
                    return this.columnStyleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailPriceColumn {
                get {
                    return this.columnRetailPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FactPriceColumn {
                get {
                    return this.columnFactPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }
            
            /// <summary>
            /// Same as Rows.Count and hidden from designers; deleted rows count until
            /// AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to TSpecPactDetRow; an out-of-range index throws
            /// from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactDetRow this[int index] {
                get {
                    return ((TSpecPactDetRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds subscribers to, or removes them from, rowChanging directly; handlers added
            /// twice run twice.
            /// </summary>
            public event TSpecPactDetRowChangeEventHandler TSpecPactDetRowChanging {
                add {
                    this.rowChanging += value;
                }
                remove {
                    this.rowChanging -= value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VSpecCard_typeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Stores RowDeleted subscribers in rowDeleted, which OnRowDeleted below reads after
            /// the base class has raised its own untyped RowDeleted event.
            /// </summary>
            public event VSpecCard_typeRowChangeEventHandler VSpecCard_typeRowDeleted {
                add {
                    this.rowDeleted += value;
                }
                remove {
                    this.rowDeleted -= value;
                }
            }
            
            /// <summary>
            /// Enumerates Rows, so foreach yields the VSpecCard_typeRow objects as object,
            /// including deleted ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema through CreateInstance and then rebinds columncardtype and
            /// columntypename with InitVars. No rows are copied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VSpecCard_typeDataTable cln = ((VSpecCard_typeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones and copies of this table typed as VSpecCard_typeDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VSpecCard_typeDataTable();
            }
            
            /// <summary>
            /// Only two columns to rebind. The lower-case names cardtype and typename must match
            /// InitClass exactly, or the fields stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncardtype = base.Columns["cardtype"];
                this.columntypename = base.Columns["typename"];
            }
            
            /// <summary>
            /// Creates cardtype, an int at ordinal 0, and typename, a string at ordinal 1. No key
            /// constraint is added, so several rows may share the same cardtype and Rows.Find
            /// cannot be used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncardtype = new global::System.Data.DataColumn("cardtype", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncardtype);
                this.columntypename = new global::System.Data.DataColumn("typename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypename);
                // Both columns are required and have no defaults, so a new row needs both set
                // before Rows.Add.
                this.columncardtype.AllowDBNull = false;
                this.columntypename.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns VSpecCard_typeRow for every row the table creates, which lets the event
            /// overrides below cast e.Row safely.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VSpecCard_typeRow(builder);
            }
            
            /// <summary>
            /// Names VSpecCard_typeRow as the row type used when the base class builds typed row
            /// arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VSpecCard_typeRow);
            }
            
            /// <summary>
            /// Calls base.OnRowChanged first, which raises the untyped RowChanged event, so untyped
            /// subscribers always run before typed ones. The typed event then gets the row cast to
            /// VSpecCard_typeRow and the same DataRowAction, such as Add, Change or Commit. The
            /// null check skips the raise when nobody has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChanged != null)) {
                    this.rowChanged(this, new VSpecCard_typeRowChangeEvent(((VSpecCard_typeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is committed. An exception thrown by a typed handler
            /// propagates back to the code that made the edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChanging != null)) {
                    this.rowChanging(this, new VSpecCard_typeRowChangeEvent(((VSpecCard_typeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the row is marked Deleted: reading its current values throws
            /// DeletedRowInaccessibleException, and only the Original version remains readable for
            /// rows that had been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeleted != null)) {
                    this.rowDeleted(this, new VSpecCard_typeRowChangeEvent(((VSpecCard_typeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the deletion takes effect, so handlers can still read the row's current
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeleting != null)) {
                    this.rowDeleting(this, new VSpecCard_typeRowChangeEvent(((VSpecCard_typeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Gives XmlSerializer the same wrapper type as the other tables, a lax XML Schema
            /// wildcard followed by one DiffGram element, after placing the DataSet schema in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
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
                // tableTypeName is the literal VSpecCard_typeDataTable, which must match the class
                // name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "VSpecCard_typeDataTable";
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
        public partial class TSysGeneralCodeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached handles for TSysGeneralCode's six columns. No key is defined over GrpCode or
            /// CodeId, so nothing in the table stops two rows with the same GrpCode and CodeId.
            /// </summary>
            private global::System.Data.DataColumn columnGrpCode;
            
            /// <summary>
            /// CodeId is created as a byte column, so it holds 0 to 255. Storing 256 or a negative
            /// number fails the column's type conversion and throws.
            /// </summary>
            private global::System.Data.DataColumn columnCodeId;
            
            private global::System.Data.DataColumn columnCodeDesc;
            
            /// <summary>
            /// IsView and CanModify are required bool columns with no defaults, so each new row
            /// must set them; false is accepted, DBNull is not.
            /// </summary>
            private global::System.Data.DataColumn columnIsView;
            
            private global::System.Data.DataColumn columnCanModify;
            
            private global::System.Data.DataColumn columnMemo;
            
            /// <summary>
            /// Runs the standard build for TSysGeneralCode: the name first, then InitClass inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysGeneralCodeDataTable() {
                this.TableName = "TSysGeneralCode";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Exposes the GrpCode column as cached by InitClass or InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrpCodeColumn {
                get {
                    return this.columnGrpCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeIdColumn {
                get {
                    return this.columnCodeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeDescColumn {
                get {
                    return this.columnCodeDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsViewColumn {
                get {
                    return this.columnIsView;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanModifyColumn {
                get {
                    return this.columnCanModify;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
                }
            }
            
            /// <summary>
            /// Counts all entries in Rows, deleted ones included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at a position as TSysGeneralCodeRow; because there is no key,
            /// position is the only direct access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysGeneralCodeRow this[int index] {
                get {
                    return ((TSysGeneralCodeRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Yields the rows as object, so loops must cast to TSysGeneralCodeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Builds an empty TSysGeneralCodeDataTable with the same schema and rebinds its six
            /// cached fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSysGeneralCodeDataTable cln = ((TSysGeneralCodeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSysGeneralCodeDataTable();
            }
            
            /// <summary>
            /// Name lookups must match InitClass; a mismatch leaves the field null without any
            /// error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGrpCode = base.Columns["GrpCode"];
                this.columnCodeId = base.Columns["CodeId"];
                this.columnCodeDesc = base.Columns["CodeDesc"];
                this.columnIsView = base.Columns["IsView"];
                this.columnCanModify = base.Columns["CanModify"];
                this.columnMemo = base.Columns["Memo"];
            }
            
            /// <summary>
            /// Ordinals follow the order of creation: GrpCode 0, CodeId 1, CodeDesc 2, IsView 3,
            /// CanModify 4, Memo 5. Memo is the only column that accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGrpCode = new global::System.Data.DataColumn("GrpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrpCode);
                // The byte type here is what fixes CodeId's 0 to 255 range.
                this.columnCodeId = new global::System.Data.DataColumn("CodeId", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeId);
                this.columnCodeDesc = new global::System.Data.DataColumn("CodeDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeDesc);
                this.columnIsView = new global::System.Data.DataColumn("IsView", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsView);
                this.columnCanModify = new global::System.Data.DataColumn("CanModify", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanModify);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                // Five required columns; a row that sets GrpCode, CodeId and CodeDesc but not
                // IsView is rejected on Rows.Add.
                this.columnGrpCode.AllowDBNull = false;
                this.columnCodeId.AllowDBNull = false;
                this.columnCodeDesc.AllowDBNull = false;
                this.columnIsView.AllowDBNull = false;
                this.columnCanModify.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates TSysGeneralCodeRow objects for NewRow and for loading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSysGeneralCodeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSysGeneralCodeRow);
            }
            
            /// <summary>
            /// Returns the same wrapper schema type as the other tables and adds a freshly built
            /// DataSet's schema to xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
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
                // tableTypeName is the literal TSysGeneralCodeDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSysGeneralCodeDataTable";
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
        public partial class VSpecCard_statusDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Holds status, an int, and descrpt, a string. Both are required, and their lower-case
            /// names are used unchanged by the properties, InitVars and InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnstatus;
            
            private global::System.Data.DataColumn columndescrpt;
            
            /// <summary>
            /// Sets TableName to VSpecCard_status and builds its two columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VSpecCard_statusDataTable() {
                this.TableName = "VSpecCard_status";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The property keeps its column's lower-case name, so it reads statusColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrptColumn {
                get {
                    return this.columndescrpt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at a position as VSpecCard_statusRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VSpecCard_statusRow this[int index] {
                get {
                    return ((VSpecCard_statusRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Enumerates Rows, deleted rows included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the two-column schema to a new VSpecCard_statusDataTable and rebinds both
            /// fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VSpecCard_statusDataTable cln = ((VSpecCard_statusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VSpecCard_statusDataTable();
            }
            
            /// <summary>
            /// Rebinds columnstatus and columndescrpt by the exact lower-case names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstatus = base.Columns["status"];
                this.columndescrpt = base.Columns["descrpt"];
            }
            
            /// <summary>
            /// Creates status at ordinal 0 and descrpt at ordinal 1. No key is added, so duplicate
            /// status values are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columndescrpt = new global::System.Data.DataColumn("descrpt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrpt);
                // Both columns are required, so a row needs a status number and a descrpt text
                // before Rows.Add.
                this.columnstatus.AllowDBNull = false;
                this.columndescrpt.AllowDBNull = false;
            }
            
            /// <summary>
            /// Makes every row of this table a VSpecCard_statusRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VSpecCard_statusRow(builder);
            }
            
            /// <summary>
            /// Names VSpecCard_statusRow as the element type for typed row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VSpecCard_statusRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefPayWayDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// PayWay is a short (Int16) column and the table's primary key, and PayWayName is
            /// required text.
            /// </summary>
            private global::System.Data.DataColumn columnPayWay;
            
            private global::System.Data.DataColumn columnPayWayName;
            
            /// <summary>
            /// RowVers is stored as byte[] and may be DBNull; it is neither part of the key nor
            /// required.
            /// </summary>
            private global::System.Data.DataColumn columnRowVers;
            
            /// <summary>
            /// Sets TableName to TDefPayWay, then builds the columns and the key inside BeginInit
            /// and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayDataTable() {
                this.TableName = "TDefPayWay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Exposes the key column PayWay as cached at build time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayWayColumn {
                get {
                    return this.columnPayWay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayWayNameColumn {
                get {
                    return this.columnPayWayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            /// <summary>
            /// Counts rows in Rows, deleted ones included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Position-based access; for access by key, use FindByPayWay.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayRow this[int index] {
                get {
                    return ((TDefPayWayRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Looks the row up through the primary-key index that Constraint1 creates:
            /// FindByPayWay(3) returns the row whose PayWay is 3, or null when there is none. The
            /// short argument is boxed into a one-element key array. Rows.Find would throw
            /// MissingPrimaryKeyException only if the table had no primary key, and InitClass sets
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayRow FindByPayWay(short PayWay) {
                return ((TDefPayWayRow)(this.Rows.Find(new object[] {
                            PayWay})));
            }
            
            /// <summary>
            /// Yields the TDefPayWayRow objects as object items.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema, key constraint included, to a new TDefPayWayDataTable and rebinds
            /// the three cached fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefPayWayDataTable cln = ((TDefPayWayDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefPayWayDataTable();
            }
            
            /// <summary>
            /// Rebinds PayWay, PayWayName and RowVers by name; the names must match InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPayWay = base.Columns["PayWay"];
                this.columnPayWayName = base.Columns["PayWayName"];
                this.columnRowVers = base.Columns["RowVers"];
            }
            
            /// <summary>
            /// Creates PayWay at ordinal 0, PayWayName at 1 and RowVers at 2, then adds the key and
            /// the non-null rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPayWay = new global::System.Data.DataColumn("PayWay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayWayName = new global::System.Data.DataColumn("PayWayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWayName);
                // typeof(byte[]) makes RowVers hold raw byte arrays.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                // Makes PayWay the primary key. With constraints enforced, adding a second row
                // with PayWay 3 while one already exists throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPayWay}, true));
                // PayWay is already non-null through the key; PayWayName is required on its own.
                this.columnPayWay.AllowDBNull = false;
                this.columnPayWayName.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns TDefPayWayRow, which FindByPayWay and the indexer cast to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefPayWayRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefPayWayRow);
            }
            
            /// <summary>
            /// Adds the DataSet schema to xs and returns the usual wildcard-plus-DiffGram type with
            /// two fixed attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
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
                // tableTypeName is the literal TDefPayWayDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefPayWayDataTable";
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
        public partial class TSpecCardPayDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached handles for TSpecCardPay's eight columns. CardNo, CustNo and PayWay together
            /// form the primary key.
            /// </summary>
            private global::System.Data.DataColumn columnCardNo;
            
            private global::System.Data.DataColumn columnCustNo;
            
            /// <summary>
            /// PayWay is a string column here, whereas TDefPayWay.PayWay is short. Matching the two
            /// needs a conversion: for example, "3" must be parsed before it can be compared with
            /// (short)3.
            /// </summary>
            private global::System.Data.DataColumn columnPayWay;
            
            /// <summary>
            /// PayAmount is a nullable decimal and is not part of the key.
            /// </summary>
            private global::System.Data.DataColumn columnPayAmount;
            
            /// <summary>
            /// PayDate is a nullable DateTime.
            /// </summary>
            private global::System.Data.DataColumn columnPayDate;
            
            private global::System.Data.DataColumn columnStore;
            
            private global::System.Data.DataColumn columnSales;
            
            private global::System.Data.DataColumn columnMemo;
            
            /// <summary>
            /// Sets TableName to TSpecCardPay and builds the columns and the composite key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecCardPayDataTable() {
                this.TableName = "TSpecCardPay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Exposes CardNo, the first of the three key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNoColumn {
                get {
                    return this.columnCardNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustNoColumn {
                get {
                    return this.columnCustNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayWayColumn {
                get {
                    return this.columnPayWay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayAmountColumn {
                get {
                    return this.columnPayAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayDateColumn {
                get {
                    return this.columnPayDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesColumn {
                get {
                    return this.columnSales;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
                }
            }
            
            /// <summary>
            /// Counts all rows in Rows, deleted ones included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the positioned row to TSpecCardPayRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecCardPayRow this[int index] {
                get {
                    return ((TSpecCardPayRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Enumerates the rows as object items.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema to a new TSpecCardPayDataTable and rebinds the eight fields
            /// through InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSpecCardPayDataTable cln = ((TSpecCardPayDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSpecCardPayDataTable();
            }
            
            /// <summary>
            /// Rebinds the cached fields by the names that InitClass gives them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCardNo = base.Columns["CardNo"];
                this.columnCustNo = base.Columns["CustNo"];
                this.columnPayWay = base.Columns["PayWay"];
                this.columnPayAmount = base.Columns["PayAmount"];
                this.columnPayDate = base.Columns["PayDate"];
                this.columnStore = base.Columns["Store"];
                this.columnSales = base.Columns["Sales"];
                this.columnMemo = base.Columns["Memo"];
            }
            
            /// <summary>
            /// Ordinals run CardNo 0, CustNo 1, PayWay 2, PayAmount 3, PayDate 4, Store 5, Sales 6,
            /// Memo 7. After the columns come the composite key and three non-null rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCardNo = new global::System.Data.DataColumn("CardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNo);
                this.columnCustNo = new global::System.Data.DataColumn("CustNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustNo);
                this.columnPayWay = new global::System.Data.DataColumn("PayWay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnPayDate = new global::System.Data.DataColumn("PayDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayDate);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnSales = new global::System.Data.DataColumn("Sales", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSales);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                // The key spans three columns, so rows ("C1","K1","1") and ("C1","K1","2") can
                // coexist, but adding another ("C1","K1","1") throws ConstraintException. With
                // CaseSensitive false, the DataTable default, keys that differ only in letter case
                // also count as equal.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCardNo,
                                this.columnCustNo,
                                this.columnPayWay}, true));
                // All three key columns are required; a null in any of them is rejected before
                // uniqueness is checked.
                this.columnCardNo.AllowDBNull = false;
                this.columnCustNo.AllowDBNull = false;
                this.columnPayWay.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row built by NewRow and typed through NewRowFromBuilder. The row
            /// is not in Rows until it is passed to Rows.Add, and Add fails unless CardNo, CustNo
            /// and PayWay were set first, because they are required and have no default. All other
            /// columns start as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecCardPayRow NewTSpecCardPayRow() {
                return ((TSpecCardPayRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Creates TSpecCardPayRow objects, which is why the cast in NewTSpecCardPayRow holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSpecCardPayRow(builder);
            }
            
            /// <summary>
            /// Names TSpecCardPayRow as the row type for typed arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSpecCardPayRow);
            }
            
            /// <summary>
            /// Same schema-provider pattern: the DataSet schema goes into xs, and the returned type
            /// is a wildcard sequence with fixed namespace and tableTypeName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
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
                // tableTypeName is the literal TSpecCardPayDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSpecCardPayDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TSpecCardDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached handles for TSpecCard's 28 columns; each card row is keyed by CardNo.
            /// </summary>
            private global::System.Data.DataColumn columnConsumerNo;
            
            private global::System.Data.DataColumn columnPactNo;
            
            private global::System.Data.DataColumn columnCardNo;
            
            private global::System.Data.DataColumn columnCardName;
            
            private global::System.Data.DataColumn columnMobil;
            
            private global::System.Data.DataColumn columnDept;
            
            /// <summary>
            /// CardType is a required byte column, while VSpecCard_type.cardtype is int, so
            /// comparing the two needs a conversion.
            /// </summary>
            private global::System.Data.DataColumn columnCardType;
            
            private global::System.Data.DataColumn columnCardInfo;
            
            /// <summary>
            /// TotalAmount and Expenditure are nullable decimals, like RemainAmount, Discount,
            /// ReceiveAmount, PayAmount, MarkDis and PlusAmount further down.
            /// </summary>
            private global::System.Data.DataColumn columnTotalAmount;
            
            private global::System.Data.DataColumn columnExpenditure;
            
            /// <summary>
            /// SupDis is a required double, the table's only floating-point column. C# does not
            /// allow mixing it with the decimal columns in arithmetic without an explicit cast.
            /// </summary>
            private global::System.Data.DataColumn columnSupDis;
            
            /// <summary>
            /// CanSaleProm, CanChange, IsSurvey and IsPrint are required bool flags with no
            /// defaults.
            /// </summary>
            private global::System.Data.DataColumn columnCanSaleProm;
            
            private global::System.Data.DataColumn columnCanChange;
            
            private global::System.Data.DataColumn columnIsSurvey;
            
            private global::System.Data.DataColumn columnIsPrint;
            
            private global::System.Data.DataColumn columnReadMe;
            
            private global::System.Data.DataColumn columnAddr;
            
            /// <summary>
            /// EndDate and MakeDate are nullable DateTime columns; MakeCard between them is text.
            /// </summary>
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnMakeCard;
            
            private global::System.Data.DataColumn columnMakeDate;
            
            /// <summary>
            /// Status here is an int that may be DBNull, unlike the required Status of
            /// T_Cust_Deliver_Mstr.
            /// </summary>
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnRemainAmount;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnReceiveAmount;
            
            private global::System.Data.DataColumn columnPayAmount;
            
            private global::System.Data.DataColumn columnMarkDis;
            
            private global::System.Data.DataColumn columnPlusAmount;
            
            /// <summary>
            /// OrigCards is a nullable string and the last column, ordinal 27.
            /// </summary>
            private global::System.Data.DataColumn columnOrigCards;
            
            /// <summary>
            /// Sets TableName to TSpecCard and builds the 28 columns, the key and the non-null
            /// rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecCardDataTable() {
                this.TableName = "TSpecCard";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsumerNoColumn {
                get {
                    return this.columnConsumerNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PactNoColumn {
                get {
                    return this.columnPactNo;
                }
            }
            
            /// <summary>
            /// Exposes the key column CardNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNoColumn {
                get {
                    return this.columnCardNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNameColumn {
                get {
                    return this.columnCardName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobilColumn {
                get {
                    return this.columnMobil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeptColumn {
                get {
                    return this.columnDept;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardTypeColumn {
                get {
                    return this.columnCardType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardInfoColumn {
                get {
                    return this.columnCardInfo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalAmountColumn {
                get {
                    return this.columnTotalAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpenditureColumn {
                get {
                    return this.columnExpenditure;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupDisColumn {
                get {
                    return this.columnSupDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanSalePromColumn {
                get {
                    return this.columnCanSaleProm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanChangeColumn {
                get {
                    return this.columnCanChange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSurveyColumn {
                get {
                    return this.columnIsSurvey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPrintColumn {
                get {
                    return this.columnIsPrint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReadMeColumn {
                get {
                    return this.columnReadMe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddrColumn {
                get {
                    return this.columnAddr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakeCardColumn {
                get {
                    return this.columnMakeCard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakeDateColumn {
                get {
                    return this.columnMakeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemainAmountColumn {
                get {
                    return this.columnRemainAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveAmountColumn {
                get {
                    return this.columnReceiveAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayAmountColumn {
                get {
                    return this.columnPayAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarkDisColumn {
                get {
                    return this.columnMarkDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlusAmountColumn {
                get {
                    return this.columnPlusAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrigCardsColumn {
                get {
                    return this.columnOrigCards;
                }
            }
            
            /// <summary>
            /// Counts the entries in Rows, deleted ones included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position to TSpecCardRow; for access by key, use FindByCardNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecCardRow this[int index] {
                get {
                    return ((TSpecCardRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Finds a row through the CardNo key index: FindByCardNo("C001") returns that card's
            /// row, or null if none is present. Matching follows the table's CaseSensitive setting,
            /// so with the default of false "c001" finds the same row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecCardRow FindByCardNo(string CardNo) {
                return ((TSpecCardRow)(this.Rows.Find(new object[] {
                            CardNo})));
            }
            
            /// <summary>
            /// Enumerates the card rows as object items.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the 28-column schema and the key to a new TSpecCardDataTable, then rebinds
            /// every cached field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSpecCardDataTable cln = ((TSpecCardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones typed as TSpecCardDataTable so the cast in Clone succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSpecCardDataTable();
            }
            
            /// <summary>
            /// Runs 28 lookups by name; the order here does not matter, only that every name
            /// matches InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnConsumerNo = base.Columns["ConsumerNo"];
                this.columnPactNo = base.Columns["PactNo"];
                this.columnCardNo = base.Columns["CardNo"];
                this.columnCardName = base.Columns["CardName"];
                this.columnMobil = base.Columns["Mobil"];
                this.columnDept = base.Columns["Dept"];
                this.columnCardType = base.Columns["CardType"];
                this.columnCardInfo = base.Columns["CardInfo"];
                this.columnTotalAmount = base.Columns["TotalAmount"];
                this.columnExpenditure = base.Columns["Expenditure"];
                this.columnSupDis = base.Columns["SupDis"];
                this.columnCanSaleProm = base.Columns["CanSaleProm"];
                this.columnCanChange = base.Columns["CanChange"];
                this.columnIsSurvey = base.Columns["IsSurvey"];
                this.columnIsPrint = base.Columns["IsPrint"];
                this.columnReadMe = base.Columns["ReadMe"];
                this.columnAddr = base.Columns["Addr"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnMakeCard = base.Columns["MakeCard"];
                this.columnMakeDate = base.Columns["MakeDate"];
                this.columnStatus = base.Columns["Status"];
                this.columnRemainAmount = base.Columns["RemainAmount"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnReceiveAmount = base.Columns["ReceiveAmount"];
                this.columnPayAmount = base.Columns["PayAmount"];
                this.columnMarkDis = base.Columns["MarkDis"];
                this.columnPlusAmount = base.Columns["PlusAmount"];
                this.columnOrigCards = base.Columns["OrigCards"];
            }
            
            /// <summary>
            /// Ordinals follow the order of creation: ConsumerNo 0, PactNo 1, CardNo 2, CardType 6,
            /// SupDis 10, EndDate 17, Status 20, PayAmount 24, OrigCards 27.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnConsumerNo = new global::System.Data.DataColumn("ConsumerNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerNo);
                this.columnPactNo = new global::System.Data.DataColumn("PactNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPactNo);
                this.columnCardNo = new global::System.Data.DataColumn("CardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNo);
                this.columnCardName = new global::System.Data.DataColumn("CardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardName);
                this.columnMobil = new global::System.Data.DataColumn("Mobil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobil);
                this.columnDept = new global::System.Data.DataColumn("Dept", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDept);
                // typeof(byte) limits CardType to 0 to 255.
                this.columnCardType = new global::System.Data.DataColumn("CardType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardType);
                this.columnCardInfo = new global::System.Data.DataColumn("CardInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardInfo);
                this.columnTotalAmount = new global::System.Data.DataColumn("TotalAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount);
                this.columnExpenditure = new global::System.Data.DataColumn("Expenditure", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpenditure);
                // typeof(double) makes SupDis a floating-point column, while the amount columns
                // are created as decimal.
                this.columnSupDis = new global::System.Data.DataColumn("SupDis", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupDis);
                this.columnCanSaleProm = new global::System.Data.DataColumn("CanSaleProm", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanSaleProm);
                this.columnCanChange = new global::System.Data.DataColumn("CanChange", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanChange);
                this.columnIsSurvey = new global::System.Data.DataColumn("IsSurvey", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSurvey);
                this.columnIsPrint = new global::System.Data.DataColumn("IsPrint", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPrint);
                this.columnReadMe = new global::System.Data.DataColumn("ReadMe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadMe);
                this.columnAddr = new global::System.Data.DataColumn("Addr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddr);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnMakeCard = new global::System.Data.DataColumn("MakeCard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakeCard);
                this.columnMakeDate = new global::System.Data.DataColumn("MakeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakeDate);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnRemainAmount = new global::System.Data.DataColumn("RemainAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemainAmount);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnReceiveAmount = new global::System.Data.DataColumn("ReceiveAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveAmount);
                this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnMarkDis = new global::System.Data.DataColumn("MarkDis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkDis);
                this.columnPlusAmount = new global::System.Data.DataColumn("PlusAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlusAmount);
                this.columnOrigCards = new global::System.Data.DataColumn("OrigCards", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigCards);
                // Makes CardNo the primary key, so a second row with an existing CardNo throws
                // ConstraintException, and FindByCardNo has an index to use.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCardNo}, true));
                // Ten columns are required. The four bool flags and SupDis have no DefaultValue,
                // so a new card row needs them set, along with ConsumerNo, CardNo, CardName,
                // CardType and CardInfo, before Rows.Add; leaving IsPrint unset, for example,
                // throws NoNullAllowedException.
                this.columnConsumerNo.AllowDBNull = false;
                this.columnCardNo.AllowDBNull = false;
                this.columnCardName.AllowDBNull = false;
                this.columnCardType.AllowDBNull = false;
                this.columnCardInfo.AllowDBNull = false;
                this.columnSupDis.AllowDBNull = false;
                this.columnCanSaleProm.AllowDBNull = false;
                this.columnCanChange.AllowDBNull = false;
                this.columnIsSurvey.AllowDBNull = false;
                this.columnIsPrint.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates TSpecCardRow objects for NewRow and for row loading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSpecCardRow(builder);
            }
            
            /// <summary>
            /// Names TSpecCardRow as the row type for typed arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSpecCardRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TSpecGrpOrderStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Builds 28 columns: GrpOrderNo 0, CardNo 1, CardSku 2, Sku 11, Price 15, Qty 16,
            /// Status 23, CanDeliverQty 27. GrpOrderNo and CardSku together form the primary key,
            /// so one CardSku may appear under many GrpOrderNo values but only once under each.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGrpOrderNo = new global::System.Data.DataColumn("GrpOrderNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrpOrderNo);
                this.columnCardNo = new global::System.Data.DataColumn("CardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNo);
                this.columnCardSku = new global::System.Data.DataColumn("CardSku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardSku);
                this.columnOrigNo = new global::System.Data.DataColumn("OrigNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigNo);
                this.columnConsumerName = new global::System.Data.DataColumn("ConsumerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerName);
                // Sex is created as a required byte column, so it holds 0 to 255.
                this.columnSex = new global::System.Data.DataColumn("Sex", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                this.columnDeptName = new global::System.Data.DataColumn("DeptName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptName);
                this.columnRequire = new global::System.Data.DataColumn("Require", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequire);
                // DeliveDate is typed string, so its value is stored as text.
                this.columnDeliveDate = new global::System.Data.DataColumn("DeliveDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveDate);
                this.columnSurveyor = new global::System.Data.DataColumn("Surveyor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyor);
                this.columnCreator = new global::System.Data.DataColumn("Creator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreator);
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnClr = new global::System.Data.DataColumn("Clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClr);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                // Price is decimal and Qty int, and both are required. Amount has a null
                // expression, so nothing computes it from them: Price 12.50 and Qty 4 leave Amount
                // as whatever is stored, not 50.00.
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                // PlanQty, InQty, OutQty, AccQty and DeliverQty are nullable int columns.
                this.columnPlanQty = new global::System.Data.DataColumn("PlanQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanQty);
                this.columnInQty = new global::System.Data.DataColumn("InQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInQty);
                this.columnOutQty = new global::System.Data.DataColumn("OutQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutQty);
                this.columnAccQty = new global::System.Data.DataColumn("AccQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccQty);
                this.columnDeliverQty = new global::System.Data.DataColumn("DeliverQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliverQty);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnDesign = new global::System.Data.DataColumn("Design", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesign);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                // CurDeliverQty and CanDeliverQty are typed string, unlike the int quantity
                // columns before them, so arithmetic with DeliverQty needs them parsed first.
                this.columnCurDeliverQty = new global::System.Data.DataColumn("CurDeliverQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurDeliverQty);
                this.columnCanDeliverQty = new global::System.Data.DataColumn("CanDeliverQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanDeliverQty);
                // Sets the composite key (GrpOrderNo, CardSku): ("G1","S1") and ("G1","S2") can
                // coexist, but a second ("G1","S1") throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGrpOrderNo,
                                this.columnCardSku}, true));
                // Thirteen required columns, among them both key columns, Sex, Surveyor, Creator,
                // Sku, Style, Clr, Size, Price, Qty and Status. A row must set all of them before
                // Rows.Add.
                this.columnGrpOrderNo.AllowDBNull = false;
                this.columnCardSku.AllowDBNull = false;
                this.columnConsumerName.AllowDBNull = false;
                this.columnSex.AllowDBNull = false;
                this.columnSurveyor.AllowDBNull = false;
                this.columnCreator.AllowDBNull = false;
                this.columnSku.AllowDBNull = false;
                this.columnStyle.AllowDBNull = false;
                this.columnClr.AllowDBNull = false;
                this.columnSize.AllowDBNull = false;
                this.columnPrice.AllowDBNull = false;
                this.columnQty.AllowDBNull = false;
                this.columnStatus.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns TSpecGrpOrderStyleRow, which the event overrides below cast e.Row to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSpecGrpOrderStyleRow(builder);
            }
            
            /// <summary>
            /// Names TSpecGrpOrderStyleRow as the row type for typed arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSpecGrpOrderStyleRow);
            }
            
            /// <summary>
            /// Lets the base raise the untyped RowChanged event first, then tests the typed
            /// TSpecGrpOrderStyleRowChanged event by name and raises it with the cast row and the
            /// same DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TSpecGrpOrderStyleRowChanged != null)) {
                    this.TSpecGrpOrderStyleRowChanged(this, new TSpecGrpOrderStyleRowChangeEvent(((TSpecGrpOrderStyleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is committed. An exception from a typed handler propagates to
            /// the code that made the edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TSpecGrpOrderStyleRowChanging != null)) {
                    this.TSpecGrpOrderStyleRowChanging(this, new TSpecGrpOrderStyleRowChangeEvent(((TSpecGrpOrderStyleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the row is marked Deleted, so handlers can read only its Original values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TSpecGrpOrderStyleRowDeleted != null)) {
                    this.TSpecGrpOrderStyleRowDeleted(this, new TSpecGrpOrderStyleRowChangeEvent(((TSpecGrpOrderStyleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs while the row still has its current values, before it is marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TSpecGrpOrderStyleRowDeleting != null)) {
                    this.TSpecGrpOrderStyleRowDeleting(this, new TSpecGrpOrderStyleRowChangeEvent(((TSpecGrpOrderStyleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Puts the DataSet schema into xs and returns the lax wildcard sequence with one
            /// required DiffGram element and two fixed attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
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
                // tableTypeName is the literal TSpecGrpOrderStyleDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSpecGrpOrderStyleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TDefSkuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Copies the SKU schema, key included, to a new TDefSkuDataTable and rebinds the
            /// twelve cached fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefSkuDataTable cln = ((TDefSkuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones and copies typed as TDefSkuDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefSkuDataTable();
            }
            
            /// <summary>
            /// Twelve lookups by name that must match InitClass exactly; an unmatched name leaves
            /// its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSku = base.Columns["Sku"];
                this.columnStyle = base.Columns["Style"];
                this.columnClrGrp = base.Columns["ClrGrp"];
                this.columnClr = base.Columns["Clr"];
                this.columnSize = base.Columns["Size"];
                this.columnClrName = base.Columns["ClrName"];
                this.columnSizeName = base.Columns["SizeName"];
                this.columnPName = base.Columns["PName"];
                this.columnForCode = base.Columns["ForCode"];
                this.columnSkuOut = base.Columns["SkuOut"];
                this.columnPrintSku = base.Columns["PrintSku"];
                this.columnRowVers = base.Columns["RowVers"];
            }
            
            /// <summary>
            /// Ordinals run Sku 0, Style 1, ClrGrp 2, Clr 3, Size 4, ClrName 5, SizeName 6, PName
            /// 7, ForCode 8, SkuOut 9, PrintSku 10, RowVers 11. Every column except RowVers is a
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnClrGrp = new global::System.Data.DataColumn("ClrGrp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClrGrp);
                this.columnClr = new global::System.Data.DataColumn("Clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClr);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnClrName = new global::System.Data.DataColumn("ClrName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClrName);
                this.columnSizeName = new global::System.Data.DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeName);
                this.columnPName = new global::System.Data.DataColumn("PName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPName);
                this.columnForCode = new global::System.Data.DataColumn("ForCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForCode);
                this.columnSkuOut = new global::System.Data.DataColumn("SkuOut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuOut);
                this.columnPrintSku = new global::System.Data.DataColumn("PrintSku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintSku);
                // RowVers holds byte[] values and may be DBNull.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                // Makes Sku the primary key: a second row with an existing Sku throws
                // ConstraintException when constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSku}, true));
                // Sku, Style, Clr and Size are required. ClrGrp, the name columns, ForCode,
                // SkuOut, PrintSku and RowVers may be DBNull.
                this.columnSku.AllowDBNull = false;
                this.columnStyle.AllowDBNull = false;
                this.columnClr.AllowDBNull = false;
                this.columnSize.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates TDefSkuRow objects, the type the event overrides cast to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefSkuRow(builder);
            }
            
            /// <summary>
            /// Names TDefSkuRow as the row type for typed arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefSkuRow);
            }
            
            /// <summary>
            /// Raises the untyped RowChanged event through the base class first, then
            /// TDefSkuRowChanged with the cast row and action when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefSkuRowChanged != null)) {
                    this.TDefSkuRowChanged(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is committed; exceptions from typed handlers reach the code
            /// that made the edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefSkuRowChanging != null)) {
                    this.TDefSkuRowChanging(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the row is marked Deleted, so only its Original values are readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefSkuRowDeleted != null)) {
                    this.TDefSkuRowDeleted(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the row is marked Deleted, while its current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefSkuRowDeleting != null)) {
                    this.TDefSkuRowDeleting(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Returns the same serialization wrapper type as the other tables after adding a new
            /// DataSet's schema to xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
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
                // tableTypeName is the literal TDefSkuDataTable and must follow any rename of the
                // class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefSkuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
    }
}

#pragma warning restore 1591
