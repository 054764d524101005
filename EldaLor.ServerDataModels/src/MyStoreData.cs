/*
 * Defines part of the typed DataSet MyStoreData, whose nested row type TDefStoreRow wraps one
 * DataRow of the TDefStore table with typed accessors. Each typed getter reads its cell through a
 * column object held on the row's table and casts it. The InvalidCastException that a DBNull cell
 * causes is turned into a StrongTypingException, while each setter writes straight into the cell.
 * For the columns listed, paired IsXNull and SetXNull methods test for and store DBNull, so
 * callers should check IsXNull before reading a typed property that may be empty. Nested EventArgs
 * classes carry a typed row together with the DataRowAction applied to it, and matching delegate
 * types give handlers a typed signature for those arguments.
 */
namespace EldaLor.ServerDataModels {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MyStoreData : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TDefStoreRow : global::System.Data.DataRow {

            /// <summary>
            /// DebuggerNonUserCode makes the debugger treat this accessor as non-user code, so with
            /// Just My Code on it steps over these generated members instead of into them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostCode {
                // Reads the cell for PostCodeColumn through the DataRow indexer, using the column
                // object held by tableTDefStore, the row's typed table, so the lookup is by column
                // reference rather than by name.
                get {
                    try {
                        // A text value, including an empty string, is returned as is; a DBNull
                        // cell cannot be cast to string, so the cast throws InvalidCastException
                        // instead of yielding null.
                        return ((string)(this[this.tableTDefStore.PostCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrows as StrongTypingException with the original exception as inner;
                        // the message says the PostCode value in table TDefStore is DBNull. Code
                        // that may meet an empty cell should call IsPostCodeNull first rather than
                        // catch this.
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“PostCode”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writes the value directly into the cell with no check in this accessor; any
                    // conversion or constraint check is left to the DataRow indexer and the column
                    // definition, and SetPostCodeNull is the direct way to store DBNull.
                    this[this.tableTDefStore.PostCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// FStoreName follows the PostCode pattern: a string read through the column object,
            /// where a DBNull cell surfaces as StrongTypingException rather than as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FStoreName {
                get {
                    try {
                        // Same cast as PostCode; only a cell that holds text comes back, and a
                        // DBNull cell falls to the catch below.
                        return ((string)(this[this.tableTDefStore.FStoreNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names column FStoreName, and the original
                        // InvalidCastException is kept as the inner exception for diagnosis.
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“FStoreName”的值为 DBNull。", e);
                    }
                }
                set {
                    // Stores the string as given; IsFStoreNameNull and SetFStoreNameNull handle
                    // the empty case for this column.
                    this[this.tableTDefStore.FStoreNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Allotrate is exposed as a non-nullable int, so the accessor can neither return nor
            /// accept DBNull; the empty case is left to IsAllotrateNull and SetAllotrateNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Allotrate {
                get {
                    try {
                        // The (int) cast unboxes the stored object. For example, after Allotrate =
                        // 5 the getter returns 5, but after SetAllotrateNull the cell holds
                        // DBNull, the unbox throws InvalidCastException, and the catch turns it
                        // into StrongTypingException.
                        return ((int)(this[this.tableTDefStore.AllotrateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrown with column Allotrate named in the message and the original
                        // exception kept as inner, so callers see one exception type for an
                        // unreadable typed value.
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Allotrate”的值为 DBNull。", e);
                    }
                }
                set {
                    // The int is boxed on its way into the cell; because the parameter is an int,
                    // this setter can never write DBNull.
                    this[this.tableTDefStore.AllotrateColumn] = value;
                }
            }

            /// <summary>
            /// PandDate is held and returned as a string; this accessor does no date parsing or
            /// format check, so any text the column accepts passes through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PandDate {
                get {
                    try {
                        // The string cast succeeds for any text, and a DBNull cell throws
                        // InvalidCastException, which is caught below.
                        return ((string)(this[this.tableTDefStore.PandDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names column PandDate; use IsPandDateNull before reading
                        // when the cell may be empty.
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“PandDate”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writes the string unchanged; a caller wanting a particular date format must
                    // build the text itself before assigning.
                    this[this.tableTDefStore.PandDateColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull(DataColumn) reports whether the cell holds DBNull. This is the check
            /// to make before reading the typed property for the same column, because those getters
            /// throw instead of returning a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull() {
                return this.IsNull(this.tableTDefStore.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull() {
                // Convert.DBNull is the same singleton as DBNull.Value, so IsAreaNull returns true
                // after this call until a new value is written. Whether DBNull is accepted depends
                // on the column's AllowDBNull setting, which the DataRow enforces.
                this[this.tableTDefStore.AreaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each Is/Set pair from here down repeats the Area pattern for one column: the Is
            /// method calls IsNull on that column, and the Set method writes Convert.DBNull into
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                return this.IsNull(this.tableTDefStore.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                // After this write, IsCityNull returns true; writing any non-DBNull value through
                // the indexer makes it false again.
                this[this.tableTDefStore.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreTypeNull() {
                // Tests the StoreType cell only; no other column is consulted, so each column's
                // empty state is tracked independently.
                return this.IsNull(this.tableTDefStore.StoreTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreTypeNull() {
                this[this.tableTDefStore.StoreTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreFlagNull() {
                return this.IsNull(this.tableTDefStore.StoreFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreFlagNull() {
                this[this.tableTDefStore.StoreFlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanOrigNull() {
                return this.IsNull(this.tableTDefStore.CanOrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanOrigNull() {
                this[this.tableTDefStore.CanOrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDestNull() {
                return this.IsNull(this.tableTDefStore.CanDestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDestNull() {
                this[this.tableTDefStore.CanDestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOSSerialNoNull() {
                return this.IsNull(this.tableTDefStore.POSSerialNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOSSerialNoNull() {
                // Clears the POSSerialNo cell by storing DBNull; the row's other cells are
                // untouched.
                this[this.tableTDefStore.POSSerialNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockCashNull() {
                // True only while the LockCash cell holds DBNull; a stored zero or empty value is
                // not reported as null by IsNull.
                return this.IsNull(this.tableTDefStore.LockCashColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockCashNull() {
                this[this.tableTDefStore.LockCashColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableTDefStore.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableTDefStore.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableTDefStore.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableTDefStore.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableTDefStore.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableTDefStore.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkManNull() {
                return this.IsNull(this.tableTDefStore.LinkManColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkManNull() {
                this[this.tableTDefStore.LinkManColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableTDefStore.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableTDefStore.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthFeeNull() {
                // As with every Is method here, this reads the current cell value through the
                // column object from tableTDefStore, so it reflects writes made through any
                // accessor on the same row.
                return this.IsNull(this.tableTDefStore.MonthFeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthFeeNull() {
                this[this.tableTDefStore.MonthFeeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisualizeNull() {
                return this.IsNull(this.tableTDefStore.VisualizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisualizeNull() {
                this[this.tableTDefStore.VisualizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                // The RowVers cell is tested for DBNull like any other column; nothing in this
                // method treats it specially.
                return this.IsNull(this.tableTDefStore.RowVersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefStore.RowVersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRentDateNull() {
                return this.IsNull(this.tableTDefStore.RentDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRentDateNull() {
                this[this.tableTDefStore.RentDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRentMonthNull() {
                return this.IsNull(this.tableTDefStore.RentMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRentMonthNull() {
                this[this.tableTDefStore.RentMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRentAmountNull() {
                // IsRentAmountNull distinguishes an empty RentAmount cell from a stored amount,
                // which the IsNull check does not treat as null even when it is zero.
                return this.IsNull(this.tableTDefStore.RentAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRentAmountNull() {
                this[this.tableTDefStore.RentAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRentBegNull() {
                return this.IsNull(this.tableTDefStore.RentBegColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRentBegNull() {
                this[this.tableTDefStore.RentBegColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsassnoNull and SetassnoNull keep the lower-case column name assno in their method
            /// names and use assnoColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsassnoNull() {
                return this.IsNull(this.tableTDefStore.assnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetassnoNull() {
                this[this.tableTDefStore.assnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManagerNull() {
                return this.IsNull(this.tableTDefStore.ManagerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManagerNull() {
                this[this.tableTDefStore.ManagerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliverCycNull() {
                return this.IsNull(this.tableTDefStore.DeliverCycColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliverCycNull() {
                this[this.tableTDefStore.DeliverCycColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This pair backs the PostCode property above: check IsPostCodeNull before reading
            /// PostCode, and call SetPostCodeNull to empty the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostCodeNull() {
                return this.IsNull(this.tableTDefStore.PostCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostCodeNull() {
                // After this call, reading PostCode throws StrongTypingException until a string is
                // assigned again.
                this[this.tableTDefStore.PostCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFStoreNameNull() {
                return this.IsNull(this.tableTDefStore.FStoreNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFStoreNameNull() {
                this[this.tableTDefStore.FStoreNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllotrateNull() {
                // For the int Allotrate, this check is what lets callers avoid the exception from
                // the Allotrate getter when the cell is empty.
                return this.IsNull(this.tableTDefStore.AllotrateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllotrateNull() {
                // Stores DBNull in Allotrate, the one state the int setter cannot produce.
                this[this.tableTDefStore.AllotrateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPandDateNull() {
                // Guards reads of the string PandDate property; an empty string stored in the cell
                // is not DBNull, so this returns false for it.
                return this.IsNull(this.tableTDefStore.PandDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPandDateNull() {
                // Empties the PandDate cell, after which reading PandDate throws
                // StrongTypingException until text is assigned again.
                this[this.tableTDefStore.PandDateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TDefStoreRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the change concerns. It is assigned only in the constructor and exposed
            /// through Row.
            /// </summary>
            private TDefStoreRow eventRow;

            /// <summary>
            /// The DataRowAction describing what happened to the row, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments exactly as given; nothing here rejects a null row, so Row
            /// returns whatever was passed in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreRowChangeEvent(TDefStoreRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored reference itself, so edits a handler makes through it apply to
            /// that same row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Lets a handler branch on the kind of change without inspecting the row's state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TDefStoreFlagRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Same shape as TDefStoreRowChangeEvent, typed to TDefStoreFlagRow so handlers receive
            /// the row without casting.
            /// </summary>
            private TDefStoreFlagRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreFlagRowChangeEvent(TDefStoreFlagRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreFlagRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TDefCityRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the TDefCityRow whose change is reported, assigned only by the constructor.
            /// </summary>
            private TDefCityRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefCityRowChangeEvent(TDefCityRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefCityRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TDefAreaRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the TDefAreaRow whose change is reported, assigned only by the constructor.
            /// </summary>
            private TDefAreaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefAreaRowChangeEvent(TDefAreaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefAreaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action is whatever the constructor received; this class does not derive it from
            /// the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TDefStoreTypeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the TDefStoreTypeRow whose change is reported, assigned only by the
            /// constructor.
            /// </summary>
            private TDefStoreTypeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreTypeRowChangeEvent(TDefStoreTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TDefProvinceRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the TDefProvinceRow whose change is reported, assigned only by the
            /// constructor.
            /// </summary>
            private TDefProvinceRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefProvinceRowChangeEvent(TDefProvinceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefProvinceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TAccStoreRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the TAccStoreRow whose change is reported, assigned only by the constructor.
            /// </summary>
            private TAccStoreRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStoreRowChangeEvent(TAccStoreRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStoreRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        public class TDefStoreLevelRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the TDefStoreLevelRow whose change is reported, assigned only by the
            /// constructor.
            /// </summary>
            private TDefStoreLevelRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreLevelRowChangeEvent(TDefStoreLevelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreLevelRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    // Returns the action fixed at construction; the object offers no way to change
                    // it afterwards.
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TDefStoreRowChangeEvent"/> event.
        ///</summary>
        public delegate void TDefStoreRowChangeEventHandler(object sender, TDefStoreRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TDefStoreFlagRowChangeEvent"/> event.
        ///</summary>
        public delegate void TDefStoreFlagRowChangeEventHandler(object sender, TDefStoreFlagRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TDefCityRowChangeEvent"/> event.
        ///</summary>
        public delegate void TDefCityRowChangeEventHandler(object sender, TDefCityRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TDefAreaRowChangeEvent"/> event.
        ///</summary>
        public delegate void TDefAreaRowChangeEventHandler(object sender, TDefAreaRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TDefStoreTypeRowChangeEvent"/> event.
        ///</summary>
        public delegate void TDefStoreTypeRowChangeEventHandler(object sender, TDefStoreTypeRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TDefProvinceRowChangeEvent"/> event.
        ///</summary>
        public delegate void TDefProvinceRowChangeEventHandler(object sender, TDefProvinceRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TAccStoreRowChangeEvent"/> event.
        ///</summary>
        public delegate void TAccStoreRowChangeEventHandler(object sender, TAccStoreRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TDefStoreLevelRowChangeEvent"/> event.
        ///</summary>
        public delegate void TDefStoreLevelRowChangeEventHandler(object sender, TDefStoreLevelRowChangeEvent e);
    }
}
#pragma warning restore 1591
