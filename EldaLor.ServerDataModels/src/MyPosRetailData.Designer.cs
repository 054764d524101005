namespace EldaLor.ServerDataModels {
    
    
    public partial class MyPosRetailData : global::System.Data.DataSet {

        public partial class VDefSkuStatusDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VDefSkuStatusRow NewVDefSkuStatusRow() {
                return ((VDefSkuStatusRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VDefSkuStatusRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VDefSkuStatusRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VDefSkuStatusRowChanged != null)) {
                    this.VDefSkuStatusRowChanged(this, new VDefSkuStatusRowChangeEvent(((VDefSkuStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VDefSkuStatusRowChanging != null)) {
                    this.VDefSkuStatusRowChanging(this, new VDefSkuStatusRowChangeEvent(((VDefSkuStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VDefSkuStatusRowDeleted != null)) {
                    this.VDefSkuStatusRowDeleted(this, new VDefSkuStatusRowChangeEvent(((VDefSkuStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VDefSkuStatusRowDeleting != null)) {
                    this.VDefSkuStatusRowDeleting(this, new VDefSkuStatusRowChangeEvent(((VDefSkuStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVDefSkuStatusRow(VDefSkuStatusRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyPosRetailData ds = new MyPosRetailData();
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
                attribute2.FixedValue = "VDefSkuStatusDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TBillRetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBillId;
            
            private global::System.Data.DataColumn columnBillDate;
            
            private global::System.Data.DataColumn columnStore;
            
            private global::System.Data.DataColumn columnPayWay;
            
            private global::System.Data.DataColumn columnPayAmount;
            
            private global::System.Data.DataColumn columnRefNo;
            
            private global::System.Data.DataColumn columnCreateEmp;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyEmp;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnCheckEmp;
            
            private global::System.Data.DataColumn columnCheckDate;
            
            private global::System.Data.DataColumn columnPickEmp;
            
            private global::System.Data.DataColumn columnPickDate;
            
            private global::System.Data.DataColumn columnChargeEmp;
            
            private global::System.Data.DataColumn columnChargeDate;
            
            private global::System.Data.DataColumn columnAcceptEmp;
            
            private global::System.Data.DataColumn columnAcceptDate;
            
            private global::System.Data.DataColumn columnAbolishEmp;
            
            private global::System.Data.DataColumn columnAbolishDate;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnMemo;
            
            private global::System.Data.DataColumn columnTransState;
            
            private global::System.Data.DataColumn columnDisModified;
            
            private global::System.Data.DataColumn columnMyHour;
            
            private global::System.Data.DataColumn columnMyMinute;
            
            private global::System.Data.DataColumn columnMySecond;
            
            private global::System.Data.DataColumn columnBackState;
            
            private global::System.Data.DataColumn columnBackOrig;
            
            private global::System.Data.DataColumn columnShoppingBill;
            
            private global::System.Data.DataColumn columnRetailEx5;
            
            private global::System.Data.DataColumn columnRetailEx4;
            
            private global::System.Data.DataColumn columnRetailEx3;
            
            private global::System.Data.DataColumn columnRetailEx2;
            
            private global::System.Data.DataColumn columnRetailEx1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDataTable() {
                this.TableName = "TBillRetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBillRetailDataTable(global::System.Data.DataTable table) {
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
            protected TBillRetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillIdColumn {
                get {
                    return this.columnBillId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillDateColumn {
                get {
                    return this.columnBillDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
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
            public global::System.Data.DataColumn RefNoColumn {
                get {
                    return this.columnRefNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateEmpColumn {
                get {
                    return this.columnCreateEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyEmpColumn {
                get {
                    return this.columnModifyEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckEmpColumn {
                get {
                    return this.columnCheckEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckDateColumn {
                get {
                    return this.columnCheckDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PickEmpColumn {
                get {
                    return this.columnPickEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PickDateColumn {
                get {
                    return this.columnPickDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargeEmpColumn {
                get {
                    return this.columnChargeEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargeDateColumn {
                get {
                    return this.columnChargeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptEmpColumn {
                get {
                    return this.columnAcceptEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptDateColumn {
                get {
                    return this.columnAcceptDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbolishEmpColumn {
                get {
                    return this.columnAbolishEmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbolishDateColumn {
                get {
                    return this.columnAbolishDate;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransStateColumn {
                get {
                    return this.columnTransState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisModifiedColumn {
                get {
                    return this.columnDisModified;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyHourColumn {
                get {
                    return this.columnMyHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyMinuteColumn {
                get {
                    return this.columnMyMinute;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MySecondColumn {
                get {
                    return this.columnMySecond;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackStateColumn {
                get {
                    return this.columnBackState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackOrigColumn {
                get {
                    return this.columnBackOrig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShoppingBillColumn {
                get {
                    return this.columnShoppingBill;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx5Column {
                get {
                    return this.columnRetailEx5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx4Column {
                get {
                    return this.columnRetailEx4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx3Column {
                get {
                    return this.columnRetailEx3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx2Column {
                get {
                    return this.columnRetailEx2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx1Column {
                get {
                    return this.columnRetailEx1;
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
            public TBillRetailRow this[int index] {
                get {
                    return ((TBillRetailRow)(this.Rows[index]));
                }
            }
            
            public event TBillRetailRowChangeEventHandler TBillRetailRowChanging;
            
            public event TBillRetailRowChangeEventHandler TBillRetailRowChanged;
            
            public event TBillRetailRowChangeEventHandler TBillRetailRowDeleting;
            
            public event TBillRetailRowChangeEventHandler TBillRetailRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBillRetailRow(TBillRetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailRow AddTBillRetailRow(string BillId, string BillDate, string Store, short PayWay, double PayAmount, string RefNo, string CreateEmp, System.DateTime CreateDate, string ModifyEmp, System.DateTime ModifyDate, string CheckEmp, System.DateTime CheckDate, string PickEmp, System.DateTime PickDate, string ChargeEmp, System.DateTime ChargeDate, string AcceptEmp, System.DateTime AcceptDate, string AbolishEmp, System.DateTime AbolishDate, int Status, string Memo, short TransState, short DisModified, short MyHour, short MyMinute, short MySecond, short BackState, string BackOrig, string ShoppingBill, string RetailEx5, string RetailEx4, string RetailEx3, string RetailEx2, string RetailEx1) {
                TBillRetailRow rowTBillRetailRow = ((TBillRetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BillId,
                        BillDate,
                        Store,
                        PayWay,
                        PayAmount,
                        RefNo,
                        CreateEmp,
                        CreateDate,
                        ModifyEmp,
                        ModifyDate,
                        CheckEmp,
                        CheckDate,
                        PickEmp,
                        PickDate,
                        ChargeEmp,
                        ChargeDate,
                        AcceptEmp,
                        AcceptDate,
                        AbolishEmp,
                        AbolishDate,
                        Status,
                        Memo,
                        TransState,
                        DisModified,
                        MyHour,
                        MyMinute,
                        MySecond,
                        BackState,
                        BackOrig,
                        ShoppingBill,
                        RetailEx5,
                        RetailEx4,
                        RetailEx3,
                        RetailEx2,
                        RetailEx1};
                rowTBillRetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBillRetailRow);
                return rowTBillRetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailRow FindByBillId(string BillId) {
                return ((TBillRetailRow)(this.Rows.Find(new object[] {
                            BillId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBillRetailDataTable cln = ((TBillRetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TBillRetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBillId = base.Columns["BillId"];
                this.columnBillDate = base.Columns["BillDate"];
                this.columnStore = base.Columns["Store"];
                this.columnPayWay = base.Columns["PayWay"];
                this.columnPayAmount = base.Columns["PayAmount"];
                this.columnRefNo = base.Columns["RefNo"];
                this.columnCreateEmp = base.Columns["CreateEmp"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyEmp = base.Columns["ModifyEmp"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnCheckEmp = base.Columns["CheckEmp"];
                this.columnCheckDate = base.Columns["CheckDate"];
                this.columnPickEmp = base.Columns["PickEmp"];
                this.columnPickDate = base.Columns["PickDate"];
                this.columnChargeEmp = base.Columns["ChargeEmp"];
                this.columnChargeDate = base.Columns["ChargeDate"];
                this.columnAcceptEmp = base.Columns["AcceptEmp"];
                this.columnAcceptDate = base.Columns["AcceptDate"];
                this.columnAbolishEmp = base.Columns["AbolishEmp"];
                this.columnAbolishDate = base.Columns["AbolishDate"];
                this.columnStatus = base.Columns["Status"];
                this.columnMemo = base.Columns["Memo"];
                this.columnTransState = base.Columns["TransState"];
                this.columnDisModified = base.Columns["DisModified"];
                this.columnMyHour = base.Columns["MyHour"];
                this.columnMyMinute = base.Columns["MyMinute"];
                this.columnMySecond = base.Columns["MySecond"];
                this.columnBackState = base.Columns["BackState"];
                this.columnBackOrig = base.Columns["BackOrig"];
                this.columnShoppingBill = base.Columns["ShoppingBill"];
                this.columnRetailEx5 = base.Columns["RetailEx5"];
                this.columnRetailEx4 = base.Columns["RetailEx4"];
                this.columnRetailEx3 = base.Columns["RetailEx3"];
                this.columnRetailEx2 = base.Columns["RetailEx2"];
                this.columnRetailEx1 = base.Columns["RetailEx1"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBillId = new global::System.Data.DataColumn("BillId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillId);
                this.columnBillDate = new global::System.Data.DataColumn("BillDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillDate);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnPayWay = new global::System.Data.DataColumn("PayWay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnRefNo = new global::System.Data.DataColumn("RefNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefNo);
                this.columnCreateEmp = new global::System.Data.DataColumn("CreateEmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateEmp);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyEmp = new global::System.Data.DataColumn("ModifyEmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyEmp);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnCheckEmp = new global::System.Data.DataColumn("CheckEmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckEmp);
                this.columnCheckDate = new global::System.Data.DataColumn("CheckDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckDate);
                this.columnPickEmp = new global::System.Data.DataColumn("PickEmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPickEmp);
                this.columnPickDate = new global::System.Data.DataColumn("PickDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPickDate);
                this.columnChargeEmp = new global::System.Data.DataColumn("ChargeEmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargeEmp);
                this.columnChargeDate = new global::System.Data.DataColumn("ChargeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargeDate);
                this.columnAcceptEmp = new global::System.Data.DataColumn("AcceptEmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptEmp);
                this.columnAcceptDate = new global::System.Data.DataColumn("AcceptDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptDate);
                this.columnAbolishEmp = new global::System.Data.DataColumn("AbolishEmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbolishEmp);
                this.columnAbolishDate = new global::System.Data.DataColumn("AbolishDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbolishDate);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                this.columnTransState = new global::System.Data.DataColumn("TransState", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransState);
                this.columnDisModified = new global::System.Data.DataColumn("DisModified", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisModified);
                this.columnMyHour = new global::System.Data.DataColumn("MyHour", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyHour);
                this.columnMyMinute = new global::System.Data.DataColumn("MyMinute", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyMinute);
                this.columnMySecond = new global::System.Data.DataColumn("MySecond", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMySecond);
                this.columnBackState = new global::System.Data.DataColumn("BackState", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackState);
                this.columnBackOrig = new global::System.Data.DataColumn("BackOrig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackOrig);
                this.columnShoppingBill = new global::System.Data.DataColumn("ShoppingBill", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShoppingBill);
                this.columnRetailEx5 = new global::System.Data.DataColumn("RetailEx5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx5);
                this.columnRetailEx4 = new global::System.Data.DataColumn("RetailEx4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx4);
                this.columnRetailEx3 = new global::System.Data.DataColumn("RetailEx3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx3);
                this.columnRetailEx2 = new global::System.Data.DataColumn("RetailEx2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx2);
                this.columnRetailEx1 = new global::System.Data.DataColumn("RetailEx1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx1);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBillId}, true));
                this.columnBillId.AllowDBNull = false;
                this.columnBillId.Unique = true;
                this.columnBillId.MaxLength = 20;
                this.columnBillDate.AllowDBNull = false;
                this.columnBillDate.MaxLength = 10;
                this.columnStore.AllowDBNull = false;
                this.columnStore.MaxLength = 20;
                this.columnPayWay.AllowDBNull = false;
                this.columnPayAmount.AllowDBNull = false;
                this.columnRefNo.AllowDBNull = false;
                this.columnRefNo.MaxLength = 20;
                this.columnCreateEmp.AllowDBNull = false;
                this.columnCreateEmp.MaxLength = 20;
                this.columnModifyEmp.AllowDBNull = false;
                this.columnModifyEmp.MaxLength = 20;
                this.columnCheckEmp.AllowDBNull = false;
                this.columnCheckEmp.MaxLength = 20;
                this.columnPickEmp.AllowDBNull = false;
                this.columnPickEmp.MaxLength = 20;
                this.columnChargeEmp.AllowDBNull = false;
                this.columnChargeEmp.MaxLength = 20;
                this.columnAcceptEmp.AllowDBNull = false;
                this.columnAcceptEmp.MaxLength = 20;
                this.columnAbolishEmp.AllowDBNull = false;
                this.columnAbolishEmp.MaxLength = 20;
                this.columnStatus.AllowDBNull = false;
                this.columnMemo.AllowDBNull = false;
                this.columnMemo.MaxLength = 255;
                this.columnBackOrig.MaxLength = 20;
                this.columnShoppingBill.MaxLength = 30;
                this.columnRetailEx5.MaxLength = 30;
                this.columnRetailEx4.MaxLength = 30;
                this.columnRetailEx3.MaxLength = 30;
                this.columnRetailEx2.MaxLength = 30;
                this.columnRetailEx1.MaxLength = 30;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailRow NewTBillRetailRow() {
                return ((TBillRetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBillRetailRow(builder);
            }
        }
    }
}

#pragma warning restore 1591
