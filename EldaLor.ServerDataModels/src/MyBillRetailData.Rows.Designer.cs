#pragma warning disable 1591

namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MyBillRetailData : global::System.Data.DataSet {
        public partial class TBusRetailDtDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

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
                attribute2.FixedValue = "TBusRetailDtDataTable";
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
        public class VDefSkuStatusRow : global::System.Data.DataRow {
            
            private VDefSkuStatusDataTable tableVDefSkuStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VDefSkuStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVDefSkuStatus = ((VDefSkuStatusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SkuStatus {
                get {
                    return ((int)(this[this.tableVDefSkuStatus.SkuStatusColumn]));
                }
                set {
                    this[this.tableVDefSkuStatus.SkuStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkuStatusName {
                get {
                    return ((string)(this[this.tableVDefSkuStatus.SkuStatusNameColumn]));
                }
                set {
                    this[this.tableVDefSkuStatus.SkuStatusNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStoreMonTgtRow : global::System.Data.DataRow {
            
            private TDefStoreMonTgtDataTable tableTDefStoreMonTgt;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStoreMonTgtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefStoreMonTgt = ((TDefStoreMonTgtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FlowNo {
                get {
                    return ((decimal)(this[this.tableTDefStoreMonTgt.FlowNoColumn]));
                }
                set {
                    this[this.tableTDefStoreMonTgt.FlowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    return ((string)(this[this.tableTDefStoreMonTgt.StoreColumn]));
                }
                set {
                    this[this.tableTDefStoreMonTgt.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TMonth {
                get {
                    return ((string)(this[this.tableTDefStoreMonTgt.TMonthColumn]));
                }
                set {
                    this[this.tableTDefStoreMonTgt.TMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TTarget {
                get {
                    return ((double)(this[this.tableTDefStoreMonTgt.TTargetColumn]));
                }
                set {
                    this[this.tableTDefStoreMonTgt.TTargetColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStoreDayTgtRow : global::System.Data.DataRow {
            
            private TDefStoreDayTgtDataTable tableTDefStoreDayTgt;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStoreDayTgtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefStoreDayTgt = ((TDefStoreDayTgtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FlowNo {
                get {
                    return ((decimal)(this[this.tableTDefStoreDayTgt.FlowNoColumn]));
                }
                set {
                    this[this.tableTDefStoreDayTgt.FlowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    return ((string)(this[this.tableTDefStoreDayTgt.StoreColumn]));
                }
                set {
                    this[this.tableTDefStoreDayTgt.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TDay {
                get {
                    return ((string)(this[this.tableTDefStoreDayTgt.TDayColumn]));
                }
                set {
                    this[this.tableTDefStoreDayTgt.TDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TTarget {
                get {
                    return ((double)(this[this.tableTDefStoreDayTgt.TTargetColumn]));
                }
                set {
                    this[this.tableTDefStoreDayTgt.TTargetColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBusRetailDtPwRow : global::System.Data.DataRow {
            
            private TBusRetailDtPwDataTable tableTBusRetailDtPw;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtPwRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBusRetailDtPw = ((TBusRetailDtPwDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FlowNo {
                get {
                    return ((decimal)(this[this.tableTBusRetailDtPw.FlowNoColumn]));
                }
                set {
                    this[this.tableTBusRetailDtPw.FlowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDtPw.MasterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDtPw”中列“MasterId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDtPw.MasterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Line {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDtPw.LineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDtPw”中列“Line”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDtPw.LineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    return ((short)(this[this.tableTBusRetailDtPw.PayWayColumn]));
                }
                set {
                    this[this.tableTBusRetailDtPw.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableTBusRetailDtPw.PayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDtPw”中列“PayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDtPw.PayAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrePayId {
                get {
                    return ((string)(this[this.tableTBusRetailDtPw.PrePayIdColumn]));
                }
                set {
                    this[this.tableTBusRetailDtPw.PrePayIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterIdNull() {
                return this.IsNull(this.tableTBusRetailDtPw.MasterIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterIdNull() {
                this[this.tableTBusRetailDtPw.MasterIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineNull() {
                return this.IsNull(this.tableTBusRetailDtPw.LineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineNull() {
                this[this.tableTBusRetailDtPw.LineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableTBusRetailDtPw.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                this[this.tableTBusRetailDtPw.PayAmountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailRow : global::System.Data.DataRow {
            
            private TBusRetailDataTable tableTBusRetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBusRetail = ((TBusRetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    return ((string)(this[this.tableTBusRetail.MasterIdColumn]));
                }
                set {
                    this[this.tableTBusRetail.MasterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillDate {
                get {
                    return ((string)(this[this.tableTBusRetail.BillDateColumn]));
                }
                set {
                    this[this.tableTBusRetail.BillDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    return ((string)(this[this.tableTBusRetail.StoreColumn]));
                }
                set {
                    this[this.tableTBusRetail.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipNo {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.VipNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“VipNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.VipNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    return ((short)(this[this.tableTBusRetail.PayWayColumn]));
                }
                set {
                    this[this.tableTBusRetail.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PayAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.PayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“PayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PayAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TicketAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TicketAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TicketAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TicketAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TPayAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TPayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TPayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TPayAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HangUp {
                get {
                    return ((byte)(this[this.tableTBusRetail.HangUpColumn]));
                }
                set {
                    this[this.tableTBusRetail.HangUpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opr {
                get {
                    return ((string)(this[this.tableTBusRetail.OprColumn]));
                }
                set {
                    this[this.tableTBusRetail.OprColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OpDate {
                get {
                    return ((global::System.DateTime)(this[this.tableTBusRetail.OpDateColumn]));
                }
                set {
                    this[this.tableTBusRetail.OpDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Accepter {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.AccepterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Accepter”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AccepterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AcceptDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusRetail.AcceptDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“AcceptDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AcceptDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Charger {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.ChargerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Charger”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ChargeDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusRetail.ChargeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“ChargeDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ChargeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Accepted {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.AcceptedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Accepted”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.AcceptedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Charged {
                get {
                    return ((byte)(this[this.tableTBusRetail.ChargedColumn]));
                }
                set {
                    this[this.tableTBusRetail.ChargedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Abolished {
                get {
                    return ((byte)(this[this.tableTBusRetail.AbolishedColumn]));
                }
                set {
                    this[this.tableTBusRetail.AbolishedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Remark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TransState {
                get {
                    return ((short)(this[this.tableTBusRetail.TransStateColumn]));
                }
                set {
                    this[this.tableTBusRetail.TransStateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefNo {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.RefNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“RefNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.RefNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TicketFAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetail.TicketFAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TicketFAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TicketFAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DisModified {
                get {
                    return ((short)(this[this.tableTBusRetail.DisModifiedColumn]));
                }
                set {
                    this[this.tableTBusRetail.DisModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Picker {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.PickerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Picker”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PickerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PickDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusRetail.PickDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“PickDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PickDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Picked {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetail.PickedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Picked”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.PickedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Manager {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.ManagerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Manager”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.ManagerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MyHour {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MyHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MyHour”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MyHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MyMinute {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MyMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MyMinute”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MyMinuteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MySecond {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.MySecondColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“MySecond”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.MySecondColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RetailType {
                get {
                    return ((byte)(this[this.tableTBusRetail.RetailTypeColumn]));
                }
                set {
                    this[this.tableTBusRetail.RetailTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Checked {
                get {
                    try {
                        return ((bool)(this[this.tableTBusRetail.CheckedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Checked”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Checker {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.CheckerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“Checker”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.CheckerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime checkdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTBusRetail.checkdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“checkdate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.checkdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string indate {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.indateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“indate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.indateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ModBillDate {
                get {
                    return ((bool)(this[this.tableTBusRetail.ModBillDateColumn]));
                }
                set {
                    this[this.tableTBusRetail.ModBillDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TryOnCustomerId {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetail.TryOnCustomerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetail”中列“TryOnCustomerId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetail.TryOnCustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipNoNull() {
                return this.IsNull(this.tableTBusRetail.VipNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipNoNull() {
                this[this.tableTBusRetail.VipNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableTBusRetail.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                this[this.tableTBusRetail.PayAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketAmountNull() {
                return this.IsNull(this.tableTBusRetail.TicketAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketAmountNull() {
                this[this.tableTBusRetail.TicketAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTPayAmountNull() {
                return this.IsNull(this.tableTBusRetail.TPayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTPayAmountNull() {
                this[this.tableTBusRetail.TPayAmountColumn] = global::System.Convert.DBNull;
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccepterNull() {
                return this.IsNull(this.tableTBusRetail.AccepterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccepterNull() {
                this[this.tableTBusRetail.AccepterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceptDateNull() {
                return this.IsNull(this.tableTBusRetail.AcceptDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceptDateNull() {
                this[this.tableTBusRetail.AcceptDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargerNull() {
                return this.IsNull(this.tableTBusRetail.ChargerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargerNull() {
                this[this.tableTBusRetail.ChargerColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
