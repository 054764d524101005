/*
 * Defines the typed row classes for five tables of the TSpecCustDeliverData DataSet: null-test and
 * null-set helpers for style rows, then full rows for SKUs, pay ways, card payments and cards.
 * Every property and helper reads or writes one cell through the base DataRow indexer, passing the
 * column object held by the row's typed table, so change tracking, type conversion, events and
 * constraint checks all stay with ADO.NET. Nullable columns share one pattern. An IsXxxNull method
 * tests for DBNull, a SetXxxNull method stores DBNull, and a guarded getter turns the failed cast
 * on DBNull into a StrongTypingException. A caller reading such a column therefore tests it first
 * or handles that exception.
 */
namespace pos.WinWSProxy.TSpecCustDeliverWS {

    public partial class TSpecCustDeliverData : global::System.Data.DataSet {

        public partial class TDefStyleRow : global::System.Data.DataRow {

            /// <summary>
            /// Returns true when this style row's Attrib14 cell holds DBNull, using DataRow.IsNull
            /// with the column object kept in the row's tableTDefStyle field. Passing the column
            /// object rather than its name avoids a lookup by name. The DebuggerNonUserCode
            /// attribute makes the debugger step over these one-line helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib14Null() {
                return this.IsNull(this.tableTDefStyle.Attrib14Column);
            }

            /// <summary>
            /// Clears Attrib14 by storing Convert.DBNull, the DBNull.Value singleton, through the
            /// row indexer. The write is tracked like any other edit: an Unchanged row becomes
            /// Modified, and the table raises ColumnChanging and ColumnChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib14Null() {
                this[this.tableTDefStyle.Attrib14Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Same DBNull test for Attrib15. The Attrib14 to Attrib20 pairs differ only in the
            /// column they pass, so a change to this pattern has to be repeated in all seven.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib15Null() {
                return this.IsNull(this.tableTDefStyle.Attrib15Column);
            }

