#pragma warning disable 1591

namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MyBillRetailData : global::System.Data.DataSet {
        
        private TBusRetailDataTable tableTBusRetail;
        
        private TBusRetailDtDataTable tableTBusRetailDt;
        
        private TBusRetailDtPwDataTable tableTBusRetailDtPw;
        
        private TDefPayWayDataTable tableTDefPayWay;
        
        private VDefSkuStatusDataTable tableVDefSkuStatus;
        
        private TDefStoreMonTgtDataTable tableTDefStoreMonTgt;
        
        private TDefStoreDayTgtDataTable tableTDefStoreDayTgt;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MyBillRetailData() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected MyBillRetailData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TBusRetail"] != null)) {
                    base.Tables.Add(new TBusRetailDataTable(ds.Tables["TBusRetail"]));
                }
                if ((ds.Tables["TBusRetailDt"] != null)) {
                    base.Tables.Add(new TBusRetailDtDataTable(ds.Tables["TBusRetailDt"]));
                }
                if ((ds.Tables["TBusRetailDtPw"] != null)) {
                    base.Tables.Add(new TBusRetailDtPwDataTable(ds.Tables["TBusRetailDtPw"]));
                }
                if ((ds.Tables["TDefPayWay"] != null)) {
                    base.Tables.Add(new TDefPayWayDataTable(ds.Tables["TDefPayWay"]));
                }
                if ((ds.Tables["VDefSkuStatus"] != null)) {
                    base.Tables.Add(new VDefSkuStatusDataTable(ds.Tables["VDefSkuStatus"]));
                }
                if ((ds.Tables["TDefStoreMonTgt"] != null)) {
                    base.Tables.Add(new TDefStoreMonTgtDataTable(ds.Tables["TDefStoreMonTgt"]));
                }
                if ((ds.Tables["TDefStoreDayTgt"] != null)) {
                    base.Tables.Add(new TDefStoreDayTgtDataTable(ds.Tables["TDefStoreDayTgt"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TBusRetailDataTable TBusRetail {
            get {
                return this.tableTBusRetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TBusRetailDtDataTable TBusRetailDt {
            get {
                return this.tableTBusRetailDt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TBusRetailDtPwDataTable TBusRetailDtPw {
            get {
                return this.tableTBusRetailDtPw;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefPayWayDataTable TDefPayWay {
            get {
                return this.tableTDefPayWay;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VDefSkuStatusDataTable VDefSkuStatus {
            get {
                return this.tableVDefSkuStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefStoreMonTgtDataTable TDefStoreMonTgt {
            get {
                return this.tableTDefStoreMonTgt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefStoreDayTgtDataTable TDefStoreDayTgt {
            get {
                return this.tableTDefStoreDayTgt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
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
        public override global::System.Data.DataSet Clone() {
            MyBillRetailData cln = ((MyBillRetailData)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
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
                if ((ds.Tables["TDefPayWay"] != null)) {
                    base.Tables.Add(new TDefPayWayDataTable(ds.Tables["TDefPayWay"]));
                }
                if ((ds.Tables["VDefSkuStatus"] != null)) {
                    base.Tables.Add(new VDefSkuStatusDataTable(ds.Tables["VDefSkuStatus"]));
                }
                if ((ds.Tables["TDefStoreMonTgt"] != null)) {
                    base.Tables.Add(new TDefStoreMonTgtDataTable(ds.Tables["TDefStoreMonTgt"]));
                }
                if ((ds.Tables["TDefStoreDayTgt"] != null)) {
                    base.Tables.Add(new TDefStoreDayTgtDataTable(ds.Tables["TDefStoreDayTgt"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTBusRetail = ((TBusRetailDataTable)(base.Tables["TBusRetail"]));
            if ((initTable == true)) {
                if ((this.tableTBusRetail != null)) {
                    this.tableTBusRetail.InitVars();
                }
            }
            this.tableTBusRetailDt = ((TBusRetailDtDataTable)(base.Tables["TBusRetailDt"]));
            if ((initTable == true)) {
                if ((this.tableTBusRetailDt != null)) {
                    this.tableTBusRetailDt.InitVars();
                }
            }
            this.tableTBusRetailDtPw = ((TBusRetailDtPwDataTable)(base.Tables["TBusRetailDtPw"]));
            if ((initTable == true)) {
                if ((this.tableTBusRetailDtPw != null)) {
                    this.tableTBusRetailDtPw.InitVars();
                }
            }
            this.tableTDefPayWay = ((TDefPayWayDataTable)(base.Tables["TDefPayWay"]));
            if ((initTable == true)) {
                if ((this.tableTDefPayWay != null)) {
                    this.tableTDefPayWay.InitVars();
                }
            }
            this.tableVDefSkuStatus = ((VDefSkuStatusDataTable)(base.Tables["VDefSkuStatus"]));
            if ((initTable == true)) {
                if ((this.tableVDefSkuStatus != null)) {
                    this.tableVDefSkuStatus.InitVars();
                }
            }
            this.tableTDefStoreMonTgt = ((TDefStoreMonTgtDataTable)(base.Tables["TDefStoreMonTgt"]));
            if ((initTable == true)) {
                if ((this.tableTDefStoreMonTgt != null)) {
                    this.tableTDefStoreMonTgt.InitVars();
                }
            }
            this.tableTDefStoreDayTgt = ((TDefStoreDayTgtDataTable)(base.Tables["TDefStoreDayTgt"]));
            if ((initTable == true)) {
                if ((this.tableTDefStoreDayTgt != null)) {
                    this.tableTDefStoreDayTgt.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "MyBillRetailData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MyBillRetailData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTBusRetail = new TBusRetailDataTable();
            base.Tables.Add(this.tableTBusRetail);
            this.tableTBusRetailDt = new TBusRetailDtDataTable();
            base.Tables.Add(this.tableTBusRetailDt);
            this.tableTBusRetailDtPw = new TBusRetailDtPwDataTable();
            base.Tables.Add(this.tableTBusRetailDtPw);
            this.tableTDefPayWay = new TDefPayWayDataTable();
            base.Tables.Add(this.tableTDefPayWay);
            this.tableVDefSkuStatus = new VDefSkuStatusDataTable();
            base.Tables.Add(this.tableVDefSkuStatus);
            this.tableTDefStoreMonTgt = new TDefStoreMonTgtDataTable();
            base.Tables.Add(this.tableTDefStoreMonTgt);
            this.tableTDefStoreDayTgt = new TDefStoreDayTgtDataTable();
            base.Tables.Add(this.tableTDefStoreDayTgt);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTBusRetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTBusRetailDt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTBusRetailDtPw() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefPayWay() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeVDefSkuStatus() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefStoreMonTgt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefStoreDayTgt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            MyBillRetailData ds = new MyBillRetailData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void TBusRetailRowChangeEventHandler(object sender, TBusRetailRowChangeEvent e);
        
        public delegate void TBusRetailDtRowChangeEventHandler(object sender, TBusRetailDtRowChangeEvent e);
        
        public delegate void TBusRetailDtPwRowChangeEventHandler(object sender, TBusRetailDtPwRowChangeEvent e);
        
        public delegate void TDefPayWayRowChangeEventHandler(object sender, TDefPayWayRowChangeEvent e);
        
        public delegate void VDefSkuStatusRowChangeEventHandler(object sender, VDefSkuStatusRowChangeEvent e);
        
        public delegate void TDefStoreMonTgtRowChangeEventHandler(object sender, TDefStoreMonTgtRowChangeEvent e);
        
        public delegate void TDefStoreDayTgtRowChangeEventHandler(object sender, TDefStoreDayTgtRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusRetailRowChangeEvent : global::System.EventArgs {
            
            private TBusRetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailRowChangeEvent(TBusRetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class TBusRetailDtDataTable {
            
            private global::System.Data.DataColumn columnDetailId;
            
            private global::System.Data.DataColumn columnMasterId;
            
            private global::System.Data.DataColumn columnSku;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnFob;
            
            private global::System.Data.DataColumn columnDPrice;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnCost;
            
            private global::System.Data.DataColumn columnDAmount;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnFAmount;
            
            private global::System.Data.DataColumn columnSales;
            
            private global::System.Data.DataColumn columnFPrice;
            
            private global::System.Data.DataColumn columnNorDis;
            
            private global::System.Data.DataColumn columnNorDisValue;
            
            private global::System.Data.DataColumn columnSingleDis;
            
            private global::System.Data.DataColumn columnSingleDisId;
            
            private global::System.Data.DataColumn columnSingleDisType;
            
            private global::System.Data.DataColumn columnSingleDisContent;
            
            private global::System.Data.DataColumn columnSingleDisResultValue;
            
            private global::System.Data.DataColumn columnVipDis;
            
            private global::System.Data.DataColumn columnVipDisVipNo;
            
            private global::System.Data.DataColumn columnVipDisValue;
            
            private global::System.Data.DataColumn columnVipDisResultValue;
            
            private global::System.Data.DataColumn columnMultiDis;
            
            private global::System.Data.DataColumn columnMultiDisId;
            
            private global::System.Data.DataColumn columnMultiDisType;
            
            private global::System.Data.DataColumn columnMultiDisContent;
            
            private global::System.Data.DataColumn columnMultiDisResultValue;
            
            private global::System.Data.DataColumn columnTotalDis;
            
            private global::System.Data.DataColumn columnTotalDisId;
            
            private global::System.Data.DataColumn columnTotalDisType;
            
            private global::System.Data.DataColumn columnTotalDisContent;
            
            private global::System.Data.DataColumn columnTotalDisResultValue;
            
            private global::System.Data.DataColumn columnSkuLine;
            
            private global::System.Data.DataColumn columnSkuStatus;
            
            private global::System.Data.DataColumn columnRetailPrice;
            
            private global::System.Data.DataColumn columnRetailDiscount;
            
            private global::System.Data.DataColumn columnTeamPlan;
            
            private global::System.Data.DataColumn columnTicketDisc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtDataTable() {
                this.TableName = "TBusRetailDt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtDataTable(global::System.Data.DataTable table) {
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
            protected TBusRetailDtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailIdColumn {
                get {
                    return this.columnDetailId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuColumn {
                get {
                    return this.columnSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FobColumn {
                get {
                    return this.columnFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPriceColumn {
                get {
                    return this.columnDPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAmountColumn {
                get {
                    return this.columnDAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FAmountColumn {
                get {
                    return this.columnFAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesColumn {
                get {
                    return this.columnSales;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FPriceColumn {
                get {
                    return this.columnFPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NorDisColumn {
                get {
                    return this.columnNorDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NorDisValueColumn {
                get {
                    return this.columnNorDisValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SingleDisColumn {
                get {
                    return this.columnSingleDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SingleDisIdColumn {
                get {
                    return this.columnSingleDisId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SingleDisTypeColumn {
                get {
                    return this.columnSingleDisType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SingleDisContentColumn {
                get {
                    return this.columnSingleDisContent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SingleDisResultValueColumn {
                get {
                    return this.columnSingleDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipDisColumn {
                get {
                    return this.columnVipDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipDisVipNoColumn {
                get {
                    return this.columnVipDisVipNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipDisValueColumn {
                get {
                    return this.columnVipDisValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipDisResultValueColumn {
                get {
                    return this.columnVipDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MultiDisColumn {
                get {
                    return this.columnMultiDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MultiDisIdColumn {
                get {
                    return this.columnMultiDisId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MultiDisTypeColumn {
                get {
                    return this.columnMultiDisType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MultiDisContentColumn {
                get {
                    return this.columnMultiDisContent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MultiDisResultValueColumn {
                get {
                    return this.columnMultiDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDisColumn {
                get {
                    return this.columnTotalDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDisIdColumn {
                get {
                    return this.columnTotalDisId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDisTypeColumn {
                get {
                    return this.columnTotalDisType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDisContentColumn {
                get {
                    return this.columnTotalDisContent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDisResultValueColumn {
                get {
                    return this.columnTotalDisResultValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuLineColumn {
                get {
                    return this.columnSkuLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuStatusColumn {
                get {
                    return this.columnSkuStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailPriceColumn {
                get {
                    return this.columnRetailPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailDiscountColumn {
                get {
                    return this.columnRetailDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeamPlanColumn {
                get {
                    return this.columnTeamPlan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TicketDiscColumn {
                get {
                    return this.columnTicketDisc;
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
            public TBusRetailDtRow AddTBusRetailDtRow(decimal DetailId, string MasterId, string Sku, int Qty, double Fob, double DPrice, double Price, double Cost, double DAmount, double Amount, double FAmount, string Sales, double FPrice, byte NorDis, double NorDisValue, byte SingleDis, int SingleDisId, byte SingleDisType, string SingleDisContent, double SingleDisResultValue, byte VipDis, string VipDisVipNo, double VipDisValue, double VipDisResultValue, byte MultiDis, int MultiDisId, byte MultiDisType, string MultiDisContent, double MultiDisResultValue, byte TotalDis, int TotalDisId, byte TotalDisType, string TotalDisContent, double TotalDisResultValue, int SkuLine, int SkuStatus, double RetailPrice, double RetailDiscount, string TeamPlan, decimal TicketDisc) {
                TBusRetailDtRow rowTBusRetailDtRow = ((TBusRetailDtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DetailId,
                        MasterId,
                        Sku,
                        Qty,
                        Fob,
                        DPrice,
                        Price,
                        Cost,
                        DAmount,
                        Amount,
                        FAmount,
                        Sales,
                        FPrice,
                        NorDis,
                        NorDisValue,
                        SingleDis,
                        SingleDisId,
                        SingleDisType,
                        SingleDisContent,
                        SingleDisResultValue,
                        VipDis,
                        VipDisVipNo,
                        VipDisValue,
                        VipDisResultValue,
                        MultiDis,
                        MultiDisId,
                        MultiDisType,
                        MultiDisContent,
                        MultiDisResultValue,
                        TotalDis,
                        TotalDisId,
                        TotalDisType,
                        TotalDisContent,
                        TotalDisResultValue,
                        SkuLine,
                        SkuStatus,
                        RetailPrice,
                        RetailDiscount,
                        TeamPlan,
                        TicketDisc};
                rowTBusRetailDtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBusRetailDtRow);
                return rowTBusRetailDtRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBusRetailDtDataTable cln = ((TBusRetailDtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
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
                this.columnCost = base.Columns["Cost"];
                this.columnDAmount = base.Columns["DAmount"];
                this.columnAmount = base.Columns["Amount"];
                this.columnFAmount = base.Columns["FAmount"];
                this.columnSales = base.Columns["Sales"];
                this.columnFPrice = base.Columns["FPrice"];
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
                this.columnSkuLine = base.Columns["SkuLine"];
                this.columnSkuStatus = base.Columns["SkuStatus"];
                this.columnRetailPrice = base.Columns["RetailPrice"];
                this.columnRetailDiscount = base.Columns["RetailDiscount"];
                this.columnTeamPlan = base.Columns["TeamPlan"];
                this.columnTicketDisc = base.Columns["TicketDisc"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDetailId = new global::System.Data.DataColumn("DetailId", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailId);
                this.columnMasterId = new global::System.Data.DataColumn("MasterId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnFob = new global::System.Data.DataColumn("Fob", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFob);
                this.columnDPrice = new global::System.Data.DataColumn("DPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPrice);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnDAmount = new global::System.Data.DataColumn("DAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAmount);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnFAmount = new global::System.Data.DataColumn("FAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAmount);
                this.columnSales = new global::System.Data.DataColumn("Sales", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSales);
                this.columnFPrice = new global::System.Data.DataColumn("FPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFPrice);
                this.columnNorDis = new global::System.Data.DataColumn("NorDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorDis);
                this.columnNorDisValue = new global::System.Data.DataColumn("NorDisValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorDisValue);
                this.columnSingleDis = new global::System.Data.DataColumn("SingleDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDis);
                this.columnSingleDisId = new global::System.Data.DataColumn("SingleDisId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisId);
                this.columnSingleDisType = new global::System.Data.DataColumn("SingleDisType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisType);
                this.columnSingleDisContent = new global::System.Data.DataColumn("SingleDisContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisContent);
                this.columnSingleDisResultValue = new global::System.Data.DataColumn("SingleDisResultValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisResultValue);
                this.columnVipDis = new global::System.Data.DataColumn("VipDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDis);
                this.columnVipDisVipNo = new global::System.Data.DataColumn("VipDisVipNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisVipNo);
                this.columnVipDisValue = new global::System.Data.DataColumn("VipDisValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisValue);
                this.columnVipDisResultValue = new global::System.Data.DataColumn("VipDisResultValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisResultValue);
                this.columnMultiDis = new global::System.Data.DataColumn("MultiDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDis);
                this.columnMultiDisId = new global::System.Data.DataColumn("MultiDisId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisId);
                this.columnMultiDisType = new global::System.Data.DataColumn("MultiDisType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisType);
                this.columnMultiDisContent = new global::System.Data.DataColumn("MultiDisContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisContent);
                this.columnMultiDisResultValue = new global::System.Data.DataColumn("MultiDisResultValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisResultValue);
                this.columnTotalDis = new global::System.Data.DataColumn("TotalDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDis);
                this.columnTotalDisId = new global::System.Data.DataColumn("TotalDisId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisId);
                this.columnTotalDisType = new global::System.Data.DataColumn("TotalDisType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisType);
                this.columnTotalDisContent = new global::System.Data.DataColumn("TotalDisContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisContent);
                this.columnTotalDisResultValue = new global::System.Data.DataColumn("TotalDisResultValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisResultValue);
                this.columnSkuLine = new global::System.Data.DataColumn("SkuLine", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuLine);
                this.columnSkuStatus = new global::System.Data.DataColumn("SkuStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuStatus);
                this.columnRetailPrice = new global::System.Data.DataColumn("RetailPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailPrice);
                this.columnRetailDiscount = new global::System.Data.DataColumn("RetailDiscount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailDiscount);
                this.columnTeamPlan = new global::System.Data.DataColumn("TeamPlan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeamPlan);
                this.columnTicketDisc = new global::System.Data.DataColumn("TicketDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketDisc);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtRow NewTBusRetailDtRow() {
                return ((TBusRetailDtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBusRetailDtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBusRetailDtRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBusRetailDtRowChanged != null)) {
                    this.TBusRetailDtRowChanged(this, new TBusRetailDtRowChangeEvent(((TBusRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusRetailDtRowChanging != null)) {
                    this.TBusRetailDtRowChanging(this, new TBusRetailDtRowChangeEvent(((TBusRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusRetailDtRowDeleted != null)) {
                    this.TBusRetailDtRowDeleted(this, new TBusRetailDtRowChangeEvent(((TBusRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusRetailDtRowChangeEvent : global::System.EventArgs {
            
            private TBusRetailDtRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtRowChangeEvent(TBusRetailDtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailDtPwDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFlowNo;
            
            private global::System.Data.DataColumn columnMasterId;
            
            private global::System.Data.DataColumn columnLine;
            
            private global::System.Data.DataColumn columnPayWay;
            
            private global::System.Data.DataColumn columnPayAmount;
            
            private global::System.Data.DataColumn columnPrePayId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwDataTable() {
                this.TableName = "TBusRetailDtPw";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtPwDataTable(global::System.Data.DataTable table) {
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
            protected TBusRetailDtPwDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowNoColumn {
                get {
                    return this.columnFlowNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineColumn {
                get {
                    return this.columnLine;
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
            public global::System.Data.DataColumn PrePayIdColumn {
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
            public TBusRetailDtPwRow AddTBusRetailDtPwRow(decimal FlowNo, string MasterId, int Line, short PayWay, decimal PayAmount, string PrePayId) {
                TBusRetailDtPwRow rowTBusRetailDtPwRow = ((TBusRetailDtPwRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FlowNo,
                        MasterId,
                        Line,
                        PayWay,
                        PayAmount,
                        PrePayId};
                rowTBusRetailDtPwRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBusRetailDtPwRow);
                return rowTBusRetailDtPwRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBusRetailDtPwDataTable cln = ((TBusRetailDtPwDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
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
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnMasterId = new global::System.Data.DataColumn("MasterId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnLine = new global::System.Data.DataColumn("Line", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine);
                this.columnPayWay = new global::System.Data.DataColumn("PayWay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnPrePayId = new global::System.Data.DataColumn("PrePayId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrePayId);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwRow NewTBusRetailDtPwRow() {
                return ((TBusRetailDtPwRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBusRetailDtPwRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBusRetailDtPwRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBusRetailDtPwRowChanged != null)) {
                    this.TBusRetailDtPwRowChanged(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusRetailDtPwRowChanging != null)) {
                    this.TBusRetailDtPwRowChanging(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusRetailDtPwRowDeleted != null)) {
                    this.TBusRetailDtPwRowDeleted(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBusRetailDtPwRowDeleting != null)) {
                    this.TBusRetailDtPwRowDeleting(this, new TBusRetailDtPwRowChangeEvent(((TBusRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBusRetailDtPwRow(TBusRetailDtPwRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyBillRetailData ds = new MyBillRetailData();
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
                attribute2.FixedValue = "TBusRetailDtPwDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusRetailDtPwRowChangeEvent : global::System.EventArgs {
            
            private TBusRetailDtPwRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwRowChangeEvent(TBusRetailDtPwRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDtPwRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefPayWayDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPayWay;
            
            private global::System.Data.DataColumn columnPayWayName;
            
            private global::System.Data.DataColumn columnShowOrder;
            
            private global::System.Data.DataColumn columnIsSystem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayDataTable() {
                this.TableName = "TDefPayWay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefPayWayDataTable(global::System.Data.DataTable table) {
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
            protected TDefPayWayDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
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
            public global::System.Data.DataColumn ShowOrderColumn {
                get {
                    return this.columnShowOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSystemColumn {
                get {
                    return this.columnIsSystem;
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
            public TDefPayWayRow this[int index] {
                get {
                    return ((TDefPayWayRow)(this.Rows[index]));
                }
            }
            
            public event TDefPayWayRowChangeEventHandler TDefPayWayRowChanging;
            
            public event TDefPayWayRowChangeEventHandler TDefPayWayRowChanged;
            
            public event TDefPayWayRowChangeEventHandler TDefPayWayRowDeleting;
            
            public event TDefPayWayRowChangeEventHandler TDefPayWayRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefPayWayRow(TDefPayWayRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayRow AddTDefPayWayRow(short PayWay, string PayWayName, short ShowOrder, bool IsSystem) {
                TDefPayWayRow rowTDefPayWayRow = ((TDefPayWayRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PayWay,
                        PayWayName,
                        ShowOrder,
                        IsSystem};
                rowTDefPayWayRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefPayWayRow);
                return rowTDefPayWayRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPayWay = base.Columns["PayWay"];
                this.columnPayWayName = base.Columns["PayWayName"];
                this.columnShowOrder = base.Columns["ShowOrder"];
                this.columnIsSystem = base.Columns["IsSystem"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPayWay = new global::System.Data.DataColumn("PayWay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayWayName = new global::System.Data.DataColumn("PayWayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWayName);
                this.columnShowOrder = new global::System.Data.DataColumn("ShowOrder", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowOrder);
                this.columnIsSystem = new global::System.Data.DataColumn("IsSystem", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSystem);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayRow NewTDefPayWayRow() {
                return ((TDefPayWayRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefPayWayRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefPayWayRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefPayWayRowChanged != null)) {
                    this.TDefPayWayRowChanged(this, new TDefPayWayRowChangeEvent(((TDefPayWayRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefPayWayRowChanging != null)) {
                    this.TDefPayWayRowChanging(this, new TDefPayWayRowChangeEvent(((TDefPayWayRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefPayWayRowDeleted != null)) {
                    this.TDefPayWayRowDeleted(this, new TDefPayWayRowChangeEvent(((TDefPayWayRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefPayWayRowDeleting != null)) {
                    this.TDefPayWayRowDeleting(this, new TDefPayWayRowChangeEvent(((TDefPayWayRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefPayWayRow(TDefPayWayRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyBillRetailData ds = new MyBillRetailData();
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
                attribute2.FixedValue = "TDefPayWayDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefPayWayRowChangeEvent : global::System.EventArgs {
            
            private TDefPayWayRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayRowChangeEvent(TDefPayWayRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefPayWayRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VDefSkuStatusDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSkuStatus;
            
            private global::System.Data.DataColumn columnSkuStatusName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VDefSkuStatusDataTable() {
                this.TableName = "VDefSkuStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VDefSkuStatusDataTable(global::System.Data.DataTable table) {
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
            protected VDefSkuStatusDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuStatusColumn {
                get {
                    return this.columnSkuStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuStatusNameColumn {
                get {
                    return this.columnSkuStatusName;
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
            public VDefSkuStatusRow this[int index] {
                get {
                    return ((VDefSkuStatusRow)(this.Rows[index]));
                }
            }
            
            public event VDefSkuStatusRowChangeEventHandler VDefSkuStatusRowChanging;
            
            public event VDefSkuStatusRowChangeEventHandler VDefSkuStatusRowChanged;
            
            public event VDefSkuStatusRowChangeEventHandler VDefSkuStatusRowDeleting;
            
            public event VDefSkuStatusRowChangeEventHandler VDefSkuStatusRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVDefSkuStatusRow(VDefSkuStatusRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VDefSkuStatusRow AddVDefSkuStatusRow(int SkuStatus, string SkuStatusName) {
                VDefSkuStatusRow rowVDefSkuStatusRow = ((VDefSkuStatusRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SkuStatus,
                        SkuStatusName};
                rowVDefSkuStatusRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVDefSkuStatusRow);
                return rowVDefSkuStatusRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VDefSkuStatusDataTable cln = ((VDefSkuStatusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VDefSkuStatusDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSkuStatus = base.Columns["SkuStatus"];
                this.columnSkuStatusName = base.Columns["SkuStatusName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSkuStatus = new global::System.Data.DataColumn("SkuStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuStatus);
                this.columnSkuStatusName = new global::System.Data.DataColumn("SkuStatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuStatusName);
            }
            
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
                MyBillRetailData ds = new MyBillRetailData();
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
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VDefSkuStatusRowChangeEvent : global::System.EventArgs {
            
            private VDefSkuStatusRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VDefSkuStatusRowChangeEvent(VDefSkuStatusRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VDefSkuStatusRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefStoreMonTgtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFlowNo;
            
            private global::System.Data.DataColumn columnStore;
            
            private global::System.Data.DataColumn columnTMonth;
            
            private global::System.Data.DataColumn columnTTarget;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreMonTgtDataTable() {
                this.TableName = "TDefStoreMonTgt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStoreMonTgtDataTable(global::System.Data.DataTable table) {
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
            protected TDefStoreMonTgtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowNoColumn {
                get {
                    return this.columnFlowNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TMonthColumn {
                get {
                    return this.columnTMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TTargetColumn {
                get {
                    return this.columnTTarget;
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
            public TDefStoreMonTgtRow this[int index] {
                get {
                    return ((TDefStoreMonTgtRow)(this.Rows[index]));
                }
            }
            
            public event TDefStoreMonTgtRowChangeEventHandler TDefStoreMonTgtRowChanging;
            
            public event TDefStoreMonTgtRowChangeEventHandler TDefStoreMonTgtRowChanged;
            
            public event TDefStoreMonTgtRowChangeEventHandler TDefStoreMonTgtRowDeleting;
            
            public event TDefStoreMonTgtRowChangeEventHandler TDefStoreMonTgtRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefStoreMonTgtRow(TDefStoreMonTgtRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreMonTgtRow AddTDefStoreMonTgtRow(decimal FlowNo, string Store, string TMonth, double TTarget) {
                TDefStoreMonTgtRow rowTDefStoreMonTgtRow = ((TDefStoreMonTgtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FlowNo,
                        Store,
                        TMonth,
                        TTarget};
                rowTDefStoreMonTgtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefStoreMonTgtRow);
                return rowTDefStoreMonTgtRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefStoreMonTgtDataTable cln = ((TDefStoreMonTgtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefStoreMonTgtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnStore = base.Columns["Store"];
                this.columnTMonth = base.Columns["TMonth"];
                this.columnTTarget = base.Columns["TTarget"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnTMonth = new global::System.Data.DataColumn("TMonth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTMonth);
                this.columnTTarget = new global::System.Data.DataColumn("TTarget", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTTarget);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreMonTgtRow NewTDefStoreMonTgtRow() {
                return ((TDefStoreMonTgtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefStoreMonTgtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefStoreMonTgtRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefStoreMonTgtRowChanged != null)) {
                    this.TDefStoreMonTgtRowChanged(this, new TDefStoreMonTgtRowChangeEvent(((TDefStoreMonTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefStoreMonTgtRowChanging != null)) {
                    this.TDefStoreMonTgtRowChanging(this, new TDefStoreMonTgtRowChangeEvent(((TDefStoreMonTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefStoreMonTgtRowDeleted != null)) {
                    this.TDefStoreMonTgtRowDeleted(this, new TDefStoreMonTgtRowChangeEvent(((TDefStoreMonTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefStoreMonTgtRowDeleting != null)) {
                    this.TDefStoreMonTgtRowDeleting(this, new TDefStoreMonTgtRowChangeEvent(((TDefStoreMonTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefStoreMonTgtRow(TDefStoreMonTgtRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyBillRetailData ds = new MyBillRetailData();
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
                attribute2.FixedValue = "TDefStoreMonTgtDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStoreMonTgtRowChangeEvent : global::System.EventArgs {
            
            private TDefStoreMonTgtRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreMonTgtRowChangeEvent(TDefStoreMonTgtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreMonTgtRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefStoreDayTgtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFlowNo;
            
            private global::System.Data.DataColumn columnStore;
            
            private global::System.Data.DataColumn columnTDay;
            
            private global::System.Data.DataColumn columnTTarget;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreDayTgtDataTable() {
                this.TableName = "TDefStoreDayTgt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStoreDayTgtDataTable(global::System.Data.DataTable table) {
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
            protected TDefStoreDayTgtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowNoColumn {
                get {
                    return this.columnFlowNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TDayColumn {
                get {
                    return this.columnTDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TTargetColumn {
                get {
                    return this.columnTTarget;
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
            public TDefStoreDayTgtRow this[int index] {
                get {
                    return ((TDefStoreDayTgtRow)(this.Rows[index]));
                }
            }
            
            public event TDefStoreDayTgtRowChangeEventHandler TDefStoreDayTgtRowChanging;
            
            public event TDefStoreDayTgtRowChangeEventHandler TDefStoreDayTgtRowChanged;
            
            public event TDefStoreDayTgtRowChangeEventHandler TDefStoreDayTgtRowDeleting;
            
            public event TDefStoreDayTgtRowChangeEventHandler TDefStoreDayTgtRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefStoreDayTgtRow(TDefStoreDayTgtRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreDayTgtRow AddTDefStoreDayTgtRow(decimal FlowNo, string Store, string TDay, double TTarget) {
                TDefStoreDayTgtRow rowTDefStoreDayTgtRow = ((TDefStoreDayTgtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FlowNo,
                        Store,
                        TDay,
                        TTarget};
                rowTDefStoreDayTgtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefStoreDayTgtRow);
                return rowTDefStoreDayTgtRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefStoreDayTgtDataTable cln = ((TDefStoreDayTgtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefStoreDayTgtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnStore = base.Columns["Store"];
                this.columnTDay = base.Columns["TDay"];
                this.columnTTarget = base.Columns["TTarget"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnTDay = new global::System.Data.DataColumn("TDay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTDay);
                this.columnTTarget = new global::System.Data.DataColumn("TTarget", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTTarget);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreDayTgtRow NewTDefStoreDayTgtRow() {
                return ((TDefStoreDayTgtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefStoreDayTgtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefStoreDayTgtRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefStoreDayTgtRowChanged != null)) {
                    this.TDefStoreDayTgtRowChanged(this, new TDefStoreDayTgtRowChangeEvent(((TDefStoreDayTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefStoreDayTgtRowChanging != null)) {
                    this.TDefStoreDayTgtRowChanging(this, new TDefStoreDayTgtRowChangeEvent(((TDefStoreDayTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefStoreDayTgtRowDeleted != null)) {
                    this.TDefStoreDayTgtRowDeleted(this, new TDefStoreDayTgtRowChangeEvent(((TDefStoreDayTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefStoreDayTgtRowDeleting != null)) {
                    this.TDefStoreDayTgtRowDeleting(this, new TDefStoreDayTgtRowChangeEvent(((TDefStoreDayTgtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefStoreDayTgtRow(TDefStoreDayTgtRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyBillRetailData ds = new MyBillRetailData();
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
                attribute2.FixedValue = "TDefStoreDayTgtDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStoreDayTgtRowChangeEvent : global::System.EventArgs {
            
            private TDefStoreDayTgtRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreDayTgtRowChangeEvent(TDefStoreDayTgtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreDayTgtRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
