#pragma warning disable 1591

namespace pos.WinWSProxy.TSpecCustDeliverWS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        public partial class TSpecCardDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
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
                attribute2.FixedValue = "TSpecCardDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_Cust_Deliver_MstrRow : global::System.Data.DataRow {
            
            private T_Cust_Deliver_MstrDataTable tableT_Cust_Deliver_Mstr;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_Cust_Deliver_MstrRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Cust_Deliver_Mstr = ((T_Cust_Deliver_MstrDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustDlvNo {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Mstr.CustDlvNoColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.CustDlvNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DlvDate {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Mstr.DlvDateColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.DlvDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PactNo {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.PactNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“PactNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.PactNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Prepay {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Cust_Deliver_Mstr.PrepayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“Prepay”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.PrepayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CarFee {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Cust_Deliver_Mstr.CarFeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“CarFee”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.CarFeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Mstr.StoreColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Creator {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.CreatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“Creator”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.CreatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Cust_Deliver_Mstr.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“CreateDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opr {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.OprColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“Opr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.OprColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OpDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_Cust_Deliver_Mstr.OpDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“OpDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.OpDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Charger {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.ChargerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“Charger”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.ChargerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChargeDate {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.ChargeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“ChargeDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.ChargeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Canceler {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.CancelerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“Canceler”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.CancelerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CancelDate {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.CancelDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“CancelDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.CancelDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    return ((int)(this[this.tableT_Cust_Deliver_Mstr.StatusColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Mstr.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Mstr”中列“Memo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Mstr.MemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPactNoNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.PactNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPactNoNull() {
                this[this.tableT_Cust_Deliver_Mstr.PactNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrepayNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.PrepayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrepayNull() {
                this[this.tableT_Cust_Deliver_Mstr.PrepayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarFeeNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.CarFeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarFeeNull() {
                this[this.tableT_Cust_Deliver_Mstr.CarFeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatorNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.CreatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatorNull() {
                this[this.tableT_Cust_Deliver_Mstr.CreatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tableT_Cust_Deliver_Mstr.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOprNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.OprColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOprNull() {
                this[this.tableT_Cust_Deliver_Mstr.OprColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpDateNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.OpDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpDateNull() {
                this[this.tableT_Cust_Deliver_Mstr.OpDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargerNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.ChargerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargerNull() {
                this[this.tableT_Cust_Deliver_Mstr.ChargerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargeDateNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.ChargeDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargeDateNull() {
                this[this.tableT_Cust_Deliver_Mstr.ChargeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCancelerNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.CancelerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCancelerNull() {
                this[this.tableT_Cust_Deliver_Mstr.CancelerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCancelDateNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.CancelDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCancelDateNull() {
                this[this.tableT_Cust_Deliver_Mstr.CancelDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemoNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Mstr.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemoNull() {
                this[this.tableT_Cust_Deliver_Mstr.MemoColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_Cust_Deliver_DetRow : global::System.Data.DataRow {
            
            private T_Cust_Deliver_DetDataTable tableT_Cust_Deliver_Det;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_Cust_Deliver_DetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_Cust_Deliver_Det = ((T_Cust_Deliver_DetDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustDlvNo {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Det.CustDlvNoColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.CustDlvNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardSku {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Det.CardSkuColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.CardSkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cardno {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Det.CardnoColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.CardnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerName {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Det.ConsumerNameColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.ConsumerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Sex {
                get {
                    return ((bool)(this[this.tableT_Cust_Deliver_Det.SexColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.SexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeptId {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Det.DeptIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“DeptId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.DeptIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Det.SkuColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.SkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableT_Cust_Deliver_Det.StyleColumn]));
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clr {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Det.ClrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“Clr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.ClrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Det.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“Size”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fob {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Cust_Deliver_Det.FobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“Fob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.FobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Cust_Deliver_Det.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    try {
                        return ((int)(this[this.tableT_Cust_Deliver_Det.QtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“Qty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Cust_Deliver_Det.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountFob {
                get {
                    try {
                        return ((decimal)(this[this.tableT_Cust_Deliver_Det.AmountFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“AmountFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.AmountFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalAmount {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Det.TotalAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“TotalAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.TotalAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Expenditure {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Det.ExpenditureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“Expenditure”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.ExpenditureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurDeliverQty {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Det.CurDeliverQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“CurDeliverQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.CurDeliverQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CanDeliverQty {
                get {
                    try {
                        return ((string)(this[this.tableT_Cust_Deliver_Det.CanDeliverQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_Cust_Deliver_Det”中列“CanDeliverQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_Cust_Deliver_Det.CanDeliverQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptIdNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.DeptIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptIdNull() {
                this[this.tableT_Cust_Deliver_Det.DeptIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.ClrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrNull() {
                this[this.tableT_Cust_Deliver_Det.ClrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNull() {
                this[this.tableT_Cust_Deliver_Det.SizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFobNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.FobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFobNull() {
                this[this.tableT_Cust_Deliver_Det.FobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableT_Cust_Deliver_Det.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.QtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyNull() {
                this[this.tableT_Cust_Deliver_Det.QtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableT_Cust_Deliver_Det.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountFobNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.AmountFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountFobNull() {
                this[this.tableT_Cust_Deliver_Det.AmountFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalAmountNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.TotalAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalAmountNull() {
                this[this.tableT_Cust_Deliver_Det.TotalAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpenditureNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.ExpenditureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpenditureNull() {
                this[this.tableT_Cust_Deliver_Det.ExpenditureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurDeliverQtyNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.CurDeliverQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurDeliverQtyNull() {
                this[this.tableT_Cust_Deliver_Det.CurDeliverQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeliverQtyNull() {
                return this.IsNull(this.tableT_Cust_Deliver_Det.CanDeliverQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeliverQtyNull() {
                this[this.tableT_Cust_Deliver_Det.CanDeliverQtyColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecGrpOrderStyleRow : global::System.Data.DataRow {
            
            private TSpecGrpOrderStyleDataTable tableTSpecGrpOrderStyle;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecGrpOrderStyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecGrpOrderStyle = ((TSpecGrpOrderStyleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GrpOrderNo {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.GrpOrderNoColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.GrpOrderNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.CardNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“CardNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.CardNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardSku {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.CardSkuColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.CardSkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrigNo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.OrigNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“OrigNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.OrigNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerName {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.ConsumerNameColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.ConsumerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Sex {
                get {
                    return ((byte)(this[this.tableTSpecGrpOrderStyle.SexColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.SexColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
