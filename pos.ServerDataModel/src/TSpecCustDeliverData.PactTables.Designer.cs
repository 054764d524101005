#pragma warning disable 1591

namespace pos.ServerDataModel {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {

        #region VSpecCard_statusDataTable
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VSpecCard_statusDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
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
                attribute2.FixedValue = "VSpecCard_statusDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        #endregion
        
        #region TSpecPactDataTable
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TSpecPactDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPactNo;
            
            private global::System.Data.DataColumn columnPactDate;
            
            private global::System.Data.DataColumn columnCurrYear;
            
            private global::System.Data.DataColumn columnCurrSea;
            
            private global::System.Data.DataColumn columnCurrMonth;
            
            private global::System.Data.DataColumn columnSelfCorp;
            
            private global::System.Data.DataColumn columnConsumerNo;
            
            private global::System.Data.DataColumn columnTrad;
            
            private global::System.Data.DataColumn columnArea;
            
            private global::System.Data.DataColumn columnComefrom;
            
            private global::System.Data.DataColumn columnConsumerName;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnRetailAmt;
            
            private global::System.Data.DataColumn columnFactAmt;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnMatFob;
            
            private global::System.Data.DataColumn columnArtiFob;
            
            private global::System.Data.DataColumn columnManualFob;
            
            private global::System.Data.DataColumn columnInfoFob;
            
            private global::System.Data.DataColumn columnTicketFob;
            
            private global::System.Data.DataColumn columnPrePay;
            
            private global::System.Data.DataColumn columnUnMark;
            
            private global::System.Data.DataColumn columnDressFob;
            
            private global::System.Data.DataColumn columnRiskAmt;
            
            private global::System.Data.DataColumn columnOtherAmt;
            
            private global::System.Data.DataColumn columnDeductRate;
            
            private global::System.Data.DataColumn columnDeductAmt;
            
            private global::System.Data.DataColumn columnInvoiceAmt;
            
            private global::System.Data.DataColumn columnIsPay;
            
            private global::System.Data.DataColumn columnDept;
            
            private global::System.Data.DataColumn columnDeptManager;
            
            private global::System.Data.DataColumn columnEmpNo;
            
