namespace pos.ServerDataModel {
    #pragma warning disable 1591
    
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        public partial class TDefStyleRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib14Null() {
                this[this.tableTDefStyle.Attrib14Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib15Null() {
                return this.IsNull(this.tableTDefStyle.Attrib15Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib15Null() {
                this[this.tableTDefStyle.Attrib15Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib16Null() {
                return this.IsNull(this.tableTDefStyle.Attrib16Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib16Null() {
                this[this.tableTDefStyle.Attrib16Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib17Null() {
                return this.IsNull(this.tableTDefStyle.Attrib17Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib17Null() {
                this[this.tableTDefStyle.Attrib17Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib18Null() {
                return this.IsNull(this.tableTDefStyle.Attrib18Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib18Null() {
                this[this.tableTDefStyle.Attrib18Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib19Null() {
                return this.IsNull(this.tableTDefStyle.Attrib19Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib19Null() {
                this[this.tableTDefStyle.Attrib19Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib20Null() {
                return this.IsNull(this.tableTDefStyle.Attrib20Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib20Null() {
                this[this.tableTDefStyle.Attrib20Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNull() {
                return this.IsNull(this.tableTDefStyle.BrandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandNull() {
                this[this.tableTDefStyle.BrandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSeriesNull() {
                return this.IsNull(this.tableTDefStyle.SeriesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSeriesNull() {
                this[this.tableTDefStyle.SeriesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBreedNull() {
                return this.IsNull(this.tableTDefStyle.BreedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBreedNull() {
                this[this.tableTDefStyle.BreedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTempletIdNull() {
                return this.IsNull(this.tableTDefStyle.TempletIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTempletIdNull() {
                this[this.tableTDefStyle.TempletIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFobNull() {
                return this.IsNull(this.tableTDefStyle.FobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFobNull() {
                this[this.tableTDefStyle.FobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketDateNull() {
                return this.IsNull(this.tableTDefStyle.MarketDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketDateNull() {
                this[this.tableTDefStyle.MarketDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvideIdNull() {
                return this.IsNull(this.tableTDefStyle.ProvideIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvideIdNull() {
                this[this.tableTDefStyle.ProvideIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFFobNull() {
                return this.IsNull(this.tableTDefStyle.FFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFFobNull() {
                this[this.tableTDefStyle.FFobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyNull() {
                return this.IsNull(this.tableTDefStyle.CurrencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyNull() {
                this[this.tableTDefStyle.CurrencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExRateNull() {
                return this.IsNull(this.tableTDefStyle.ExRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExRateNull() {
                this[this.tableTDefStyle.ExRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutStuffNull() {
                return this.IsNull(this.tableTDefStyle.OutStuffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutStuffNull() {
                this[this.tableTDefStyle.OutStuffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInStuffNull() {
                return this.IsNull(this.tableTDefStyle.InStuffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInStuffNull() {
                this[this.tableTDefStyle.InStuffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFitStuffNull() {
                return this.IsNull(this.tableTDefStyle.FitStuffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFitStuffNull() {
                this[this.tableTDefStyle.FitStuffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFillStuffNull() {
                return this.IsNull(this.tableTDefStyle.FillStuffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFillStuffNull() {
                this[this.tableTDefStyle.FillStuffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductStdNull() {
                return this.IsNull(this.tableTDefStyle.ProductStdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductStdNull() {
                this[this.tableTDefStyle.ProductStdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefStyle.RowVersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefStyle.RowVersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPPriceNull() {
                return this.IsNull(this.tableTDefStyle.PPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPPriceNull() {
                this[this.tableTDefStyle.PPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsseaNull() {
                return this.IsNull(this.tableTDefStyle.seaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetseaNull() {
                this[this.tableTDefStyle.seaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyearnoNull() {
                return this.IsNull(this.tableTDefStyle.yearnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyearnoNull() {
                this[this.tableTDefStyle.yearnoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSkuRow : global::System.Data.DataRow {
            
            private TDefSkuDataTable tableTDefSku;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefSkuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefSku = ((TDefSkuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    return ((string)(this[this.tableTDefSku.SkuColumn]));
                }
                set {
                    this[this.tableTDefSku.SkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableTDefSku.StyleColumn]));
                }
                set {
                    this[this.tableTDefSku.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClrGrp {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.ClrGrpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“ClrGrp”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.ClrGrpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clr {
                get {
                    return ((string)(this[this.tableTDefSku.ClrColumn]));
                }
                set {
                    this[this.tableTDefSku.ClrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    return ((string)(this[this.tableTDefSku.SizeColumn]));
                }
                set {
                    this[this.tableTDefSku.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClrName {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.ClrNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“ClrName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.ClrNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeName {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.SizeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“SizeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.SizeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PName {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.PNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“PName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.PNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ForCode {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.ForCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“ForCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.ForCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkuOut {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.SkuOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“SkuOut”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.SkuOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrintSku {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.PrintSkuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“PrintSku”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.PrintSkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVers {
                get {
                    try {
                        return ((byte[])(this[this.tableTDefSku.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.RowVersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrGrpNull() {
                return this.IsNull(this.tableTDefSku.ClrGrpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrGrpNull() {
                this[this.tableTDefSku.ClrGrpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrNameNull() {
                return this.IsNull(this.tableTDefSku.ClrNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrNameNull() {
                this[this.tableTDefSku.ClrNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNameNull() {
                return this.IsNull(this.tableTDefSku.SizeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNameNull() {
                this[this.tableTDefSku.SizeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNameNull() {
                return this.IsNull(this.tableTDefSku.PNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNameNull() {
                this[this.tableTDefSku.PNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForCodeNull() {
                return this.IsNull(this.tableTDefSku.ForCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForCodeNull() {
                this[this.tableTDefSku.ForCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkuOutNull() {
                return this.IsNull(this.tableTDefSku.SkuOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkuOutNull() {
                this[this.tableTDefSku.SkuOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrintSkuNull() {
                return this.IsNull(this.tableTDefSku.PrintSkuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrintSkuNull() {
                this[this.tableTDefSku.PrintSkuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefSku.RowVersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefSku.RowVersColumn] = global::System.Convert.DBNull;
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
            public byte[] RowVers {
                get {
                    try {
                        return ((byte[])(this[this.tableTDefPayWay.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefPayWay”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefPayWay.RowVersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefPayWay.RowVersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefPayWay.RowVersColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecCardPayRow : global::System.Data.DataRow {
            private TSpecCardPayDataTable tableTSpecCardPay;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecCardPayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecCardPay = ((TSpecCardPayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNo {
                get {
                    return ((string)(this[this.tableTSpecCardPay.CardNoColumn]));
                }
                set {
                    this[this.tableTSpecCardPay.CardNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustNo {
                get {
                    return ((string)(this[this.tableTSpecCardPay.CustNoColumn]));
                }
                set {
                    this[this.tableTSpecCardPay.CustNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayWay {
                get {
                    return ((string)(this[this.tableTSpecCardPay.PayWayColumn]));
                }
                set {
                    this[this.tableTSpecCardPay.PayWayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecCardPay.PayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCardPay”中列“PayAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCardPay.PayAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PayDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSpecCardPay.PayDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCardPay”中列“PayDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCardPay.PayDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCardPay.StoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCardPay”中列“Store”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCardPay.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sales {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCardPay.SalesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCardPay”中列“Sales”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCardPay.SalesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCardPay.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCardPay”中列“Memo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCardPay.MemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableTSpecCardPay.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                this[this.tableTSpecCardPay.PayAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayDateNull() {
                return this.IsNull(this.tableTSpecCardPay.PayDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayDateNull() {
                this[this.tableTSpecCardPay.PayDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNull() {
                return this.IsNull(this.tableTSpecCardPay.StoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNull() {
                this[this.tableTSpecCardPay.StoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesNull() {
                return this.IsNull(this.tableTSpecCardPay.SalesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesNull() {
                this[this.tableTSpecCardPay.SalesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemoNull() {
                return this.IsNull(this.tableTSpecCardPay.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemoNull() {
                this[this.tableTSpecCardPay.MemoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecCardRow : global::System.Data.DataRow {
            private TSpecCardDataTable tableTSpecCard;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecCardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecCard = ((TSpecCardDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerNo {
                get {
                    return ((string)(this[this.tableTSpecCard.ConsumerNoColumn]));
                }
                set {
                    this[this.tableTSpecCard.ConsumerNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PactNo {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCard.PactNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“PactNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.PactNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNo {
                get {
                    return ((string)(this[this.tableTSpecCard.CardNoColumn]));
                }
                set {
                    this[this.tableTSpecCard.CardNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardName {
                get {
                    return ((string)(this[this.tableTSpecCard.CardNameColumn]));
                }
                set {
                    this[this.tableTSpecCard.CardNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mobil {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCard.MobilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“Mobil”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.MobilColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dept {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCard.DeptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“Dept”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.DeptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte CardType {
                get {
                    return ((byte)(this[this.tableTSpecCard.CardTypeColumn]));
                }
                set {
                    this[this.tableTSpecCard.CardTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardInfo {
                get {
                    return ((string)(this[this.tableTSpecCard.CardInfoColumn]));
                }
                set {
                    this[this.tableTSpecCard.CardInfoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecCard.TotalAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“TotalAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.TotalAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Expenditure {
                get {
                    try {
                        return ((decimal)(this[this.tableTSpecCard.ExpenditureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“Expenditure”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.ExpenditureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SupDis {
                get {
                    return ((double)(this[this.tableTSpecCard.SupDisColumn]));
                }
                set {
                    this[this.tableTSpecCard.SupDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanSaleProm {
                get {
                    return ((bool)(this[this.tableTSpecCard.CanSalePromColumn]));
                }
                set {
                    this[this.tableTSpecCard.CanSalePromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanChange {
                get {
                    return ((bool)(this[this.tableTSpecCard.CanChangeColumn]));
                }
                set {
                    this[this.tableTSpecCard.CanChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurvey {
                get {
                    return ((bool)(this[this.tableTSpecCard.IsSurveyColumn]));
                }
                set {
                    this[this.tableTSpecCard.IsSurveyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrint {
                get {
                    return ((bool)(this[this.tableTSpecCard.IsPrintColumn]));
                }
                set {
                    this[this.tableTSpecCard.IsPrintColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReadMe {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCard.ReadMeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“ReadMe”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.ReadMeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Addr {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCard.AddrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“Addr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.AddrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSpecCard.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“EndDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MakeCard {
                get {
                    try {
                        return ((string)(this[this.tableTSpecCard.MakeCardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“MakeCard”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSpecCard.MakeCardColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
