#pragma warning disable 1591

namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MySysDirData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MySysDirData : global::System.Data.DataSet {
        
        private TSysDirDataTable tableTSysDir;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySysDirData() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected MySysDirData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["TSysDir"] != null)) {
                    base.Tables.Add(new TSysDirDataTable(ds.Tables["TSysDir"]));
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
        public TSysDirDataTable TSysDir {
            get {
                return this.tableTSysDir;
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
            MySysDirData cln = ((MySysDirData)(base.Clone()));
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
                if ((ds.Tables["TSysDir"] != null)) {
                    base.Tables.Add(new TSysDirDataTable(ds.Tables["TSysDir"]));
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
            this.tableTSysDir = ((TSysDirDataTable)(base.Tables["TSysDir"]));
            if ((initTable == true)) {
                if ((this.tableTSysDir != null)) {
                    this.tableTSysDir.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "MySysDirData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MySysDirData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSysDir = new TSysDirDataTable();
            base.Tables.Add(this.tableTSysDir);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTSysDir() {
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
            MySysDirData ds = new MySysDirData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void TSysDirRowChangeEventHandler(object sender, TSysDirRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSysDirDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDirId;
            
            private global::System.Data.DataColumn columnSubSys;
            
            private global::System.Data.DataColumn columnDirName;
            
            private global::System.Data.DataColumn columnShowIco;
            
            private global::System.Data.DataColumn columnWinType;
            
            private global::System.Data.DataColumn columnDllFile;
            
            private global::System.Data.DataColumn columnRunObj;
            
            private global::System.Data.DataColumn columnDirLevel;
            
            private global::System.Data.DataColumn columnParentDir;
            
            private global::System.Data.DataColumn columnIsNode;
            
            private global::System.Data.DataColumn columnShowOrder;
            
            private global::System.Data.DataColumn columnMemo;
            
            private global::System.Data.DataColumn columnSqlText;
            
            private global::System.Data.DataColumn columnIsSP;
            
            private global::System.Data.DataColumn columnIsReport;
            
            private global::System.Data.DataColumn columnTabVisible;
            
            private global::System.Data.DataColumn columnOpType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysDirDataTable() {
                this.TableName = "TSysDir";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSysDirDataTable(global::System.Data.DataTable table) {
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
            protected TSysDirDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirIdColumn {
                get {
                    return this.columnDirId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubSysColumn {
                get {
                    return this.columnSubSys;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirNameColumn {
                get {
                    return this.columnDirName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShowIcoColumn {
                get {
                    return this.columnShowIco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WinTypeColumn {
                get {
                    return this.columnWinType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DllFileColumn {
                get {
                    return this.columnDllFile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunObjColumn {
                get {
                    return this.columnRunObj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirLevelColumn {
                get {
                    return this.columnDirLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentDirColumn {
                get {
                    return this.columnParentDir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsNodeColumn {
                get {
                    return this.columnIsNode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShowOrderColumn {
                get {
                    return this.columnShowOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SqlTextColumn {
                get {
                    return this.columnSqlText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSPColumn {
                get {
                    return this.columnIsSP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsReportColumn {
                get {
                    return this.columnIsReport;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TabVisibleColumn {
                get {
                    return this.columnTabVisible;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpTypeColumn {
                get {
                    return this.columnOpType;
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
            public TSysDirRow this[int index] {
                get {
                    return ((TSysDirRow)(this.Rows[index]));
                }
            }
            
            public event TSysDirRowChangeEventHandler TSysDirRowChanging;
            
            public event TSysDirRowChangeEventHandler TSysDirRowChanged;
            
            public event TSysDirRowChangeEventHandler TSysDirRowDeleting;
            
            public event TSysDirRowChangeEventHandler TSysDirRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSysDirRow(TSysDirRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysDirRow AddTSysDirRow(string DirId, int SubSys, string DirName, string ShowIco, int WinType, string DllFile, string RunObj, int DirLevel, string ParentDir, bool IsNode, int ShowOrder, string Memo, string SqlText, byte IsSP, byte IsReport, string TabVisible, long OpType) {
                TSysDirRow rowTSysDirRow = ((TSysDirRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DirId,
                        SubSys,
                        DirName,
                        ShowIco,
                        WinType,
                        DllFile,
                        RunObj,
                        DirLevel,
                        ParentDir,
                        IsNode,
                        ShowOrder,
                        Memo,
                        SqlText,
                        IsSP,
                        IsReport,
                        TabVisible,
                        OpType};
                rowTSysDirRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTSysDirRow);
                return rowTSysDirRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSysDirDataTable cln = ((TSysDirDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSysDirDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDirId = base.Columns["DirId"];
                this.columnSubSys = base.Columns["SubSys"];
                this.columnDirName = base.Columns["DirName"];
                this.columnShowIco = base.Columns["ShowIco"];
                this.columnWinType = base.Columns["WinType"];
                this.columnDllFile = base.Columns["DllFile"];
                this.columnRunObj = base.Columns["RunObj"];
                this.columnDirLevel = base.Columns["DirLevel"];
                this.columnParentDir = base.Columns["ParentDir"];
                this.columnIsNode = base.Columns["IsNode"];
                this.columnShowOrder = base.Columns["ShowOrder"];
                this.columnMemo = base.Columns["Memo"];
                this.columnSqlText = base.Columns["SqlText"];
                this.columnIsSP = base.Columns["IsSP"];
                this.columnIsReport = base.Columns["IsReport"];
                this.columnTabVisible = base.Columns["TabVisible"];
                this.columnOpType = base.Columns["OpType"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDirId = new global::System.Data.DataColumn("DirId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirId);
                this.columnSubSys = new global::System.Data.DataColumn("SubSys", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubSys);
                this.columnDirName = new global::System.Data.DataColumn("DirName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirName);
                this.columnShowIco = new global::System.Data.DataColumn("ShowIco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowIco);
                this.columnWinType = new global::System.Data.DataColumn("WinType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWinType);
                this.columnDllFile = new global::System.Data.DataColumn("DllFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDllFile);
                this.columnRunObj = new global::System.Data.DataColumn("RunObj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunObj);
                this.columnDirLevel = new global::System.Data.DataColumn("DirLevel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirLevel);
                this.columnParentDir = new global::System.Data.DataColumn("ParentDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentDir);
                this.columnIsNode = new global::System.Data.DataColumn("IsNode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNode);
                this.columnShowOrder = new global::System.Data.DataColumn("ShowOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowOrder);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                this.columnSqlText = new global::System.Data.DataColumn("SqlText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSqlText);
                this.columnIsSP = new global::System.Data.DataColumn("IsSP", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSP);
                this.columnIsReport = new global::System.Data.DataColumn("IsReport", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsReport);
                this.columnTabVisible = new global::System.Data.DataColumn("TabVisible", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabVisible);
                this.columnOpType = new global::System.Data.DataColumn("OpType", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpType);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysDirRow NewTSysDirRow() {
                return ((TSysDirRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSysDirRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSysDirRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TSysDirRowChanged != null)) {
                    this.TSysDirRowChanged(this, new TSysDirRowChangeEvent(((TSysDirRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TSysDirRowChanging != null)) {
                    this.TSysDirRowChanging(this, new TSysDirRowChangeEvent(((TSysDirRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TSysDirRowDeleted != null)) {
                    this.TSysDirRowDeleted(this, new TSysDirRowChangeEvent(((TSysDirRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TSysDirRowDeleting != null)) {
                    this.TSysDirRowDeleting(this, new TSysDirRowChangeEvent(((TSysDirRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTSysDirRow(TSysDirRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MySysDirData ds = new MySysDirData();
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
                attribute2.FixedValue = "TSysDirDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSysDirRow : global::System.Data.DataRow {
            
            private TSysDirDataTable tableTSysDir;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSysDirRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSysDir = ((TSysDirDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirId {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.DirIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DirId\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.DirIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubSys {
                get {
                    try {
                        return ((int)(this[this.tableTSysDir.SubSysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubSys\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.SubSysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirName {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.DirNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DirName\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.DirNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShowIco {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.ShowIcoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowIco\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.ShowIcoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WinType {
                get {
                    try {
                        return ((int)(this[this.tableTSysDir.WinTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WinType\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.WinTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DllFile {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.DllFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DllFile\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.DllFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunObj {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.RunObjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RunObj\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.RunObjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DirLevel {
                get {
                    try {
                        return ((int)(this[this.tableTSysDir.DirLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DirLevel\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.DirLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParentDir {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.ParentDirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentDir\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.ParentDirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNode {
                get {
                    try {
                        return ((bool)(this[this.tableTSysDir.IsNodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNode\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.IsNodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShowOrder {
                get {
                    try {
                        return ((int)(this[this.tableTSysDir.ShowOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowOrder\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.ShowOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Memo\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.MemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SqlText {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.SqlTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SqlText\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.SqlTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsSP {
                get {
                    try {
                        return ((byte)(this[this.tableTSysDir.IsSPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSP\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.IsSPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsReport {
                get {
                    try {
                        return ((byte)(this[this.tableTSysDir.IsReportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsReport\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.IsReportColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TabVisible {
                get {
                    try {
                        return ((string)(this[this.tableTSysDir.TabVisibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TabVisible\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.TabVisibleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long OpType {
                get {
                    try {
                        return ((long)(this[this.tableTSysDir.OpTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpType\' in table \'TSysDir\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTSysDir.OpTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirIdNull() {
                return this.IsNull(this.tableTSysDir.DirIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirIdNull() {
                this[this.tableTSysDir.DirIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubSysNull() {
                return this.IsNull(this.tableTSysDir.SubSysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubSysNull() {
                this[this.tableTSysDir.SubSysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirNameNull() {
                return this.IsNull(this.tableTSysDir.DirNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirNameNull() {
                this[this.tableTSysDir.DirNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShowIcoNull() {
                return this.IsNull(this.tableTSysDir.ShowIcoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShowIcoNull() {
                this[this.tableTSysDir.ShowIcoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWinTypeNull() {
                return this.IsNull(this.tableTSysDir.WinTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWinTypeNull() {
                this[this.tableTSysDir.WinTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDllFileNull() {
                return this.IsNull(this.tableTSysDir.DllFileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDllFileNull() {
                this[this.tableTSysDir.DllFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunObjNull() {
                return this.IsNull(this.tableTSysDir.RunObjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunObjNull() {
                this[this.tableTSysDir.RunObjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirLevelNull() {
                return this.IsNull(this.tableTSysDir.DirLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirLevelNull() {
                this[this.tableTSysDir.DirLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentDirNull() {
                return this.IsNull(this.tableTSysDir.ParentDirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentDirNull() {
                this[this.tableTSysDir.ParentDirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNodeNull() {
                return this.IsNull(this.tableTSysDir.IsNodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNodeNull() {
                this[this.tableTSysDir.IsNodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShowOrderNull() {
                return this.IsNull(this.tableTSysDir.ShowOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShowOrderNull() {
                this[this.tableTSysDir.ShowOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemoNull() {
                return this.IsNull(this.tableTSysDir.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemoNull() {
                this[this.tableTSysDir.MemoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSqlTextNull() {
                return this.IsNull(this.tableTSysDir.SqlTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSqlTextNull() {
                this[this.tableTSysDir.SqlTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSPNull() {
                return this.IsNull(this.tableTSysDir.IsSPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSPNull() {
                this[this.tableTSysDir.IsSPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsReportNull() {
                return this.IsNull(this.tableTSysDir.IsReportColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsReportNull() {
                this[this.tableTSysDir.IsReportColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTabVisibleNull() {
                return this.IsNull(this.tableTSysDir.TabVisibleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTabVisibleNull() {
                this[this.tableTSysDir.TabVisibleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpTypeNull() {
                return this.IsNull(this.tableTSysDir.OpTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpTypeNull() {
                this[this.tableTSysDir.OpTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSysDirRowChangeEvent : global::System.EventArgs {
            
            private TSysDirRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysDirRowChangeEvent(TSysDirRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSysDirRow Row {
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
