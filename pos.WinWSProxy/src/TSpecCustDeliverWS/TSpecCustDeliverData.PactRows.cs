/*
 * Wraps rows of three tables in the TSpecCustDeliverData data set with typed properties, so
 * callers read and write columns as int, string, decimal, DateTime or byte instead of raw objects.
 * Each row type casts its owning Table once in its constructor and keeps that typed table. The
 * table's column objects then key every indexer read and write, while the values themselves live
 * in the table's storage rather than in the row object. Getters unbox or cast the stored object.
 * For some columns a DBNull becomes a StrongTypingException naming table and column; for others
 * the bare InvalidCastException escapes. Where IsXNull and SetXNull methods exist, callers test
 * IsXNull before reading the property.
 */
namespace pos.WinWSProxy.TSpecCustDeliverWS {
    
    public partial class TSpecCustDeliverData : System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VSpecCard_statusRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed handle to the owning table, set once by the constructor. Both accessors below
            /// read their column objects through it, so the row is tied to that one table for its
            /// lifetime.
            /// </summary>
            private VSpecCard_statusDataTable tableVSpecCard_status;
            
            /// <summary>
            /// Internal, so code outside this assembly cannot build rows directly. A row comes from
            /// its table, which supplies the DataRowBuilder that base(rb) needs to bind the row to
            /// that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VSpecCard_statusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // A direct cast rather than as. If this row were built for any other table type,
                // the constructor fails at once with InvalidCastException instead of leaving a
                // null field that would fail later on the first property access.
                this.tableVSpecCard_status = ((VSpecCard_statusDataTable)(this.Table));
            }
            
            /// <summary>
            /// status is an int column with no null helpers. Reading it while it holds DBNull fails
            /// with an InvalidCastException from the unboxing, not with a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int status {
                get {
                    // Unboxing needs the stored object to be exactly a boxed int, because unboxing
                    // does not convert between numeric types. On a deleted row, the indexer read
                    // throws DeletedRowInaccessibleException before any cast happens.
                    return ((int)(this[this.tableVSpecCard_status.statusColumn]));
                }
                set {
                    // The write goes through the DataRow indexer, which converts the value to the
                    // column's DataType and raises the table's column-change events. On an
                    // attached row that was Unchanged, it also turns RowState into Modified.
                    this[this.tableVSpecCard_status.statusColumn] = value;
                }
            }
            
            /// <summary>
            /// Text counterpart of status with the same behaviour: casting DBNull to string fails,
            /// so a missing description surfaces as a plain InvalidCastException.
            /// </summary>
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecPactRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed handle to the owning TSpecPact table. Its column objects key every property
            /// and every IsXNull/SetXNull method in this class, so all of them depend on the
            /// constructor having run.
            /// </summary>
            private TSpecPactDataTable tableTSpecPact;
            
            /// <summary>
            /// Same construction path as the status row: base(rb) attaches the row to its table,
            /// and the cast below must succeed before any property can be used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecPactRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting Table once here means each property access costs one field read plus one
                // indexer lookup, with no repeated type check.
                this.tableTSpecPact = ((TSpecPactDataTable)(this.Table));
            }
            
            /// <summary>
            /// PactNo has no try block and no Is/Set helpers, so reading code assumes the column
            /// always holds a string. A DBNull here throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PactNo {
                get {
                    return ((string)(this[this.tableTSpecPact.PactNoColumn]));
                }
                set {
                    this[this.tableTSpecPact.PactNoColumn] = value;
                }
            }
            
            /// <summary>
            /// PactDate unboxes to DateTime. The getter applies no conversion, so the Kind and time
            /// of day stored in the column come back unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PactDate {
                get {
                    return ((global::System.DateTime)(this[this.tableTSpecPact.PactDateColumn]));
                }
                set {
                    this[this.tableTSpecPact.PactDateColumn] = value;
                }
            }
            
            /// <summary>
            /// CurrYear is one of the nullable columns and is paired with IsCurrYearNull and
            /// SetCurrYearNull further down. It is text, so a year arrives as a string and is not
            /// parsed here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrYear {
                get {
                    // The try block exists only to translate the DBNull case. Any stored value
                    // that is already a string passes straight through unchanged.
                    try {
                        return ((string)(this[this.tableTSpecPact.CurrYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrows as StrongTypingException with the original InvalidCastException
                        // as the inner exception. Handlers catching StrongTypingException can then
                        // tell which table and column held DBNull without parsing the cast error.
                        throw new global::System.Data.StrongTypingException("表“TSpecPact”中列“CurrYear”的值为 DBNull。", e);
                    }
                }
                set {
                    // Storing a string here replaces a previous DBNull, after which IsCurrYearNull
                    // returns false.
                    this[this.tableTSpecPact.CurrYearColumn] = value;
                }
            }
            
            /// <summary>
            /// Same nullable pattern as CurrYear. The message passed to StrongTypingException names
            /// CurrSea, so a failure identifies this column rather than a neighbour.
            /// </summary>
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
            
            /// <summary>
            /// CurrMonth is also stored as text. A value such as "03" is returned exactly as
            /// stored, with no padding, trimming or range check.
            /// </summary>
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
            
            /// <summary>
            /// SelfCorp, like PactNo and ConsumerNo, is read without a try block and has no null
            /// helpers, so a DBNull surfaces as a plain InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SelfCorp {
                get {
                    return ((string)(this[this.tableTSpecPact.SelfCorpColumn]));
                }
                set {
                    this[this.tableTSpecPact.SelfCorpColumn] = value;
                }
            }
            
            /// <summary>
            /// The row stores its own ConsumerNo value. Nothing in this class looks up the
            /// TSpecConsumer row with the same number or checks that one exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerNo {
                get {
                    return ((string)(this[this.tableTSpecPact.ConsumerNoColumn]));
                }
                set {
                    this[this.tableTSpecPact.ConsumerNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable text column. Call IsTradNull first when the row may have been filled from
            /// data that leaves this value empty.
            /// </summary>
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
            
            /// <summary>
            /// Area appears on both TSpecPact and TSpecConsumer rows. Each property reads only its
            /// own table's column, so the two can differ for the same consumer.
            /// </summary>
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
            
            /// <summary>
            /// Spelled Comefrom here but ComeFrom on TSpecConsumerRow. They are separate columns of
            /// separate tables, so renaming one property leaves the other untouched.
            /// </summary>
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
            
            /// <summary>
            /// Unlike TSpecConsumerRow.ConsumerName, this one has no try block and no null helpers.
            /// DBNull therefore behaves differently on the two tables: InvalidCastException here,
            /// StrongTypingException there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerName {
                get {
                    return ((string)(this[this.tableTSpecPact.ConsumerNameColumn]));
                }
                set {
                    this[this.tableTSpecPact.ConsumerNameColumn] = value;
                }
            }
            
            /// <summary>
            /// TaxRate, RetailAmt, FactAmt and Discount are decimal columns without null handling.
            /// A DBNull in any of them fails the unboxing with InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TaxRate {
                get {
                    // Unboxing requires a boxed decimal. The value is neither rounded nor rescaled
                    // here, so a stored 0.17 comes back as 0.17.
                    return ((decimal)(this[this.tableTSpecPact.TaxRateColumn]));
                }
                set {
                    // Assigning boxes the decimal, and the indexer then stores it under the
                    // column's declared type.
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
            
            /// <summary>
            /// No relation between Discount, RetailAmt and FactAmt is computed or checked in this
            /// class. Each is stored as given, so RetailAmt 100 with FactAmt 90 and Discount 0 is
            /// accepted as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    return ((decimal)(this[this.tableTSpecPact.DiscountColumn]));
                }
                set {
                    this[this.tableTSpecPact.DiscountColumn] = value;
                }
            }
            
            /// <summary>
            /// From MatFob onward the decimal columns are nullable and translate DBNull into
            /// StrongTypingException. Call IsMatFobNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MatFob {
                get {
                    try {
                        // When MatFob holds DBNull, this unboxing throws InvalidCastException,
                        // which is caught below and rethrown with the column name. When it holds
                        // 12.50, the getter returns 12.50.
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
            
            /// <summary>
            /// ManualFob follows the MatFob pattern. Since the getter returns a non-nullable
            /// decimal, a DBNull can only show up as IsManualFobNull being true or as the
            /// exception.
            /// </summary>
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
            
            /// <summary>
            /// Because PrePay is nullable, 0 and DBNull are distinct states. SetPrePayNull leaves
            /// IsPrePayNull true and makes this getter throw, whereas assigning 0m makes
            /// IsPrePayNull false and the getter return 0.
            /// </summary>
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
            
            /// <summary>
            /// DeductRate and DeductAmt are stored independently. Nothing in this class derives one
            /// from the other or from any amount column.
            /// </summary>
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
            
            /// <summary>
            /// InvoiceAmt is nullable like the other amounts after MatFob. A row can hold DBNull
            /// here while the non-nullable FactAmt and RetailAmt hold values.
            /// </summary>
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
            
            /// <summary>
            /// IsPay is a byte, not a bool, and has no null helpers. The getter needs the stored
            /// object to be a boxed byte, and DBNull throws InvalidCastException. No mapping of
            /// byte values to meanings is applied here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsPay {
                get {
                    return ((byte)(this[this.tableTSpecPact.IsPayColumn]));
                }
                set {
                    this[this.tableTSpecPact.IsPayColumn] = value;
                }
            }
            
            /// <summary>
            /// Dept, DeptManager, EmpNo and EmpName are nullable text columns, each with a matching
            /// IsXNull/SetXNull pair at the end of the class.
            /// </summary>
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
            
            /// <summary>
            /// DataRow.IsNull with the column object reads the current value and returns true when
            /// it is DBNull. On a deleted row it throws DeletedRowInaccessibleException like the
            /// getters do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrYearNull() {
                return this.IsNull(this.tableTSpecPact.CurrYearColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value. This write goes through the same indexer as the
            /// setter, so it raises the change events. If the column does not allow DBNull, it
            /// throws NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrYearNull() {
                this[this.tableTSpecPact.CurrYearColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrSeaNull() {
                return this.IsNull(this.tableTSpecPact.CurrSeaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrSeaNull() {
                this[this.tableTSpecPact.CurrSeaColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrMonthNull() {
                return this.IsNull(this.tableTSpecPact.CurrMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrMonthNull() {
                this[this.tableTSpecPact.CurrMonthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradNull() {
                return this.IsNull(this.tableTSpecPact.TradColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradNull() {
                this[this.tableTSpecPact.TradColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull() {
                return this.IsNull(this.tableTSpecPact.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull() {
                this[this.tableTSpecPact.AreaColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComefromNull() {
                return this.IsNull(this.tableTSpecPact.ComefromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComefromNull() {
                this[this.tableTSpecPact.ComefromColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading MatFob. Once SetMatFobNull has run it returns true, and it
            /// returns false again after any decimal is assigned, 0m included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMatFobNull() {
                return this.IsNull(this.tableTSpecPact.MatFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMatFobNull() {
                this[this.tableTSpecPact.MatFobColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArtiFobNull() {
                return this.IsNull(this.tableTSpecPact.ArtiFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArtiFobNull() {
                this[this.tableTSpecPact.ArtiFobColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManualFobNull() {
                return this.IsNull(this.tableTSpecPact.ManualFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManualFobNull() {
                this[this.tableTSpecPact.ManualFobColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInfoFobNull() {
                return this.IsNull(this.tableTSpecPact.InfoFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInfoFobNull() {
                this[this.tableTSpecPact.InfoFobColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTicketFobNull() {
                return this.IsNull(this.tableTSpecPact.TicketFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTicketFobNull() {
                this[this.tableTSpecPact.TicketFobColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Detects the DBNull state that the PrePay getter cannot return as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrePayNull() {
                return this.IsNull(this.tableTSpecPact.PrePayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrePayNull() {
                this[this.tableTSpecPact.PrePayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnMarkNull() {
                return this.IsNull(this.tableTSpecPact.UnMarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnMarkNull() {
                this[this.tableTSpecPact.UnMarkColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDressFobNull() {
                return this.IsNull(this.tableTSpecPact.DressFobColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDressFobNull() {
                this[this.tableTSpecPact.DressFobColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRiskAmtNull() {
                return this.IsNull(this.tableTSpecPact.RiskAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRiskAmtNull() {
                this[this.tableTSpecPact.RiskAmtColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherAmtNull() {
                return this.IsNull(this.tableTSpecPact.OtherAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherAmtNull() {
                this[this.tableTSpecPact.OtherAmtColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeductRateNull() {
                return this.IsNull(this.tableTSpecPact.DeductRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeductRateNull() {
                this[this.tableTSpecPact.DeductRateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeductAmtNull() {
                return this.IsNull(this.tableTSpecPact.DeductAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeductAmtNull() {
                this[this.tableTSpecPact.DeductAmtColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceAmtNull() {
                return this.IsNull(this.tableTSpecPact.InvoiceAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceAmtNull() {
                this[this.tableTSpecPact.InvoiceAmtColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when Dept holds DBNull. A stored string of any content, even an
            /// empty one, returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptNull() {
                return this.IsNull(this.tableTSpecPact.DeptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptNull() {
                this[this.tableTSpecPact.DeptColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptManagerNull() {
                return this.IsNull(this.tableTSpecPact.DeptManagerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptManagerNull() {
                this[this.tableTSpecPact.DeptManagerColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNoNull() {
                return this.IsNull(this.tableTSpecPact.EmpNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNoNull() {
                this[this.tableTSpecPact.EmpNoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last of the TSpecPact null checks. Like the others it reads through the cached
            /// column, so it works only on a row built by the constructor above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tableTSpecPact.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tableTSpecPact.EmpNameColumn] = System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSpecConsumerRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed handle to the owning TSpecConsumer table, assigned once in the constructor
            /// below and used for every column lookup in this class.
            /// </summary>
            private TSpecConsumerDataTable tableTSpecConsumer;
            
            /// <summary>
            /// Same construction rule as the other row types: only the table can supply the
            /// DataRowBuilder, and the cast below binds this row to TSpecConsumer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSpecConsumerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // If Table is not a TSpecConsumerDataTable, this line throws and no row object is
                // produced.
                this.tableTSpecConsumer = ((TSpecConsumerDataTable)(this.Table));
            }
            
            /// <summary>
            /// ConsumerNo is the only column in this class read without DBNull translation and
            /// without null helpers, so it is expected to always hold a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumerNo {
                get {
                    return ((string)(this[this.tableTSpecConsumer.ConsumerNoColumn]));
                }
                set {
                    this[this.tableTSpecConsumer.ConsumerNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Here ConsumerName is nullable and wraps DBNull in StrongTypingException, unlike the
            /// same-named property on TSpecPactRow.
            /// </summary>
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
            
            /// <summary>
            /// CorpPerson, ManageMan, TelNo, Fax and PostNO follow the ConsumerName pattern and
            /// have IsXNull checks further down.
            /// </summary>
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
            
            /// <summary>
            /// PostNO is text, so a value with leading zeros keeps them. It is returned exactly as
            /// stored.
            /// </summary>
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
            
            /// <summary>
            /// Address wraps DBNull in StrongTypingException like the columns above. To test for
            /// DBNull without catching, call the inherited DataRow.IsNull on the same column
            /// object.
            /// </summary>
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
            
            /// <summary>
            /// Reads TSpecConsumer's own Area column, which is independent of the Area stored on a
            /// TSpecPact row for the same consumer number.
            /// </summary>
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
            
            /// <summary>
            /// ComeFrom on this table, with a capital F. It is a different column from
            /// TSpecPactRow.Comefrom.
            /// </summary>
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
            
            /// <summary>
            /// Returns true when ConsumerName holds DBNull. Check it before reading ConsumerName to
            /// avoid the StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConsumerNameNull() {
                return this.IsNull(this.tableTSpecConsumer.ConsumerNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull.Value through the indexer, raising change events and marking an
            /// attached unchanged row as Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConsumerNameNull() {
                this[this.tableTSpecConsumer.ConsumerNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCorpPersonNull() {
                return this.IsNull(this.tableTSpecConsumer.CorpPersonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCorpPersonNull() {
                this[this.tableTSpecConsumer.CorpPersonColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManageManNull() {
                return this.IsNull(this.tableTSpecConsumer.ManageManColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManageManNull() {
                this[this.tableTSpecConsumer.ManageManColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Once SetTelNoNull has run, this returns true until a string is assigned to TelNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelNoNull() {
                return this.IsNull(this.tableTSpecConsumer.TelNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelNoNull() {
                this[this.tableTSpecConsumer.TelNoColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableTSpecConsumer.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableTSpecConsumer.FaxColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when PostNO holds DBNull. A stored string of any content returns
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostNONull() {
                return this.IsNull(this.tableTSpecConsumer.PostNOColumn);
            }
        }
    }
}
