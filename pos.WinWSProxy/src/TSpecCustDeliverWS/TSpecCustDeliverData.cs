/*
 * Defines two strongly typed tables nested in the TSpecCustDeliverData DataSet: one for group
 * order style lines, looked up by the pair (GrpOrderNo, CardSku), and one for delivery detail
 * lines, keyed by (CustDlvNo, CardSku). Each table keeps private DataColumn fields so typed
 * accessors and rows can reach a column without a name lookup. The detail table creates its
 * columns in InitClass; both tables can re-attach those fields by name in InitVars after cloning
 * or deserialization. Base row-change notifications are passed on as typed events, and
 * GetTypedTableSchema describes the detail table to XML serialization as an inline schema followed
 * by a diffgram.
 */
namespace pos.WinWSProxy.TSpecCustDeliverWS {
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TSpecGrpOrderStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached column references that the public *Column properties return. InitVars sets
            /// them by name after deserialization and cloning. A table built through the internal
            /// copy constructor does not run InitVars, so there they stay null until it is called.
            /// </summary>
            private global::System.Data.DataColumn columnGrpOrderNo;
            
            private global::System.Data.DataColumn columnCardNo;
            
            private global::System.Data.DataColumn columnCardSku;
            
            private global::System.Data.DataColumn columnOrigNo;
            
            private global::System.Data.DataColumn columnConsumerName;
            
            private global::System.Data.DataColumn columnSex;
            
            private global::System.Data.DataColumn columnDeptName;
            
            private global::System.Data.DataColumn columnRequire;
            
            private global::System.Data.DataColumn columnDeliveDate;
            
            private global::System.Data.DataColumn columnSurveyor;
            
            private global::System.Data.DataColumn columnCreator;
            
            private global::System.Data.DataColumn columnSku;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnClr;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnPlanQty;
            
            private global::System.Data.DataColumn columnInQty;
            
            private global::System.Data.DataColumn columnOutQty;
            
            private global::System.Data.DataColumn columnAccQty;
            
            private global::System.Data.DataColumn columnDeliverQty;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnDesign;
            
            private global::System.Data.DataColumn columnMemo;

            /// <summary>
            /// In the overload of AddTSpecGrpOrderStyleRow that takes values, these two are the
            /// last values in the array. They must therefore also be the last two columns of the
            /// table.
            /// </summary>
            private global::System.Data.DataColumn columnCurDeliverQty;

            private global::System.Data.DataColumn columnCanDeliverQty;
			
            /// <summary>
            /// Backing delegates for the four typed row events. Each is null while it has no
            /// subscriber, and the add and remove accessors below replace the whole field on every
            /// change.
            /// </summary>
            private TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowChangingEvent;
			
            private TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowChangedEvent;
			
            private TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowDeletingEvent;
			
