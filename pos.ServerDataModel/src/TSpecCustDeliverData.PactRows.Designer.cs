#pragma warning disable 1591

namespace pos.ServerDataModel {
    
    
    /// <summary>
    ///表示强类型数据集的类。
    ///</summary>
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        
        /// <summary>
        ///表示强类型的行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VSpecCard_statusRow : global::System.Data.DataRow {
            
            private VSpecCard_statusDataTable tableVSpecCard_status;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VSpecCard_statusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVSpecCard_status = ((VSpecCard_statusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int status {
                get {
                    return ((int)(this[this.tableVSpecCard_status.statusColumn]));
                }
                set {
                    this[this.tableVSpecCard_status.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrpt {
                get {
                    return ((string)(this[this.tableVSpecCard_status.descrptColumn]));
                }
                set {
                    this[this.tableVSpecCard_status.descrptColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///表示强类型的行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecPactRow : global::System.Data.DataRow {
            
            private TSpecPactDataTable tableTSpecPact;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecPactRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecPact = ((TSpecPactDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PactNo {
                get {
                    return ((string)(this[this.tableTSpecPact.PactNoColumn]));
                }
                set {
                    this[this.tableTSpecPact.PactNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PactDate {
                get {
                    return ((global::System.DateTime)(this[this.tableTSpecPact.PactDateColumn]));
                }
                set {
                    this[this.tableTSpecPact.PactDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrYear {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.CurrYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“CurrYear”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.CurrYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrSea {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.CurrSeaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“CurrSea”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.CurrSeaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrMonth {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.CurrMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“CurrMonth”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.CurrMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SelfCorp {
                get {
                    return ((string)(this[this.tableTSpecPact.SelfCorpColumn]));
                }
                set {
                    this[this.tableTSpecPact.SelfCorpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerNo {
                get {
                    return ((string)(this[this.tableTSpecPact.ConsumerNoColumn]));
                }
                set {
                    this[this.tableTSpecPact.ConsumerNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Trad {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.TradColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“Trad”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.TradColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Area {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.AreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“Area”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.AreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comefrom {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.ComefromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“Comefrom”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.ComefromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerName {
                get {
                    return ((string)(this[this.tableTSpecPact.ConsumerNameColumn]));
                }
                set {
                    this[this.tableTSpecPact.ConsumerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TaxRate {
                get {
                    return ((decimal)(this[this.tableTSpecPact.TaxRateColumn]));
                }
                set {
                    this[this.tableTSpecPact.TaxRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RetailAmt {
                get {
                    return ((decimal)(this[this.tableTSpecPact.RetailAmtColumn]));
                }
                set {
                    this[this.tableTSpecPact.RetailAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FactAmt {
                get {
                    return ((decimal)(this[this.tableTSpecPact.FactAmtColumn]));
                }
                set {
                    this[this.tableTSpecPact.FactAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    return ((decimal)(this[this.tableTSpecPact.DiscountColumn]));
                }
                set {
                    this[this.tableTSpecPact.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MatFob {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.MatFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“MatFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.MatFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ArtiFob {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.ArtiFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“ArtiFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.ArtiFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ManualFob {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.ManualFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“ManualFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.ManualFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal InfoFob {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.InfoFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“InfoFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.InfoFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TicketFob {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.TicketFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“TicketFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.TicketFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PrePay {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.PrePayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“PrePay”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.PrePayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnMark {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.UnMarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“UnMark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.UnMarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DressFob {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.DressFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“DressFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.DressFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RiskAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.RiskAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“RiskAmt”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.RiskAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OtherAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.OtherAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“OtherAmt”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.OtherAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DeductRate {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.DeductRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“DeductRate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.DeductRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DeductAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.DeductAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“DeductAmt”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.DeductAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal InvoiceAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecPact.InvoiceAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“InvoiceAmt”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.InvoiceAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsPay {
                get {
                    return ((byte)(this[this.tableTSpecPact.IsPayColumn]));
                }
                set {
                    this[this.tableTSpecPact.IsPayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dept {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.DeptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“Dept”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.DeptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeptManager {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.DeptManagerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“DeptManager”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.DeptManagerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpNo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.EmpNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“EmpNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.EmpNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        return ((string)(this[this.tableTSpecPact.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPact.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrYearNull() {
                return this.IsNull(this.tableTSpecPact.CurrYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrYearNull() {
                this[this.tableTSpecPact.CurrYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrSeaNull() {
                return this.IsNull(this.tableTSpecPact.CurrSeaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrSeaNull() {
                this[this.tableTSpecPact.CurrSeaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrMonthNull() {
                return this.IsNull(this.tableTSpecPact.CurrMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrMonthNull() {
                this[this.tableTSpecPact.CurrMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradNull() {
                return this.IsNull(this.tableTSpecPact.TradColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradNull() {
                this[this.tableTSpecPact.TradColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull() {
                return this.IsNull(this.tableTSpecPact.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull() {
                this[this.tableTSpecPact.AreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComefromNull() {
                return this.IsNull(this.tableTSpecPact.ComefromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComefromNull() {
                this[this.tableTSpecPact.ComefromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMatFobNull() {
                return this.IsNull(this.tableTSpecPact.MatFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMatFobNull() {
                this[this.tableTSpecPact.MatFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArtiFobNull() {
                return this.IsNull(this.tableTSpecPact.ArtiFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArtiFobNull() {
                this[this.tableTSpecPact.ArtiFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManualFobNull() {
                return this.IsNull(this.tableTSpecPact.ManualFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManualFobNull() {
                this[this.tableTSpecPact.ManualFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInfoFobNull() {
                return this.IsNull(this.tableTSpecPact.InfoFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInfoFobNull() {
                this[this.tableTSpecPact.InfoFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketFobNull() {
                return this.IsNull(this.tableTSpecPact.TicketFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketFobNull() {
                this[this.tableTSpecPact.TicketFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrePayNull() {
                return this.IsNull(this.tableTSpecPact.PrePayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrePayNull() {
                this[this.tableTSpecPact.PrePayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnMarkNull() {
                return this.IsNull(this.tableTSpecPact.UnMarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnMarkNull() {
                this[this.tableTSpecPact.UnMarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDressFobNull() {
                return this.IsNull(this.tableTSpecPact.DressFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDressFobNull() {
                this[this.tableTSpecPact.DressFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRiskAmtNull() {
                return this.IsNull(this.tableTSpecPact.RiskAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRiskAmtNull() {
                this[this.tableTSpecPact.RiskAmtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherAmtNull() {
                return this.IsNull(this.tableTSpecPact.OtherAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherAmtNull() {
                this[this.tableTSpecPact.OtherAmtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeductRateNull() {
                return this.IsNull(this.tableTSpecPact.DeductRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeductRateNull() {
                this[this.tableTSpecPact.DeductRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeductAmtNull() {
                return this.IsNull(this.tableTSpecPact.DeductAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeductAmtNull() {
                this[this.tableTSpecPact.DeductAmtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceAmtNull() {
                return this.IsNull(this.tableTSpecPact.InvoiceAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceAmtNull() {
                this[this.tableTSpecPact.InvoiceAmtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptNull() {
                return this.IsNull(this.tableTSpecPact.DeptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptNull() {
                this[this.tableTSpecPact.DeptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptManagerNull() {
                return this.IsNull(this.tableTSpecPact.DeptManagerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptManagerNull() {
                this[this.tableTSpecPact.DeptManagerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNoNull() {
                return this.IsNull(this.tableTSpecPact.EmpNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNoNull() {
                this[this.tableTSpecPact.EmpNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tableTSpecPact.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tableTSpecPact.EmpNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecConsumerRow : global::System.Data.DataRow {
            
            private TSpecConsumerDataTable tableTSpecConsumer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecConsumerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecConsumer = ((TSpecConsumerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerNo {
                get {
                    return ((string)(this[this.tableTSpecConsumer.ConsumerNoColumn]));
                }
                set {
                    this[this.tableTSpecConsumer.ConsumerNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerName {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.ConsumerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“ConsumerName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.ConsumerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorpPerson {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.CorpPersonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“CorpPerson”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.CorpPersonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManageMan {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.ManageManColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“ManageMan”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.ManageManColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TelNo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.TelNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“TelNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.TelNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“Fax”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostNO {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.PostNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“PostNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.PostNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“Address”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BankName {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.BankNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“BankName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.BankNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccNo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.AccNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“AccNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.AccNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Area {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.AreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“Area”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.AreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Calling {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.CallingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“Calling”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.CallingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComeFrom {
                get {
                    try {
                        return ((string)(this[this.tableTSpecConsumer.ComeFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecConsumer”中列“ComeFrom”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecConsumer.ComeFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConsumerNameNull() {
                return this.IsNull(this.tableTSpecConsumer.ConsumerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConsumerNameNull() {
                this[this.tableTSpecConsumer.ConsumerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCorpPersonNull() {
                return this.IsNull(this.tableTSpecConsumer.CorpPersonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCorpPersonNull() {
                this[this.tableTSpecConsumer.CorpPersonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManageManNull() {
                return this.IsNull(this.tableTSpecConsumer.ManageManColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManageManNull() {
                this[this.tableTSpecConsumer.ManageManColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelNoNull() {
                return this.IsNull(this.tableTSpecConsumer.TelNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelNoNull() {
                this[this.tableTSpecConsumer.TelNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableTSpecConsumer.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableTSpecConsumer.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostNONull() {
                return this.IsNull(this.tableTSpecConsumer.PostNOColumn);
            }
        }
    }
}

#pragma warning restore 1591
