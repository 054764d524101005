namespace pos.WinWSProxy.TBusRetailWS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TBusRetailData : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TBusRetailDtRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext2 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.Ext2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Ext2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.Ext2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext3 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.Ext3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Ext3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.Ext3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext4 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.Ext4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Ext4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.Ext4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ext5 {
                get {
                    try {
                        return ((string)(this[this.tableTBusRetailDt.Ext5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Ext5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDt.Ext5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailIdNull() {
                return this.IsNull(this.tableTBusRetailDt.DetailIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailIdNull() {
                this[this.tableTBusRetailDt.DetailIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterIdNull() {
                return this.IsNull(this.tableTBusRetailDt.MasterIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterIdNull() {
                this[this.tableTBusRetailDt.MasterIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkuNull() {
                return this.IsNull(this.tableTBusRetailDt.SkuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkuNull() {
                this[this.tableTBusRetailDt.SkuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyNull() {
                return this.IsNull(this.tableTBusRetailDt.QtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyNull() {
                this[this.tableTBusRetailDt.QtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFobNull() {
                return this.IsNull(this.tableTBusRetailDt.FobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFobNull() {
                this[this.tableTBusRetailDt.FobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPriceNull() {
                return this.IsNull(this.tableTBusRetailDt.DPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPriceNull() {
                this[this.tableTBusRetailDt.DPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableTBusRetailDt.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableTBusRetailDt.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFPriceNull() {
                return this.IsNull(this.tableTBusRetailDt.FPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFPriceNull() {
                this[this.tableTBusRetailDt.FPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostNull() {
                return this.IsNull(this.tableTBusRetailDt.CostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostNull() {
                this[this.tableTBusRetailDt.CostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDAmountNull() {
                return this.IsNull(this.tableTBusRetailDt.DAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDAmountNull() {
                this[this.tableTBusRetailDt.DAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableTBusRetailDt.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableTBusRetailDt.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFAmountNull() {
                return this.IsNull(this.tableTBusRetailDt.FAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFAmountNull() {
                this[this.tableTBusRetailDt.FAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesNull() {
                return this.IsNull(this.tableTBusRetailDt.SalesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesNull() {
                this[this.tableTBusRetailDt.SalesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailPriceNull() {
                return this.IsNull(this.tableTBusRetailDt.RetailPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailPriceNull() {
                this[this.tableTBusRetailDt.RetailPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailDiscountNull() {
                return this.IsNull(this.tableTBusRetailDt.RetailDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailDiscountNull() {
                this[this.tableTBusRetailDt.RetailDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkuLineNull() {
                return this.IsNull(this.tableTBusRetailDt.SkuLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkuLineNull() {
                this[this.tableTBusRetailDt.SkuLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkuStatusNull() {
                return this.IsNull(this.tableTBusRetailDt.SkuStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkuStatusNull() {
                this[this.tableTBusRetailDt.SkuStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNorDisNull() {
                return this.IsNull(this.tableTBusRetailDt.NorDisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNorDisNull() {
                this[this.tableTBusRetailDt.NorDisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNorDisValueNull() {
                return this.IsNull(this.tableTBusRetailDt.NorDisValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNorDisValueNull() {
                this[this.tableTBusRetailDt.NorDisValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisNull() {
                return this.IsNull(this.tableTBusRetailDt.SingleDisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisNull() {
                this[this.tableTBusRetailDt.SingleDisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisIdNull() {
                return this.IsNull(this.tableTBusRetailDt.SingleDisIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisIdNull() {
                this[this.tableTBusRetailDt.SingleDisIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisTypeNull() {
                return this.IsNull(this.tableTBusRetailDt.SingleDisTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisTypeNull() {
                this[this.tableTBusRetailDt.SingleDisTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisContentNull() {
                return this.IsNull(this.tableTBusRetailDt.SingleDisContentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisContentNull() {
                this[this.tableTBusRetailDt.SingleDisContentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisResultValueNull() {
                return this.IsNull(this.tableTBusRetailDt.SingleDisResultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisResultValueNull() {
                this[this.tableTBusRetailDt.SingleDisResultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisNull() {
                return this.IsNull(this.tableTBusRetailDt.VipDisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisNull() {
                this[this.tableTBusRetailDt.VipDisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisVipNoNull() {
                return this.IsNull(this.tableTBusRetailDt.VipDisVipNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisVipNoNull() {
                this[this.tableTBusRetailDt.VipDisVipNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisValueNull() {
                return this.IsNull(this.tableTBusRetailDt.VipDisValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisValueNull() {
                this[this.tableTBusRetailDt.VipDisValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisResultValueNull() {
                return this.IsNull(this.tableTBusRetailDt.VipDisResultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisResultValueNull() {
                this[this.tableTBusRetailDt.VipDisResultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisNull() {
                return this.IsNull(this.tableTBusRetailDt.MultiDisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisNull() {
                this[this.tableTBusRetailDt.MultiDisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisIdNull() {
                return this.IsNull(this.tableTBusRetailDt.MultiDisIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisIdNull() {
                this[this.tableTBusRetailDt.MultiDisIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisTypeNull() {
                return this.IsNull(this.tableTBusRetailDt.MultiDisTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisTypeNull() {
                this[this.tableTBusRetailDt.MultiDisTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisContentNull() {
                return this.IsNull(this.tableTBusRetailDt.MultiDisContentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisContentNull() {
                this[this.tableTBusRetailDt.MultiDisContentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisResultValueNull() {
                return this.IsNull(this.tableTBusRetailDt.MultiDisResultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisResultValueNull() {
                this[this.tableTBusRetailDt.MultiDisResultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDisNull() {
                return this.IsNull(this.tableTBusRetailDt.TotalDisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDisNull() {
                this[this.tableTBusRetailDt.TotalDisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDisIdNull() {
                return this.IsNull(this.tableTBusRetailDt.TotalDisIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDisIdNull() {
                this[this.tableTBusRetailDt.TotalDisIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDisTypeNull() {
                return this.IsNull(this.tableTBusRetailDt.TotalDisTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDisTypeNull() {
                this[this.tableTBusRetailDt.TotalDisTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDisContentNull() {
                return this.IsNull(this.tableTBusRetailDt.TotalDisContentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDisContentNull() {
                this[this.tableTBusRetailDt.TotalDisContentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDisResultValueNull() {
                return this.IsNull(this.tableTBusRetailDt.TotalDisResultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDisResultValueNull() {
                this[this.tableTBusRetailDt.TotalDisResultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketDiscNull() {
                return this.IsNull(this.tableTBusRetailDt.TicketDiscColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketDiscNull() {
                this[this.tableTBusRetailDt.TicketDiscColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt1Null() {
                return this.IsNull(this.tableTBusRetailDt.Ext1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt1Null() {
                this[this.tableTBusRetailDt.Ext1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt2Null() {
                return this.IsNull(this.tableTBusRetailDt.Ext2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt2Null() {
                this[this.tableTBusRetailDt.Ext2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt3Null() {
                return this.IsNull(this.tableTBusRetailDt.Ext3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt3Null() {
                this[this.tableTBusRetailDt.Ext3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt4Null() {
                return this.IsNull(this.tableTBusRetailDt.Ext4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt4Null() {
                this[this.tableTBusRetailDt.Ext4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExt5Null() {
                return this.IsNull(this.tableTBusRetailDt.Ext5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExt5Null() {
                this[this.tableTBusRetailDt.Ext5Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBusRetailDtPwRow : global::System.Data.DataRow {
            
            private TBusRetailDtPwDataTable tableTBusRetailDtPw;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtPwRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBusRetailDtPw = ((TBusRetailDtPwDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FlowNo {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDtPw.FlowNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDtPw”中列“FlowNo”的值为 DBNull。", e);
                    }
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
                    try {
                        return ((short)(this[this.tableTBusRetailDtPw.PayWayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDtPw”中列“PayWay”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDtPw.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PayAmount {
                get {
                    try {
                        return ((double)(this[this.tableTBusRetailDtPw.PayAmountColumn]));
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
                    try {
                        return ((string)(this[this.tableTBusRetailDtPw.PrePayIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDtPw”中列“PrePayId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBusRetailDtPw.PrePayIdColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
