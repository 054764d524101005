// The outer body of the generated typed DataSet TBusRetailData and its TBusRetail, TBusRetailDt and
// TBusRetailDtPw tables, which no piece of the first commit holds; the columns are the ones the
// row classes in the other pieces read (as in the server's pos.ServerDataModel.TBusRetailData).
namespace pos.WinWSProxy.TBusRetailWS {
    using System.Data;
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TBusRetailData")]
    public partial class TBusRetailData : DataSet {
        
        private TBusRetailDataTable tableTBusRetail;
        
        private TBusRetailDtDataTable tableTBusRetailDt;
        
        private TBusRetailDtPwDataTable tableTBusRetailDtPw;
        
        private TBusVouchersUseDataTable tableTBusVouchersUse;
        
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TBusRetailData() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TBusRetailDataTable TBusRetail {
            get {
                return this.tableTBusRetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TBusRetailDtDataTable TBusRetailDt {
            get {
                return this.tableTBusRetailDt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TBusRetailDtPwDataTable TBusRetailDtPw {
            get {
                return this.tableTBusRetailDtPw;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TBusVouchersUseDataTable TBusVouchersUse {
            get {
                return this.tableTBusVouchersUse;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            TBusRetailData cln = ((TBusRetailData)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TBusRetail"] != null)) {
                    base.Tables.Add(new TBusRetailDataTable(ds.Tables["TBusRetail"]));
                }
                if ((ds.Tables["TBusRetailDt"] != null)) {
                    base.Tables.Add(new TBusRetailDtDataTable(ds.Tables["TBusRetailDt"]));
                }
                if ((ds.Tables["TBusRetailDtPw"] != null)) {
                    base.Tables.Add(new TBusRetailDtPwDataTable(ds.Tables["TBusRetailDtPw"]));
                }
                if ((ds.Tables["TBusVouchersUse"] != null)) {
                    base.Tables.Add(new TBusVouchersUseDataTable(ds.Tables["TBusVouchersUse"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableTBusRetail = ((TBusRetailDataTable)(base.Tables["TBusRetail"]));
            if ((this.tableTBusRetail != null)) {
                this.tableTBusRetail.InitVars();
            }
            this.tableTBusRetailDt = ((TBusRetailDtDataTable)(base.Tables["TBusRetailDt"]));
            if ((this.tableTBusRetailDt != null)) {
                this.tableTBusRetailDt.InitVars();
            }
            this.tableTBusRetailDtPw = ((TBusRetailDtPwDataTable)(base.Tables["TBusRetailDtPw"]));
            if ((this.tableTBusRetailDtPw != null)) {
                this.tableTBusRetailDtPw.InitVars();
            }
            this.tableTBusVouchersUse = ((TBusVouchersUseDataTable)(base.Tables["TBusVouchersUse"]));
            if ((this.tableTBusVouchersUse != null)) {
                this.tableTBusVouchersUse.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "TBusRetailData";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.tableTBusRetail = new TBusRetailDataTable();
            base.Tables.Add(this.tableTBusRetail);
            this.tableTBusRetailDt = new TBusRetailDtDataTable();
            base.Tables.Add(this.tableTBusRetailDt);
            this.tableTBusRetailDtPw = new TBusRetailDtPwDataTable();
            base.Tables.Add(this.tableTBusRetailDtPw);
            this.tableTBusVouchersUse = new TBusVouchersUseDataTable();
            base.Tables.Add(this.tableTBusVouchersUse);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            TBusRetailData ds = new TBusRetailData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        [global::System.Serializable()]
        public partial class TBusRetailDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnMasterId;
            
            private DataColumn columnMyHour;
            
            private DataColumn columnMyMinute;
            
            private DataColumn columnMySecond;
            
            private DataColumn columnManager;
            
            private DataColumn columnStoreName;
            
            private DataColumn columnEmpName;
            
            private DataColumn columnChargedFlag;
            
            private DataColumn columnAbolishedFlag;
            
            private DataColumn columnflag;
            
            private DataColumn columnCardNO;
            
            private DataColumn columnExt1;
            
            private DataColumn columnExt2;
            
            private DataColumn columnExt3;
            
            private DataColumn columnExt4;
            
            private DataColumn columnExt5;
            
            private DataColumn columnBillDate;
            
            private DataColumn columnStore;
            
            private DataColumn columnVipNo;
            
            private DataColumn columnPayWay;
            
            private DataColumn columnPayAmount;
            
            private DataColumn columnTicketAmount;
            
            private DataColumn columnTPayAmount;
            
            private DataColumn columnHangUp;
            
            private DataColumn columnOpr;
            
            private DataColumn columnOpDate;
            
            private DataColumn columnChecker;
            
            private DataColumn columnCheckDate;
            
            private DataColumn columnAccepter;
            
            private DataColumn columnAcceptDate;
            
            private DataColumn columnCharger;
            
            private DataColumn columnChargeDate;
            
            private DataColumn columnChecked;
            
            private DataColumn columnAccepted;
            
            private DataColumn columnCharged;
            
            private DataColumn columnAbolished;
            
            private DataColumn columnRemark;
            
            private DataColumn columnTransState;
            
            private DataColumn columnRefNo;
            
            private DataColumn columnTicketFAmount;
            
            private DataColumn columnDisModified;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDataTable() {
                this.TableName = "TBusRetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDataTable(DataTable table) {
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
            protected TBusRetailDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MyHourColumn {
                get {
                    return this.columnMyHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MyMinuteColumn {
                get {
                    return this.columnMyMinute;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MySecondColumn {
                get {
                    return this.columnMySecond;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ManagerColumn {
                get {
                    return this.columnManager;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StoreNameColumn {
                get {
                    return this.columnStoreName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EmpNameColumn {
                get {
                    return this.columnEmpName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ChargedFlagColumn {
                get {
                    return this.columnChargedFlag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AbolishedFlagColumn {
                get {
                    return this.columnAbolishedFlag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn flagColumn {
                get {
                    return this.columnflag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CardNOColumn {
                get {
                    return this.columnCardNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext1Column {
                get {
                    return this.columnExt1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext2Column {
                get {
                    return this.columnExt2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext3Column {
                get {
                    return this.columnExt3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext4Column {
                get {
                    return this.columnExt4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext5Column {
                get {
                    return this.columnExt5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BillDateColumn {
                get {
                    return this.columnBillDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VipNoColumn {
                get {
                    return this.columnVipNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PayWayColumn {
                get {
                    return this.columnPayWay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PayAmountColumn {
                get {
                    return this.columnPayAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TicketAmountColumn {
                get {
                    return this.columnTicketAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TPayAmountColumn {
                get {
                    return this.columnTPayAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HangUpColumn {
                get {
                    return this.columnHangUp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OprColumn {
                get {
                    return this.columnOpr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OpDateColumn {
                get {
                    return this.columnOpDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CheckerColumn {
                get {
                    return this.columnChecker;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CheckDateColumn {
                get {
                    return this.columnCheckDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AccepterColumn {
                get {
                    return this.columnAccepter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AcceptDateColumn {
                get {
                    return this.columnAcceptDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ChargerColumn {
                get {
                    return this.columnCharger;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ChargeDateColumn {
                get {
                    return this.columnChargeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CheckedColumn {
                get {
                    return this.columnChecked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AcceptedColumn {
                get {
                    return this.columnAccepted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ChargedColumn {
                get {
                    return this.columnCharged;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AbolishedColumn {
                get {
                    return this.columnAbolished;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TransStateColumn {
                get {
                    return this.columnTransState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RefNoColumn {
                get {
                    return this.columnRefNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TicketFAmountColumn {
                get {
                    return this.columnTicketFAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DisModifiedColumn {
                get {
                    return this.columnDisModified;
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
            public TBusRetailRow this[int index] {
                get {
                    return ((TBusRetailRow)(this.Rows[index]));
                }
            }
            
            public event TBusRetailRowChangeEventHandler TBusRetailRowChanging;
            
            public event TBusRetailRowChangeEventHandler TBusRetailRowChanged;
            
            public event TBusRetailRowChangeEventHandler TBusRetailRowDeleting;
            
            public event TBusRetailRowChangeEventHandler TBusRetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBusRetailRow(TBusRetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TBusRetailDataTable cln = ((TBusRetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TBusRetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMasterId = base.Columns["MasterId"];
                this.columnMyHour = base.Columns["MyHour"];
                this.columnMyMinute = base.Columns["MyMinute"];
                this.columnMySecond = base.Columns["MySecond"];
                this.columnManager = base.Columns["Manager"];
                this.columnStoreName = base.Columns["StoreName"];
                this.columnEmpName = base.Columns["EmpName"];
                this.columnChargedFlag = base.Columns["ChargedFlag"];
                this.columnAbolishedFlag = base.Columns["AbolishedFlag"];
                this.columnflag = base.Columns["flag"];
                this.columnCardNO = base.Columns["CardNO"];
                this.columnExt1 = base.Columns["Ext1"];
                this.columnExt2 = base.Columns["Ext2"];
                this.columnExt3 = base.Columns["Ext3"];
                this.columnExt4 = base.Columns["Ext4"];
                this.columnExt5 = base.Columns["Ext5"];
                this.columnBillDate = base.Columns["BillDate"];
                this.columnStore = base.Columns["Store"];
                this.columnVipNo = base.Columns["VipNo"];
                this.columnPayWay = base.Columns["PayWay"];
                this.columnPayAmount = base.Columns["PayAmount"];
                this.columnTicketAmount = base.Columns["TicketAmount"];
                this.columnTPayAmount = base.Columns["TPayAmount"];
                this.columnHangUp = base.Columns["HangUp"];
                this.columnOpr = base.Columns["Opr"];
                this.columnOpDate = base.Columns["OpDate"];
                this.columnChecker = base.Columns["Checker"];
                this.columnCheckDate = base.Columns["CheckDate"];
                this.columnAccepter = base.Columns["Accepter"];
                this.columnAcceptDate = base.Columns["AcceptDate"];
                this.columnCharger = base.Columns["Charger"];
                this.columnChargeDate = base.Columns["ChargeDate"];
                this.columnChecked = base.Columns["Checked"];
                this.columnAccepted = base.Columns["Accepted"];
                this.columnCharged = base.Columns["Charged"];
                this.columnAbolished = base.Columns["Abolished"];
                this.columnRemark = base.Columns["Remark"];
                this.columnTransState = base.Columns["TransState"];
                this.columnRefNo = base.Columns["RefNo"];
                this.columnTicketFAmount = base.Columns["TicketFAmount"];
                this.columnDisModified = base.Columns["DisModified"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMasterId = new DataColumn("MasterId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnMyHour = new DataColumn("MyHour", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyHour);
                this.columnMyMinute = new DataColumn("MyMinute", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyMinute);
                this.columnMySecond = new DataColumn("MySecond", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMySecond);
                this.columnManager = new DataColumn("Manager", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnManager);
                this.columnStoreName = new DataColumn("StoreName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreName);
                this.columnEmpName = new DataColumn("EmpName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpName);
                this.columnChargedFlag = new DataColumn("ChargedFlag", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargedFlag);
                this.columnAbolishedFlag = new DataColumn("AbolishedFlag", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbolishedFlag);
                this.columnflag = new DataColumn("flag", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnflag);
                this.columnCardNO = new DataColumn("CardNO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNO);
                this.columnExt1 = new DataColumn("Ext1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt1);
                this.columnExt2 = new DataColumn("Ext2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt2);
                this.columnExt3 = new DataColumn("Ext3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt3);
                this.columnExt4 = new DataColumn("Ext4", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt4);
                this.columnExt5 = new DataColumn("Ext5", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt5);
                this.columnBillDate = new DataColumn("BillDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillDate);
                this.columnStore = new DataColumn("Store", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnVipNo = new DataColumn("VipNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipNo);
                this.columnPayWay = new DataColumn("PayWay", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayAmount = new DataColumn("PayAmount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnTicketAmount = new DataColumn("TicketAmount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketAmount);
                this.columnTPayAmount = new DataColumn("TPayAmount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTPayAmount);
                this.columnHangUp = new DataColumn("HangUp", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHangUp);
                this.columnOpr = new DataColumn("Opr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpr);
                this.columnOpDate = new DataColumn("OpDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpDate);
                this.columnChecker = new DataColumn("Checker", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecker);
                this.columnCheckDate = new DataColumn("CheckDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckDate);
                this.columnAccepter = new DataColumn("Accepter", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccepter);
                this.columnAcceptDate = new DataColumn("AcceptDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptDate);
                this.columnCharger = new DataColumn("Charger", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharger);
                this.columnChargeDate = new DataColumn("ChargeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargeDate);
                this.columnChecked = new DataColumn("Checked", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnAccepted = new DataColumn("Accepted", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccepted);
                this.columnCharged = new DataColumn("Charged", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharged);
                this.columnAbolished = new DataColumn("Abolished", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbolished);
                this.columnRemark = new DataColumn("Remark", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnTransState = new DataColumn("TransState", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransState);
                this.columnRefNo = new DataColumn("RefNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefNo);
                this.columnTicketFAmount = new DataColumn("TicketFAmount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketFAmount);
                this.columnDisModified = new DataColumn("DisModified", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisModified);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailRow NewTBusRetailRow() {
                return ((TBusRetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TBusRetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TBusRetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBusRetailRowChanged != null)) {
                    this.TBusRetailRowChanged(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusRetailRowChanging != null)) {
                    this.TBusRetailRowChanging(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusRetailRowDeleted != null)) {
                    this.TBusRetailRowDeleted(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBusRetailRowDeleting != null)) {
                    this.TBusRetailRowDeleting(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBusRetailRow(TBusRetailRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        public partial class TBusRetailDtDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnDetailId;
            
            private DataColumn columnMasterId;
            
            private DataColumn columnSku;
            
            private DataColumn columnQty;
            
            private DataColumn columnFob;
            
            private DataColumn columnDPrice;
            
            private DataColumn columnPrice;
            
            private DataColumn columnFPrice;
            
            private DataColumn columnCost;
            
            private DataColumn columnDAmount;
            
            private DataColumn columnAmount;
            
            private DataColumn columnFAmount;
            
            private DataColumn columnSales;
            
            private DataColumn columnRetailPrice;
            
            private DataColumn columnRetailDiscount;
            
            private DataColumn columnSkuLine;
            
            private DataColumn columnSkuStatus;
            
            private DataColumn columnNorDis;
            
            private DataColumn columnNorDisValue;
            
            private DataColumn columnSingleDis;
            
            private DataColumn columnSingleDisId;
            
            private DataColumn columnSingleDisType;
            
            private DataColumn columnSingleDisContent;
            
            private DataColumn columnSingleDisResultValue;
            
            private DataColumn columnVipDis;
            
            private DataColumn columnVipDisVipNo;
            
            private DataColumn columnVipDisValue;
            
            private DataColumn columnVipDisResultValue;
            
            private DataColumn columnMultiDis;
            
            private DataColumn columnMultiDisId;
            
            private DataColumn columnMultiDisType;
            
            private DataColumn columnMultiDisContent;
            
            private DataColumn columnMultiDisResultValue;
            
            private DataColumn columnTotalDis;
            
            private DataColumn columnTotalDisId;
            
            private DataColumn columnTotalDisType;
            
            private DataColumn columnTotalDisContent;
            
            private DataColumn columnTotalDisResultValue;
            
            private DataColumn columnTicketDisc;
            
            private DataColumn columnExt1;
            
            private DataColumn columnExt2;
            
            private DataColumn columnExt3;
            
            private DataColumn columnExt4;
            
            private DataColumn columnExt5;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtDataTable() {
                this.TableName = "TBusRetailDt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtDataTable(DataTable table) {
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
            protected TBusRetailDtDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DetailIdColumn {
                get {
                    return this.columnDetailId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SkuColumn {
                get {
                    return this.columnSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FobColumn {
                get {
                    return this.columnFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DPriceColumn {
                get {
                    return this.columnDPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FPriceColumn {
                get {
                    return this.columnFPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DAmountColumn {
                get {
                    return this.columnDAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FAmountColumn {
                get {
                    return this.columnFAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SalesColumn {
                get {
                    return this.columnSales;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RetailPriceColumn {
                get {
                    return this.columnRetailPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RetailDiscountColumn {
                get {
                    return this.columnRetailDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SkuLineColumn {
                get {
                    return this.columnSkuLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SkuStatusColumn {
                get {
                    return this.columnSkuStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NorDisColumn {
                get {
                    return this.columnNorDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NorDisValueColumn {
                get {
                    return this.columnNorDisValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SingleDisColumn {
                get {
                    return this.columnSingleDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SingleDisIdColumn {
                get {
                    return this.columnSingleDisId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SingleDisTypeColumn {
                get {
                    return this.columnSingleDisType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SingleDisContentColumn {
                get {
                    return this.columnSingleDisContent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SingleDisResultValueColumn {
                get {
                    return this.columnSingleDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VipDisColumn {
                get {
                    return this.columnVipDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VipDisVipNoColumn {
                get {
                    return this.columnVipDisVipNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VipDisValueColumn {
                get {
                    return this.columnVipDisValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VipDisResultValueColumn {
                get {
                    return this.columnVipDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MultiDisColumn {
                get {
                    return this.columnMultiDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MultiDisIdColumn {
                get {
                    return this.columnMultiDisId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MultiDisTypeColumn {
                get {
                    return this.columnMultiDisType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MultiDisContentColumn {
                get {
                    return this.columnMultiDisContent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MultiDisResultValueColumn {
                get {
                    return this.columnMultiDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TotalDisColumn {
                get {
                    return this.columnTotalDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TotalDisIdColumn {
                get {
                    return this.columnTotalDisId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TotalDisTypeColumn {
                get {
                    return this.columnTotalDisType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TotalDisContentColumn {
                get {
                    return this.columnTotalDisContent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TotalDisResultValueColumn {
                get {
                    return this.columnTotalDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TicketDiscColumn {
                get {
                    return this.columnTicketDisc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext1Column {
                get {
                    return this.columnExt1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext2Column {
                get {
                    return this.columnExt2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext3Column {
                get {
                    return this.columnExt3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext4Column {
                get {
                    return this.columnExt4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Ext5Column {
                get {
                    return this.columnExt5;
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
            public TBusRetailDtRow this[int index] {
                get {
                    return ((TBusRetailDtRow)(this.Rows[index]));
                }
            }
            
            public event TBusRetailDtRowChangeEventHandler TBusRetailDtRowChanging;
            
            public event TBusRetailDtRowChangeEventHandler TBusRetailDtRowChanged;
            
            public event TBusRetailDtRowChangeEventHandler TBusRetailDtRowDeleting;
            
            public event TBusRetailDtRowChangeEventHandler TBusRetailDtRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBusRetailDtRow(TBusRetailDtRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TBusRetailDtDataTable cln = ((TBusRetailDtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TBusRetailDtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDetailId = base.Columns["DetailId"];
                this.columnMasterId = base.Columns["MasterId"];
                this.columnSku = base.Columns["Sku"];
                this.columnQty = base.Columns["Qty"];
                this.columnFob = base.Columns["Fob"];
                this.columnDPrice = base.Columns["DPrice"];
                this.columnPrice = base.Columns["Price"];
                this.columnFPrice = base.Columns["FPrice"];
                this.columnCost = base.Columns["Cost"];
                this.columnDAmount = base.Columns["DAmount"];
                this.columnAmount = base.Columns["Amount"];
                this.columnFAmount = base.Columns["FAmount"];
                this.columnSales = base.Columns["Sales"];
                this.columnRetailPrice = base.Columns["RetailPrice"];
                this.columnRetailDiscount = base.Columns["RetailDiscount"];
                this.columnSkuLine = base.Columns["SkuLine"];
                this.columnSkuStatus = base.Columns["SkuStatus"];
                this.columnNorDis = base.Columns["NorDis"];
                this.columnNorDisValue = base.Columns["NorDisValue"];
                this.columnSingleDis = base.Columns["SingleDis"];
                this.columnSingleDisId = base.Columns["SingleDisId"];
                this.columnSingleDisType = base.Columns["SingleDisType"];
                this.columnSingleDisContent = base.Columns["SingleDisContent"];
                this.columnSingleDisResultValue = base.Columns["SingleDisResultValue"];
                this.columnVipDis = base.Columns["VipDis"];
                this.columnVipDisVipNo = base.Columns["VipDisVipNo"];
                this.columnVipDisValue = base.Columns["VipDisValue"];
                this.columnVipDisResultValue = base.Columns["VipDisResultValue"];
                this.columnMultiDis = base.Columns["MultiDis"];
                this.columnMultiDisId = base.Columns["MultiDisId"];
                this.columnMultiDisType = base.Columns["MultiDisType"];
                this.columnMultiDisContent = base.Columns["MultiDisContent"];
                this.columnMultiDisResultValue = base.Columns["MultiDisResultValue"];
                this.columnTotalDis = base.Columns["TotalDis"];
                this.columnTotalDisId = base.Columns["TotalDisId"];
                this.columnTotalDisType = base.Columns["TotalDisType"];
                this.columnTotalDisContent = base.Columns["TotalDisContent"];
                this.columnTotalDisResultValue = base.Columns["TotalDisResultValue"];
                this.columnTicketDisc = base.Columns["TicketDisc"];
                this.columnExt1 = base.Columns["Ext1"];
                this.columnExt2 = base.Columns["Ext2"];
                this.columnExt3 = base.Columns["Ext3"];
                this.columnExt4 = base.Columns["Ext4"];
                this.columnExt5 = base.Columns["Ext5"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDetailId = new DataColumn("DetailId", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailId);
                this.columnMasterId = new DataColumn("MasterId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnSku = new DataColumn("Sku", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnQty = new DataColumn("Qty", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnFob = new DataColumn("Fob", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFob);
                this.columnDPrice = new DataColumn("DPrice", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPrice);
                this.columnPrice = new DataColumn("Price", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnFPrice = new DataColumn("FPrice", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFPrice);
                this.columnCost = new DataColumn("Cost", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnDAmount = new DataColumn("DAmount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmount);
                this.columnAmount = new DataColumn("Amount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnFAmount = new DataColumn("FAmount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAmount);
                this.columnSales = new DataColumn("Sales", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSales);
                this.columnRetailPrice = new DataColumn("RetailPrice", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailPrice);
                this.columnRetailDiscount = new DataColumn("RetailDiscount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailDiscount);
                this.columnSkuLine = new DataColumn("SkuLine", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuLine);
                this.columnSkuStatus = new DataColumn("SkuStatus", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuStatus);
                this.columnNorDis = new DataColumn("NorDis", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorDis);
                this.columnNorDisValue = new DataColumn("NorDisValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorDisValue);
                this.columnSingleDis = new DataColumn("SingleDis", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDis);
                this.columnSingleDisId = new DataColumn("SingleDisId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisId);
                this.columnSingleDisType = new DataColumn("SingleDisType", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisType);
                this.columnSingleDisContent = new DataColumn("SingleDisContent", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisContent);
                this.columnSingleDisResultValue = new DataColumn("SingleDisResultValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisResultValue);
                this.columnVipDis = new DataColumn("VipDis", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDis);
                this.columnVipDisVipNo = new DataColumn("VipDisVipNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisVipNo);
                this.columnVipDisValue = new DataColumn("VipDisValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisValue);
                this.columnVipDisResultValue = new DataColumn("VipDisResultValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisResultValue);
                this.columnMultiDis = new DataColumn("MultiDis", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDis);
                this.columnMultiDisId = new DataColumn("MultiDisId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisId);
                this.columnMultiDisType = new DataColumn("MultiDisType", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisType);
                this.columnMultiDisContent = new DataColumn("MultiDisContent", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisContent);
                this.columnMultiDisResultValue = new DataColumn("MultiDisResultValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisResultValue);
                this.columnTotalDis = new DataColumn("TotalDis", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDis);
                this.columnTotalDisId = new DataColumn("TotalDisId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisId);
                this.columnTotalDisType = new DataColumn("TotalDisType", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisType);
                this.columnTotalDisContent = new DataColumn("TotalDisContent", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisContent);
                this.columnTotalDisResultValue = new DataColumn("TotalDisResultValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisResultValue);
                this.columnTicketDisc = new DataColumn("TicketDisc", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketDisc);
                this.columnExt1 = new DataColumn("Ext1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt1);
                this.columnExt2 = new DataColumn("Ext2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt2);
                this.columnExt3 = new DataColumn("Ext3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt3);
                this.columnExt4 = new DataColumn("Ext4", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt4);
                this.columnExt5 = new DataColumn("Ext5", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExt5);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtRow NewTBusRetailDtRow() {
                return ((TBusRetailDtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TBusRetailDtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TBusRetailDtRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBusRetailDtRowChanged != null)) {
                    this.TBusRetailDtRowChanged(this, new TBusRetailDtRowChangeEvent(((TBusRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusRetailDtRowChanging != null)) {
                    this.TBusRetailDtRowChanging(this, new TBusRetailDtRowChangeEvent(((TBusRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusRetailDtRowDeleted != null)) {
                    this.TBusRetailDtRowDeleted(this, new TBusRetailDtRowChangeEvent(((TBusRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBusRetailDtRowDeleting != null)) {
                    this.TBusRetailDtRowDeleting(this, new TBusRetailDtRowChangeEvent(((TBusRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBusRetailDtRow(TBusRetailDtRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        public partial class TBusRetailDtPwDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnFlowNo;
            
            private DataColumn columnMasterId;
            
            private DataColumn columnLine;
            
            private DataColumn columnPayWay;
            
            private DataColumn columnPayAmount;
            
            private DataColumn columnPrePayId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwDataTable() {
                this.TableName = "TBusRetailDtPw";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtPwDataTable(DataTable table) {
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
            protected TBusRetailDtPwDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FlowNoColumn {
                get {
                    return this.columnFlowNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LineColumn {
                get {
                    return this.columnLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PayWayColumn {
                get {
                    return this.columnPayWay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PayAmountColumn {
                get {
                    return this.columnPayAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrePayIdColumn {
                get {
                    return this.columnPrePayId;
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
            public TBusRetailDtPwRow this[int index] {
                get {
                    return ((TBusRetailDtPwRow)(this.Rows[index]));
                }
            }
            
            public event TBusRetailDtPwRowChangeEventHandler TBusRetailDtPwRowChanging;
            
            public event TBusRetailDtPwRowChangeEventHandler TBusRetailDtPwRowChanged;
            
            public event TBusRetailDtPwRowChangeEventHandler TBusRetailDtPwRowDeleting;
            
            public event TBusRetailDtPwRowChangeEventHandler TBusRetailDtPwRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBusRetailDtPwRow(TBusRetailDtPwRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TBusRetailDtPwDataTable cln = ((TBusRetailDtPwDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TBusRetailDtPwDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnMasterId = base.Columns["MasterId"];
                this.columnLine = base.Columns["Line"];
                this.columnPayWay = base.Columns["PayWay"];
                this.columnPayAmount = base.Columns["PayAmount"];
                this.columnPrePayId = base.Columns["PrePayId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFlowNo = new DataColumn("FlowNo", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnMasterId = new DataColumn("MasterId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnLine = new DataColumn("Line", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine);
                this.columnPayWay = new DataColumn("PayWay", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayAmount = new DataColumn("PayAmount", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnPrePayId = new DataColumn("PrePayId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrePayId);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwRow NewTBusRetailDtPwRow() {
                return ((TBusRetailDtPwRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TBusRetailDtPwRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TBusRetailDtPwRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBusRetailDtPwRowChanged != null)) {
                    this.TBusRetailDtPwRowChanged(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusRetailDtPwRowChanging != null)) {
                    this.TBusRetailDtPwRowChanging(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusRetailDtPwRowDeleted != null)) {
                    this.TBusRetailDtPwRowDeleted(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBusRetailDtPwRowDeleting != null)) {
                    this.TBusRetailDtPwRowDeleting(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBusRetailDtPwRow(TBusRetailDtPwRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
