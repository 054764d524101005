#pragma warning disable 1591

namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MyBillRetailData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MyBillRetailData : global::System.Data.DataSet {
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMasterId;

            private global::System.Data.DataColumn columnBillDate;

            private global::System.Data.DataColumn columnStore;

            private global::System.Data.DataColumn columnVipNo;

            private global::System.Data.DataColumn columnPayWay;

            private global::System.Data.DataColumn columnPayAmount;

            private global::System.Data.DataColumn columnTicketAmount;

            private global::System.Data.DataColumn columnTPayAmount;

            private global::System.Data.DataColumn columnHangUp;

            private global::System.Data.DataColumn columnOpr;

            private global::System.Data.DataColumn columnOpDate;

            private global::System.Data.DataColumn columnAccepter;

            private global::System.Data.DataColumn columnAcceptDate;

            private global::System.Data.DataColumn columnCharger;

            private global::System.Data.DataColumn columnChargeDate;

            private global::System.Data.DataColumn columnAccepted;

            private global::System.Data.DataColumn columnCharged;

            private global::System.Data.DataColumn columnAbolished;

            private global::System.Data.DataColumn columnRemark;

            private global::System.Data.DataColumn columnTransState;

            private global::System.Data.DataColumn columnRefNo;

            private global::System.Data.DataColumn columnTicketFAmount;

            private global::System.Data.DataColumn columnDisModified;

            private global::System.Data.DataColumn columnPicker;

            private global::System.Data.DataColumn columnPickDate;

            private global::System.Data.DataColumn columnPicked;

            private global::System.Data.DataColumn columnManager;

            private global::System.Data.DataColumn columnMyHour;

            private global::System.Data.DataColumn columnMyMinute;

            private global::System.Data.DataColumn columnMySecond;

            private global::System.Data.DataColumn columnRetailType;

            private global::System.Data.DataColumn columnChecked;

            private global::System.Data.DataColumn columnChecker;

            private global::System.Data.DataColumn columncheckdate;

            private global::System.Data.DataColumn columnindate;

            private global::System.Data.DataColumn columnModBillDate;

            private global::System.Data.DataColumn columnTryOnCustomerId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailDataTable() {
                this.TableName = "TBusRetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDataTable(global::System.Data.DataTable table) {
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
            protected TBusRetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillDateColumn {
                get {
                    return this.columnBillDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipNoColumn {
                get {
                    return this.columnVipNo;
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
            public global::System.Data.DataColumn TicketAmountColumn {
                get {
                    return this.columnTicketAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TPayAmountColumn {
                get {
                    return this.columnTPayAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HangUpColumn {
                get {
                    return this.columnHangUp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OprColumn {
                get {
                    return this.columnOpr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpDateColumn {
                get {
                    return this.columnOpDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccepterColumn {
                get {
                    return this.columnAccepter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptDateColumn {
                get {
                    return this.columnAcceptDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargerColumn {
                get {
                    return this.columnCharger;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargeDateColumn {
                get {
                    return this.columnChargeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptedColumn {
                get {
                    return this.columnAccepted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargedColumn {
                get {
                    return this.columnCharged;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbolishedColumn {
                get {
                    return this.columnAbolished;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransStateColumn {
                get {
                    return this.columnTransState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefNoColumn {
                get {
                    return this.columnRefNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TicketFAmountColumn {
                get {
                    return this.columnTicketFAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisModifiedColumn {
                get {
                    return this.columnDisModified;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PickerColumn {
                get {
                    return this.columnPicker;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PickDateColumn {
                get {
                    return this.columnPickDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PickedColumn {
                get {
                    return this.columnPicked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManagerColumn {
                get {
                    return this.columnManager;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyHourColumn {
                get {
                    return this.columnMyHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyMinuteColumn {
                get {
                    return this.columnMyMinute;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MySecondColumn {
                get {
                    return this.columnMySecond;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailTypeColumn {
                get {
                    return this.columnRetailType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckedColumn {
                get {
                    return this.columnChecked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckerColumn {
                get {
                    return this.columnChecker;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn checkdateColumn {
                get {
                    return this.columncheckdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indateColumn {
                get {
                    return this.columnindate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModBillDateColumn {
                get {
                    return this.columnModBillDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TryOnCustomerIdColumn {
                get {
                    return this.columnTryOnCustomerId;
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
            public TBusRetailRow AddTBusRetailRow(string MasterId, string BillDate, string Store, string VipNo, short PayWay, double PayAmount, double TicketAmount, double TPayAmount, byte HangUp, string Opr, System.DateTime OpDate, string Accepter, System.DateTime AcceptDate, string Charger, System.DateTime ChargeDate, byte Accepted, byte Charged, byte Abolished, string Remark, short TransState, string RefNo, double TicketFAmount, short DisModified, string Picker, System.DateTime PickDate, byte Picked, string Manager, string MyHour, string MyMinute, string MySecond, byte RetailType, bool Checked, string Checker, System.DateTime checkdate, string indate, bool ModBillDate, string TryOnCustomerId) {
                TBusRetailRow rowTBusRetailRow = ((TBusRetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MasterId,
                        BillDate,
                        Store,
                        VipNo,
                        PayWay,
                        PayAmount,
                        TicketAmount,
                        TPayAmount,
                        HangUp,
                        Opr,
                        OpDate,
                        Accepter,
                        AcceptDate,
                        Charger,
                        ChargeDate,
                        Accepted,
                        Charged,
                        Abolished,
                        Remark,
                        TransState,
                        RefNo,
                        TicketFAmount,
                        DisModified,
                        Picker,
                        PickDate,
                        Picked,
                        Manager,
                        MyHour,
                        MyMinute,
                        MySecond,
                        RetailType,
                        Checked,
                        Checker,
                        checkdate,
                        indate,
                        ModBillDate,
                        TryOnCustomerId};
                rowTBusRetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTBusRetailRow);
                return rowTBusRetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailRow FindByMasterId(string MasterId) {
                return ((TBusRetailRow)(this.Rows.Find(new object[] {
                            MasterId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TBusRetailDataTable cln = ((TBusRetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TBusRetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMasterId = base.Columns["MasterId"];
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
                this.columnAccepter = base.Columns["Accepter"];
                this.columnAcceptDate = base.Columns["AcceptDate"];
                this.columnCharger = base.Columns["Charger"];
                this.columnChargeDate = base.Columns["ChargeDate"];
                this.columnAccepted = base.Columns["Accepted"];
                this.columnCharged = base.Columns["Charged"];
                this.columnAbolished = base.Columns["Abolished"];
                this.columnRemark = base.Columns["Remark"];
                this.columnTransState = base.Columns["TransState"];
                this.columnRefNo = base.Columns["RefNo"];
                this.columnTicketFAmount = base.Columns["TicketFAmount"];
                this.columnDisModified = base.Columns["DisModified"];
                this.columnPicker = base.Columns["Picker"];
                this.columnPickDate = base.Columns["PickDate"];
                this.columnPicked = base.Columns["Picked"];
                this.columnManager = base.Columns["Manager"];
                this.columnMyHour = base.Columns["MyHour"];
                this.columnMyMinute = base.Columns["MyMinute"];
                this.columnMySecond = base.Columns["MySecond"];
                this.columnRetailType = base.Columns["RetailType"];
                this.columnChecked = base.Columns["Checked"];
                this.columnChecker = base.Columns["Checker"];
                this.columncheckdate = base.Columns["checkdate"];
                this.columnindate = base.Columns["indate"];
                this.columnModBillDate = base.Columns["ModBillDate"];
                this.columnTryOnCustomerId = base.Columns["TryOnCustomerId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMasterId = new global::System.Data.DataColumn("MasterId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnBillDate = new global::System.Data.DataColumn("BillDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillDate);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnVipNo = new global::System.Data.DataColumn("VipNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipNo);
                this.columnPayWay = new global::System.Data.DataColumn("PayWay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayWay);
                this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnTicketAmount = new global::System.Data.DataColumn("TicketAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketAmount);
                this.columnTPayAmount = new global::System.Data.DataColumn("TPayAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTPayAmount);
                this.columnHangUp = new global::System.Data.DataColumn("HangUp", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHangUp);
                this.columnOpr = new global::System.Data.DataColumn("Opr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpr);
                this.columnOpDate = new global::System.Data.DataColumn("OpDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpDate);
                this.columnAccepter = new global::System.Data.DataColumn("Accepter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccepter);
                this.columnAcceptDate = new global::System.Data.DataColumn("AcceptDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptDate);
                this.columnCharger = new global::System.Data.DataColumn("Charger", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharger);
                this.columnChargeDate = new global::System.Data.DataColumn("ChargeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargeDate);
                this.columnAccepted = new global::System.Data.DataColumn("Accepted", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccepted);
                this.columnCharged = new global::System.Data.DataColumn("Charged", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharged);
                this.columnAbolished = new global::System.Data.DataColumn("Abolished", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbolished);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnTransState = new global::System.Data.DataColumn("TransState", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransState);
                this.columnRefNo = new global::System.Data.DataColumn("RefNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefNo);
                this.columnTicketFAmount = new global::System.Data.DataColumn("TicketFAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketFAmount);
                this.columnDisModified = new global::System.Data.DataColumn("DisModified", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisModified);
                this.columnPicker = new global::System.Data.DataColumn("Picker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicker);
                this.columnPickDate = new global::System.Data.DataColumn("PickDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPickDate);
                this.columnPicked = new global::System.Data.DataColumn("Picked", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPicked);
                this.columnManager = new global::System.Data.DataColumn("Manager", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManager);
                this.columnMyHour = new global::System.Data.DataColumn("MyHour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyHour);
                this.columnMyMinute = new global::System.Data.DataColumn("MyMinute", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyMinute);
                this.columnMySecond = new global::System.Data.DataColumn("MySecond", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMySecond);
                this.columnRetailType = new global::System.Data.DataColumn("RetailType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailType);
                this.columnChecked = new global::System.Data.DataColumn("Checked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnChecker = new global::System.Data.DataColumn("Checker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecker);
                this.columncheckdate = new global::System.Data.DataColumn("checkdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheckdate);
                this.columnindate = new global::System.Data.DataColumn("indate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindate);
                this.columnModBillDate = new global::System.Data.DataColumn("ModBillDate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModBillDate);
                this.columnTryOnCustomerId = new global::System.Data.DataColumn("TryOnCustomerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTryOnCustomerId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMasterId}, true));
                this.columnMasterId.AllowDBNull = false;
                this.columnMasterId.Unique = true;
                this.columnMasterId.MaxLength = 20;
                this.columnBillDate.AllowDBNull = false;
                this.columnBillDate.MaxLength = 10;
                this.columnStore.AllowDBNull = false;
                this.columnStore.MaxLength = 20;
                this.columnVipNo.MaxLength = 20;
                this.columnPayWay.AllowDBNull = false;
                this.columnHangUp.AllowDBNull = false;
                this.columnOpr.AllowDBNull = false;
                this.columnOpr.MaxLength = 20;
                this.columnOpDate.AllowDBNull = false;
                this.columnAccepter.ReadOnly = true;
                this.columnAccepter.MaxLength = 20;
                this.columnAcceptDate.ReadOnly = true;
                this.columnCharger.MaxLength = 20;
                this.columnAccepted.ReadOnly = true;
                this.columnCharged.AllowDBNull = false;
                this.columnAbolished.AllowDBNull = false;
                this.columnRemark.MaxLength = 255;
                this.columnTransState.AllowDBNull = false;
                this.columnRefNo.MaxLength = 20;
                this.columnDisModified.AllowDBNull = false;
                this.columnPicker.ReadOnly = true;
                this.columnPicker.MaxLength = 20;
                this.columnPickDate.ReadOnly = true;
                this.columnPicked.ReadOnly = true;
                this.columnManager.MaxLength = 20;
                this.columnMyHour.MaxLength = 2;
                this.columnMyMinute.MaxLength = 2;
                this.columnMySecond.MaxLength = 2;
                this.columnRetailType.AllowDBNull = false;
                this.columnChecker.MaxLength = 20;
                this.columnindate.MaxLength = 10;
                this.columnModBillDate.AllowDBNull = false;
                this.columnTryOnCustomerId.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBusRetailRow NewTBusRetailRow() {
                return ((TBusRetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TBusRetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TBusRetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TBusRetailRowChanged != null)) {
                    this.TBusRetailRowChanged(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TBusRetailRowChanging != null)) {
                    this.TBusRetailRowChanging(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TBusRetailRowDeleted != null)) {
                    this.TBusRetailRowDeleted(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TBusRetailRowDeleting != null)) {
                    this.TBusRetailRowDeleting(this, new TBusRetailRowChangeEvent(((TBusRetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTBusRetailRow(TBusRetailRow row) {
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
                attribute2.FixedValue = "TBusRetailDataTable";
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
    }
}

#pragma warning restore 1591