            private TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowDeletedEvent;
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecGrpOrderStyleDataTable() {
                this.TableName = "TSpecGrpOrderStyle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecGrpOrderStyleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when the source table overrides its DataSet's value;
                // otherwise this table keeps its own default.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their names, so "en-US" against "en-US" counts as equal
                // and Locale is not copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TSpecGrpOrderStyleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrpOrderNoColumn {
                get {
                    return this.columnGrpOrderNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNoColumn {
                get {
                    return this.columnCardNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardSkuColumn {
                get {
                    return this.columnCardSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrigNoColumn {
                get {
                    return this.columnOrigNo;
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
            public global::System.Data.DataColumn DeptNameColumn {
                get {
                    return this.columnDeptName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RequireColumn {
                get {
                    return this.columnRequire;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveDateColumn {
                get {
                    return this.columnDeliveDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SurveyorColumn {
                get {
                    return this.columnSurveyor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatorColumn {
                get {
                    return this.columnCreator;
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
            public global::System.Data.DataColumn PlanQtyColumn {
                get {
                    return this.columnPlanQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InQtyColumn {
                get {
                    return this.columnInQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutQtyColumn {
                get {
                    return this.columnOutQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccQtyColumn {
                get {
                    return this.columnAccQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliverQtyColumn {
                get {
                    return this.columnDeliverQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesignColumn {
                get {
                    return this.columnDesign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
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
						
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecGrpOrderStyleRow this[int index] {
                get {
                    return ((TSpecGrpOrderStyleRow)(this.Rows[index]));
                }
            }
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowChanging {
                // Synchronized locks on this table instance, so concurrent subscribers cannot lose
                // each other's handlers. Delegate.Combine with a null field just returns the new
                // handler, and removing the last handler sets the field back to null.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.TSpecGrpOrderStyleRowChangingEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Combine(this.TSpecGrpOrderStyleRowChangingEvent, value);
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.TSpecGrpOrderStyleRowChangingEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Remove(this.TSpecGrpOrderStyleRowChangingEvent, value);
                }
            }
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.TSpecGrpOrderStyleRowChangedEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Combine(this.TSpecGrpOrderStyleRowChangedEvent, value);
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.TSpecGrpOrderStyleRowChangedEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Remove(this.TSpecGrpOrderStyleRowChangedEvent, value);
                }
            }
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.TSpecGrpOrderStyleRowDeletingEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Combine(this.TSpecGrpOrderStyleRowDeletingEvent, value);
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.TSpecGrpOrderStyleRowDeletingEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Remove(this.TSpecGrpOrderStyleRowDeletingEvent, value);
                }
            }
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.TSpecGrpOrderStyleRowDeletedEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Combine(this.TSpecGrpOrderStyleRowDeletedEvent, value);
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.TSpecGrpOrderStyleRowDeletedEvent = (TSpecGrpOrderStyleRowChangeEventHandler)global::System.Delegate.Remove(this.TSpecGrpOrderStyleRowDeletedEvent, value);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSpecGrpOrderStyleRow(TSpecGrpOrderStyleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecGrpOrderStyleRow AddTSpecGrpOrderStyleRow(string GrpOrderNo, string CardNo, string CardSku, string OrigNo, string ConsumerName, byte Sex, string DeptName, string Require, string DeliveDate, string Surveyor, string Creator, string Sku, string Style, string Clr, string Size, decimal Price, int Qty, decimal Amount, int PlanQty, int InQty, int OutQty, int AccQty, int DeliverQty, int Status, string Design, string Memo, string CurDeliverQty, string CanDeliverQty) {
                TSpecGrpOrderStyleRow rowTSpecGrpOrderStyleRow = ((TSpecGrpOrderStyleRow)(this.NewRow()));
                // Values are matched to columns by index only: index 0 goes to the first column,
                // index 15 (Price) to the sixteenth, and so on. Reordering either the parameters
                // or the table's columns silently moves data into the wrong fields. Each value is
                // converted to its column's type, and a value that cannot be converted throws
                // ArgumentException.
                object[] columnValuesArray = new object[] {
                        GrpOrderNo,
                        CardNo,
                        CardSku,
                        OrigNo,
                        ConsumerName,
                        Sex,
                        DeptName,
                        Require,
                        DeliveDate,
                        Surveyor,
                        Creator,
                        Sku,
                        Style,
                        Clr,
                        Size,
                        Price,
                        Qty,
                        Amount,
                        PlanQty,
                        InQty,
                        OutQty,
                        AccQty,
                        DeliverQty,
                        Status,
                        Design,
                        Memo,
                        CurDeliverQty,
                        CanDeliverQty};
                // ItemArray is filled before Rows.Add so the row enters the table complete and is
                // checked once. If Add throws, the row stays detached and the method returns
                // nothing.
                rowTSpecGrpOrderStyleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTSpecGrpOrderStyleRow);
                return rowTSpecGrpOrderStyleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecGrpOrderStyleRow FindByGrpOrderNoCardSku(string GrpOrderNo, string CardSku) {
                return ((TSpecGrpOrderStyleRow)(this.Rows.Find(new object[] {
                            GrpOrderNo,
                            CardSku})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSpecGrpOrderStyleDataTable cln = ((TSpecGrpOrderStyleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSpecGrpOrderStyleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGrpOrderNo = base.Columns["GrpOrderNo"];
                this.columnCardNo = base.Columns["CardNo"];
                this.columnCardSku = base.Columns["CardSku"];
                this.columnOrigNo = base.Columns["OrigNo"];
                this.columnConsumerName = base.Columns["ConsumerName"];
                this.columnSex = base.Columns["Sex"];
                this.columnDeptName = base.Columns["DeptName"];
                this.columnRequire = base.Columns["Require"];
                this.columnDeliveDate = base.Columns["DeliveDate"];
                this.columnSurveyor = base.Columns["Surveyor"];
                this.columnCreator = base.Columns["Creator"];
                this.columnSku = base.Columns["Sku"];
                this.columnStyle = base.Columns["Style"];
                this.columnClr = base.Columns["Clr"];
                this.columnSize = base.Columns["Size"];
                this.columnPrice = base.Columns["Price"];
                this.columnQty = base.Columns["Qty"];
                this.columnAmount = base.Columns["Amount"];
                this.columnPlanQty = base.Columns["PlanQty"];
                this.columnInQty = base.Columns["InQty"];
                this.columnOutQty = base.Columns["OutQty"];
                this.columnAccQty = base.Columns["AccQty"];
                this.columnDeliverQty = base.Columns["DeliverQty"];
                this.columnStatus = base.Columns["Status"];
                this.columnDesign = base.Columns["Design"];
                this.columnMemo = base.Columns["Memo"];
                this.columnCurDeliverQty = base.Columns["CurDeliverQty"];
                this.columnCanDeliverQty = base.Columns["CanDeliverQty"];
            }
        }
        
        public partial class T_Cust_Deliver_DetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			
            /// <summary>
            /// Searches the primary key that InitClass declares on (CustDlvNo, CardSku). For
            /// example, FindByCustDlvNoCardSku("D1", "C1") returns the single row holding that
            /// pair, or null if none does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_DetRow FindByCustDlvNoCardSku(string CustDlvNo, string CardSku) {
                return ((T_Cust_Deliver_DetRow)(this.Rows.Find(new object[] {
                            CustDlvNo,
                            CardSku})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T_Cust_Deliver_DetDataTable cln = ((T_Cust_Deliver_DetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_Cust_Deliver_DetDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustDlvNo = base.Columns["CustDlvNo"];
                this.columnCardSku = base.Columns["CardSku"];
                this.columnCardno = base.Columns["Cardno"];
                this.columnConsumerName = base.Columns["ConsumerName"];
                this.columnSex = base.Columns["Sex"];
                this.columnDeptId = base.Columns["DeptId"];
                this.columnSku = base.Columns["Sku"];
                this.columnStyle = base.Columns["Style"];
                this.columnClr = base.Columns["Clr"];
                this.columnSize = base.Columns["Size"];
                this.columnFob = base.Columns["Fob"];
                this.columnPrice = base.Columns["Price"];
                this.columnQty = base.Columns["Qty"];
                this.columnAmount = base.Columns["Amount"];
                this.columnAmountFob = base.Columns["AmountFob"];
                this.columnTotalAmount = base.Columns["TotalAmount"];
                this.columnExpenditure = base.Columns["Expenditure"];
                this.columnCurDeliverQty = base.Columns["CurDeliverQty"];
                this.columnCanDeliverQty = base.Columns["CanDeliverQty"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // A null expression makes this a stored column whose values come from assignment
                // or loading, not a computed column.
                this.columnCustDlvNo = new global::System.Data.DataColumn("CustDlvNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustDlvNo);
                this.columnCardSku = new global::System.Data.DataColumn("CardSku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardSku);
                this.columnCardno = new global::System.Data.DataColumn("Cardno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardno);
                this.columnConsumerName = new global::System.Data.DataColumn("ConsumerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerName);
                this.columnSex = new global::System.Data.DataColumn("Sex", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                this.columnDeptId = new global::System.Data.DataColumn("DeptId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptId);
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnClr = new global::System.Data.DataColumn("Clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClr);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnFob = new global::System.Data.DataColumn("Fob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFob);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnAmountFob = new global::System.Data.DataColumn("AmountFob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountFob);
                this.columnTotalAmount = new global::System.Data.DataColumn("TotalAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount);
                this.columnExpenditure = new global::System.Data.DataColumn("Expenditure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpenditure);
                // These two assignments omit "this." but still set the instance fields, so they
                // behave the same as the lines around them.
                columnCurDeliverQty = new global::System.Data.DataColumn("CurDeliverQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurDeliverQty);
                columnCanDeliverQty = new global::System.Data.DataColumn("CanDeliverQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanDeliverQty);
                // Passing true makes this constraint the table's PrimaryKey, which
                // FindByCustDlvNoCardSku depends on. Adding a second row with the same pair, for
                // example ("D1", "C1") twice, throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCustDlvNo,
                                this.columnCardSku}, true));
                // A new row that still holds null in a non-nullable column is rejected with
                // NoNullAllowedException when it is added. Assigning a string longer than 20
                // characters, for example 21 characters, to a column with MaxLength 20 throws
                // ArgumentException.
                this.columnCustDlvNo.AllowDBNull = false;
                this.columnCustDlvNo.MaxLength = 20;
                this.columnCardSku.AllowDBNull = false;
                this.columnCardSku.MaxLength = 20;
                this.columnCardno.AllowDBNull = false;
                this.columnCardno.MaxLength = 20;
                this.columnConsumerName.AllowDBNull = false;
                this.columnConsumerName.MaxLength = 20;
                // Sex is a bool column that cannot be null, so every row needs an explicit true or
                // false before it is added.
                this.columnSex.AllowDBNull = false;
                // DeptId, Clr and Size may stay null but are still limited to 20 characters.
                // Price, Qty and the remaining string columns have no such limits.
                this.columnDeptId.MaxLength = 20;
                this.columnSku.AllowDBNull = false;
                this.columnSku.MaxLength = 20;
                this.columnStyle.AllowDBNull = false;
                this.columnStyle.MaxLength = 20;
                this.columnClr.MaxLength = 20;
                this.columnSize.MaxLength = 20;
                // Once a row is in the table, assigning to Amount or AmountFob through that row
                // throws ReadOnlyException.
                this.columnAmount.ReadOnly = true;
                this.columnAmountFob.ReadOnly = true;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_DetRow NewT_Cust_Deliver_DetRow() {
                return ((T_Cust_Deliver_DetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_Cust_Deliver_DetRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_Cust_Deliver_DetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_Cust_Deliver_DetRowChanged != null)) {
                    this.T_Cust_Deliver_DetRowChanged(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_Cust_Deliver_DetRowChanging != null)) {
                    this.T_Cust_Deliver_DetRowChanging(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_Cust_Deliver_DetRowDeleted != null)) {
                    this.T_Cust_Deliver_DetRowDeleted(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_Cust_Deliver_DetRowDeleting != null)) {
                    this.T_Cust_Deliver_DetRowDeleting(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
                }
            } 
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_Cust_Deliver_DetRow(T_Cust_Deliver_DetRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSet is created on each call only to read its schema and Namespace.
                // Adding that schema to xs lets the returned type be resolved against the
                // DataSet's definitions.
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
                xs.Add(ds.GetSchemaSerializable());
                // Zero or more elements from the XML Schema namespace, which is where the inline
                // schema goes. A MaxOccurs of decimal.MaxValue is treated as unbounded, and Lax
                // validates only the elements whose schema is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The diffgram part: MinOccurs is 1 and MaxOccurs is left at its default of 1, so
                // exactly one element from the diffgram namespace is expected.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes, the DataSet's namespace and the table type name, tell a
                // reader which DataSet and which table this element holds.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "T_Cust_Deliver_DetDataTable";
                type.Attributes.Add(attribute2);
                // The sequence is attached last, once both wildcards are in it. The finished type
                // is then returned to the serializer that called this method.
                type.Particle = sequence;
                return type;
            }
        }
    }
}

#pragma warning restore 1591
