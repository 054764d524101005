namespace pelvoria.WelreTro.TBusRetailWS {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TBusRetailData : DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TBusRetailRow : DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHangUpNull() {
                return this.IsNull(this.tableTBusRetail.HangUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHangUpNull() {
                this[this.tableTBusRetail.HangUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOprNull() {
                return this.IsNull(this.tableTBusRetail.OprColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOprNull() {
                this[this.tableTBusRetail.OprColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpDateNull() {
                return this.IsNull(this.tableTBusRetail.OpDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpDateNull() {
                this[this.tableTBusRetail.OpDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckerNull() {
                return this.IsNull(this.tableTBusRetail.CheckerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckerNull() {
                this[this.tableTBusRetail.CheckerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckDateNull() {
                return this.IsNull(this.tableTBusRetail.CheckDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckDateNull() {
                this[this.tableTBusRetail.CheckDateColumn] = global::System.Convert.DBNull;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargeDateNull() {
                return this.IsNull(this.tableTBusRetail.ChargeDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargeDateNull() {
                this[this.tableTBusRetail.ChargeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckedNull() {
                return this.IsNull(this.tableTBusRetail.CheckedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckedNull() {
                this[this.tableTBusRetail.CheckedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceptedNull() {
                return this.IsNull(this.tableTBusRetail.AcceptedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceptedNull() {
                this[this.tableTBusRetail.AcceptedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargedNull() {
                return this.IsNull(this.tableTBusRetail.ChargedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargedNull() {
                this[this.tableTBusRetail.ChargedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbolishedNull() {
                return this.IsNull(this.tableTBusRetail.AbolishedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbolishedNull() {
                this[this.tableTBusRetail.AbolishedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableTBusRetail.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableTBusRetail.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransStateNull() {
                return this.IsNull(this.tableTBusRetail.TransStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransStateNull() {
                this[this.tableTBusRetail.TransStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefNoNull() {
                return this.IsNull(this.tableTBusRetail.RefNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefNoNull() {
                this[this.tableTBusRetail.RefNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketFAmountNull() {
                return this.IsNull(this.tableTBusRetail.TicketFAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketFAmountNull() {
                this[this.tableTBusRetail.TicketFAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisModifiedNull() {
                return this.IsNull(this.tableTBusRetail.DisModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisModifiedNull() {
                this[this.tableTBusRetail.DisModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyHourNull() {
                return this.IsNull(this.tableTBusRetail.MyHourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyHourNull() {
                this[this.tableTBusRetail.MyHourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyMinuteNull() {
                return this.IsNull(this.tableTBusRetail.MyMinuteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyMinuteNull() {
                this[this.tableTBusRetail.MyMinuteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMySecondNull() {
                return this.IsNull(this.tableTBusRetail.MySecondColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMySecondNull() {
                this[this.tableTBusRetail.MySecondColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManagerNull() {
                return this.IsNull(this.tableTBusRetail.ManagerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManagerNull() {
                this[this.tableTBusRetail.ManagerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNameNull() {
                return this.IsNull(this.tableTBusRetail.StoreNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNameNull() {
                this[this.tableTBusRetail.StoreNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tableTBusRetail.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tableTBusRetail.EmpNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargedFlagNull() {
                return this.IsNull(this.tableTBusRetail.ChargedFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargedFlagNull() {
                this[this.tableTBusRetail.ChargedFlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbolishedFlagNull() {
                return this.IsNull(this.tableTBusRetail.AbolishedFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbolishedFlagNull() {
                this[this.tableTBusRetail.AbolishedFlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNull() {
                return this.IsNull(this.tableTBusRetail.flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNull() {
                this[this.tableTBusRetail.flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNONull() {
                return this.IsNull(this.tableTBusRetail.CardNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNONull() {
                this[this.tableTBusRetail.CardNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt1Null() {
                return this.IsNull(this.tableTBusRetail.Ext1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt1Null() {
                this[this.tableTBusRetail.Ext1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt2Null() {
                return this.IsNull(this.tableTBusRetail.Ext2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt2Null() {
                this[this.tableTBusRetail.Ext2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt3Null() {
                return this.IsNull(this.tableTBusRetail.Ext3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt3Null() {
                this[this.tableTBusRetail.Ext3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt4Null() {
                return this.IsNull(this.tableTBusRetail.Ext4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt4Null() {
                this[this.tableTBusRetail.Ext4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt5Null() {
                return this.IsNull(this.tableTBusRetail.Ext5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt5Null() {
                this[this.tableTBusRetail.Ext5Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailDtRow : DataRow {
            
            private TBusRetailDtDataTable tableTBusRetailDt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBusRetailDt = ((TBusRetailDtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DetailId {
                get {
                    try {
                        return ((decimal)(this[this.tableTBusRetailDt.DetailIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“DetailId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.DetailIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.MasterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“MasterId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.MasterIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.SkuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Sku”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.QtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Qty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fob {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.FobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Fob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.FobColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DPrice {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.DPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“DPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.DPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Price {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FPrice {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.FPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“FPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.FPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cost {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Cost”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.CostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.DAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“DAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.DAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.FAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“FAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.FAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sales {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.SalesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Sales”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SalesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetailPrice {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.RetailPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“RetailPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.RetailPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetailDiscount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.RetailDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“RetailDiscount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.RetailDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SkuLine {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.SkuLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SkuLine”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SkuLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SkuStatus {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.SkuStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SkuStatus”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SkuStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte NorDis {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.NorDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“NorDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.NorDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NorDisValue {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.NorDisValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“NorDisValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.NorDisValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SingleDis {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.SingleDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SingleDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SingleDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SingleDisId {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.SingleDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SingleDisId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SingleDisIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SingleDisType {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.SingleDisTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SingleDisType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SingleDisTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SingleDisContent {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.SingleDisContentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SingleDisContent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SingleDisContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SingleDisResultValue {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.SingleDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“SingleDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.SingleDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte VipDis {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.VipDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“VipDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.VipDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipDisVipNo {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.VipDisVipNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“VipDisVipNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.VipDisVipNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VipDisValue {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.VipDisValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“VipDisValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.VipDisValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VipDisResultValue {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.VipDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“VipDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.VipDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MultiDis {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.MultiDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“MultiDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.MultiDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MultiDisId {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.MultiDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“MultiDisId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.MultiDisIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MultiDisType {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.MultiDisTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“MultiDisType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.MultiDisTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MultiDisContent {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.MultiDisContentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“MultiDisContent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.MultiDisContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MultiDisResultValue {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.MultiDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“MultiDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.MultiDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte TotalDis {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.TotalDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“TotalDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.TotalDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalDisId {
                get {
                    try {
                        return ((int)(this[this.tableTBusRetailDt.TotalDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“TotalDisId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.TotalDisIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte TotalDisType {
                get {
                    try {
                        return ((byte)(this[this.tableTBusRetailDt.TotalDisTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“TotalDisType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.TotalDisTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalDisContent {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.TotalDisContentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“TotalDisContent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.TotalDisContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TotalDisResultValue {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDt.TotalDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“TotalDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.TotalDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TicketDisc {
                get {
                    try {
                        return ((decimal)(this[this.tableTBusRetailDt.TicketDiscColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“TicketDisc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.TicketDiscColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext1 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.Ext1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Ext1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.Ext1Column] = value;
                }
            }
        }
    }
}