            /// <summary>
            /// Stores DBNull in Attrib15. From then on IsAttrib15Null returns true until a non-null
            /// value is written to the column again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib15Null() {
                this[this.tableTDefStyle.Attrib15Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// An empty string in Attrib16 is a value, not DBNull, so this returns false for "";
            /// only a DBNull cell makes it true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib16Null() {
                return this.IsNull(this.tableTDefStyle.Attrib16Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib16Null() {
                this[this.tableTDefStyle.Attrib16Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// IsNull reads the Default row version, which is the proposed value while the row is
            /// inside BeginEdit. So this already reports true after SetAttrib17Null, even before
            /// EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib17Null() {
                return this.IsNull(this.tableTDefStyle.Attrib17Column);
            }

            /// <summary>
            /// Like every setter in this class, this goes through the indexer, which refuses writes
            /// on a Deleted row with DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib17Null() {
                this[this.tableTDefStyle.Attrib17Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib18Null() {
                return this.IsNull(this.tableTDefStyle.Attrib18Column);
            }

            /// <summary>
            /// On an Unchanged row, a later RejectChanges restores the Attrib18 value held before
            /// this call, because the DBNull write is recorded as an ordinary change.
            /// </summary>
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
            
            /// <summary>
            /// Brand, Series and Breed follow the same test-and-clear shape. Each pair touches only
            /// its own column and leaves the rest of the row as it was.
            /// </summary>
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
            
            /// <summary>
            /// IsFobNull and IsFFobNull test two separate columns, FobColumn and FFobColumn, so
            /// clearing one leaves the other's value and null state unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFobNull() {
                return this.IsNull(this.tableTDefStyle.FobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFobNull() {
                this[this.tableTDefStyle.FobColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Only DBNull counts as null here. A default value stored in MarketDate, such as zero
            /// or DateTime.MinValue, is a present value and makes this return false.
            /// </summary>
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
            
            /// <summary>
            /// A stored ExRate of 0 is a value, so this returns false for it; only a cleared cell
            /// returns true.
            /// </summary>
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
            
            /// <summary>
            /// Tests the style row's own RowVers column. TDefSkuRow and TDefPayWayRow below expose
            /// their RowVers as byte[] with matching helpers of the same names.
            /// </summary>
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
            
            /// <summary>
            /// The helper names embed the column names as spelled, including lower-case ones, so
            /// IsseaNull tests seaColumn and IsyearnoNull tests yearnoColumn.
            /// </summary>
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
            
            /// <summary>
            /// Like every SetXxxNull here, this returns nothing; a failure shows only as an
            /// exception thrown by the row indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyearnoNull() {
                this[this.tableTDefStyle.yearnoColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed row for the TDefSku table. Sku, Style, Clr and Size are read with a bare cast and
        /// have no null helpers. The other eight properties guard the cast so that reading DBNull
        /// raises StrongTypingException, and each of them has an IsXxxNull and SetXxxNull pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSkuRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once in the constructor. Every accessor can then reach column
            /// objects such as SkuColumn without a cast or a lookup by name.
            /// </summary>
            private TDefSkuDataTable tableTDefSku;

            /// <summary>
            /// The DataRowBuilder comes from the DataTable that creates the row, and internal keeps
            /// other assemblies from calling this. The cast of this.Table throws
            /// InvalidCastException if the builder's table is not a TDefSkuDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefSkuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefSku = ((TDefSkuDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    // There is no try/catch here. If Sku held DBNull, the string cast would throw
                    // a plain InvalidCastException rather than StrongTypingException, and this
                    // class has no IsSkuNull to test for it.
                    return ((string)(this[this.tableTDefSku.SkuColumn]));
                }
                set {
                    // The indexer converts the value to the column's DataType and checks it. If
                    // the table has a unique or primary-key constraint on Sku, a duplicate throws
                    // here while constraints are enforced.
                    this[this.tableTDefSku.SkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    // Style uses the same bare cast as Sku, and so do Clr and Size below.
                    return ((string)(this[this.tableTDefSku.StyleColumn]));
                }
                set {
                    this[this.tableTDefSku.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClrGrp {
                get {
                    // If ClrGrp holds DBNull, the string cast throws InvalidCastException, which
                    // is caught and rethrown below. For example, after SetClrGrpNull(),
                    // IsClrGrpNull() returns true and reading ClrGrp throws StrongTypingException.
                    try {
                        return ((string)(this[this.tableTDefSku.ClrGrpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the table and the column. The caught exception becomes
                        // InnerException, so the original cast failure is kept.
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“ClrGrp”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning a string replaces any DBNull, so IsClrGrpNull returns false
                    // afterwards.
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
                        // Only InvalidCastException is caught. Other failures pass through
                        // unwrapped, such as reading a Deleted row, which throws
                        // DeletedRowInaccessibleException.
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
                        // SkuOut, PrintSku and ForCode are separate cells with separate null
                        // states, so setting one never fills or clears another.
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
                        // Returns the byte array held in the cell. A byte[] cast on DBNull fails
                        // the same way a string cast does, so the same guard applies.
                        return ((byte[])(this[this.tableTDefSku.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    // An empty byte array is a value, not DBNull, so IsRowVersNull stays false
                    // after assigning one.
                    this[this.tableTDefSku.RowVersColumn] = value;
                }
            }
            
            /// <summary>
            /// Call this before reading ClrGrp to avoid the StrongTypingException its getter raises
            /// on DBNull.
            /// </summary>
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
            
            /// <summary>
            /// True only when the RowVers cell is DBNull. It says nothing about the length or
            /// contents of a stored array.
            /// </summary>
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
        /// Typed row for the TDefPayWay table: a short PayWay and a string PayWayName, both read
        /// with bare casts, plus a guarded, nullable RowVers.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefPayWayRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table, cached by the constructor below and used by each accessor to find its
            /// column.
            /// </summary>
            private TDefPayWayDataTable tableTDefPayWay;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefPayWayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefPayWay = ((TDefPayWayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PayWay {
                get {
                    // Unboxing needs the exact type, so this works only while the cell holds a
                    // boxed short. If the column stored Int32, a value of 3 would still fail to
                    // unbox, and DBNull also throws here without being wrapped.
                    return ((short)(this[this.tableTDefPayWay.PayWayColumn]));
                }
                set {
                    // The short is boxed and handed to the indexer, which stores it as the
                    // column's DataType and raises the column-change events.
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
                        // RowVers is the one guarded column of this row, so it is the only one
                        // that can be read safely after IsRowVersNull returns false.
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
        /// Typed row for the TSpecCardPay table. CardNo, CustNo and PayWay use bare casts, while
        /// PayAmount, PayDate, Store, Sales and Memo are guarded and have null helpers. PayWay here
        /// is a string, unlike the short PayWay of TDefPayWayRow, so comparing the two needs an
        /// explicit conversion.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecCardPayRow : global::System.Data.DataRow {
            private TSpecCardPayDataTable tableTSpecCardPay;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecCardPayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // When this runs, the row is not yet in the table's Rows collection; it joins only
                // once it is added.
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
                    // Returned as the string stored in the cell, with no lookup against the
                    // TDefPayWay rows.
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
                        // A DBNull PayAmount fails the decimal unbox and surfaces as
                        // StrongTypingException; there is no fallback to zero. For example, three
                        // rows holding 50.00, DBNull and 20.00 sum to 70.00 only if the middle row
                        // is skipped with IsPayAmountNull.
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
                        // DateTime is a value type, so a missing date cannot come back as null.
                        // The cast fails and is wrapped, which is why IsPayDateNull exists.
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
            
            /// <summary>
            /// True only for DBNull; a stored 0 is a value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableTSpecCardPay.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                // After this call, reading PayAmount throws until a decimal is assigned again.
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
                // Store, Sales and Memo each have their own test and clear helpers, so one can be
                // null while the others hold text.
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecCardRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed row for the TSpecCard table, with its owning table cached in this field.
            /// PactNo, Mobil, Dept, ReadMe, Addr, TotalAmount, Expenditure and EndDate have guarded
            /// getters that raise StrongTypingException on DBNull, and the rest use bare casts. A
            /// caller that may meet DBNull can first test with DataRow.IsNull on the matching
            /// column.
            /// </summary>
            private TSpecCardDataTable tableTSpecCard;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecCardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSpecCard = ((TSpecCardDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerNo {
                get {
                    // Bare cast, so DBNull in ConsumerNo throws a plain InvalidCastException, as
                    // it does for CardNo, CardName and CardInfo.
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
                    // Unboxes a byte, so the column must store Byte. A DBNull here throws a plain
                    // InvalidCastException.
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
                        // Read independently of Expenditure. This row computes no balance or total
                        // from the two values.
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
                    // A bare double unbox, so the cell must hold a Double; a DBNull throws
                    // InvalidCastException without being wrapped.
                    return ((double)(this[this.tableTSpecCard.SupDisColumn]));
                }
                set {
                    this[this.tableTSpecCard.SupDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanSaleProm {
                get {
                    // The flags CanSaleProm, CanChange, IsSurvey and IsPrint all unbox directly. A
                    // DBNull cell in any of them throws instead of reading as false.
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
                // IsSurvey and IsPrint are data properties that read bool cells, not DBNull tests,
                // despite sharing the Is prefix with the null helpers above.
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
                        // Guarded like PayDate. A missing EndDate does not read as
                        // DateTime.MinValue; it throws StrongTypingException.
                        return ((global::System.DateTime)(this[this.tableTSpecCard.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSpecCard”中列“EndDate”的值为 DBNull。", e);
                    }
                }
                set {
                    // The property only takes a DateTime, so it cannot clear EndDate. DBNull has
                    // to be written through the row indexer with the EndDate column.
                    this[this.tableTSpecCard.EndDateColumn] = value;
                }
            }
        }
    }
}