            private global::System.Data.DataColumn columnEmpName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactDataTable() {
                this.TableName = "TSpecPact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecPactDataTable(global::System.Data.DataTable table) {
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
            protected TSpecPactDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PactNoColumn {
                get {
                    return this.columnPactNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PactDateColumn {
                get {
                    return this.columnPactDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrYearColumn {
                get {
                    return this.columnCurrYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrSeaColumn {
                get {
                    return this.columnCurrSea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrMonthColumn {
                get {
                    return this.columnCurrMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelfCorpColumn {
                get {
                    return this.columnSelfCorp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsumerNoColumn {
                get {
                    return this.columnConsumerNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradColumn {
                get {
                    return this.columnTrad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaColumn {
                get {
                    return this.columnArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComefromColumn {
                get {
                    return this.columnComefrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsumerNameColumn {
                get {
                    return this.columnConsumerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaxRateColumn {
                get {
                    return this.columnTaxRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailAmtColumn {
                get {
                    return this.columnRetailAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FactAmtColumn {
                get {
                    return this.columnFactAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MatFobColumn {
                get {
                    return this.columnMatFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArtiFobColumn {
                get {
                    return this.columnArtiFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManualFobColumn {
                get {
                    return this.columnManualFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InfoFobColumn {
                get {
                    return this.columnInfoFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TicketFobColumn {
                get {
                    return this.columnTicketFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrePayColumn {
                get {
                    return this.columnPrePay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnMarkColumn {
                get {
                    return this.columnUnMark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DressFobColumn {
                get {
                    return this.columnDressFob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RiskAmtColumn {
                get {
                    return this.columnRiskAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherAmtColumn {
                get {
                    return this.columnOtherAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeductRateColumn {
                get {
                    return this.columnDeductRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeductAmtColumn {
                get {
                    return this.columnDeductAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceAmtColumn {
                get {
                    return this.columnInvoiceAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPayColumn {
                get {
                    return this.columnIsPay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeptColumn {
                get {
                    return this.columnDept;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeptManagerColumn {
                get {
                    return this.columnDeptManager;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmpNoColumn {
                get {
                    return this.columnEmpNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmpNameColumn {
                get {
                    return this.columnEmpName;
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
            public TSpecPactRow this[int index] {
                get {
                    return ((TSpecPactRow)(this.Rows[index]));
                }
            }
            
            public event TSpecPactRowChangeEventHandler TSpecPactRowChanging;
            
            public event TSpecPactRowChangeEventHandler TSpecPactRowChanged;
            
            public event TSpecPactRowChangeEventHandler TSpecPactRowDeleting;
            
            public event TSpecPactRowChangeEventHandler TSpecPactRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSpecPactRow(TSpecPactRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactRow AddTSpecPactRow(string PactNo, System.DateTime PactDate, string CurrYear, string CurrSea, string CurrMonth, string SelfCorp, string ConsumerNo, string Trad, string Area, string Comefrom, string ConsumerName, decimal TaxRate, decimal RetailAmt, decimal FactAmt, decimal Discount, decimal MatFob, decimal ArtiFob, decimal ManualFob, decimal InfoFob, decimal TicketFob, decimal PrePay, decimal UnMark, decimal DressFob, decimal RiskAmt, decimal OtherAmt, decimal DeductRate, decimal DeductAmt, decimal InvoiceAmt, byte IsPay, string Dept, string DeptManager, string EmpNo, string EmpName) {
                TSpecPactRow rowTSpecPactRow = ((TSpecPactRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PactNo,
                        PactDate,
                        CurrYear,
                        CurrSea,
                        CurrMonth,
                        SelfCorp,
                        ConsumerNo,
                        Trad,
                        Area,
                        Comefrom,
                        ConsumerName,
                        TaxRate,
                        RetailAmt,
                        FactAmt,
                        Discount,
                        MatFob,
                        ArtiFob,
                        ManualFob,
                        InfoFob,
                        TicketFob,
                        PrePay,
                        UnMark,
                        DressFob,
                        RiskAmt,
                        OtherAmt,
                        DeductRate,
                        DeductAmt,
                        InvoiceAmt,
                        IsPay,
                        Dept,
                        DeptManager,
                        EmpNo,
                        EmpName};
                rowTSpecPactRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTSpecPactRow);
                return rowTSpecPactRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactRow FindByPactNo(string PactNo) {
                return ((TSpecPactRow)(this.Rows.Find(new object[] {
                            PactNo})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSpecPactDataTable cln = ((TSpecPactDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSpecPactDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPactNo = base.Columns["PactNo"];
                this.columnPactDate = base.Columns["PactDate"];
                this.columnCurrYear = base.Columns["CurrYear"];
                this.columnCurrSea = base.Columns["CurrSea"];
                this.columnCurrMonth = base.Columns["CurrMonth"];
                this.columnSelfCorp = base.Columns["SelfCorp"];
                this.columnConsumerNo = base.Columns["ConsumerNo"];
                this.columnTrad = base.Columns["Trad"];
                this.columnArea = base.Columns["Area"];
                this.columnComefrom = base.Columns["Comefrom"];
                this.columnConsumerName = base.Columns["ConsumerName"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnRetailAmt = base.Columns["RetailAmt"];
                this.columnFactAmt = base.Columns["FactAmt"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnMatFob = base.Columns["MatFob"];
                this.columnArtiFob = base.Columns["ArtiFob"];
                this.columnManualFob = base.Columns["ManualFob"];
                this.columnInfoFob = base.Columns["InfoFob"];
                this.columnTicketFob = base.Columns["TicketFob"];
                this.columnPrePay = base.Columns["PrePay"];
                this.columnUnMark = base.Columns["UnMark"];
                this.columnDressFob = base.Columns["DressFob"];
                this.columnRiskAmt = base.Columns["RiskAmt"];
                this.columnOtherAmt = base.Columns["OtherAmt"];
                this.columnDeductRate = base.Columns["DeductRate"];
                this.columnDeductAmt = base.Columns["DeductAmt"];
                this.columnInvoiceAmt = base.Columns["InvoiceAmt"];
                this.columnIsPay = base.Columns["IsPay"];
                this.columnDept = base.Columns["Dept"];
                this.columnDeptManager = base.Columns["DeptManager"];
                this.columnEmpNo = base.Columns["EmpNo"];
                this.columnEmpName = base.Columns["EmpName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPactNo = new global::System.Data.DataColumn("PactNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPactNo);
                this.columnPactDate = new global::System.Data.DataColumn("PactDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPactDate);
                this.columnCurrYear = new global::System.Data.DataColumn("CurrYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrYear);
                this.columnCurrSea = new global::System.Data.DataColumn("CurrSea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrSea);
                this.columnCurrMonth = new global::System.Data.DataColumn("CurrMonth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrMonth);
                this.columnSelfCorp = new global::System.Data.DataColumn("SelfCorp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelfCorp);
                this.columnConsumerNo = new global::System.Data.DataColumn("ConsumerNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerNo);
                this.columnTrad = new global::System.Data.DataColumn("Trad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrad);
                this.columnArea = new global::System.Data.DataColumn("Area", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnComefrom = new global::System.Data.DataColumn("Comefrom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComefrom);
                this.columnConsumerName = new global::System.Data.DataColumn("ConsumerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsumerName);
                this.columnTaxRate = new global::System.Data.DataColumn("TaxRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxRate);
                this.columnRetailAmt = new global::System.Data.DataColumn("RetailAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailAmt);
                this.columnFactAmt = new global::System.Data.DataColumn("FactAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactAmt);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnMatFob = new global::System.Data.DataColumn("MatFob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatFob);
                this.columnArtiFob = new global::System.Data.DataColumn("ArtiFob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArtiFob);
                this.columnManualFob = new global::System.Data.DataColumn("ManualFob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManualFob);
                this.columnInfoFob = new global::System.Data.DataColumn("InfoFob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfoFob);
                this.columnTicketFob = new global::System.Data.DataColumn("TicketFob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketFob);
                this.columnPrePay = new global::System.Data.DataColumn("PrePay", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrePay);
                this.columnUnMark = new global::System.Data.DataColumn("UnMark", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnMark);
                this.columnDressFob = new global::System.Data.DataColumn("DressFob", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDressFob);
                this.columnRiskAmt = new global::System.Data.DataColumn("RiskAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiskAmt);
                this.columnOtherAmt = new global::System.Data.DataColumn("OtherAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherAmt);
                this.columnDeductRate = new global::System.Data.DataColumn("DeductRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeductRate);
                this.columnDeductAmt = new global::System.Data.DataColumn("DeductAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeductAmt);
                this.columnInvoiceAmt = new global::System.Data.DataColumn("InvoiceAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceAmt);
                this.columnIsPay = new global::System.Data.DataColumn("IsPay", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPay);
                this.columnDept = new global::System.Data.DataColumn("Dept", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDept);
                this.columnDeptManager = new global::System.Data.DataColumn("DeptManager", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptManager);
                this.columnEmpNo = new global::System.Data.DataColumn("EmpNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpNo);
                this.columnEmpName = new global::System.Data.DataColumn("EmpName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPactNo}, true));
                this.columnPactNo.AllowDBNull = false;
                this.columnPactNo.Unique = true;
                this.columnPactNo.MaxLength = 20;
                this.columnPactDate.AllowDBNull = false;
                this.columnCurrYear.MaxLength = 20;
                this.columnCurrSea.MaxLength = 20;
                this.columnCurrMonth.MaxLength = 20;
                this.columnSelfCorp.AllowDBNull = false;
                this.columnSelfCorp.MaxLength = 255;
                this.columnConsumerNo.AllowDBNull = false;
                this.columnConsumerNo.MaxLength = 20;
                this.columnTrad.MaxLength = 255;
                this.columnArea.MaxLength = 20;
                this.columnComefrom.MaxLength = 255;
                this.columnConsumerName.AllowDBNull = false;
                this.columnConsumerName.MaxLength = 255;
                this.columnTaxRate.AllowDBNull = false;
                this.columnRetailAmt.AllowDBNull = false;
                this.columnFactAmt.AllowDBNull = false;
                this.columnDiscount.AllowDBNull = false;
                this.columnIsPay.AllowDBNull = false;
                this.columnDept.MaxLength = 50;
                this.columnDeptManager.MaxLength = 20;
                this.columnEmpNo.MaxLength = 20;
                this.columnEmpName.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactRow NewTSpecPactRow() {
                return ((TSpecPactRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSpecPactRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSpecPactRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TSpecPactRowChanged != null)) {
                    this.TSpecPactRowChanged(this, new TSpecPactRowChangeEvent(((TSpecPactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TSpecPactRowChanging != null)) {
                    this.TSpecPactRowChanging(this, new TSpecPactRowChangeEvent(((TSpecPactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TSpecPactRowDeleted != null)) {
                    this.TSpecPactRowDeleted(this, new TSpecPactRowChangeEvent(((TSpecPactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TSpecPactRowDeleting != null)) {
                    this.TSpecPactRowDeleting(this, new TSpecPactRowChangeEvent(((TSpecPactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTSpecPactRow(TSpecPactRow row) {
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
                attribute2.FixedValue = "TSpecPactDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
