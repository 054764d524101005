namespace pos.WinWSProxy.TSpecCustDeliverWS {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    public partial class TSpecCustDeliverData : System.Data.DataSet {
        public partial class TDefStyleDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            public event TDefStyleRowChangeEventHandler TDefStyleRowDeleting;
            
            public event TDefStyleRowChangeEventHandler TDefStyleRowDeleted;

            [DebuggerNonUserCodeAttribute()]
            public void AddTDefStyleRow(TDefStyleRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public TDefStyleRow AddTDefStyleRow(string Style, string StyleName, double DPrice, string Unit, string ClrGId, string SizeGId, string SerialNo, string OuterNo, string AssNo, string Remark, short RuleId, string Attrib1, string Attrib2, string Attrib4, string Attrib3, string Attrib5, string Attrib6, string Attrib7, string Attrib8, string Attrib9, string Attrib10, string Attrib11, string Attrib12, string Attrib13, string Attrib14, string Attrib15, string Attrib16, string Attrib17, string Attrib18, string Attrib19, string Attrib20, string Brand, string Series, string Breed, string TempletId, double Fob, System.DateTime MarketDate, string ProvideId, double FFob, string Currency, double ExRate, string OutStuff, string InStuff, string FitStuff, string FillStuff, string ProductStd, byte[] RowVers, double PPrice, string sea, string yearno) {
                TDefStyleRow rowTDefStyleRow = ((TDefStyleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Style,
                        StyleName,
                        DPrice,
                        Unit,
                        ClrGId,
                        SizeGId,
                        SerialNo,
                        OuterNo,
                        AssNo,
                        Remark,
                        RuleId,
                        Attrib1,
                        Attrib2,
                        Attrib4,
                        Attrib3,
                        Attrib5,
                        Attrib6,
                        Attrib7,
                        Attrib8,
                        Attrib9,
                        Attrib10,
                        Attrib11,
                        Attrib12,
                        Attrib13,
                        Attrib14,
                        Attrib15,
                        Attrib16,
                        Attrib17,
                        Attrib18,
                        Attrib19,
                        Attrib20,
                        Brand,
                        Series,
                        Breed,
                        TempletId,
                        Fob,
                        MarketDate,
                        ProvideId,
                        FFob,
                        Currency,
                        ExRate,
                        OutStuff,
                        InStuff,
                        FitStuff,
                        FillStuff,
                        ProductStd,
                        RowVers,
                        PPrice,
                        sea,
                        yearno};
                rowTDefStyleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefStyleRow);
                return rowTDefStyleRow;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public TDefStyleRow FindByStyle(string Style) {
                return ((TDefStyleRow)(this.Rows.Find(new object[] {
                            Style})));
            }
            
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                TDefStyleDataTable cln = ((TDefStyleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new TDefStyleDataTable();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStyle = base.Columns["Style"];
                this.columnStyleName = base.Columns["StyleName"];
                this.columnDPrice = base.Columns["DPrice"];
                this.columnUnit = base.Columns["Unit"];
                this.columnClrGId = base.Columns["ClrGId"];
                this.columnSizeGId = base.Columns["SizeGId"];
                this.columnSerialNo = base.Columns["SerialNo"];
                this.columnOuterNo = base.Columns["OuterNo"];
                this.columnAssNo = base.Columns["AssNo"];
                this.columnRemark = base.Columns["Remark"];
                this.columnRuleId = base.Columns["RuleId"];
                this.columnAttrib1 = base.Columns["Attrib1"];
                this.columnAttrib2 = base.Columns["Attrib2"];
                this.columnAttrib4 = base.Columns["Attrib4"];
                this.columnAttrib3 = base.Columns["Attrib3"];
                this.columnAttrib5 = base.Columns["Attrib5"];
                this.columnAttrib6 = base.Columns["Attrib6"];
                this.columnAttrib7 = base.Columns["Attrib7"];
                this.columnAttrib8 = base.Columns["Attrib8"];
                this.columnAttrib9 = base.Columns["Attrib9"];
                this.columnAttrib10 = base.Columns["Attrib10"];
                this.columnAttrib11 = base.Columns["Attrib11"];
                this.columnAttrib12 = base.Columns["Attrib12"];
                this.columnAttrib13 = base.Columns["Attrib13"];
                this.columnAttrib14 = base.Columns["Attrib14"];
                this.columnAttrib15 = base.Columns["Attrib15"];
                this.columnAttrib16 = base.Columns["Attrib16"];
                this.columnAttrib17 = base.Columns["Attrib17"];
                this.columnAttrib18 = base.Columns["Attrib18"];
                this.columnAttrib19 = base.Columns["Attrib19"];
                this.columnAttrib20 = base.Columns["Attrib20"];
                this.columnBrand = base.Columns["Brand"];
                this.columnSeries = base.Columns["Series"];
                this.columnBreed = base.Columns["Breed"];
                this.columnTempletId = base.Columns["TempletId"];
                this.columnFob = base.Columns["Fob"];
                this.columnMarketDate = base.Columns["MarketDate"];
                this.columnProvideId = base.Columns["ProvideId"];
                this.columnFFob = base.Columns["FFob"];
                this.columnCurrency = base.Columns["Currency"];
                this.columnExRate = base.Columns["ExRate"];
                this.columnOutStuff = base.Columns["OutStuff"];
                this.columnInStuff = base.Columns["InStuff"];
                this.columnFitStuff = base.Columns["FitStuff"];
                this.columnFillStuff = base.Columns["FillStuff"];
                this.columnProductStd = base.Columns["ProductStd"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnPPrice = base.Columns["PPrice"];
                this.columnsea = base.Columns["sea"];
                this.columnyearno = base.Columns["yearno"];
            }
            
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStyle = new System.Data.DataColumn("Style", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnStyleName = new System.Data.DataColumn("StyleName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleName);
                this.columnDPrice = new System.Data.DataColumn("DPrice", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPrice);
                this.columnUnit = new System.Data.DataColumn("Unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnClrGId = new System.Data.DataColumn("ClrGId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnClrGId);
                this.columnSizeGId = new System.Data.DataColumn("SizeGId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeGId);
                this.columnSerialNo = new System.Data.DataColumn("SerialNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
                this.columnOuterNo = new System.Data.DataColumn("OuterNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOuterNo);
                this.columnAssNo = new System.Data.DataColumn("AssNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssNo);
                this.columnRemark = new System.Data.DataColumn("Remark", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnRuleId = new System.Data.DataColumn("RuleId", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleId);
                this.columnAttrib1 = new System.Data.DataColumn("Attrib1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib1);
                this.columnAttrib2 = new System.Data.DataColumn("Attrib2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib2);
                this.columnAttrib4 = new System.Data.DataColumn("Attrib4", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib4);
                this.columnAttrib3 = new System.Data.DataColumn("Attrib3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib3);
                this.columnAttrib5 = new System.Data.DataColumn("Attrib5", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib5);
                this.columnAttrib6 = new System.Data.DataColumn("Attrib6", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib6);
                this.columnAttrib7 = new System.Data.DataColumn("Attrib7", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib7);
                this.columnAttrib8 = new System.Data.DataColumn("Attrib8", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib8);
                this.columnAttrib9 = new System.Data.DataColumn("Attrib9", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib9);
                this.columnAttrib10 = new System.Data.DataColumn("Attrib10", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib10);
                this.columnAttrib11 = new System.Data.DataColumn("Attrib11", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib11);
                this.columnAttrib12 = new System.Data.DataColumn("Attrib12", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib12);
                this.columnAttrib13 = new System.Data.DataColumn("Attrib13", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib13);
                this.columnAttrib14 = new System.Data.DataColumn("Attrib14", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib14);
                this.columnAttrib15 = new System.Data.DataColumn("Attrib15", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib15);
                this.columnAttrib16 = new System.Data.DataColumn("Attrib16", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib16);
                this.columnAttrib17 = new System.Data.DataColumn("Attrib17", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib17);
                this.columnAttrib18 = new System.Data.DataColumn("Attrib18", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib18);
                this.columnAttrib19 = new System.Data.DataColumn("Attrib19", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib19);
                this.columnAttrib20 = new System.Data.DataColumn("Attrib20", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib20);
                this.columnBrand = new System.Data.DataColumn("Brand", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnSeries = new System.Data.DataColumn("Series", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnBreed = new System.Data.DataColumn("Breed", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreed);
                this.columnTempletId = new System.Data.DataColumn("TempletId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempletId);
                this.columnFob = new System.Data.DataColumn("Fob", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFob);
                this.columnMarketDate = new System.Data.DataColumn("MarketDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketDate);
                this.columnProvideId = new System.Data.DataColumn("ProvideId", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvideId);
                this.columnFFob = new System.Data.DataColumn("FFob", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFFob);
                this.columnCurrency = new System.Data.DataColumn("Currency", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrency);
                this.columnExRate = new System.Data.DataColumn("ExRate", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExRate);
                this.columnOutStuff = new System.Data.DataColumn("OutStuff", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutStuff);
                this.columnInStuff = new System.Data.DataColumn("InStuff", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInStuff);
                this.columnFitStuff = new System.Data.DataColumn("FitStuff", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFitStuff);
                this.columnFillStuff = new System.Data.DataColumn("FillStuff", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFillStuff);
                this.columnProductStd = new System.Data.DataColumn("ProductStd", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductStd);
                this.columnRowVers = new System.Data.DataColumn("RowVers", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                this.columnPPrice = new System.Data.DataColumn("PPrice", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPrice);
                this.columnsea = new System.Data.DataColumn("sea", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsea);
                this.columnyearno = new System.Data.DataColumn("yearno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnyearno);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnStyle}, true));
                this.columnStyle.AllowDBNull = false;
                this.columnStyle.Unique = true;
                this.columnStyle.MaxLength = 20;
                this.columnStyleName.AllowDBNull = false;
                this.columnStyleName.MaxLength = 255;
                this.columnUnit.MaxLength = 20;
                this.columnClrGId.AllowDBNull = false;
                this.columnClrGId.MaxLength = 20;
                this.columnSizeGId.AllowDBNull = false;
                this.columnSizeGId.MaxLength = 20;
                this.columnSerialNo.MaxLength = 20;
                this.columnOuterNo.MaxLength = 20;
                this.columnAssNo.MaxLength = 20;
                this.columnRemark.MaxLength = 255;
                this.columnRuleId.AllowDBNull = false;
                this.columnAttrib1.MaxLength = 20;
                this.columnAttrib2.MaxLength = 20;
                this.columnAttrib4.MaxLength = 20;
                this.columnAttrib3.MaxLength = 20;
                this.columnAttrib5.MaxLength = 20;
                this.columnAttrib6.MaxLength = 20;
                this.columnAttrib7.MaxLength = 20;
                this.columnAttrib8.MaxLength = 20;
                this.columnAttrib9.MaxLength = 20;
                this.columnAttrib10.MaxLength = 20;
                this.columnAttrib11.MaxLength = 20;
                this.columnAttrib12.MaxLength = 20;
                this.columnAttrib13.MaxLength = 20;
                this.columnAttrib14.MaxLength = 20;
                this.columnAttrib15.MaxLength = 20;
                this.columnAttrib16.MaxLength = 20;
                this.columnAttrib17.MaxLength = 20;
                this.columnAttrib18.MaxLength = 20;
                this.columnAttrib19.MaxLength = 20;
                this.columnAttrib20.MaxLength = 20;
                this.columnBrand.ReadOnly = true;
                this.columnBrand.MaxLength = 20;
                this.columnSeries.ReadOnly = true;
                this.columnSeries.MaxLength = 20;
                this.columnBreed.ReadOnly = true;
                this.columnBreed.MaxLength = 20;
                this.columnTempletId.MaxLength = 20;
                this.columnProvideId.MaxLength = 20;
                this.columnCurrency.MaxLength = 20;
                this.columnOutStuff.MaxLength = 255;
                this.columnInStuff.MaxLength = 255;
                this.columnFitStuff.MaxLength = 255;
                this.columnFillStuff.MaxLength = 255;
                this.columnProductStd.MaxLength = 50;
                this.columnRowVers.ReadOnly = true;
                this.columnsea.ReadOnly = true;
                this.columnsea.MaxLength = 20;
                this.columnyearno.ReadOnly = true;
                this.columnyearno.MaxLength = 20;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public TDefStyleRow NewTDefStyleRow() {
                return ((TDefStyleRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new TDefStyleRow(builder);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TDefStyleRow);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefStyleRowChanged != null)) {
                    this.TDefStyleRowChanged(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefStyleRowChanging != null)) {
                    this.TDefStyleRowChanging(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefStyleRowDeleted != null)) {
                    this.TDefStyleRowDeleted(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefStyleRowDeleting != null)) {
                    this.TDefStyleRowDeleting(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void RemoveTDefStyleRow(TDefStyleRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
                xs.Add(ds.GetSchemaSerializable());
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefStyleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Serializable()]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TDefSkuDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            private System.Data.DataColumn columnSku;
            
            private System.Data.DataColumn columnStyle;
            
            private System.Data.DataColumn columnClrGrp;
            
            private System.Data.DataColumn columnClr;
            
            private System.Data.DataColumn columnSize;
            
            private System.Data.DataColumn columnClrName;
            
            private System.Data.DataColumn columnSizeName;
            
            private System.Data.DataColumn columnPName;
            
            private System.Data.DataColumn columnForCode;
            
            private System.Data.DataColumn columnSkuOut;
            
            private System.Data.DataColumn columnPrintSku;
            
            private System.Data.DataColumn columnRowVers;
            
            [DebuggerNonUserCodeAttribute()]
            public TDefSkuDataTable() {
                this.TableName = "TDefSku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal TDefSkuDataTable(System.Data.DataTable table) {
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
            
            [DebuggerNonUserCodeAttribute()]
            protected TDefSkuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SkuColumn {
                get {
                    return this.columnSku;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ClrGrpColumn {
                get {
                    return this.columnClrGrp;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ClrColumn {
                get {
                    return this.columnClr;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ClrNameColumn {
                get {
                    return this.columnClrName;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SizeNameColumn {
                get {
                    return this.columnSizeName;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn PNameColumn {
                get {
                    return this.columnPName;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ForCodeColumn {
                get {
                    return this.columnForCode;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SkuOutColumn {
                get {
                    return this.columnSkuOut;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn PrintSkuColumn {
                get {
                    return this.columnPrintSku;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public TDefSkuRow this[int index] {
                get {
                    return ((TDefSkuRow)(this.Rows[index]));
                }
            }
            
            public event TDefSkuRowChangeEventHandler TDefSkuRowChanging;
            
            public event TDefSkuRowChangeEventHandler TDefSkuRowChanged;
            
            public event TDefSkuRowChangeEventHandler TDefSkuRowDeleting;
            
            public event TDefSkuRowChangeEventHandler TDefSkuRowDeleted;
            
            [DebuggerNonUserCodeAttribute()]
            public void AddTDefSkuRow(TDefSkuRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public TDefSkuRow AddTDefSkuRow(string Sku, string Style, string ClrGrp, string Clr, string Size, string ClrName, string SizeName, string PName, string ForCode, string SkuOut, string PrintSku, byte[] RowVers) {
                TDefSkuRow rowTDefSkuRow = ((TDefSkuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Sku,
                        Style,
                        ClrGrp,
                        Clr,
                        Size,
                        ClrName,
                        SizeName,
                        PName,
                        ForCode,
                        SkuOut,
                        PrintSku,
                        RowVers};
                rowTDefSkuRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefSkuRow);
                return rowTDefSkuRow;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public TDefSkuRow FindBySku(string Sku) {
                return ((TDefSkuRow)(this.Rows.Find(new object[] {
                            Sku})));
            }
            
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
}
