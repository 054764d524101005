namespace pos.ServerDataModel {
    
    
    /// <summary>
    ///表示类型化的 DataSet。
    ///</summary>
    public partial class TSpecCustDeliverData : global::System.Data.DataSet{
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        public partial class TSpecGrpOrderStyleRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Surveyor {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.SurveyorColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.SurveyorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Creator {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.CreatorColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.CreatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.SkuColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.SkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.StyleColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clr {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.ClrColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.ClrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    return ((string)(this[this.tableTSpecGrpOrderStyle.SizeColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    return ((decimal)(this[this.tableTSpecGrpOrderStyle.PriceColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableTSpecGrpOrderStyle.QtyColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    return ((int)(this[this.tableTSpecGrpOrderStyle.StatusColumn]));
                }
                set {
                    this[this.tableTSpecGrpOrderStyle.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNoNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.CardNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNoNull() {
                this[this.tableTSpecGrpOrderStyle.CardNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrigNoNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.OrigNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrigNoNull() {
                this[this.tableTSpecGrpOrderStyle.OrigNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptNameNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DeptNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptNameNull() {
                this[this.tableTSpecGrpOrderStyle.DeptNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequireNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.RequireColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequireNull() {
                this[this.tableTSpecGrpOrderStyle.RequireColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliveDateNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DeliveDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliveDateNull() {
                this[this.tableTSpecGrpOrderStyle.DeliveDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableTSpecGrpOrderStyle.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.PlanQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanQtyNull() {
                this[this.tableTSpecGrpOrderStyle.PlanQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.InQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInQtyNull() {
                this[this.tableTSpecGrpOrderStyle.InQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.OutQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutQtyNull() {
                this[this.tableTSpecGrpOrderStyle.OutQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.AccQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccQtyNull() {
                this[this.tableTSpecGrpOrderStyle.AccQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliverQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DeliverQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliverQtyNull() {
                this[this.tableTSpecGrpOrderStyle.DeliverQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.DesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNull() {
                this[this.tableTSpecGrpOrderStyle.DesignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemoNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemoNull() {
                this[this.tableTSpecGrpOrderStyle.MemoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurDeliverQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.CurDeliverQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurDeliverQtyNull() {
                this[this.tableTSpecGrpOrderStyle.CurDeliverQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeliverQtyNull() {
                return this.IsNull(this.tableTSpecGrpOrderStyle.CanDeliverQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeliverQtyNull() {
                this[this.tableTSpecGrpOrderStyle.CanDeliverQtyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSysBillIdGenRow : global::System.Data.DataRow {
            private TSysBillIdGenDataTable tableTSysBillIdGen;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSysBillIdGenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSysBillIdGen = ((TSysBillIdGenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillType {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.BillTypeColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.BillTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdCol {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.IdColColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.IdColColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InTbl {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.InTblColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.InTblColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Format {
                get {
                    return ((string)(this[this.tableTSysBillIdGen.FormatColumn]));
                }
                set {
                    this[this.tableTSysBillIdGen.FormatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableTSysBillIdGen.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNameNull() {
                this[this.tableTSysBillIdGen.TypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateFormatNull() {
                return this.IsNull(this.tableTSysBillIdGen.DateFormatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateFormatNull() {
                this[this.tableTSysBillIdGen.DateFormatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumLenNull() {
                return this.IsNull(this.tableTSysBillIdGen.NumLenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumLenNull() {
                this[this.tableTSysBillIdGen.NumLenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmemoNull() {
                return this.IsNull(this.tableTSysBillIdGen.memoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmemoNull() {
                this[this.tableTSysBillIdGen.memoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecPactDetRow : global::System.Data.DataRow {
            private TSpecPactDetDataTable tableTSpecPactDet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecPactDetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecPactDet = ((TSpecPactDetDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PactNo {
                get {
                    return ((string)(this[this.tableTSpecPactDet.PactNoColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.PactNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FlowNo {
                get {
                    return ((int)(this[this.tableTSpecPactDet.FlowNoColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.FlowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableTSpecPactDet.StyleColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleName {
                get {
                    return ((string)(this[this.tableTSpecPactDet.StyleNameColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.StyleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RetailPrice {
                get {
                    return ((decimal)(this[this.tableTSpecPactDet.RetailPriceColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.RetailPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    return ((int)(this[this.tableTSpecPactDet.QtyColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FactPrice {
                get {
                    return ((decimal)(this[this.tableTSpecPactDet.FactPriceColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.FactPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    return ((decimal)(this[this.tableTSpecPactDet.DiscountColumn]));
                }
                set {
                    this[this.tableTSpecPactDet.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tableTSpecPactDet.StartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tableTSpecPactDet.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tableTSpecPactDet.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tableTSpecPactDet.EndDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecOrdSizeRow : global::System.Data.DataRow {
            private TSpecOrdSizeDataTable tableTSpecOrdSize;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecOrdSizeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecOrdSize = ((TSpecOrdSizeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GrpOrderNo {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.GrpOrderNoColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.GrpOrderNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardSku {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.CardSkuColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.CardSkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowNo {
                get {
                    return ((int)(this[this.tableTSpecOrdSize.RowNoColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.RowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeGId {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.SizeGIdColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.SizeGIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecNo {
                get {
                    return ((string)(this[this.tableTSpecOrdSize.SpecNoColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.SpecNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Size {
                get {
                    return ((double)(this[this.tableTSpecOrdSize.SizeColumn]));
                }
                set {
                    this[this.tableTSpecOrdSize.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffSetNull() {
                return this.IsNull(this.tableTSpecOrdSize.OffSetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffSetNull() {
                this[this.tableTSpecOrdSize.OffSetColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VSpecCard_typeRow : global::System.Data.DataRow {
            private VSpecCard_typeDataTable tableVSpecCard_type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VSpecCard_typeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVSpecCard_type = ((VSpecCard_typeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cardtype {
                get {
                    return ((int)(this[this.tableVSpecCard_type.cardtypeColumn]));
                }
                set {
                    this[this.tableVSpecCard_type.cardtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string typename {
                get {
                    return ((string)(this[this.tableVSpecCard_type.typenameColumn]));
                }
                set {
                    this[this.tableVSpecCard_type.typenameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSysGeneralCodeRow : global::System.Data.DataRow {
            private TSysGeneralCodeDataTable tableTSysGeneralCode;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSysGeneralCodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSysGeneralCode = ((TSysGeneralCodeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GrpCode {
                get {
                    return ((string)(this[this.tableTSysGeneralCode.GrpCodeColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.GrpCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte CodeId {
                get {
                    return ((byte)(this[this.tableTSysGeneralCode.CodeIdColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.CodeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodeDesc {
                get {
                    return ((string)(this[this.tableTSysGeneralCode.CodeDescColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.CodeDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsView {
                get {
                    return ((bool)(this[this.tableTSysGeneralCode.IsViewColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.IsViewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanModify {
                get {
                    return ((bool)(this[this.tableTSysGeneralCode.CanModifyColumn]));
                }
                set {
                    this[this.tableTSysGeneralCode.CanModifyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemoNull() {
                return this.IsNull(this.tableTSysGeneralCode.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemoNull() {
                this[this.tableTSysGeneralCode.MemoColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
