#pragma warning disable 1591

namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MyVipData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MyVipData : global::System.Data.DataSet {
        
        private TDefVipDataTable tableTDefVip;
        
        private TDefVipTypeDataTable tableTDefVipType;
        
        private TDefVipDisDataTable tableTDefVipDis;
        
        private TDefVIPExDataTable tableTDefVIPEx;
        
        private TDefVipUpRuleDataTable tableTDefVipUpRule;
        
        private TDefVIPExTxtDataTable tableTDefVIPExTxt;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MyVipData() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected MyVipData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["TDefVip"] != null)) {
                    base.Tables.Add(new TDefVipDataTable(ds.Tables["TDefVip"]));
                }
                if ((ds.Tables["TDefVipType"] != null)) {
                    base.Tables.Add(new TDefVipTypeDataTable(ds.Tables["TDefVipType"]));
                }
                if ((ds.Tables["TDefVipDis"] != null)) {
                    base.Tables.Add(new TDefVipDisDataTable(ds.Tables["TDefVipDis"]));
                }
                if ((ds.Tables["TDefVIPEx"] != null)) {
                    base.Tables.Add(new TDefVIPExDataTable(ds.Tables["TDefVIPEx"]));
                }
                if ((ds.Tables["TDefVipUpRule"] != null)) {
                    base.Tables.Add(new TDefVipUpRuleDataTable(ds.Tables["TDefVipUpRule"]));
                }
                if ((ds.Tables["TDefVIPExTxt"] != null)) {
                    base.Tables.Add(new TDefVIPExTxtDataTable(ds.Tables["TDefVIPExTxt"]));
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
        public TDefVipDataTable TDefVip {
            get {
                return this.tableTDefVip;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVipTypeDataTable TDefVipType {
            get {
                return this.tableTDefVipType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVipDisDataTable TDefVipDis {
            get {
                return this.tableTDefVipDis;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVIPExDataTable TDefVIPEx {
            get {
                return this.tableTDefVIPEx;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVipUpRuleDataTable TDefVipUpRule {
            get {
                return this.tableTDefVipUpRule;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVIPExTxtDataTable TDefVIPExTxt {
            get {
                return this.tableTDefVIPExTxt;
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
            MyVipData cln = ((MyVipData)(base.Clone()));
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
                if ((ds.Tables["TDefVip"] != null)) {
                    base.Tables.Add(new TDefVipDataTable(ds.Tables["TDefVip"]));
                }
                if ((ds.Tables["TDefVipType"] != null)) {
                    base.Tables.Add(new TDefVipTypeDataTable(ds.Tables["TDefVipType"]));
                }
                if ((ds.Tables["TDefVipDis"] != null)) {
                    base.Tables.Add(new TDefVipDisDataTable(ds.Tables["TDefVipDis"]));
                }
                if ((ds.Tables["TDefVIPEx"] != null)) {
                    base.Tables.Add(new TDefVIPExDataTable(ds.Tables["TDefVIPEx"]));
                }
                if ((ds.Tables["TDefVipUpRule"] != null)) {
                    base.Tables.Add(new TDefVipUpRuleDataTable(ds.Tables["TDefVipUpRule"]));
                }
                if ((ds.Tables["TDefVIPExTxt"] != null)) {
                    base.Tables.Add(new TDefVIPExTxtDataTable(ds.Tables["TDefVIPExTxt"]));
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
            this.tableTDefVip = ((TDefVipDataTable)(base.Tables["TDefVip"]));
            if ((initTable == true)) {
                if ((this.tableTDefVip != null)) {
                    this.tableTDefVip.InitVars();
                }
            }
            this.tableTDefVipType = ((TDefVipTypeDataTable)(base.Tables["TDefVipType"]));
            if ((initTable == true)) {
                if ((this.tableTDefVipType != null)) {
                    this.tableTDefVipType.InitVars();
                }
            }
            this.tableTDefVipDis = ((TDefVipDisDataTable)(base.Tables["TDefVipDis"]));
            if ((initTable == true)) {
                if ((this.tableTDefVipDis != null)) {
                    this.tableTDefVipDis.InitVars();
                }
            }
            this.tableTDefVIPEx = ((TDefVIPExDataTable)(base.Tables["TDefVIPEx"]));
            if ((initTable == true)) {
                if ((this.tableTDefVIPEx != null)) {
                    this.tableTDefVIPEx.InitVars();
                }
            }
            this.tableTDefVipUpRule = ((TDefVipUpRuleDataTable)(base.Tables["TDefVipUpRule"]));
            if ((initTable == true)) {
                if ((this.tableTDefVipUpRule != null)) {
                    this.tableTDefVipUpRule.InitVars();
                }
            }
            this.tableTDefVIPExTxt = ((TDefVIPExTxtDataTable)(base.Tables["TDefVIPExTxt"]));
            if ((initTable == true)) {
                if ((this.tableTDefVIPExTxt != null)) {
                    this.tableTDefVIPExTxt.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "MyVipData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MyVipData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTDefVip = new TDefVipDataTable();
            base.Tables.Add(this.tableTDefVip);
            this.tableTDefVipType = new TDefVipTypeDataTable();
            base.Tables.Add(this.tableTDefVipType);
            this.tableTDefVipDis = new TDefVipDisDataTable();
            base.Tables.Add(this.tableTDefVipDis);
            this.tableTDefVIPEx = new TDefVIPExDataTable();
            base.Tables.Add(this.tableTDefVIPEx);
            this.tableTDefVipUpRule = new TDefVipUpRuleDataTable();
            base.Tables.Add(this.tableTDefVipUpRule);
            this.tableTDefVIPExTxt = new TDefVIPExTxtDataTable();
            base.Tables.Add(this.tableTDefVIPExTxt);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVip() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVipType() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVipDis() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVIPEx() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVipUpRule() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVIPExTxt() {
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
            MyVipData ds = new MyVipData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void TDefVipRowChangeEventHandler(object sender, TDefVipRowChangeEvent e);
        
        public delegate void TDefVipTypeRowChangeEventHandler(object sender, TDefVipTypeRowChangeEvent e);
        
        public delegate void TDefVipDisRowChangeEventHandler(object sender, TDefVipDisRowChangeEvent e);
        
        public delegate void TDefVIPExRowChangeEventHandler(object sender, TDefVIPExRowChangeEvent e);
        
        public delegate void TDefVipUpRuleRowChangeEventHandler(object sender, TDefVipUpRuleRowChangeEvent e);
        
        public delegate void TDefVIPExTxtRowChangeEventHandler(object sender, TDefVIPExTxtRowChangeEvent e);
        
        public partial class TDefVipDataTable {
            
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
        }
        
        public partial class TDefVipRow {
            
            private TDefVipDataTable tableTDefVip;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefVip = ((TDefVipDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNo {
                get {
                    return ((string)(this[this.tableTDefVip.CardNoColumn]));
                }
                set {
                    this[this.tableTDefVip.CardNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short VipType {
                get {
                    return ((short)(this[this.tableTDefVip.VipTypeColumn]));
                }
                set {
                    this[this.tableTDefVip.VipTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    return ((string)(this[this.tableTDefVip.StoreColumn]));
                }
                set {
                    this[this.tableTDefVip.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime CardDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.CardDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardDate\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CardDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime ValidDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.ValidDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValidDate\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.ValidDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Checker {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.CheckerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Checker\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CheckerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime CheckDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.CheckDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckDate\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CheckDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Status {
                get {
                    return ((byte)(this[this.tableTDefVip.StatusColumn]));
                }
                set {
                    this[this.tableTDefVip.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.MasterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MasterId\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.MasterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Saler {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.SalerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Saler\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.SalerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TDAmount {
                get {
                    return ((double)(this[this.tableTDefVip.TDAmountColumn]));
                }
                set {
                    this[this.tableTDefVip.TDAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TAmount {
                get {
                    return ((double)(this[this.tableTDefVip.TAmountColumn]));
                }
                set {
                    this[this.tableTDefVip.TAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TQty {
                get {
                    return ((int)(this[this.tableTDefVip.TQtyColumn]));
                }
                set {
                    this[this.tableTDefVip.TQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TTimes {
                get {
                    return ((int)(this[this.tableTDefVip.TTimesColumn]));
                }
                set {
                    this[this.tableTDefVip.TTimesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TScore {
                get {
                    return ((double)(this[this.tableTDefVip.TScoreColumn]));
                }
                set {
                    this[this.tableTDefVip.TScoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TLastDate {
                get {
                    return ((string)(this[this.tableTDefVip.TLastDateColumn]));
                }
                set {
                    this[this.tableTDefVip.TLastDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TLastAmount {
                get {
                    return ((double)(this[this.tableTDefVip.TLastAmountColumn]));
                }
                set {
                    this[this.tableTDefVip.TLastAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdNo {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.IdNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdNo\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.IdNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VipName\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipEName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipENameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VipEName\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipENameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Gender {
                get {
                    return ((bool)(this[this.tableTDefVip.GenderColumn]));
                }
                set {
                    this[this.tableTDefVip.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Birthday {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.BirthdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Birthday\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.BirthdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CreditRemain {
                get {
                    try {
                        return ((double)(this[this.tableTDefVip.CreditRemainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreditRemain\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CreditRemainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Country\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LiveCity {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.LiveCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LiveCity\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.LiveCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LiveAddr {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.LiveAddrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LiveAddr\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.LiveAddrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Post {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.PostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Post\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.PostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'TDefVip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTDefVip.PhoneColumn] = value;
                }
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
        
        public partial class TDefVipTypeDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVipType = new global::System.Data.DataColumn("VipType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipType);
                this.columnVipTypeName = new global::System.Data.DataColumn("VipTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipTypeName);
                this.columnVipLevel = new global::System.Data.DataColumn("VipLevel", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipLevel);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow NewTDefVipTypeRow() {
                return ((TDefVipTypeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipTypeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipTypeRowChanged != null)) {
                    this.TDefVipTypeRowChanged(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipTypeRowChanging != null)) {
                    this.TDefVipTypeRowChanging(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipTypeRowDeleted != null)) {
                    this.TDefVipTypeRowDeleted(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipTypeRowDeleting != null)) {
                    this.TDefVipTypeRowDeleting(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipTypeRow(TDefVipTypeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyVipData ds = new MyVipData();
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
                attribute2.FixedValue = "TDefVipTypeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipTypeRowChangeEvent : global::System.EventArgs {
            
            private TDefVipTypeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRowChangeEvent(TDefVipTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow Row {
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
        public partial class TDefVipDisDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVipType;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnNormalDis;
            
            private global::System.Data.DataColumn columnTwiceDis;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisDataTable() {
                this.TableName = "TDefVipDis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipDisDataTable(global::System.Data.DataTable table) {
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
            protected TDefVipDisDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeColumn {
                get {
                    return this.columnVipType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormalDisColumn {
                get {
                    return this.columnNormalDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwiceDisColumn {
                get {
                    return this.columnTwiceDis;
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
            public TDefVipDisRow this[int index] {
                get {
                    return ((TDefVipDisRow)(this.Rows[index]));
                }
            }
            
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowChanging;
            
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowChanged;
            
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowDeleting;
            
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipDisRow(TDefVipDisRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRow AddTDefVipDisRow(short VipType, string Brand, decimal NormalDis, decimal TwiceDis) {
                TDefVipDisRow rowTDefVipDisRow = ((TDefVipDisRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        VipType,
                        Brand,
                        NormalDis,
                        TwiceDis};
                rowTDefVipDisRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefVipDisRow);
                return rowTDefVipDisRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefVipDisDataTable cln = ((TDefVipDisDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipDisDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVipType = base.Columns["VipType"];
                this.columnBrand = base.Columns["Brand"];
                this.columnNormalDis = base.Columns["NormalDis"];
                this.columnTwiceDis = base.Columns["TwiceDis"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVipType = new global::System.Data.DataColumn("VipType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipType);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnNormalDis = new global::System.Data.DataColumn("NormalDis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormalDis);
                this.columnTwiceDis = new global::System.Data.DataColumn("TwiceDis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwiceDis);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRow NewTDefVipDisRow() {
                return ((TDefVipDisRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipDisRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipDisRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipDisRowChanged != null)) {
                    this.TDefVipDisRowChanged(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipDisRowChanging != null)) {
                    this.TDefVipDisRowChanging(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipDisRowDeleted != null)) {
                    this.TDefVipDisRowDeleted(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipDisRowDeleting != null)) {
                    this.TDefVipDisRowDeleting(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipDisRow(TDefVipDisRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyVipData ds = new MyVipData();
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
                attribute2.FixedValue = "TDefVipDisDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipDisRowChangeEvent : global::System.EventArgs {
            
            private TDefVipDisRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRowChangeEvent(TDefVipDisRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRow Row {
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
        public partial class TDefVIPExDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnExId;
            
            private global::System.Data.DataColumn columnExName;
            
            private global::System.Data.DataColumn columnValueType;
            
            private global::System.Data.DataColumn columnHasParent;
            
            private global::System.Data.DataColumn columnParentId;
            
            private global::System.Data.DataColumn columnReadOnly;
            
            private global::System.Data.DataColumn columnShowOrder;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExDataTable() {
                this.TableName = "TDefVIPEx";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVIPExDataTable(global::System.Data.DataTable table) {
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
            protected TDefVIPExDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExIdColumn {
                get {
                    return this.columnExId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExNameColumn {
                get {
                    return this.columnExName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValueTypeColumn {
                get {
                    return this.columnValueType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HasParentColumn {
                get {
                    return this.columnHasParent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentIdColumn {
                get {
                    return this.columnParentId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReadOnlyColumn {
                get {
                    return this.columnReadOnly;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShowOrderColumn {
                get {
                    return this.columnShowOrder;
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
            public TDefVIPExRow this[int index] {
                get {
                    return ((TDefVIPExRow)(this.Rows[index]));
                }
            }
            
            public event TDefVIPExRowChangeEventHandler TDefVIPExRowChanging;
            
            public event TDefVIPExRowChangeEventHandler TDefVIPExRowChanged;
            
            public event TDefVIPExRowChangeEventHandler TDefVIPExRowDeleting;
            
            public event TDefVIPExRowChangeEventHandler TDefVIPExRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVIPExRow(TDefVIPExRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExRow AddTDefVIPExRow(byte ExId, string ExName, string ValueType, bool HasParent, byte ParentId, bool ReadOnly, byte ShowOrder) {
                TDefVIPExRow rowTDefVIPExRow = ((TDefVIPExRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ExId,
                        ExName,
                        ValueType,
                        HasParent,
                        ParentId,
                        ReadOnly,
                        ShowOrder};
                rowTDefVIPExRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefVIPExRow);
                return rowTDefVIPExRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefVIPExDataTable cln = ((TDefVIPExDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVIPExDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnExId = base.Columns["ExId"];
                this.columnExName = base.Columns["ExName"];
                this.columnValueType = base.Columns["ValueType"];
                this.columnHasParent = base.Columns["HasParent"];
                this.columnParentId = base.Columns["ParentId"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnShowOrder = base.Columns["ShowOrder"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnExId = new global::System.Data.DataColumn("ExId", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExId);
                this.columnExName = new global::System.Data.DataColumn("ExName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExName);
                this.columnValueType = new global::System.Data.DataColumn("ValueType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueType);
                this.columnHasParent = new global::System.Data.DataColumn("HasParent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasParent);
                this.columnParentId = new global::System.Data.DataColumn("ParentId", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentId);
                this.columnReadOnly = new global::System.Data.DataColumn("ReadOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnShowOrder = new global::System.Data.DataColumn("ShowOrder", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowOrder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExRow NewTDefVIPExRow() {
                return ((TDefVIPExRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVIPExRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVIPExRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVIPExRowChanged != null)) {
                    this.TDefVIPExRowChanged(this, new TDefVIPExRowChangeEvent(((TDefVIPExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVIPExRowChanging != null)) {
                    this.TDefVIPExRowChanging(this, new TDefVIPExRowChangeEvent(((TDefVIPExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVIPExRowDeleted != null)) {
                    this.TDefVIPExRowDeleted(this, new TDefVIPExRowChangeEvent(((TDefVIPExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVIPExRowDeleting != null)) {
                    this.TDefVIPExRowDeleting(this, new TDefVIPExRowChangeEvent(((TDefVIPExRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVIPExRow(TDefVIPExRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyVipData ds = new MyVipData();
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
                attribute2.FixedValue = "TDefVIPExDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVIPExRowChangeEvent : global::System.EventArgs {
            
            private TDefVIPExRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExRowChangeEvent(TDefVIPExRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExRow Row {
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
        public partial class TDefVipUpRuleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnOrigType;
            
            private global::System.Data.DataColumn columnDestType;
            
            private global::System.Data.DataColumn columnUpScore;
            
            private global::System.Data.DataColumn columnUpDay;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleDataTable() {
                this.TableName = "TDefVipUpRule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipUpRuleDataTable(global::System.Data.DataTable table) {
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
            protected TDefVipUpRuleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrigTypeColumn {
                get {
                    return this.columnOrigType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DestTypeColumn {
                get {
                    return this.columnDestType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpScoreColumn {
                get {
                    return this.columnUpScore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpDayColumn {
                get {
                    return this.columnUpDay;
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
            public TDefVipUpRuleRow this[int index] {
                get {
                    return ((TDefVipUpRuleRow)(this.Rows[index]));
                }
            }
            
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowChanging;
            
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowChanged;
            
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowDeleting;
            
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipUpRuleRow(TDefVipUpRuleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRow AddTDefVipUpRuleRow(short OrigType, short DestType, double UpScore, int UpDay) {
                TDefVipUpRuleRow rowTDefVipUpRuleRow = ((TDefVipUpRuleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OrigType,
                        DestType,
                        UpScore,
                        UpDay};
                rowTDefVipUpRuleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefVipUpRuleRow);
                return rowTDefVipUpRuleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefVipUpRuleDataTable cln = ((TDefVipUpRuleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipUpRuleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOrigType = base.Columns["OrigType"];
                this.columnDestType = base.Columns["DestType"];
                this.columnUpScore = base.Columns["UpScore"];
                this.columnUpDay = base.Columns["UpDay"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOrigType = new global::System.Data.DataColumn("OrigType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigType);
                this.columnDestType = new global::System.Data.DataColumn("DestType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDestType);
                this.columnUpScore = new global::System.Data.DataColumn("UpScore", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpScore);
                this.columnUpDay = new global::System.Data.DataColumn("UpDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpDay);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRow NewTDefVipUpRuleRow() {
                return ((TDefVipUpRuleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipUpRuleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipUpRuleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipUpRuleRowChanged != null)) {
                    this.TDefVipUpRuleRowChanged(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipUpRuleRowChanging != null)) {
                    this.TDefVipUpRuleRowChanging(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipUpRuleRowDeleted != null)) {
                    this.TDefVipUpRuleRowDeleted(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipUpRuleRowDeleting != null)) {
                    this.TDefVipUpRuleRowDeleting(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipUpRuleRow(TDefVipUpRuleRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyVipData ds = new MyVipData();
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
                attribute2.FixedValue = "TDefVipUpRuleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipUpRuleRowChangeEvent : global::System.EventArgs {
            
            private TDefVipUpRuleRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRowChangeEvent(TDefVipUpRuleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRow Row {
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
        public partial class TDefVIPExTxtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFlowNo;
            
            private global::System.Data.DataColumn columnExId;
            
            private global::System.Data.DataColumn columnTxtId;
            
            private global::System.Data.DataColumn columnTxtName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExTxtDataTable() {
                this.TableName = "TDefVIPExTxt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVIPExTxtDataTable(global::System.Data.DataTable table) {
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
            protected TDefVIPExTxtDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ExIdColumn {
                get {
                    return this.columnExId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxtIdColumn {
                get {
                    return this.columnTxtId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxtNameColumn {
                get {
                    return this.columnTxtName;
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
            public TDefVIPExTxtRow this[int index] {
                get {
                    return ((TDefVIPExTxtRow)(this.Rows[index]));
                }
            }
            
            public event TDefVIPExTxtRowChangeEventHandler TDefVIPExTxtRowChanging;
            
            public event TDefVIPExTxtRowChangeEventHandler TDefVIPExTxtRowChanged;
            
            public event TDefVIPExTxtRowChangeEventHandler TDefVIPExTxtRowDeleting;
            
            public event TDefVIPExTxtRowChangeEventHandler TDefVIPExTxtRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVIPExTxtRow(TDefVIPExTxtRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExTxtRow AddTDefVIPExTxtRow(int FlowNo, byte ExId, string TxtId, string TxtName) {
                TDefVIPExTxtRow rowTDefVIPExTxtRow = ((TDefVIPExTxtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FlowNo,
                        ExId,
                        TxtId,
                        TxtName};
                rowTDefVIPExTxtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefVIPExTxtRow);
                return rowTDefVIPExTxtRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefVIPExTxtDataTable cln = ((TDefVIPExTxtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVIPExTxtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnExId = base.Columns["ExId"];
                this.columnTxtId = base.Columns["TxtId"];
                this.columnTxtName = base.Columns["TxtName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnExId = new global::System.Data.DataColumn("ExId", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExId);
                this.columnTxtId = new global::System.Data.DataColumn("TxtId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxtId);
                this.columnTxtName = new global::System.Data.DataColumn("TxtName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxtName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExTxtRow NewTDefVIPExTxtRow() {
                return ((TDefVIPExTxtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVIPExTxtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVIPExTxtRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVIPExTxtRowChanged != null)) {
                    this.TDefVIPExTxtRowChanged(this, new TDefVIPExTxtRowChangeEvent(((TDefVIPExTxtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVIPExTxtRowChanging != null)) {
                    this.TDefVIPExTxtRowChanging(this, new TDefVIPExTxtRowChangeEvent(((TDefVIPExTxtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVIPExTxtRowDeleted != null)) {
                    this.TDefVIPExTxtRowDeleted(this, new TDefVIPExTxtRowChangeEvent(((TDefVIPExTxtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVIPExTxtRowDeleting != null)) {
                    this.TDefVIPExTxtRowDeleting(this, new TDefVIPExTxtRowChangeEvent(((TDefVIPExTxtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVIPExTxtRow(TDefVIPExTxtRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MyVipData ds = new MyVipData();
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
                attribute2.FixedValue = "TDefVIPExTxtDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVIPExTxtRowChangeEvent : global::System.EventArgs {
            
            private TDefVIPExTxtRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExTxtRowChangeEvent(TDefVIPExTxtRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVIPExTxtRow Row {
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
