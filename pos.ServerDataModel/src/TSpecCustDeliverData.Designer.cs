namespace pos.ServerDataModel {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TSpecGrpOrderStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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
            
            private global::System.Data.DataColumn columnCurDeliverQty;
            
            private global::System.Data.DataColumn columnCanDeliverQty;
            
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
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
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
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowChanging;
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowChanged;
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowDeleting;
            
            public event TSpecGrpOrderStyleRowChangeEventHandler TSpecGrpOrderStyleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSpecGrpOrderStyleRow(TSpecGrpOrderStyleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecGrpOrderStyleRow AddTSpecGrpOrderStyleRow(string GrpOrderNo, string CardNo, string CardSku, string OrigNo, string ConsumerName, byte Sex, string DeptName, string Require, string DeliveDate, string Surveyor, string Creator, string Sku, string Style, string Clr, string Size, decimal Price, int Qty, decimal Amount, int PlanQty, int InQty, int OutQty, int AccQty, int DeliverQty, int Status, string Design, string Memo, string CurDeliverQty, string CanDeliverQty) {
                TSpecGrpOrderStyleRow rowTSpecGrpOrderStyleRow = ((TSpecGrpOrderStyleRow)(this.NewRow()));
                rowTSpecGrpOrderStyleRow.ItemArray = new object[] {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecCustDeliverData.T_Cust_Deliver_DetRow FindByCustDlvNoCardSku(string CustDlvNo, string CardSku) {
                return ((TSpecCustDeliverData.T_Cust_Deliver_DetRow)(this.Rows.Find(new object[] {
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
                this.columnCurDeliverQty = new global::System.Data.DataColumn("CurDeliverQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurDeliverQty);
                this.columnCanDeliverQty = new global::System.Data.DataColumn("CanDeliverQty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanDeliverQty);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCustDlvNo,
                                this.columnCardSku}, true));
                this.columnCustDlvNo.AllowDBNull = false;
                this.columnCustDlvNo.MaxLength = 20;
                this.columnCardSku.AllowDBNull = false;
                this.columnCardSku.MaxLength = 20;
                this.columnCardno.AllowDBNull = false;
                this.columnCardno.MaxLength = 20;
                this.columnConsumerName.AllowDBNull = false;
                this.columnConsumerName.MaxLength = 20;
                this.columnSex.AllowDBNull = false;
                this.columnDeptId.MaxLength = 20;
                this.columnSku.AllowDBNull = false;
                this.columnSku.MaxLength = 20;
                this.columnStyle.AllowDBNull = false;
                this.columnStyle.MaxLength = 20;
                this.columnClr.MaxLength = 20;
                this.columnSize.MaxLength = 20;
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
                if ((this.rowChanged != null)) {
                    this.rowChanged(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChanging != null)) {
                    this.rowChanging(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeleted != null)) {
                    this.rowDeleted(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeleting != null)) {
                    this.rowDeleting(this, new T_Cust_Deliver_DetRowChangeEvent(((T_Cust_Deliver_DetRow)(e.Row)), e.Action));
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
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "T_Cust_Deliver_DetDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
    }
}

#pragma warning restore 1591
