#pragma warning disable 1591

namespace pos.ServerDataModel {
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        public partial class TSpecConsumerRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostNONull() {
                this[this.tableTSpecConsumer.PostNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableTSpecConsumer.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableTSpecConsumer.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBankNameNull() {
                return this.IsNull(this.tableTSpecConsumer.BankNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankNameNull() {
                this[this.tableTSpecConsumer.BankNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccNoNull() {
                return this.IsNull(this.tableTSpecConsumer.AccNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccNoNull() {
                this[this.tableTSpecConsumer.AccNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull() {
                return this.IsNull(this.tableTSpecConsumer.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull() {
                this[this.tableTSpecConsumer.AreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCallingNull() {
                return this.IsNull(this.tableTSpecConsumer.CallingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCallingNull() {
                this[this.tableTSpecConsumer.CallingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComeFromNull() {
                return this.IsNull(this.tableTSpecConsumer.ComeFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComeFromNull() {
                this[this.tableTSpecConsumer.ComeFromColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefStyleRow : global::System.Data.DataRow {
            private TDefStyleDataTable tableTDefStyle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefStyle = ((TDefStyleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    return ((string)(this[this.tableTDefStyle.StyleColumn]));
                }
                set {
                    this[this.tableTDefStyle.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleName {
                get {
                    return ((string)(this[this.tableTDefStyle.StyleNameColumn]));
                }
                set {
                    this[this.tableTDefStyle.StyleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DPrice {
                get {
                    try {
                        return ((double)(this[this.tableTDefStyle.DPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“DPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.DPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Unit”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClrGId {
                get {
                    return ((string)(this[this.tableTDefStyle.ClrGIdColumn]));
                }
                set {
                    this[this.tableTDefStyle.ClrGIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeGId {
                get {
                    return ((string)(this[this.tableTDefStyle.SizeGIdColumn]));
                }
                set {
                    this[this.tableTDefStyle.SizeGIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SerialNo {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.SerialNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“SerialNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.SerialNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OuterNo {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.OuterNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“OuterNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.OuterNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssNo {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.AssNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“AssNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.AssNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Remark”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RuleId {
                get {
                    return ((short)(this[this.tableTDefStyle.RuleIdColumn]));
                }
                set {
                    this[this.tableTDefStyle.RuleIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib1 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib2 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib4 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib4”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib3 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib5 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib5”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib6 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib6”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib7 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib7”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib8 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib8”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib9 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib9”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib10 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib10”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib11 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib11”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib12 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib12”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib13 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib13”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib13Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib14 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib14”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib14Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib15 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib15”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib15Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib16 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib16”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib16Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib17 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib17”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib17Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib18 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib18”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib18Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib19 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib19”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib19Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib20 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib20”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib20Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.BrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Brand”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.BrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Series {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.SeriesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Series”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.SeriesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Breed {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.BreedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Breed”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.BreedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TempletId {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.TempletIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“TempletId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.TempletIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fob {
                get {
                    try {
                        return ((double)(this[this.tableTDefStyle.FobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Fob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.FobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MarketDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefStyle.MarketDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“MarketDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.MarketDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProvideId {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.ProvideIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“ProvideId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.ProvideIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FFob {
                get {
                    try {
                        return ((double)(this[this.tableTDefStyle.FFobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“FFob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.FFobColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Currency {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.CurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Currency”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.CurrencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ExRate {
                get {
                    try {
                        return ((double)(this[this.tableTDefStyle.ExRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“ExRate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.ExRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutStuff {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.OutStuffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“OutStuff”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.OutStuffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InStuff {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.InStuffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“InStuff”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.InStuffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FitStuff {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.FitStuffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“FitStuff”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.FitStuffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FillStuff {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.FillStuffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“FillStuff”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.FillStuffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductStd {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.ProductStdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“ProductStd”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.ProductStdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVers {
                get {
                    try {
                        return ((byte[])(this[this.tableTDefStyle.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.RowVersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PPrice {
                get {
                    try {
                        return ((double)(this[this.tableTDefStyle.PPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“PPrice”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.PPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sea {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.seaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“sea”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.seaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string yearno {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.yearnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“yearno”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.yearnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPriceNull() {
                return this.IsNull(this.tableTDefStyle.DPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPriceNull() {
                this[this.tableTDefStyle.DPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNull() {
                return this.IsNull(this.tableTDefStyle.UnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNull() {
                this[this.tableTDefStyle.UnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNoNull() {
                return this.IsNull(this.tableTDefStyle.SerialNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNoNull() {
                this[this.tableTDefStyle.SerialNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOuterNoNull() {
                return this.IsNull(this.tableTDefStyle.OuterNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOuterNoNull() {
                this[this.tableTDefStyle.OuterNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssNoNull() {
                return this.IsNull(this.tableTDefStyle.AssNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssNoNull() {
                this[this.tableTDefStyle.AssNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableTDefStyle.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableTDefStyle.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib1Null() {
                return this.IsNull(this.tableTDefStyle.Attrib1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib1Null() {
                this[this.tableTDefStyle.Attrib1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib2Null() {
                return this.IsNull(this.tableTDefStyle.Attrib2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib2Null() {
                this[this.tableTDefStyle.Attrib2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib4Null() {
                return this.IsNull(this.tableTDefStyle.Attrib4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib4Null() {
                this[this.tableTDefStyle.Attrib4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib3Null() {
                return this.IsNull(this.tableTDefStyle.Attrib3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib3Null() {
                this[this.tableTDefStyle.Attrib3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib5Null() {
                return this.IsNull(this.tableTDefStyle.Attrib5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib5Null() {
                this[this.tableTDefStyle.Attrib5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib6Null() {
                return this.IsNull(this.tableTDefStyle.Attrib6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib6Null() {
                this[this.tableTDefStyle.Attrib6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib7Null() {
                return this.IsNull(this.tableTDefStyle.Attrib7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib7Null() {
                this[this.tableTDefStyle.Attrib7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib8Null() {
                return this.IsNull(this.tableTDefStyle.Attrib8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib8Null() {
                this[this.tableTDefStyle.Attrib8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib9Null() {
                return this.IsNull(this.tableTDefStyle.Attrib9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib9Null() {
                this[this.tableTDefStyle.Attrib9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib10Null() {
                return this.IsNull(this.tableTDefStyle.Attrib10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib10Null() {
                this[this.tableTDefStyle.Attrib10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib11Null() {
                return this.IsNull(this.tableTDefStyle.Attrib11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib11Null() {
                this[this.tableTDefStyle.Attrib11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib12Null() {
                return this.IsNull(this.tableTDefStyle.Attrib12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib12Null() {
                this[this.tableTDefStyle.Attrib12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib13Null() {
                return this.IsNull(this.tableTDefStyle.Attrib13Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib13Null() {
                this[this.tableTDefStyle.Attrib13Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib14Null() {
                return this.IsNull(this.tableTDefStyle.Attrib14Column);
            }
        }
    }
}

#pragma warning restore 1591
