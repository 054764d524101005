namespace EldaLor.ServerDataModels {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MyPosRetailData : global::System.Data.DataSet {
        public partial class TBillRetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short BackState {
                get {
                    try {
                        return ((short)(this[this.tableTBillRetail.BackStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“BackState”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.BackStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BackOrig {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetail.BackOrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“BackOrig”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.BackOrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShoppingBill {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetail.ShoppingBillColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“ShoppingBill”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.ShoppingBillColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx5 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetail.RetailEx5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“RetailEx5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.RetailEx5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx4 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetail.RetailEx4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“RetailEx4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.RetailEx4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx3 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetail.RetailEx3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“RetailEx3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.RetailEx3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx2 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetail.RetailEx2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“RetailEx2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.RetailEx2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx1 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetail.RetailEx1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetail”中列“RetailEx1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetail.RetailEx1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tableTBillRetail.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tableTBillRetail.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tableTBillRetail.ModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tableTBillRetail.ModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckDateNull() {
                return this.IsNull(this.tableTBillRetail.CheckDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckDateNull() {
                this[this.tableTBillRetail.CheckDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPickDateNull() {
                return this.IsNull(this.tableTBillRetail.PickDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPickDateNull() {
                this[this.tableTBillRetail.PickDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargeDateNull() {
                return this.IsNull(this.tableTBillRetail.ChargeDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargeDateNull() {
                this[this.tableTBillRetail.ChargeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceptDateNull() {
                return this.IsNull(this.tableTBillRetail.AcceptDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceptDateNull() {
                this[this.tableTBillRetail.AcceptDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbolishDateNull() {
                return this.IsNull(this.tableTBillRetail.AbolishDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbolishDateNull() {
                this[this.tableTBillRetail.AbolishDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransStateNull() {
                return this.IsNull(this.tableTBillRetail.TransStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransStateNull() {
                this[this.tableTBillRetail.TransStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisModifiedNull() {
                return this.IsNull(this.tableTBillRetail.DisModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisModifiedNull() {
                this[this.tableTBillRetail.DisModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyHourNull() {
                return this.IsNull(this.tableTBillRetail.MyHourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyHourNull() {
                this[this.tableTBillRetail.MyHourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyMinuteNull() {
                return this.IsNull(this.tableTBillRetail.MyMinuteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyMinuteNull() {
                this[this.tableTBillRetail.MyMinuteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMySecondNull() {
                return this.IsNull(this.tableTBillRetail.MySecondColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMySecondNull() {
                this[this.tableTBillRetail.MySecondColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackStateNull() {
                return this.IsNull(this.tableTBillRetail.BackStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackStateNull() {
                this[this.tableTBillRetail.BackStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackOrigNull() {
                return this.IsNull(this.tableTBillRetail.BackOrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackOrigNull() {
                this[this.tableTBillRetail.BackOrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShoppingBillNull() {
                return this.IsNull(this.tableTBillRetail.ShoppingBillColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShoppingBillNull() {
                this[this.tableTBillRetail.ShoppingBillColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailEx5Null() {
                return this.IsNull(this.tableTBillRetail.RetailEx5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailEx5Null() {
                this[this.tableTBillRetail.RetailEx5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailEx4Null() {
                return this.IsNull(this.tableTBillRetail.RetailEx4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailEx4Null() {
                this[this.tableTBillRetail.RetailEx4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailEx3Null() {
                return this.IsNull(this.tableTBillRetail.RetailEx3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailEx3Null() {
                this[this.tableTBillRetail.RetailEx3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailEx2Null() {
                return this.IsNull(this.tableTBillRetail.RetailEx2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailEx2Null() {
                this[this.tableTBillRetail.RetailEx2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailEx1Null() {
                return this.IsNull(this.tableTBillRetail.RetailEx1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailEx1Null() {
                this[this.tableTBillRetail.RetailEx1Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBillRetailDtRow : global::System.Data.DataRow {
            
            private TBillRetailDtDataTable tableTBillRetailDt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBillRetailDtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBillRetailDt = ((TBillRetailDtDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FlowNo {
                get {
                    return ((decimal)(this[this.tableTBillRetailDt.FlowNoColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.FlowNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillId {
                get {
                    return ((string)(this[this.tableTBillRetailDt.BillIdColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.BillIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    return ((string)(this[this.tableTBillRetailDt.SkuColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.SkuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Qty {
                get {
                    return ((short)(this[this.tableTBillRetailDt.QtyColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.QtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    return ((double)(this[this.tableTBillRetailDt.AmountColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.AmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Price {
                get {
                    try {
                        return ((double)(this[this.tableTBillRetailDt.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Discount {
                get {
                    return ((double)(this[this.tableTBillRetailDt.DiscountColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SkuStatus {
                get {
                    return ((byte)(this[this.tableTBillRetailDt.SkuStatusColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.SkuStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sales {
                get {
                    return ((string)(this[this.tableTBillRetailDt.SalesColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.SalesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short SkuLine {
                get {
                    return ((short)(this[this.tableTBillRetailDt.SkuLineColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.SkuLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNo {
                get {
                    return ((string)(this[this.tableTBillRetailDt.CardNoColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.CardNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte NorDis {
                get {
                    return ((byte)(this[this.tableTBillRetailDt.NorDisColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.NorDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float NorDisValue {
                get {
                    try {
                        return ((float)(this[this.tableTBillRetailDt.NorDisValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“NorDisValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.NorDisValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SingleDis {
                get {
                    return ((byte)(this[this.tableTBillRetailDt.SingleDisColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.SingleDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SingleDisId {
                get {
                    try {
                        return ((int)(this[this.tableTBillRetailDt.SingleDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“SingleDisId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.SingleDisIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SingleDisType {
                get {
                    try {
                        return ((byte)(this[this.tableTBillRetailDt.SingleDisTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“SingleDisType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.SingleDisTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SingleDisContent {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.SingleDisContentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“SingleDisContent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.SingleDisContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SingleDisResultValue {
                get {
                    try {
                        return ((float)(this[this.tableTBillRetailDt.SingleDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“SingleDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.SingleDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte VipDis {
                get {
                    return ((byte)(this[this.tableTBillRetailDt.VipDisColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.VipDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipDisVipNo {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.VipDisVipNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“VipDisVipNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.VipDisVipNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float VipDisValue {
                get {
                    try {
                        return ((float)(this[this.tableTBillRetailDt.VipDisValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“VipDisValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.VipDisValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float VipDisResultValue {
                get {
                    try {
                        return ((float)(this[this.tableTBillRetailDt.VipDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“VipDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.VipDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MultiDis {
                get {
                    return ((byte)(this[this.tableTBillRetailDt.MultiDisColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.MultiDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MultiDisId {
                get {
                    try {
                        return ((int)(this[this.tableTBillRetailDt.MultiDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“MultiDisId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.MultiDisIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MultiDisType {
                get {
                    try {
                        return ((byte)(this[this.tableTBillRetailDt.MultiDisTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“MultiDisType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.MultiDisTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MultiDisContent {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.MultiDisContentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“MultiDisContent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.MultiDisContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MultiDisResultValue {
                get {
                    try {
                        return ((float)(this[this.tableTBillRetailDt.MultiDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“MultiDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.MultiDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte TotalDis {
                get {
                    return ((byte)(this[this.tableTBillRetailDt.TotalDisColumn]));
                }
                set {
                    this[this.tableTBillRetailDt.TotalDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalDisId {
                get {
                    try {
                        return ((int)(this[this.tableTBillRetailDt.TotalDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“TotalDisId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.TotalDisIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte TotalDisType {
                get {
                    try {
                        return ((byte)(this[this.tableTBillRetailDt.TotalDisTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“TotalDisType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.TotalDisTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalDisContent {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.TotalDisContentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“TotalDisContent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.TotalDisContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TotalDisResultValue {
                get {
                    try {
                        return ((float)(this[this.tableTBillRetailDt.TotalDisResultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“TotalDisResultValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.TotalDisResultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RuleLevel {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.RuleLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“RuleLevel”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.RuleLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RuleScore {
                get {
                    try {
                        return ((double)(this[this.tableTBillRetailDt.RuleScoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“RuleScore”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.RuleScoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx1 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.RetailEx1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“RetailEx1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.RetailEx1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx2 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.RetailEx2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“RetailEx2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.RetailEx2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx3 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.RetailEx3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“RetailEx3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.RetailEx3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx4 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.RetailEx4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“RetailEx4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.RetailEx4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetailEx5 {
                get {
                    try {
                        return ((string)(this[this.tableTBillRetailDt.RetailEx5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TBillRetailDt”中列“RetailEx5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTBillRetailDt.RetailEx5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableTBillRetailDt.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableTBillRetailDt.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNorDisValueNull() {
                return this.IsNull(this.tableTBillRetailDt.NorDisValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNorDisValueNull() {
                this[this.tableTBillRetailDt.NorDisValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisIdNull() {
                return this.IsNull(this.tableTBillRetailDt.SingleDisIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisIdNull() {
                this[this.tableTBillRetailDt.SingleDisIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisTypeNull() {
                return this.IsNull(this.tableTBillRetailDt.SingleDisTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisTypeNull() {
                this[this.tableTBillRetailDt.SingleDisTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisContentNull() {
                return this.IsNull(this.tableTBillRetailDt.SingleDisContentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisContentNull() {
                this[this.tableTBillRetailDt.SingleDisContentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisResultValueNull() {
                return this.IsNull(this.tableTBillRetailDt.SingleDisResultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisResultValueNull() {
                this[this.tableTBillRetailDt.SingleDisResultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisVipNoNull() {
                return this.IsNull(this.tableTBillRetailDt.VipDisVipNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisVipNoNull() {
                this[this.tableTBillRetailDt.VipDisVipNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisValueNull() {
                return this.IsNull(this.tableTBillRetailDt.VipDisValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisValueNull() {
                this[this.tableTBillRetailDt.VipDisValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisResultValueNull() {
                return this.IsNull(this.tableTBillRetailDt.VipDisResultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisResultValueNull() {
                this[this.tableTBillRetailDt.VipDisResultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisIdNull() {
                return this.IsNull(this.tableTBillRetailDt.MultiDisIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisIdNull() {
                this[this.tableTBillRetailDt.MultiDisIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisTypeNull() {
                return this.IsNull(this.tableTBillRetailDt.MultiDisTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisTypeNull() {
                this[this.tableTBillRetailDt.MultiDisTypeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
