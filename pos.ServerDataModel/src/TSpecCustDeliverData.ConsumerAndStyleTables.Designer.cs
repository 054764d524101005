namespace pos.ServerDataModel {



    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TSpecCustDeliverData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecConsumerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnConsumerNo;
            
            private global::System.Data.DataColumn columnConsumerName;
            
            private global::System.Data.DataColumn columnCorpPerson;
            
            private global::System.Data.DataColumn columnManageMan;
            
            private global::System.Data.DataColumn columnTelNo;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnPostNO;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnBankName;
            
            private global::System.Data.DataColumn columnAccNo;
            
            private global::System.Data.DataColumn columnArea;
            
            private global::System.Data.DataColumn columnCalling;
            
            private global::System.Data.DataColumn columnComeFrom;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecConsumerDataTable() {
                this.TableName = "TSpecConsumer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecConsumerDataTable(global::System.Data.DataTable table) {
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
            protected TSpecConsumerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsumerNoColumn {
                get {
                    return this.columnConsumerNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsumerNameColumn {
                get {
                    return this.columnConsumerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorpPersonColumn {
                get {
                    return this.columnCorpPerson;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManageManColumn {
                get {
                    return this.columnManageMan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TelNoColumn {
                get {
                    return this.columnTelNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PostNOColumn {
                get {
                    return this.columnPostNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankNameColumn {
                get {
                    return this.columnBankName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccNoColumn {
                get {
                    return this.columnAccNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaColumn {
                get {
                    return this.columnArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CallingColumn {
                get {
                    return this.columnCalling;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComeFromColumn {
                get {
                    return this.columnComeFrom;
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
            public TSpecConsumerRow this[int index] {
                get {
                    return ((TSpecConsumerRow)(this.Rows[index]));
                }
            }
            private TSpecConsumerRowChangeEventHandler tSpecConsumerRowChangingHandler;
            private TSpecConsumerRowChangeEventHandler tSpecConsumerRowChangedHandler;
            private TSpecConsumerRowChangeEventHandler tSpecConsumerRowDeletingHandler;
            private TSpecConsumerRowChangeEventHandler tSpecConsumerRowDeletedHandler;
            public event TSpecConsumerRowChangeEventHandler TSpecConsumerRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tSpecConsumerRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tSpecConsumerRowChangingHandler -= value;
                }
            }
            
            public event TSpecConsumerRowChangeEventHandler TSpecConsumerRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tSpecConsumerRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tSpecConsumerRowChangedHandler -= value;
                }
            }
            
            public event TSpecConsumerRowChangeEventHandler TSpecConsumerRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tSpecConsumerRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tSpecConsumerRowDeletingHandler -= value;
                }
            }
            
            public event TSpecConsumerRowChangeEventHandler TSpecConsumerRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tSpecConsumerRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tSpecConsumerRowDeletedHandler -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSpecConsumerRow(TSpecConsumerRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecConsumerRow AddTSpecConsumerRow(string ConsumerNo, string ConsumerName, string CorpPerson, string ManageMan, string TelNo, string Fax, string PostNO, string Address, string BankName, string AccNo, string Area, string Calling, string ComeFrom) {
                TSpecConsumerRow rowTSpecConsumerRow = ((TSpecConsumerRow)(this.NewRow()));
                rowTSpecConsumerRow.ItemArray = new object[] {
                        ConsumerNo,
                        ConsumerName,
                        CorpPerson,
                        ManageMan,
                        TelNo,
                        Fax,
                        PostNO,
                        Address,
                        BankName,
                        AccNo,
                        Area,
                        Calling,
                        ComeFrom};
                this.Rows.Add(rowTSpecConsumerRow);
                return rowTSpecConsumerRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecConsumerRow FindByConsumerNo(string ConsumerNo) {
                return ((TSpecConsumerRow)(this.Rows.Find(new object[] {
                            ConsumerNo})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSpecConsumerDataTable cln = ((TSpecConsumerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSpecConsumerDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnConsumerNo = base.Columns["ConsumerNo"];
                this.columnConsumerName = base.Columns["ConsumerName"];
                this.columnCorpPerson = base.Columns["CorpPerson"];
                this.columnManageMan = base.Columns["ManageMan"];
                this.columnTelNo = base.Columns["TelNo"];
                this.columnFax = base.Columns["Fax"];
                this.columnPostNO = base.Columns["PostNO"];
                this.columnAddress = base.Columns["Address"];
                this.columnBankName = base.Columns["BankName"];
                this.columnAccNo = base.Columns["AccNo"];
                this.columnArea = base.Columns["Area"];
                this.columnCalling = base.Columns["Calling"];
                this.columnComeFrom = base.Columns["ComeFrom"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnConsumerNo = new global::System.Data.DataColumn("ConsumerNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerNo);
                this.columnConsumerName = new global::System.Data.DataColumn("ConsumerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerName);
                this.columnCorpPerson = new global::System.Data.DataColumn("CorpPerson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorpPerson);
                this.columnManageMan = new global::System.Data.DataColumn("ManageMan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManageMan);
                this.columnTelNo = new global::System.Data.DataColumn("TelNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelNo);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnPostNO = new global::System.Data.DataColumn("PostNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostNO);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnBankName = new global::System.Data.DataColumn("BankName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankName);
                this.columnAccNo = new global::System.Data.DataColumn("AccNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccNo);
                this.columnArea = new global::System.Data.DataColumn("Area", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnCalling = new global::System.Data.DataColumn("Calling", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalling);
                this.columnComeFrom = new global::System.Data.DataColumn("ComeFrom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComeFrom);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnConsumerNo}, true));
                this.columnConsumerNo.AllowDBNull = false;
                this.columnConsumerNo.Unique = true;
                this.columnConsumerNo.MaxLength = 20;
                this.columnConsumerName.MaxLength = 255;
                this.columnCorpPerson.MaxLength = 20;
                this.columnManageMan.MaxLength = 30;
                this.columnTelNo.MaxLength = 20;
                this.columnFax.MaxLength = 20;
                this.columnPostNO.MaxLength = 10;
                this.columnAddress.MaxLength = 255;
                this.columnBankName.MaxLength = 255;
                this.columnAccNo.MaxLength = 50;
                this.columnArea.MaxLength = 255;
                this.columnCalling.MaxLength = 255;
                this.columnComeFrom.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecConsumerRow NewTSpecConsumerRow() {
                return ((TSpecConsumerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSpecConsumerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSpecConsumerRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tSpecConsumerRowChangedHandler != null)) {
                    this.tSpecConsumerRowChangedHandler(this, new TSpecConsumerRowChangeEvent(((TSpecConsumerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tSpecConsumerRowChangingHandler != null)) {
                    this.tSpecConsumerRowChangingHandler(this, new TSpecConsumerRowChangeEvent(((TSpecConsumerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tSpecConsumerRowDeletedHandler != null)) {
                    this.tSpecConsumerRowDeletedHandler(this, new TSpecConsumerRowChangeEvent(((TSpecConsumerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tSpecConsumerRowDeletingHandler != null)) {
                    this.tSpecConsumerRowDeletingHandler(this, new TSpecConsumerRowChangeEvent(((TSpecConsumerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTSpecConsumerRow(TSpecConsumerRow row) {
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
                attribute2.FixedValue = "TSpecConsumerDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnStyleName;
            
            private global::System.Data.DataColumn columnDPrice;
            
            private global::System.Data.DataColumn columnUnit;
            
            private global::System.Data.DataColumn columnClrGId;
            
            private global::System.Data.DataColumn columnSizeGId;
            
            private global::System.Data.DataColumn columnSerialNo;
            
            private global::System.Data.DataColumn columnOuterNo;
            
            private global::System.Data.DataColumn columnAssNo;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnRuleId;
            
            private global::System.Data.DataColumn columnAttrib1;
            
            private global::System.Data.DataColumn columnAttrib2;
            
            private global::System.Data.DataColumn columnAttrib4;
            
            private global::System.Data.DataColumn columnAttrib3;
            
            private global::System.Data.DataColumn columnAttrib5;
            
            private global::System.Data.DataColumn columnAttrib6;
            
            private global::System.Data.DataColumn columnAttrib7;
            
            private global::System.Data.DataColumn columnAttrib8;
            
            private global::System.Data.DataColumn columnAttrib9;
            
            private global::System.Data.DataColumn columnAttrib10;
            
            private global::System.Data.DataColumn columnAttrib11;
            
            private global::System.Data.DataColumn columnAttrib12;
            
            private global::System.Data.DataColumn columnAttrib13;
            
            private global::System.Data.DataColumn columnAttrib14;
            
            private global::System.Data.DataColumn columnAttrib15;
            
            private global::System.Data.DataColumn columnAttrib16;
            
            private global::System.Data.DataColumn columnAttrib17;
            
            private global::System.Data.DataColumn columnAttrib18;
            
            private global::System.Data.DataColumn columnAttrib19;
            
            private global::System.Data.DataColumn columnAttrib20;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnBreed;
            
            private global::System.Data.DataColumn columnTempletId;
            
            private global::System.Data.DataColumn columnFob;
            
            private global::System.Data.DataColumn columnMarketDate;
            
            private global::System.Data.DataColumn columnProvideId;
            
            private global::System.Data.DataColumn columnFFob;
            
            private global::System.Data.DataColumn columnCurrency;
            
            private global::System.Data.DataColumn columnExRate;
            
            private global::System.Data.DataColumn columnOutStuff;
            
            private global::System.Data.DataColumn columnInStuff;
            
            private global::System.Data.DataColumn columnFitStuff;
            
            private global::System.Data.DataColumn columnFillStuff;
            
            private global::System.Data.DataColumn columnProductStd;
            
            private global::System.Data.DataColumn columnRowVers;
            
            private global::System.Data.DataColumn columnPPrice;
            
            private global::System.Data.DataColumn columnsea;
            
            private global::System.Data.DataColumn columnyearno;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleDataTable() {
                this.TableName = "TDefStyle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStyleDataTable(global::System.Data.DataTable table) {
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
            protected TDefStyleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public global::System.Data.DataColumn DPriceColumn {
                get {
                    return this.columnDPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitColumn {
                get {
                    return this.columnUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrGIdColumn {
                get {
                    return this.columnClrGId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeGIdColumn {
                get {
                    return this.columnSizeGId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialNoColumn {
                get {
                    return this.columnSerialNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OuterNoColumn {
                get {
                    return this.columnOuterNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssNoColumn {
                get {
                    return this.columnAssNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleIdColumn {
                get {
                    return this.columnRuleId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib1Column {
                get {
                    return this.columnAttrib1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib2Column {
                get {
                    return this.columnAttrib2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib4Column {
                get {
                    return this.columnAttrib4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib3Column {
                get {
                    return this.columnAttrib3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib5Column {
                get {
                    return this.columnAttrib5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib6Column {
                get {
                    return this.columnAttrib6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib7Column {
                get {
                    return this.columnAttrib7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib8Column {
                get {
                    return this.columnAttrib8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib9Column {
                get {
                    return this.columnAttrib9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib10Column {
                get {
                    return this.columnAttrib10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib11Column {
                get {
                    return this.columnAttrib11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib12Column {
                get {
                    return this.columnAttrib12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib13Column {
                get {
                    return this.columnAttrib13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib14Column {
                get {
                    return this.columnAttrib14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib15Column {
                get {
                    return this.columnAttrib15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib16Column {
                get {
                    return this.columnAttrib16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib17Column {
                get {
                    return this.columnAttrib17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib18Column {
                get {
                    return this.columnAttrib18;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib19Column {
                get {
                    return this.columnAttrib19;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib20Column {
                get {
                    return this.columnAttrib20;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeriesColumn {
                get {
                    return this.columnSeries;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BreedColumn {
                get {
                    return this.columnBreed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempletIdColumn {
                get {
                    return this.columnTempletId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FobColumn {
                get {
                    return this.columnFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketDateColumn {
                get {
                    return this.columnMarketDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProvideIdColumn {
                get {
                    return this.columnProvideId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FFobColumn {
                get {
                    return this.columnFFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyColumn {
                get {
                    return this.columnCurrency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExRateColumn {
                get {
                    return this.columnExRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutStuffColumn {
                get {
                    return this.columnOutStuff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InStuffColumn {
                get {
                    return this.columnInStuff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FitStuffColumn {
                get {
                    return this.columnFitStuff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FillStuffColumn {
                get {
                    return this.columnFillStuff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductStdColumn {
                get {
                    return this.columnProductStd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PPriceColumn {
                get {
                    return this.columnPPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn seaColumn {
                get {
                    return this.columnsea;
                }
            }
            
            /// <summary>
            ///Gets the DataColumn object for column yearno.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yearnoColumn {
                get {
                    return this.columnyearno;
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
            public TDefStyleRow this[int index] {
                get {
                    return ((TDefStyleRow)(this.Rows[index]));
                }
            }
            private TDefStyleRowChangeEventHandler tDefStyleRowChangingHandler;
            private TDefStyleRowChangeEventHandler tDefStyleRowChangedHandler;
            private TDefStyleRowChangeEventHandler tDefStyleRowDeletingHandler;
            private TDefStyleRowChangeEventHandler tDefStyleRowDeletedHandler;
            public event TDefStyleRowChangeEventHandler TDefStyleRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tDefStyleRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tDefStyleRowChangingHandler -= value;
                }
            }
            
            public event TDefStyleRowChangeEventHandler TDefStyleRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tDefStyleRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tDefStyleRowChangedHandler -= value;
                }
            }
        }
    }
    #pragma warning restore 1591
}

#pragma warning restore 1591
