namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MyVipData : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TDefVipDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public event TDefVipRowChangeEventHandler TDefVipRowChanging;
            
            public event TDefVipRowChangeEventHandler TDefVipRowChanged;
            
            public event TDefVipRowChangeEventHandler TDefVipRowDeleting;
            
            public event TDefVipRowChangeEventHandler TDefVipRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipRow(TDefVipRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow AddTDefVipRow(string CardNo, short VipType, string Store, System.DateTime CardDate, System.DateTime ValidDate, string Checker, System.DateTime CheckDate, byte Status, string MasterId, string Saler, double TDAmount, double TAmount, int TQty, int TTimes, double TScore, string TLastDate, double TLastAmount, string IdNo, string VipName, string VipEName, bool Gender, System.DateTime Birthday, double CreditRemain, string Country, string LiveCity, string LiveAddr, string Post, string Phone, string Mobile, string QQUser, string MSNUser, string Email, string VipOccupation, string VipDegree, string VIPEx1, string VIPEx2, string VIPEx3, string VIPEx4, string VIPEx5, string VIPEx6, string VIPEx7, string VIPEx8, string VIPEx9, string VIPEx10, string VIPEx11, string VIPEx12, string VIPEx13, string VIPEx14, string VIPEx15) {
                TDefVipRow rowTDefVipRow = ((TDefVipRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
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
                        VipOccupation,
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
                        VIPEx15};
                rowTDefVipRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefVipRow);
                return rowTDefVipRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow FindByCardNo(string CardNo) {
                return ((TDefVipRow)(this.Rows.Find(new object[] {
                            CardNo})));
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
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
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
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCardNo}, true));
                this.columnCardNo.AllowDBNull = false;
                this.columnCardNo.Unique = true;
                this.columnCardNo.MaxLength = 20;
                this.columnVipType.AllowDBNull = false;
                this.columnStore.AllowDBNull = false;
                this.columnStore.MaxLength = 20;
                this.columnChecker.MaxLength = 20;
                this.columnStatus.AllowDBNull = false;
                this.columnMasterId.MaxLength = 20;
                this.columnSaler.MaxLength = 20;
                this.columnTDAmount.AllowDBNull = false;
                this.columnTAmount.AllowDBNull = false;
                this.columnTQty.AllowDBNull = false;
                this.columnTTimes.AllowDBNull = false;
                this.columnTScore.AllowDBNull = false;
                this.columnTLastDate.AllowDBNull = false;
                this.columnTLastDate.MaxLength = 10;
                this.columnTLastAmount.AllowDBNull = false;
                this.columnIdNo.MaxLength = 20;
                this.columnVipName.MaxLength = 12;
                this.columnVipEName.MaxLength = 20;
                this.columnGender.AllowDBNull = false;
                this.columnCountry.MaxLength = 20;
                this.columnLiveCity.MaxLength = 20;
                this.columnLiveAddr.MaxLength = 255;
                this.columnPost.MaxLength = 10;
                this.columnPhone.MaxLength = 15;
                this.columnMobile.MaxLength = 15;
                this.columnQQUser.MaxLength = 20;
                this.columnMSNUser.MaxLength = 50;
                this.columnEmail.MaxLength = 50;
                this.columnVipOccupation.MaxLength = 30;
                this.columnVipDegree.MaxLength = 20;
                this.columnVIPEx1.MaxLength = 20;
                this.columnVIPEx2.MaxLength = 20;
                this.columnVIPEx3.MaxLength = 20;
                this.columnVIPEx4.MaxLength = 20;
                this.columnVIPEx5.MaxLength = 20;
                this.columnVIPEx6.MaxLength = 20;
                this.columnVIPEx7.MaxLength = 20;
                this.columnVIPEx8.MaxLength = 20;
                this.columnVIPEx9.MaxLength = 20;
                this.columnVIPEx10.MaxLength = 20;
                this.columnVIPEx11.MaxLength = 20;
                this.columnVIPEx12.MaxLength = 20;
                this.columnVIPEx13.MaxLength = 20;
                this.columnVIPEx14.MaxLength = 20;
                this.columnVIPEx15.MaxLength = 20;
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
                attribute2.FixedValue = "TDefVipDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TDefVipTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVipType;
            
            private global::System.Data.DataColumn columnVipTypeName;
            
            private global::System.Data.DataColumn columnVipLevel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeDataTable() {
                this.TableName = "TDefVipType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipTypeDataTable(global::System.Data.DataTable table) {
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
            protected TDefVipTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn VipTypeNameColumn {
                get {
                    return this.columnVipTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipLevelColumn {
                get {
                    return this.columnVipLevel;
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
            public TDefVipTypeRow this[int index] {
                get {
                    return ((TDefVipTypeRow)(this.Rows[index]));
                }
            }
            
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowChanging;
            
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowChanged;
            
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowDeleting;
            
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipTypeRow(TDefVipTypeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow AddTDefVipTypeRow(short VipType, string VipTypeName, short VipLevel) {
                TDefVipTypeRow rowTDefVipTypeRow = ((TDefVipTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        VipType,
                        VipTypeName,
                        VipLevel};
                rowTDefVipTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefVipTypeRow);
                return rowTDefVipTypeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow FindByVipType(short VipType) {
                return ((TDefVipTypeRow)(this.Rows.Find(new object[] {
                            VipType})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefVipTypeDataTable cln = ((TDefVipTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipTypeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVipType = base.Columns["VipType"];
                this.columnVipTypeName = base.Columns["VipTypeName"];
                this.columnVipLevel = base.Columns["VipLevel"];
            }
        }
    }
}

#pragma warning restore 1591
