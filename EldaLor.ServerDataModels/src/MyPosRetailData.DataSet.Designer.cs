#pragma warning disable 1591

namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MyPosRetailData : global::System.Data.DataSet {
        
        private TBillRetailDataTable tableTBillRetail;
        
        private TBillRetailDtDataTable tableTBillRetailDt;
        
        private TBillRetailDtPwDataTable tableTBillRetailDtPw;
        
        private TDefPayWayDataTable tableTDefPayWay;
        
        private TDefVipDataTable tableTDefVip;
        
        private VDefSkuStatusDataTable tableVDefSkuStatus;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MyPosRetailData() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected MyPosRetailData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["TBillRetail"] != null)) {
                    base.Tables.Add(new TBillRetailDataTable(ds.Tables["TBillRetail"]));
                }
                if ((ds.Tables["TBillRetailDt"] != null)) {
                    base.Tables.Add(new TBillRetailDtDataTable(ds.Tables["TBillRetailDt"]));
                }
                if ((ds.Tables["TBillRetailDtPw"] != null)) {
                    base.Tables.Add(new TBillRetailDtPwDataTable(ds.Tables["TBillRetailDtPw"]));
                }
                if ((ds.Tables["TDefPayWay"] != null)) {
                    base.Tables.Add(new TDefPayWayDataTable(ds.Tables["TDefPayWay"]));
                }
                if ((ds.Tables["TDefVip"] != null)) {
                    base.Tables.Add(new TDefVipDataTable(ds.Tables["TDefVip"]));
                }
                if ((ds.Tables["VDefSkuStatus"] != null)) {
                    base.Tables.Add(new VDefSkuStatusDataTable(ds.Tables["VDefSkuStatus"]));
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
        public TBillRetailDataTable TBillRetail {
            get {
                return this.tableTBillRetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TBillRetailDtDataTable TBillRetailDt {
            get {
                return this.tableTBillRetailDt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TBillRetailDtPwDataTable TBillRetailDtPw {
            get {
                return this.tableTBillRetailDtPw;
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
        public TDefVipDataTable TDefVip {
            get {
                return this.tableTDefVip;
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
            MyPosRetailData cln = ((MyPosRetailData)(base.Clone()));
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
                if ((ds.Tables["TBillRetail"] != null)) {
                    base.Tables.Add(new TBillRetailDataTable(ds.Tables["TBillRetail"]));
                }
                if ((ds.Tables["TBillRetailDt"] != null)) {
                    base.Tables.Add(new TBillRetailDtDataTable(ds.Tables["TBillRetailDt"]));
                }
                if ((ds.Tables["TBillRetailDtPw"] != null)) {
                    base.Tables.Add(new TBillRetailDtPwDataTable(ds.Tables["TBillRetailDtPw"]));
                }
                if ((ds.Tables["TDefPayWay"] != null)) {
                    base.Tables.Add(new TDefPayWayDataTable(ds.Tables["TDefPayWay"]));
                }
                if ((ds.Tables["TDefVip"] != null)) {
                    base.Tables.Add(new TDefVipDataTable(ds.Tables["TDefVip"]));
                }
                if ((ds.Tables["VDefSkuStatus"] != null)) {
                    base.Tables.Add(new VDefSkuStatusDataTable(ds.Tables["VDefSkuStatus"]));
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
            this.tableTBillRetail = ((TBillRetailDataTable)(base.Tables["TBillRetail"]));
            if ((initTable == true)) {
                if ((this.tableTBillRetail != null)) {
                    this.tableTBillRetail.InitVars();
                }
            }
            this.tableTBillRetailDt = ((TBillRetailDtDataTable)(base.Tables["TBillRetailDt"]));
            if ((initTable == true)) {
                if ((this.tableTBillRetailDt != null)) {
                    this.tableTBillRetailDt.InitVars();
                }
            }
            this.tableTBillRetailDtPw = ((TBillRetailDtPwDataTable)(base.Tables["TBillRetailDtPw"]));
            if ((initTable == true)) {
                if ((this.tableTBillRetailDtPw != null)) {
                    this.tableTBillRetailDtPw.InitVars();
                }
            }
            this.tableTDefPayWay = ((TDefPayWayDataTable)(base.Tables["TDefPayWay"]));
            if ((initTable == true)) {
                if ((this.tableTDefPayWay != null)) {
                    this.tableTDefPayWay.InitVars();
                }
            }
            this.tableTDefVip = ((TDefVipDataTable)(base.Tables["TDefVip"]));
            if ((initTable == true)) {
                if ((this.tableTDefVip != null)) {
                    this.tableTDefVip.InitVars();
                }
            }
            this.tableVDefSkuStatus = ((VDefSkuStatusDataTable)(base.Tables["VDefSkuStatus"]));
            if ((initTable == true)) {
                if ((this.tableVDefSkuStatus != null)) {
                    this.tableVDefSkuStatus.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "MyPosRetailData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MyPosRetailData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTBillRetail = new TBillRetailDataTable();
            base.Tables.Add(this.tableTBillRetail);
            this.tableTBillRetailDt = new TBillRetailDtDataTable();
            base.Tables.Add(this.tableTBillRetailDt);
            this.tableTBillRetailDtPw = new TBillRetailDtPwDataTable();
            base.Tables.Add(this.tableTBillRetailDtPw);
            this.tableTDefPayWay = new TDefPayWayDataTable();
            base.Tables.Add(this.tableTDefPayWay);
            this.tableTDefVip = new TDefVipDataTable();
            base.Tables.Add(this.tableTDefVip);
            this.tableVDefSkuStatus = new VDefSkuStatusDataTable();
            base.Tables.Add(this.tableVDefSkuStatus);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTBillRetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTBillRetailDt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTBillRetailDtPw() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefPayWay() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVip() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeVDefSkuStatus() {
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
            MyPosRetailData ds = new MyPosRetailData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void TBillRetailRowChangeEventHandler(object sender, TBillRetailRowChangeEvent e);
        
        public delegate void TBillRetailDtRowChangeEventHandler(object sender, TBillRetailDtRowChangeEvent e);
        
        public delegate void TBillRetailDtPwRowChangeEventHandler(object sender, TBillRetailDtPwRowChangeEvent e);
        
        public delegate void TDefPayWayRowChangeEventHandler(object sender, TDefPayWayRowChangeEvent e);
        
        public delegate void TDefVipRowChangeEventHandler(object sender, TDefVipRowChangeEvent e);
        
        public delegate void VDefSkuStatusRowChangeEventHandler(object sender, VDefSkuStatusRowChangeEvent e);
        
        public partial class TBillRetailDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBillRetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBillRetailRowChanged != null)) {
                    this.TBillRetailRowChanged(this, new TBillRetailRowChangeEvent(((TBillRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBillRetailRowChanging != null)) {
                    this.TBillRetailRowChanging(this, new TBillRetailRowChangeEvent(((TBillRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBillRetailRowDeleted != null)) {
                    this.TBillRetailRowDeleted(this, new TBillRetailRowChangeEvent(((TBillRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBillRetailRowDeleting != null)) {
                    this.TBillRetailRowDeleting(this, new TBillRetailRowChangeEvent(((TBillRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBillRetailRow(TBillRetailRow row) {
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
                attribute2.FixedValue = "TBillRetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBillRetailRowChangeEvent : global::System.EventArgs {
            
            private TBillRetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailRowChangeEvent(TBillRetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailRow Row {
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
        
        public partial class TBillRetailDtDataTable {
            
            private global::System.Data.DataColumn columnFlowNo;
            
            private global::System.Data.DataColumn columnBillId;
            
            private global::System.Data.DataColumn columnSku;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnSkuStatus;
            
            private global::System.Data.DataColumn columnSales;
            
            private global::System.Data.DataColumn columnSkuLine;
            
            private global::System.Data.DataColumn columnCardNo;
            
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
            
            private global::System.Data.DataColumn columnRuleLevel;
            
            private global::System.Data.DataColumn columnRuleScore;
            
            private global::System.Data.DataColumn columnRetailEx1;
            
            private global::System.Data.DataColumn columnRetailEx2;
            
            private global::System.Data.DataColumn columnRetailEx3;
            
            private global::System.Data.DataColumn columnRetailEx4;
            
            private global::System.Data.DataColumn columnRetailEx5;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtDataTable() {
                this.TableName = "TBillRetailDt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBillRetailDtDataTable(global::System.Data.DataTable table) {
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
            protected TBillRetailDtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn BillIdColumn {
                get {
                    return this.columnBillId;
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
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuStatusColumn {
                get {
                    return this.columnSkuStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesColumn {
                get {
                    return this.columnSales;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuLineColumn {
                get {
                    return this.columnSkuLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNoColumn {
                get {
                    return this.columnCardNo;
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
            public global::System.Data.DataColumn RuleLevelColumn {
                get {
                    return this.columnRuleLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleScoreColumn {
                get {
                    return this.columnRuleScore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx1Column {
                get {
                    return this.columnRetailEx1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx2Column {
                get {
                    return this.columnRetailEx2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx3Column {
                get {
                    return this.columnRetailEx3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx4Column {
                get {
                    return this.columnRetailEx4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailEx5Column {
                get {
                    return this.columnRetailEx5;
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
            public TBillRetailDtRow this[int index] {
                get {
                    return ((TBillRetailDtRow)(this.Rows[index]));
                }
            }
            
            public event TBillRetailDtRowChangeEventHandler TBillRetailDtRowChanging;
            
            public event TBillRetailDtRowChangeEventHandler TBillRetailDtRowChanged;
            
            public event TBillRetailDtRowChangeEventHandler TBillRetailDtRowDeleting;
            
            public event TBillRetailDtRowChangeEventHandler TBillRetailDtRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBillRetailDtRow(TBillRetailDtRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtRow AddTBillRetailDtRow(decimal FlowNo, string BillId, string Sku, short Qty, double Amount, double Price, double Discount, byte SkuStatus, string Sales, short SkuLine, string CardNo, byte NorDis, float NorDisValue, byte SingleDis, int SingleDisId, byte SingleDisType, string SingleDisContent, float SingleDisResultValue, byte VipDis, string VipDisVipNo, float VipDisValue, float VipDisResultValue, byte MultiDis, int MultiDisId, byte MultiDisType, string MultiDisContent, float MultiDisResultValue, byte TotalDis, int TotalDisId, byte TotalDisType, string TotalDisContent, float TotalDisResultValue, string RuleLevel, double RuleScore, string RetailEx1, string RetailEx2, string RetailEx3, string RetailEx4, string RetailEx5) {
                TBillRetailDtRow rowTBillRetailDtRow = ((TBillRetailDtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FlowNo,
                        BillId,
                        Sku,
                        Qty,
                        Amount,
                        Price,
                        Discount,
                        SkuStatus,
                        Sales,
                        SkuLine,
                        CardNo,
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
                        RuleLevel,
                        RuleScore,
                        RetailEx1,
                        RetailEx2,
                        RetailEx3,
                        RetailEx4,
                        RetailEx5};
                rowTBillRetailDtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBillRetailDtRow);
                return rowTBillRetailDtRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBillRetailDtDataTable cln = ((TBillRetailDtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TBillRetailDtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnBillId = base.Columns["BillId"];
                this.columnSku = base.Columns["Sku"];
                this.columnQty = base.Columns["Qty"];
                this.columnAmount = base.Columns["Amount"];
                this.columnPrice = base.Columns["Price"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnSkuStatus = base.Columns["SkuStatus"];
                this.columnSales = base.Columns["Sales"];
                this.columnSkuLine = base.Columns["SkuLine"];
                this.columnCardNo = base.Columns["CardNo"];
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
                this.columnRuleLevel = base.Columns["RuleLevel"];
                this.columnRuleScore = base.Columns["RuleScore"];
                this.columnRetailEx1 = base.Columns["RetailEx1"];
                this.columnRetailEx2 = base.Columns["RetailEx2"];
                this.columnRetailEx3 = base.Columns["RetailEx3"];
                this.columnRetailEx4 = base.Columns["RetailEx4"];
                this.columnRetailEx5 = base.Columns["RetailEx5"];
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBillRetailDtRowChangeEvent : global::System.EventArgs {
            
            private TBillRetailDtRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtRowChangeEvent(TBillRetailDtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtRow Row {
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
        public partial class TBillRetailDtPwDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFlowNo;
            
            private global::System.Data.DataColumn columnBillId;
            
            private global::System.Data.DataColumn columnLine;
            
            private global::System.Data.DataColumn columnPayWay;
            
            private global::System.Data.DataColumn columnPayAmount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtPwDataTable() {
                this.TableName = "TBillRetailDtPw";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBillRetailDtPwDataTable(global::System.Data.DataTable table) {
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
            protected TBillRetailDtPwDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn BillIdColumn {
                get {
                    return this.columnBillId;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtPwRow this[int index] {
                get {
                    return ((TBillRetailDtPwRow)(this.Rows[index]));
                }
            }
            
            public event TBillRetailDtPwRowChangeEventHandler TBillRetailDtPwRowChanging;
            
            public event TBillRetailDtPwRowChangeEventHandler TBillRetailDtPwRowChanged;
            
            public event TBillRetailDtPwRowChangeEventHandler TBillRetailDtPwRowDeleting;
            
            public event TBillRetailDtPwRowChangeEventHandler TBillRetailDtPwRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTBillRetailDtPwRow(TBillRetailDtPwRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtPwRow AddTBillRetailDtPwRow(decimal FlowNo, string BillId, byte Line, short PayWay, double PayAmount) {
                TBillRetailDtPwRow rowTBillRetailDtPwRow = ((TBillRetailDtPwRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FlowNo,
                        BillId,
                        Line,
                        PayWay,
                        PayAmount};
                rowTBillRetailDtPwRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBillRetailDtPwRow);
                return rowTBillRetailDtPwRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBillRetailDtPwDataTable cln = ((TBillRetailDtPwDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TBillRetailDtPwDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnBillId = base.Columns["BillId"];
                this.columnLine = base.Columns["Line"];
                this.columnPayWay = base.Columns["PayWay"];
                this.columnPayAmount = base.Columns["PayAmount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnBillId = new global::System.Data.DataColumn("BillId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillId);
                this.columnLine = new global::System.Data.DataColumn("Line", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine);
                this.columnPayWay = new global::System.Data.DataColumn("PayWay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtPwRow NewTBillRetailDtPwRow() {
                return ((TBillRetailDtPwRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBillRetailDtPwRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBillRetailDtPwRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBillRetailDtPwRowChanged != null)) {
                    this.TBillRetailDtPwRowChanged(this, new TBillRetailDtPwRowChangeEvent(((TBillRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBillRetailDtPwRowChanging != null)) {
                    this.TBillRetailDtPwRowChanging(this, new TBillRetailDtPwRowChangeEvent(((TBillRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBillRetailDtPwRowDeleted != null)) {
                    this.TBillRetailDtPwRowDeleted(this, new TBillRetailDtPwRowChangeEvent(((TBillRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBillRetailDtPwRowDeleting != null)) {
                    this.TBillRetailDtPwRowDeleting(this, new TBillRetailDtPwRowChangeEvent(((TBillRetailDtPwRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBillRetailDtPwRow(TBillRetailDtPwRow row) {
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
                attribute2.FixedValue = "TBillRetailDtPwDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBillRetailDtPwRowChangeEvent : global::System.EventArgs {
            
            private TBillRetailDtPwRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtPwRowChangeEvent(TBillRetailDtPwRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBillRetailDtPwRow Row {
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
        public partial class TDefVipDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVipDegree;
            
            private global::System.Data.DataColumn columnVIPEx1;
            
            private global::System.Data.DataColumn columnVIPEx2;
            
            private global::System.Data.DataColumn columnVIPEx3;
            
            private global::System.Data.DataColumn columnVIPEx4;
            
            private global::System.Data.DataColumn columnVIPEx5;
            
            private global::System.Data.DataColumn columnVIPEx6;
            
            private global::System.Data.DataColumn columnVIPEx7;
            
            private global::System.Data.DataColumn columnVIPEx8;
            
            private global::System.Data.DataColumn columnVIPEx9;
            
            private global::System.Data.DataColumn columnVIPEx10;
            
            private global::System.Data.DataColumn columnVIPEx11;
            
            private global::System.Data.DataColumn columnVIPEx12;
            
            private global::System.Data.DataColumn columnVIPEx13;
            
            private global::System.Data.DataColumn columnVIPEx14;
            
            private global::System.Data.DataColumn columnVIPEx15;
            
            private global::System.Data.DataColumn columnCardNo;
            
            private global::System.Data.DataColumn columnVipType;
            
            private global::System.Data.DataColumn columnStore;
            
            private global::System.Data.DataColumn columnCardDate;
            
            private global::System.Data.DataColumn columnValidDate;
            
            private global::System.Data.DataColumn columnChecker;
            
            private global::System.Data.DataColumn columnCheckDate;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnMasterId;
            
            private global::System.Data.DataColumn columnSaler;
            
            private global::System.Data.DataColumn columnTDAmount;
            
            private global::System.Data.DataColumn columnTAmount;
            
            private global::System.Data.DataColumn columnTQty;
            
            private global::System.Data.DataColumn columnTTimes;
            
            private global::System.Data.DataColumn columnTScore;
            
            private global::System.Data.DataColumn columnTLastDate;
            
            private global::System.Data.DataColumn columnTLastAmount;
            
            private global::System.Data.DataColumn columnIdNo;
            
            private global::System.Data.DataColumn columnVipName;
            
            private global::System.Data.DataColumn columnVipEName;
            
            private global::System.Data.DataColumn columnGender;
            
            private global::System.Data.DataColumn columnBirthday;
            
            private global::System.Data.DataColumn columnCreditRemain;
            
            private global::System.Data.DataColumn columnCountry;
            
            private global::System.Data.DataColumn columnLiveCity;
            
            private global::System.Data.DataColumn columnLiveAddr;
            
            private global::System.Data.DataColumn columnPost;
            
            private global::System.Data.DataColumn columnPhone;
            
            private global::System.Data.DataColumn columnMobile;
            
            private global::System.Data.DataColumn columnQQUser;
            
            private global::System.Data.DataColumn columnMSNUser;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnVipOccupation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDataTable() {
                this.TableName = "TDefVip";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipDataTable(global::System.Data.DataTable table) {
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
            protected TDefVipDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipDegreeColumn {
                get {
                    return this.columnVipDegree;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx1Column {
                get {
                    return this.columnVIPEx1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx2Column {
                get {
                    return this.columnVIPEx2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx3Column {
                get {
                    return this.columnVIPEx3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx4Column {
                get {
                    return this.columnVIPEx4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx5Column {
                get {
                    return this.columnVIPEx5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx6Column {
                get {
                    return this.columnVIPEx6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx7Column {
                get {
                    return this.columnVIPEx7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx8Column {
                get {
                    return this.columnVIPEx8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx9Column {
                get {
                    return this.columnVIPEx9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx10Column {
                get {
                    return this.columnVIPEx10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx11Column {
                get {
                    return this.columnVIPEx11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx12Column {
                get {
                    return this.columnVIPEx12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx13Column {
                get {
                    return this.columnVIPEx13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx14Column {
                get {
                    return this.columnVIPEx14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIPEx15Column {
                get {
                    return this.columnVIPEx15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNoColumn {
                get {
                    return this.columnCardNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeColumn {
                get {
                    return this.columnVipType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardDateColumn {
                get {
                    return this.columnCardDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValidDateColumn {
                get {
                    return this.columnValidDate;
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
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalerColumn {
                get {
                    return this.columnSaler;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TDAmountColumn {
                get {
                    return this.columnTDAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TAmountColumn {
                get {
                    return this.columnTAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TQtyColumn {
                get {
                    return this.columnTQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TTimesColumn {
                get {
                    return this.columnTTimes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TScoreColumn {
                get {
                    return this.columnTScore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TLastDateColumn {
                get {
                    return this.columnTLastDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TLastAmountColumn {
                get {
                    return this.columnTLastAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdNoColumn {
                get {
                    return this.columnIdNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipNameColumn {
                get {
                    return this.columnVipName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipENameColumn {
                get {
                    return this.columnVipEName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderColumn {
                get {
                    return this.columnGender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthdayColumn {
                get {
                    return this.columnBirthday;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditRemainColumn {
                get {
                    return this.columnCreditRemain;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LiveCityColumn {
                get {
                    return this.columnLiveCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LiveAddrColumn {
                get {
                    return this.columnLiveAddr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PostColumn {
                get {
                    return this.columnPost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobileColumn {
                get {
                    return this.columnMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QQUserColumn {
                get {
                    return this.columnQQUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MSNUserColumn {
                get {
                    return this.columnMSNUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipOccupationColumn {
                get {
                    return this.columnVipOccupation;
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
            public TDefVipRow this[int index] {
                get {
                    return ((TDefVipRow)(this.Rows[index]));
                }
            }
            
            public event TDefVipRowChangeEventHandler TDefVipRowChanging;
            
            public event TDefVipRowChangeEventHandler TDefVipRowChanged;
            
            public event TDefVipRowChangeEventHandler TDefVipRowDeleting;
            
            public event TDefVipRowChangeEventHandler TDefVipRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipRow(TDefVipRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow AddTDefVipRow(string VipDegree, string VIPEx1, string VIPEx2, string VIPEx3, string VIPEx4, string VIPEx5, string VIPEx6, string VIPEx7, string VIPEx8, string VIPEx9, string VIPEx10, string VIPEx11, string VIPEx12, string VIPEx13, string VIPEx14, string VIPEx15, string CardNo, short VipType, string Store, global::System.DateTime CardDate, global::System.DateTime ValidDate, string Checker, global::System.DateTime CheckDate, byte Status, string MasterId, string Saler, double TDAmount, double TAmount, int TQty, int TTimes, double TScore, string TLastDate, double TLastAmount, string IdNo, string VipName, string VipEName, bool Gender, global::System.DateTime Birthday, double CreditRemain, string Country, string LiveCity, string LiveAddr, string Post, string Phone, string Mobile, string QQUser, string MSNUser, string Email, string VipOccupation) {
                TDefVipRow rowTDefVipRow = ((TDefVipRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        VipDegree,
                        VIPEx1,
                        VIPEx2,
                        VIPEx3,
                        VIPEx4,
                        VIPEx5,
                        VIPEx6,
                        VIPEx7,
                        VIPEx8,
                        VIPEx9,
                        VIPEx10,
                        VIPEx11,
                        VIPEx12,
                        VIPEx13,
                        VIPEx14,
                        VIPEx15,
                        CardNo,
                        VipType,
                        Store,
                        CardDate,
                        ValidDate,
                        Checker,
                        CheckDate,
                        Status,
                        MasterId,
                        Saler,
                        TDAmount,
                        TAmount,
                        TQty,
                        TTimes,
                        TScore,
                        TLastDate,
                        TLastAmount,
                        IdNo,
                        VipName,
                        VipEName,
                        Gender,
                        Birthday,
                        CreditRemain,
                        Country,
                        LiveCity,
                        LiveAddr,
                        Post,
                        Phone,
                        Mobile,
                        QQUser,
                        MSNUser,
                        Email,
                        VipOccupation};
                rowTDefVipRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefVipRow);
                return rowTDefVipRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefVipDataTable cln = ((TDefVipDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVipDegree = base.Columns["VipDegree"];
                this.columnVIPEx1 = base.Columns["VIPEx1"];
                this.columnVIPEx2 = base.Columns["VIPEx2"];
                this.columnVIPEx3 = base.Columns["VIPEx3"];
                this.columnVIPEx4 = base.Columns["VIPEx4"];
                this.columnVIPEx5 = base.Columns["VIPEx5"];
                this.columnVIPEx6 = base.Columns["VIPEx6"];
                this.columnVIPEx7 = base.Columns["VIPEx7"];
                this.columnVIPEx8 = base.Columns["VIPEx8"];
                this.columnVIPEx9 = base.Columns["VIPEx9"];
                this.columnVIPEx10 = base.Columns["VIPEx10"];
                this.columnVIPEx11 = base.Columns["VIPEx11"];
                this.columnVIPEx12 = base.Columns["VIPEx12"];
                this.columnVIPEx13 = base.Columns["VIPEx13"];
                this.columnVIPEx14 = base.Columns["VIPEx14"];
                this.columnVIPEx15 = base.Columns["VIPEx15"];
                this.columnCardNo = base.Columns["CardNo"];
                this.columnVipType = base.Columns["VipType"];
                this.columnStore = base.Columns["Store"];
                this.columnCardDate = base.Columns["CardDate"];
                this.columnValidDate = base.Columns["ValidDate"];
                this.columnChecker = base.Columns["Checker"];
                this.columnCheckDate = base.Columns["CheckDate"];
                this.columnStatus = base.Columns["Status"];
                this.columnMasterId = base.Columns["MasterId"];
                this.columnSaler = base.Columns["Saler"];
                this.columnTDAmount = base.Columns["TDAmount"];
                this.columnTAmount = base.Columns["TAmount"];
                this.columnTQty = base.Columns["TQty"];
                this.columnTTimes = base.Columns["TTimes"];
                this.columnTScore = base.Columns["TScore"];
                this.columnTLastDate = base.Columns["TLastDate"];
                this.columnTLastAmount = base.Columns["TLastAmount"];
                this.columnIdNo = base.Columns["IdNo"];
                this.columnVipName = base.Columns["VipName"];
                this.columnVipEName = base.Columns["VipEName"];
                this.columnGender = base.Columns["Gender"];
                this.columnBirthday = base.Columns["Birthday"];
                this.columnCreditRemain = base.Columns["CreditRemain"];
                this.columnCountry = base.Columns["Country"];
                this.columnLiveCity = base.Columns["LiveCity"];
                this.columnLiveAddr = base.Columns["LiveAddr"];
                this.columnPost = base.Columns["Post"];
                this.columnPhone = base.Columns["Phone"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnQQUser = base.Columns["QQUser"];
                this.columnMSNUser = base.Columns["MSNUser"];
                this.columnEmail = base.Columns["Email"];
                this.columnVipOccupation = base.Columns["VipOccupation"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVipDegree = new global::System.Data.DataColumn("VipDegree", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDegree);
                this.columnVIPEx1 = new global::System.Data.DataColumn("VIPEx1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx1);
                this.columnVIPEx2 = new global::System.Data.DataColumn("VIPEx2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx2);
                this.columnVIPEx3 = new global::System.Data.DataColumn("VIPEx3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx3);
                this.columnVIPEx4 = new global::System.Data.DataColumn("VIPEx4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx4);
                this.columnVIPEx5 = new global::System.Data.DataColumn("VIPEx5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx5);
                this.columnVIPEx6 = new global::System.Data.DataColumn("VIPEx6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx6);
                this.columnVIPEx7 = new global::System.Data.DataColumn("VIPEx7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx7);
                this.columnVIPEx8 = new global::System.Data.DataColumn("VIPEx8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx8);
                this.columnVIPEx9 = new global::System.Data.DataColumn("VIPEx9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx9);
                this.columnVIPEx10 = new global::System.Data.DataColumn("VIPEx10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx10);
                this.columnVIPEx11 = new global::System.Data.DataColumn("VIPEx11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx11);
                this.columnVIPEx12 = new global::System.Data.DataColumn("VIPEx12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx12);
                this.columnVIPEx13 = new global::System.Data.DataColumn("VIPEx13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx13);
                this.columnVIPEx14 = new global::System.Data.DataColumn("VIPEx14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx14);
                this.columnVIPEx15 = new global::System.Data.DataColumn("VIPEx15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIPEx15);
                this.columnCardNo = new global::System.Data.DataColumn("CardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNo);
                this.columnVipType = new global::System.Data.DataColumn("VipType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipType);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnCardDate = new global::System.Data.DataColumn("CardDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardDate);
                this.columnValidDate = new global::System.Data.DataColumn("ValidDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidDate);
                this.columnChecker = new global::System.Data.DataColumn("Checker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecker);
                this.columnCheckDate = new global::System.Data.DataColumn("CheckDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckDate);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnMasterId = new global::System.Data.DataColumn("MasterId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnSaler = new global::System.Data.DataColumn("Saler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaler);
                this.columnTDAmount = new global::System.Data.DataColumn("TDAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTDAmount);
                this.columnTAmount = new global::System.Data.DataColumn("TAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAmount);
                this.columnTQty = new global::System.Data.DataColumn("TQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTQty);
                this.columnTTimes = new global::System.Data.DataColumn("TTimes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTTimes);
                this.columnTScore = new global::System.Data.DataColumn("TScore", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTScore);
                this.columnTLastDate = new global::System.Data.DataColumn("TLastDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTLastDate);
                this.columnTLastAmount = new global::System.Data.DataColumn("TLastAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTLastAmount);
                this.columnIdNo = new global::System.Data.DataColumn("IdNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdNo);
                this.columnVipName = new global::System.Data.DataColumn("VipName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipName);
                this.columnVipEName = new global::System.Data.DataColumn("VipEName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipEName);
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnBirthday = new global::System.Data.DataColumn("Birthday", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthday);
                this.columnCreditRemain = new global::System.Data.DataColumn("CreditRemain", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditRemain);
                this.columnCountry = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnLiveCity = new global::System.Data.DataColumn("LiveCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiveCity);
                this.columnLiveAddr = new global::System.Data.DataColumn("LiveAddr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiveAddr);
                this.columnPost = new global::System.Data.DataColumn("Post", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPost);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnMobile = new global::System.Data.DataColumn("Mobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobile);
                this.columnQQUser = new global::System.Data.DataColumn("QQUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQQUser);
                this.columnMSNUser = new global::System.Data.DataColumn("MSNUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSNUser);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnVipOccupation = new global::System.Data.DataColumn("VipOccupation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipOccupation);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow NewTDefVipRow() {
                return ((TDefVipRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipRowChanged != null)) {
                    this.TDefVipRowChanged(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipRowChanging != null)) {
                    this.TDefVipRowChanging(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipRowDeleted != null)) {
                    this.TDefVipRowDeleted(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipRowDeleting != null)) {
                    this.TDefVipRowDeleting(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipRow(TDefVipRow row) {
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
                attribute2.FixedValue = "TDefVipDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipRowChangeEvent : global::System.EventArgs {
            
            private TDefVipRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRowChangeEvent(TDefVipRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow Row {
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
        
        public partial class VDefSkuStatusDataTable {
            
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
    }
}

#pragma warning restore 1591
