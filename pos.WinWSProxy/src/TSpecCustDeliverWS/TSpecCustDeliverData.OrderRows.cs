namespace pos.WinWSProxy.TSpecCustDeliverWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class TSpecCustDeliverData : System.Data.DataSet {
        public partial class TSpecGrpOrderStyleRow : System.Data.DataRow {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeptName {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.DeptNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“DeptName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.DeptNameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Require {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.RequireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“Require”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.RequireColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeliveDate {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.DeliveDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“DeliveDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.DeliveDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Surveyor {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.SurveyorColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.SurveyorColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Creator {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.CreatorColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.CreatorColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.SkuColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.SkuColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.StyleColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.StyleColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clr {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.ClrColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.ClrColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.SizeColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.SizeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    return ((decimal)(this[this.tableTSpecGrpOrderStyle.PriceColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.PriceColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableTSpecGrpOrderStyle.QtyColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.QtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecGrpOrderStyle.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.AmountColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PlanQty {
                get {
                    try {
                        return ((int)(this[this.tableTSpecGrpOrderStyle.PlanQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“PlanQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.PlanQtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InQty {
                get {
                    try {
                        return ((int)(this[this.tableTSpecGrpOrderStyle.InQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“InQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.InQtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OutQty {
                get {
                    try {
                        return ((int)(this[this.tableTSpecGrpOrderStyle.OutQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“OutQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.OutQtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccQty {
                get {
                    try {
                        return ((int)(this[this.tableTSpecGrpOrderStyle.AccQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“AccQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.AccQtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeliverQty {
                get {
                    try {
                        return ((int)(this[this.tableTSpecGrpOrderStyle.DeliverQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“DeliverQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.DeliverQtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    return ((int)(this[this.tableTSpecGrpOrderStyle.StatusColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.StatusColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Design {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.DesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“Design”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.DesignColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“Memo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.MemoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurDeliverQty {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.CurDeliverQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“CurDeliverQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.CurDeliverQtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CanDeliverQty {
                get {
                    try {
                        return ((string)(this[this.tableTSpecGrpOrderStyle.CanDeliverQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecGrpOrderStyle”中列“CanDeliverQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.CanDeliverQtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNoNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.CardNoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNoNull() {
                this[this.tableTSpecGrpOrderStyle.CardNoColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrigNoNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.OrigNoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrigNoNull() {
                this[this.tableTSpecGrpOrderStyle.OrigNoColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptNameNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DeptNameColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptNameNull() {
                this[this.tableTSpecGrpOrderStyle.DeptNameColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequireNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.RequireColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequireNull() {
                this[this.tableTSpecGrpOrderStyle.RequireColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliveDateNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DeliveDateColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliveDateNull() {
                this[this.tableTSpecGrpOrderStyle.DeliveDateColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.AmountColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableTSpecGrpOrderStyle.AmountColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.PlanQtyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanQtyNull() {
                this[this.tableTSpecGrpOrderStyle.PlanQtyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.InQtyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInQtyNull() {
                this[this.tableTSpecGrpOrderStyle.InQtyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.OutQtyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutQtyNull() {
                this[this.tableTSpecGrpOrderStyle.OutQtyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.AccQtyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccQtyNull() {
                this[this.tableTSpecGrpOrderStyle.AccQtyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliverQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DeliverQtyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliverQtyNull() {
                this[this.tableTSpecGrpOrderStyle.DeliverQtyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DesignColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNull() {
                this[this.tableTSpecGrpOrderStyle.DesignColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemoNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.MemoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemoNull() {
                this[this.tableTSpecGrpOrderStyle.MemoColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurDeliverQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.CurDeliverQtyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurDeliverQtyNull() {
                this[this.tableTSpecGrpOrderStyle.CurDeliverQtyColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeliverQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.CanDeliverQtyColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeliverQtyNull() {
                this[this.tableTSpecGrpOrderStyle.CanDeliverQtyColumn] = System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSysBillIdGenRow : System.Data.DataRow {
            
            private TSysBillIdGenDataTable tableTSysBillIdGen;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSysBillIdGenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSysBillIdGen = ((TSysBillIdGenDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillType {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.BillTypeColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.BillTypeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypeName {
                get {
                    try {
                        return ((string)(this[this.tableTSysBillIdGen.TypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSysBillIdGen”中列“TypeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSysBillIdGen.TypeNameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdCol {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.IdColColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.IdColColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InTbl {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.InTblColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.InTblColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Format {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.FormatColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.FormatColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateFormat {
                get {
                    try {
                        return ((string)(this[this.tableTSysBillIdGen.DateFormatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSysBillIdGen”中列“DateFormat”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSysBillIdGen.DateFormatColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumLen {
                get {
                    try {
                        return ((int)(this[this.tableTSysBillIdGen.NumLenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSysBillIdGen”中列“NumLen”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSysBillIdGen.NumLenColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string memo {
                get {
                    try {
                        return ((string)(this[this.tableTSysBillIdGen.memoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSysBillIdGen”中列“memo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSysBillIdGen.memoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableTSysBillIdGen.TypeNameColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNameNull() {
                this[this.tableTSysBillIdGen.TypeNameColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateFormatNull() {
                return this.IsNull(this.tableTSysBillIdGen.DateFormatColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateFormatNull() {
                this[this.tableTSysBillIdGen.DateFormatColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumLenNull() {
                return this.IsNull(this.tableTSysBillIdGen.NumLenColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumLenNull() {
                this[this.tableTSysBillIdGen.NumLenColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmemoNull() {
                return this.IsNull(this.tableTSysBillIdGen.memoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmemoNull() {
                this[this.tableTSysBillIdGen.memoColumn] = System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecPactDetRow : System.Data.DataRow {
            
            private TSpecPactDetDataTable tableTSpecPactDet;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecPactDetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecPactDet = ((TSpecPactDetDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PactNo {
                get {
                    return ((string)(this[this.tableTSpecPactDet.PactNoColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.PactNoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FlowNo {
                get {
                    return ((int)(this[this.tableTSpecPactDet.FlowNoColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.FlowNoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableTSpecPactDet.StyleColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.StyleColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleName {
                get {
                    return ((string)(this[this.tableTSpecPactDet.StyleNameColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.StyleNameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RetailPrice {
                get {
                    return ((decimal)(this[this.tableTSpecPactDet.RetailPriceColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.RetailPriceColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableTSpecPactDet.QtyColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.QtyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FactPrice {
                get {
                    return ((decimal)(this[this.tableTSpecPactDet.FactPriceColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.FactPriceColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    return ((decimal)(this[this.tableTSpecPactDet.DiscountColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.DiscountColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSpecPactDet.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPactDet”中列“StartDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPactDet.StartDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSpecPactDet.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecPactDet”中列“EndDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecPactDet.EndDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tableTSpecPactDet.StartDateColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tableTSpecPactDet.StartDateColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tableTSpecPactDet.EndDateColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tableTSpecPactDet.EndDateColumn] = System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecOrdSizeRow : System.Data.DataRow {
            
            private TSpecOrdSizeDataTable tableTSpecOrdSize;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecOrdSizeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecOrdSize = ((TSpecOrdSizeDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GrpOrderNo {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.GrpOrderNoColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.GrpOrderNoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardSku {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.CardSkuColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.CardSkuColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowNo {
                get {
                    return ((int)(this[this.tableTSpecOrdSize.RowNoColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.RowNoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeGId {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.SizeGIdColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.SizeGIdColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecNo {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.SpecNoColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.SpecNoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Size {
                get {
                    return ((double)(this[this.tableTSpecOrdSize.SizeColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.SizeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OffSet {
                get {
                    try {
                        return ((double)(this[this.tableTSpecOrdSize.OffSetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecOrdSize”中列“OffSet”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecOrdSize.OffSetColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffSetNull() {
                return this.IsNull(this.tableTSpecOrdSize.OffSetColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffSetNull() {
                this[this.tableTSpecOrdSize.OffSetColumn] = System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VSpecCard_typeRow : System.Data.DataRow {
            
            private VSpecCard_typeDataTable tableVSpecCard_type;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VSpecCard_typeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVSpecCard_type = ((VSpecCard_typeDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cardtype {
                get {
                    return ((int)(this[this.tableVSpecCard_type.cardtypeColumn]));
                }
                set {
                    this[this.tableVSpecCard_type.cardtypeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string typename {
                get {
                    return ((string)(this[this.tableVSpecCard_type.typenameColumn]));
                }
                set {
                    this[this.tableVSpecCard_type.typenameColumn] = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSysGeneralCodeRow : System.Data.DataRow {
            
            private TSysGeneralCodeDataTable tableTSysGeneralCode;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSysGeneralCodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSysGeneralCode = ((TSysGeneralCodeDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GrpCode {
                get {
                    return ((string)(this[this.tableTSysGeneralCode.GrpCodeColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.GrpCodeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte CodeId {
                get {
                    return ((byte)(this[this.tableTSysGeneralCode.CodeIdColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.CodeIdColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodeDesc {
                get {
                    return ((string)(this[this.tableTSysGeneralCode.CodeDescColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.CodeDescColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsView {
                get {
                    return ((bool)(this[this.tableTSysGeneralCode.IsViewColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.IsViewColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanModify {
                get {
                    return ((bool)(this[this.tableTSysGeneralCode.CanModifyColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.CanModifyColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableTSysGeneralCode.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSysGeneralCode”中列“Memo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSysGeneralCode.MemoColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemoNull() {
                return this.IsNull(this.tableTSysGeneralCode.MemoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemoNull() {
                this[this.tableTSysGeneralCode.MemoColumn] = System.Convert.DBNull;
            }
        }
    }
}
