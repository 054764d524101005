namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MyPosRetailData : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TBillRetailDtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnBillId = new global::System.Data.DataColumn("BillId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillId);
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnSkuStatus = new global::System.Data.DataColumn("SkuStatus", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuStatus);
                this.columnSales = new global::System.Data.DataColumn("Sales", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSales);
                this.columnSkuLine = new global::System.Data.DataColumn("SkuLine", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuLine);
                this.columnCardNo = new global::System.Data.DataColumn("CardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNo);
                this.columnNorDis = new global::System.Data.DataColumn("NorDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorDis);
                this.columnNorDisValue = new global::System.Data.DataColumn("NorDisValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorDisValue);
                this.columnSingleDis = new global::System.Data.DataColumn("SingleDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDis);
                this.columnSingleDisId = new global::System.Data.DataColumn("SingleDisId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisId);
                this.columnSingleDisType = new global::System.Data.DataColumn("SingleDisType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisType);
                this.columnSingleDisContent = new global::System.Data.DataColumn("SingleDisContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisContent);
                this.columnSingleDisResultValue = new global::System.Data.DataColumn("SingleDisResultValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleDisResultValue);
                this.columnVipDis = new global::System.Data.DataColumn("VipDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDis);
                this.columnVipDisVipNo = new global::System.Data.DataColumn("VipDisVipNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisVipNo);
                this.columnVipDisValue = new global::System.Data.DataColumn("VipDisValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisValue);
                this.columnVipDisResultValue = new global::System.Data.DataColumn("VipDisResultValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisResultValue);
                this.columnMultiDis = new global::System.Data.DataColumn("MultiDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDis);
                this.columnMultiDisId = new global::System.Data.DataColumn("MultiDisId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisId);
                this.columnMultiDisType = new global::System.Data.DataColumn("MultiDisType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisType);
                this.columnMultiDisContent = new global::System.Data.DataColumn("MultiDisContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisContent);
                this.columnMultiDisResultValue = new global::System.Data.DataColumn("MultiDisResultValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiDisResultValue);
                this.columnTotalDis = new global::System.Data.DataColumn("TotalDis", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDis);
                this.columnTotalDisId = new global::System.Data.DataColumn("TotalDisId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisId);
                this.columnTotalDisType = new global::System.Data.DataColumn("TotalDisType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisType);
                this.columnTotalDisContent = new global::System.Data.DataColumn("TotalDisContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisContent);
                this.columnTotalDisResultValue = new global::System.Data.DataColumn("TotalDisResultValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDisResultValue);
                this.columnRuleLevel = new global::System.Data.DataColumn("RuleLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleLevel);
                this.columnRuleScore = new global::System.Data.DataColumn("RuleScore", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleScore);
                this.columnRetailEx1 = new global::System.Data.DataColumn("RetailEx1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx1);
                this.columnRetailEx2 = new global::System.Data.DataColumn("RetailEx2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx2);
                this.columnRetailEx3 = new global::System.Data.DataColumn("RetailEx3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx3);
                this.columnRetailEx4 = new global::System.Data.DataColumn("RetailEx4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx4);
                this.columnRetailEx5 = new global::System.Data.DataColumn("RetailEx5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailEx5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnFlowNo}, true));
                this.columnFlowNo.AutoIncrement = true;
                this.columnFlowNo.AllowDBNull = false;
                this.columnFlowNo.ReadOnly = true;
                this.columnFlowNo.Unique = true;
                this.columnBillId.AllowDBNull = false;
                this.columnBillId.MaxLength = 20;
                this.columnSku.AllowDBNull = false;
                this.columnSku.MaxLength = 20;
                this.columnQty.AllowDBNull = false;
                this.columnAmount.AllowDBNull = false;
                this.columnDiscount.AllowDBNull = false;
                this.columnSkuStatus.AllowDBNull = false;
                this.columnSales.AllowDBNull = false;
                this.columnSales.MaxLength = 20;
                this.columnSkuLine.AllowDBNull = false;
                this.columnCardNo.AllowDBNull = false;
                this.columnCardNo.MaxLength = 20;
                this.columnNorDis.AllowDBNull = false;
                this.columnSingleDis.AllowDBNull = false;
                this.columnSingleDisContent.MaxLength = 20;
                this.columnVipDis.AllowDBNull = false;
                this.columnVipDisVipNo.MaxLength = 20;
                this.columnMultiDis.AllowDBNull = false;
                this.columnMultiDisContent.MaxLength = 255;
                this.columnTotalDis.AllowDBNull = false;
                this.columnTotalDisContent.MaxLength = 255;
                this.columnRuleLevel.MaxLength = 20;
                this.columnRetailEx1.MaxLength = 30;
                this.columnRetailEx2.MaxLength = 30;
                this.columnRetailEx3.MaxLength = 30;
                this.columnRetailEx4.MaxLength = 30;
                this.columnRetailEx5.MaxLength = 30;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EldaLor.ServerDataModels.MyPosRetailData.TBillRetailDtRow NewTBillRetailDtRow() {
                return ((EldaLor.ServerDataModels.MyPosRetailData.TBillRetailDtRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBillRetailDtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBillRetailDtRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBillRetailDtRowChanged != null)) {
                    this.TBillRetailDtRowChanged(this, new TBillRetailDtRowChangeEvent(((TBillRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBillRetailDtRowChanging != null)) {
                    this.TBillRetailDtRowChanging(this, new TBillRetailDtRowChangeEvent(((TBillRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBillRetailDtRowDeleted != null)) {
                    this.TBillRetailDtRowDeleted(this, new TBillRetailDtRowChangeEvent(((TBillRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBillRetailDtRowDeleting != null)) {
                    this.TBillRetailDtRowDeleting(this, new TBillRetailDtRowChangeEvent(((TBillRetailDtRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBillRetailDtRow(TBillRetailDtRow row) {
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
                attribute2.FixedValue = "TBillRetailDtDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBillRetailDtPwRow : global::System.Data.DataRow {
            
            private TBillRetailDtPwDataTable tableTBillRetailDtPw;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBillRetailDtPwRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBillRetailDtPw = ((TBillRetailDtPwDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FlowNo {
                get {
                    return ((decimal)(this[this.tableTBillRetailDtPw.FlowNoColumn]));
                }
                set {
                    this[this.tableTBillRetailDtPw.FlowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillId {
                get {
                    return ((string)(this[this.tableTBillRetailDtPw.BillIdColumn]));
                }
                set {
                    this[this.tableTBillRetailDtPw.BillIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Line {
                get {
                    return ((byte)(this[this.tableTBillRetailDtPw.LineColumn]));
                }
                set {
                    this[this.tableTBillRetailDtPw.LineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    return ((short)(this[this.tableTBillRetailDtPw.PayWayColumn]));
                }
                set {
                    this[this.tableTBillRetailDtPw.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PayAmount {
                get {
                    return ((double)(this[this.tableTBillRetailDtPw.PayAmountColumn]));
                }
                set {
                    this[this.tableTBillRetailDtPw.PayAmountColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefPayWayRow : global::System.Data.DataRow {
            
            private TDefPayWayDataTable tableTDefPayWay;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefPayWayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefPayWay = ((TDefPayWayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    return ((short)(this[this.tableTDefPayWay.PayWayColumn]));
                }
                set {
                    this[this.tableTDefPayWay.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayWayName {
                get {
                    return ((string)(this[this.tableTDefPayWay.PayWayNameColumn]));
                }
                set {
                    this[this.tableTDefPayWay.PayWayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ShowOrder {
                get {
                    return ((short)(this[this.tableTDefPayWay.ShowOrderColumn]));
                }
                set {
                    this[this.tableTDefPayWay.ShowOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystem {
                get {
                    return ((bool)(this[this.tableTDefPayWay.IsSystemColumn]));
                }
                set {
                    this[this.tableTDefPayWay.IsSystemColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefVipRow : global::System.Data.DataRow {
            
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
            public System.DateTime CardDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.CardDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“CardDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CardDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ValidDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.ValidDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“ValidDate”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Checker”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CheckerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.CheckDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“CheckDate”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“MasterId”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Saler”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“IdNo”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipName”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipEName”的值为 DBNull。", e);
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
            public System.DateTime Birthday {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.BirthdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Birthday”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“CreditRemain”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Country”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“LiveCity”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“LiveAddr”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Post”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Phone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mobile {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.MobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Mobile”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.MobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QQUser {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.QQUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“QQUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.QQUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MSNUser {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.MSNUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“MSNUser”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.MSNUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Email”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipOccupation {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipOccupationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipOccupation”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipOccupationColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
