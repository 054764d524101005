/*
 * Wraps a DataSet's retail header and detail tables in typed row objects, so callers read and
 * write columns through properties instead of indexing by name and casting. Each property and each
 * Is…Null or Set…Null method gets its DataColumn from the row's table field and then goes through
 * the DataRow indexer. Reads and writes therefore share the row's value storage, validation and
 * change tracking. Getters for columns that may be null catch the cast failure on DBNull and
 * rethrow it as StrongTypingException, so callers should call the matching Is…Null method before
 * reading. Value-typed properties cannot take null, so a column is cleared by writing
 * Convert.DBNull.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EldaLor.ServerDataModels {

///<summary>
///表示强类型数据集。
///</summary>
public partial class MyBillRetailData : DataSet {
    	///<summary>
    	///表示 TBusRetail 条目的强类型行。
    	///</summary>
    	public partial class TBusRetailRow : DataRow {
            /// <summary>
            /// Returns true only when ChargeDate holds DBNull in the row's default version, which
            /// is the proposed value while an edit is open and the current value otherwise. Call it
            /// before any typed read of ChargeDate.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsChargeDateNull() {
                // The DataColumn object comes from the row's table field, not from a name lookup.
                // The check therefore does not depend on the column's ColumnName string.
                return IsNull(tableTBusRetail.ChargeDateColumn);
            }
            
            /// <summary>
            /// Writes DBNull through the row indexer, so column validation and the ColumnChanging
            /// and ColumnChanged events run as for any other write. If the column has AllowDBNull
            /// set to false, ADO.NET throws NoNullAllowedException and the old value stays.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetChargeDateNull() {
                // Convert.DBNull is the same object as DBNull.Value, so IsChargeDateNull returns
                // true right after this write.
                this[tableTBusRetail.ChargeDateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a newly created row, Accepted reads as DBNull if it was never assigned and the
            /// column has no DefaultValue, so this returns true until something sets it.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsAcceptedNull() {
                return IsNull(tableTBusRetail.AcceptedColumn);
            }
            
            /// <summary>
            /// On an attached row whose RowState is Unchanged, this write moves the state to
            /// Modified, just like assigning a real value.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetAcceptedNull() {
                this[tableTBusRetail.AcceptedColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Only DBNull counts as null. A Remark holding an empty string makes this return
            /// false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsRemarkNull() {
                return IsNull(tableTBusRetail.RemarkColumn);
            }
            
            /// <summary>
            /// Changes Remark alone and leaves every other column of the row as it was.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetRemarkNull() {
                this[tableTBusRetail.RemarkColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks RefNo on its own. Nothing in this row ties RefNo being null to any other
            /// column being null.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsRefNoNull() {
                return IsNull(tableTBusRetail.RefNoColumn);
            }
            
            /// <summary>
            /// After this write RefNo holds DBNull, and IsRefNoNull returns true until a real value
            /// is assigned.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetRefNoNull() {
                this[tableTBusRetail.RefNoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Any stored value, including zero, makes this return false. Only DBNull makes it
            /// return true.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsTicketFAmountNull() {
                return IsNull(tableTBusRetail.TicketFAmountColumn);
            }
            
            /// <summary>
            /// Clears TicketFAmount by writing Convert.DBNull, because a numeric property cannot be
            /// given null directly.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetTicketFAmountNull() {
                this[tableTBusRetail.TicketFAmountColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks Picker on its own. Picker, PickDate and Picked are separate columns, and each
            /// can be null independently of the other two.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsPickerNull() {
                return IsNull(tableTBusRetail.PickerColumn);
            }
            
            /// <summary>
            /// Clears Picker only. PickDate and Picked keep whatever they held, so a caller who
            /// wants all three empty must clear each one.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetPickerNull() {
                this[tableTBusRetail.PickerColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when PickDate is DBNull, whatever Picker and Picked hold.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsPickDateNull() {
                return IsNull(tableTBusRetail.PickDateColumn);
            }
            
            /// <summary>
            /// Writes DBNull into PickDate through the indexer, so row events fire and an Unchanged
            /// attached row becomes Modified.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetPickDateNull() {
                this[tableTBusRetail.PickDateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when Picked is DBNull. A stored false or 0 counts as a value and
            /// makes this return false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsPickedNull() {
                return IsNull(tableTBusRetail.PickedColumn);
            }
            
            /// <summary>
            /// Clears Picked to DBNull. Afterwards the column reads as null, which is not the same
            /// as a stored false.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetPickedNull() {
                this[tableTBusRetail.PickedColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before reading Manager. It returns false for any non-DBNull value, including an
            /// empty string.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsManagerNull() {
                return IsNull(tableTBusRetail.ManagerColumn);
            }
            
            /// <summary>
            /// Clears Manager through the indexer. If the column does not allow DBNull, the write
            /// throws and nothing changes.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetManagerNull() {
                this[tableTBusRetail.ManagerColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// MyHour, MyMinute and MySecond are checked one by one. For example, a row with MyHour
            /// set and MyMinute DBNull returns false here and true from IsMyMinuteNull.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsMyHourNull() {
                return IsNull(tableTBusRetail.MyHourColumn);
            }
            
            /// <summary>
            /// Clears MyHour only. To empty all three columns, call SetMyHourNull, SetMyMinuteNull
            /// and SetMySecondNull.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetMyHourNull() {
                this[tableTBusRetail.MyHourColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when MyMinute is DBNull, whatever MyHour and MySecond hold.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsMyMinuteNull() {
                return IsNull(tableTBusRetail.MyMinuteColumn);
            }
            
            /// <summary>
            /// Clears MyMinute only and leaves MyHour and MySecond unchanged.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetMyMinuteNull() {
                this[tableTBusRetail.MyMinuteColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when MySecond is DBNull. Zero is a stored value and makes this return
            /// false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsMySecondNull() {
                return IsNull(tableTBusRetail.MySecondColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull into MySecond. This clears only MySecond, like the MyHour and
            /// MyMinute setters.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetMySecondNull() {
                this[tableTBusRetail.MySecondColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when Checked is DBNull. It is checked apart from Checker and
            /// checkdate.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsCheckedNull() {
                return IsNull(tableTBusRetail.CheckedColumn);
            }
            
            /// <summary>
            /// Clears Checked to DBNull, leaving Checker and checkdate as they were.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetCheckedNull() {
                this[tableTBusRetail.CheckedColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Checker is DBNull. An empty string stored in Checker makes it
            /// return false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsCheckerNull() {
                return IsNull(tableTBusRetail.CheckerColumn);
            }
            
            /// <summary>
            /// Clears Checker through the row indexer, which raises the row's column-change events.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetCheckerNull() {
                this[tableTBusRetail.CheckerColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// The method name keeps the column's lowercase spelling, checkdate. It returns true
            /// when that column is DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IscheckdateNull() {
                return IsNull(tableTBusRetail.checkdateColumn);
            }
            
            /// <summary>
            /// Writes DBNull into checkdate. Like every setter here, it throws if the column
            /// disallows nulls.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetcheckdateNull() {
                this[tableTBusRetail.checkdateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when indate is DBNull in the row's default version.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsindateNull() {
                return IsNull(tableTBusRetail.indateColumn);
            }
            
            /// <summary>
            /// Clears indate only. If an edit is open on the row, the change lands in the proposed
            /// version.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetindateNull() {
                this[tableTBusRetail.indateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when TryOnCustomerId is DBNull. Any stored identifier, including zero
            /// or an empty string, makes it return false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsTryOnCustomerIdNull() {
                return IsNull(tableTBusRetail.TryOnCustomerIdColumn);
            }
            
            /// <summary>
            /// Clears TryOnCustomerId through the indexer. This is the last null helper of the
            /// header row.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetTryOnCustomerIdNull() {
                this[tableTBusRetail.TryOnCustomerIdColumn] = System.Convert.DBNull;
            }
        }
    	
    	///<summary>
    	///表示 TBusRetailDt 条目的强类型行。
    	///</summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    	public partial class TBusRetailDtRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the table that owns this row, set once in the constructor. Every
            /// accessor takes its DataColumn objects from this field.
            /// </summary>
            private TBusRetailDtDataTable tableTBusRetailDt;
            
            /// <summary>
            /// Internal, so code outside the assembly cannot build rows directly. Rows come from
            /// the table's row-building path, which supplies the DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBusRetailDtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires the row's Table to be a TBusRetailDtDataTable. Any other table
                // type fails here with InvalidCastException before any accessor can run.
                this.tableTBusRetailDt = ((TBusRetailDtDataTable)(this.Table));
            }
            
            /// <summary>
            /// decimal property whose getter has no catch. If the column holds DBNull, the read
            /// fails with a plain InvalidCastException instead of StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DetailId {
                get {
                    // Unboxing needs the stored object to be exactly a boxed decimal. A boxed
                    // double or int would also throw here.
                    return ((decimal)(this[this.tableTBusRetailDt.DetailIdColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.DetailIdColumn] = value;
                }
            }
            
            /// <summary>
            /// string property with no catch. The cast from DBNull to string fails with
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    return ((string)(this[this.tableTBusRetailDt.MasterIdColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.MasterIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Sku is read with a direct string cast and no catch, so a DBNull Sku surfaces as
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    return ((string)(this[this.tableTBusRetailDt.SkuColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.SkuColumn] = value;
                }
            }
            
            /// <summary>
            /// Worked example: after row.Qty = 3, IsQtyNull returns false and this getter returns
            /// 3. After SetQtyNull, reading Qty throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    try {
                        // Unboxing DBNull to int throws InvalidCastException, which the catch
                        // below turns into a typed exception.
                        return ((int)(this[this.tableTBusRetailDt.QtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Any InvalidCastException ends up here, and the message says the Qty
                        // value in table TBusRetailDt is DBNull. The original exception is kept as
                        // the inner exception.
                        throw new global::System.Data.StrongTypingException("表“TBusRetailDt”中列“Qty”的值为 DBNull。", e);
                    }
                }
                // The int is boxed and stored through the indexer, which runs column validation
                // and events and clears a previous DBNull.
                set {
                    this[this.tableTBusRetailDt.QtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Same guarded pattern as Qty, but for a double. With Fob DBNull, IsFobNull returns
            /// true and this getter throws StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// DPrice uses the double read with the catch, so test IsDPriceNull first when the
            /// column may be empty.
            /// </summary>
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
            
            /// <summary>
            /// Price is read as a boxed double. A DBNull Price is reported as StrongTypingException
            /// naming the Price column.
            /// </summary>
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
            
            /// <summary>
            /// Cost follows the same guarded double read. Setting it stores the double and makes
            /// IsCostNull return false.
            /// </summary>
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
            
            /// <summary>
            /// DAmount is a separate column from Amount and FAmount. Each has its own null state
            /// and its own Is…Null check.
            /// </summary>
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
            
            /// <summary>
            /// Reads Amount as a double and rethrows a DBNull failure as StrongTypingException that
            /// names Amount.
            /// </summary>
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
            
            /// <summary>
            /// FAmount is guarded the same way, and SetFAmountNull puts it back to the state where
            /// this getter throws.
            /// </summary>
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
            
            /// <summary>
            /// string read with a catch, unlike MasterId and Sku. A DBNull Sales gives
            /// StrongTypingException, not InvalidCastException.
            /// </summary>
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
            
            /// <summary>
            /// FPrice reads as a double. Check IsFPriceNull first to avoid the typed exception.
            /// </summary>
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
            
            /// <summary>
            /// byte property with no catch. A DBNull value surfaces as InvalidCastException, and a
            /// boxed value of any type other than byte fails the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte NorDis {
                get {
                    return ((byte)(this[this.tableTBusRetailDt.NorDisColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.NorDisColumn] = value;
                }
            }
            
            /// <summary>
            /// NorDisValue is nullable and guarded. It is a separate column from the byte NorDis,
            /// so either can hold a value while the other is DBNull.
            /// </summary>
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
            
            /// <summary>
            /// SingleDis is read with a direct byte cast and no catch, like NorDis, VipDis,
            /// MultiDis and TotalDis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SingleDis {
                get {
                    return ((byte)(this[this.tableTBusRetailDt.SingleDisColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.SingleDisColumn] = value;
                }
            }
            
            /// <summary>
            /// SingleDisId, SingleDisType, SingleDisContent and SingleDisResultValue each have
            /// their own null state and their own Is…Null and Set…Null methods.
            /// </summary>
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
            
            /// <summary>
            /// byte read with a catch, unlike the SingleDis byte above, so a DBNull value gives
            /// StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// string read with a catch. An empty string is a value, and only DBNull triggers the
            /// exception.
            /// </summary>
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
            
            /// <summary>
            /// Guarded double read. After SetSingleDisResultValueNull, reading this property throws
            /// StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// byte with a direct cast and no catch, so callers get InvalidCastException if VipDis
            /// holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte VipDis {
                get {
                    return ((byte)(this[this.tableTBusRetailDt.VipDisColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.VipDisColumn] = value;
                }
            }
            
            /// <summary>
            /// VipDisVipNo is a nullable string. Check IsVipDisVipNoNull before reading to avoid
            /// the StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// Guarded double read for VipDisValue. Setting any double clears a previous DBNull.
            /// </summary>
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
            
            /// <summary>
            /// VipDisResultValue is a separate column from VipDisValue, and each one's null state
            /// is tracked alone.
            /// </summary>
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
            
            /// <summary>
            /// MultiDis is read with a direct byte cast, so a DBNull value is not wrapped in
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MultiDis {
                get {
                    return ((byte)(this[this.tableTBusRetailDt.MultiDisColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.MultiDisColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int read. For example, after row.MultiDisId = 7 this returns 7, and after
            /// SetMultiDisIdNull it throws StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// Guarded byte read. Unboxing needs the stored value to be a byte exactly.
            /// </summary>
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
            
            /// <summary>
            /// Guarded string read. IsMultiDisContentNull is the matching check before reading.
            /// </summary>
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
            
            /// <summary>
            /// MultiDisResultValue reads as a double and rethrows a DBNull failure as
            /// StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// TotalDis is read with a direct byte cast and no catch, like the other byte flag
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte TotalDis {
                get {
                    return ((byte)(this[this.tableTBusRetailDt.TotalDisColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.TotalDisColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int read for TotalDisId. Test with an Is…Null check where one exists, or be
            /// ready to catch StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// Guarded byte read. A DBNull value gives StrongTypingException that names
            /// TotalDisType.
            /// </summary>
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
            
            /// <summary>
            /// Guarded string read. An empty TotalDisContent string is returned normally, and only
            /// DBNull throws.
            /// </summary>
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
            
            /// <summary>
            /// Guarded double read for TotalDisResultValue.
            /// </summary>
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
            
            /// <summary>
            /// Guarded int read. Setting SkuLine stores the boxed int, and reading it back returns
            /// the same number.
            /// </summary>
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
            
            /// <summary>
            /// SkuStatus reads as an int with the catch, so a DBNull value throws
            /// StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// RetailPrice is a guarded double, separate from Price, DPrice and FPrice, each with
            /// its own stored value.
            /// </summary>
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
            
            /// <summary>
            /// RetailDiscount is read as a guarded double. A DBNull value raises
            /// StrongTypingException naming RetailDiscount.
            /// </summary>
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
            
            /// <summary>
            /// string with a direct cast and no catch, so a DBNull TeamPlan surfaces as
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeamPlan {
                get {
                    return ((string)(this[this.tableTBusRetailDt.TeamPlanColumn]));
                }
                set {
                    this[this.tableTBusRetailDt.TeamPlanColumn] = value;
                }
            }
            
            /// <summary>
            /// decimal, not double like the other amount-like columns. The stored value must be a
            /// boxed decimal for the unboxing to succeed.
            /// </summary>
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

            /// <summary>
            /// 
            /// Checks whether Qty is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyNull() {
                // Guard for the Qty getter. When this returns true, reading Qty throws
                // StrongTypingException.
                return this.IsNull(this.tableTBusRetailDt.QtyColumn);
            }

            /// <summary>
            /// 
            /// Sets Qty to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyNull() {
                // Writes Convert.DBNull, because the int-typed Qty setter cannot take null. It
                // throws if the Qty column disallows nulls.
                this[this.tableTBusRetailDt.QtyColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether Fob is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFobNull() {
                // Returns true only for DBNull. A Fob of 0.0 is a stored value and returns false.
                return this.IsNull(this.tableTBusRetailDt.FobColumn);
            }

            /// <summary>
            /// 
            /// Sets Fob to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFobNull() {
                // Clears Fob, after which the Fob getter throws until a double is assigned again.
                this[this.tableTBusRetailDt.FobColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether DPrice is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDPriceNull() {
                // Check this before reading DPrice to avoid the typed exception.
                return this.IsNull(this.tableTBusRetailDt.DPriceColumn);
            }

            /// <summary>
            /// 
            /// Sets DPrice to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDPriceNull() {
                // Clears DPrice through the indexer, so an Unchanged attached row becomes
                // Modified.
                this[this.tableTBusRetailDt.DPriceColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether Price is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                // True when Price is DBNull in the row's default version, which is the proposed
                // value while an edit is open.
                return this.IsNull(this.tableTBusRetailDt.PriceColumn);
            }

            /// <summary>
            /// 
            /// Sets Price to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                // Clears Price only. RetailPrice, DPrice and FPrice keep their values.
                this[this.tableTBusRetailDt.PriceColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether Cost is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostNull() {
                // Guard for the Cost getter. It returns false for any stored double.
                return this.IsNull(this.tableTBusRetailDt.CostColumn);
            }

            /// <summary>
            /// 
            /// Sets Cost to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostNull() {
                // Writes DBNull into Cost, which raises the column-change events like any indexer
                // write.
                this[this.tableTBusRetailDt.CostColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether DAmount is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDAmountNull() {
                // True when DAmount is DBNull, whatever Amount and FAmount hold.
                return this.IsNull(this.tableTBusRetailDt.DAmountColumn);
            }

            /// <summary>
            /// 
            /// Sets DAmount to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDAmountNull() {
                // Clears DAmount only.
                this[this.tableTBusRetailDt.DAmountColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether Amount is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                // Guard for the Amount getter.
                return this.IsNull(this.tableTBusRetailDt.AmountColumn);
            }

            /// <summary>
            /// 
            /// Sets Amount to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                // Clears Amount to DBNull. The Amount getter then throws StrongTypingException.
                this[this.tableTBusRetailDt.AmountColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether FAmount is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFAmountNull() {
                // Guard for the FAmount getter. It is checked apart from DAmount and Amount.
                return this.IsNull(this.tableTBusRetailDt.FAmountColumn);
            }

            /// <summary>
            /// 
            /// Sets FAmount to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFAmountNull() {
                // Clears FAmount through the indexer.
                this[this.tableTBusRetailDt.FAmountColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether Sales is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesNull() {
                // True only for DBNull. An empty Sales string returns false.
                return this.IsNull(this.tableTBusRetailDt.SalesColumn);
            }

            /// <summary>
            /// 
            /// Sets Sales to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesNull() {
                // Clears Sales. Reading Sales afterwards throws StrongTypingException, not null.
                this[this.tableTBusRetailDt.SalesColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether FPrice is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFPriceNull() {
                // Guard for the FPrice getter.
                return this.IsNull(this.tableTBusRetailDt.FPriceColumn);
            }

            /// <summary>
            /// 
            /// Sets FPrice to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFPriceNull() {
                // Clears FPrice only, leaving the other price columns as they were.
                this[this.tableTBusRetailDt.FPriceColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether NorDisValue is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNorDisValueNull() {
                // Checks NorDisValue only. The NorDis byte column has no null check in this class.
                return this.IsNull(this.tableTBusRetailDt.NorDisValueColumn);
            }

            /// <summary>
            /// 
            /// Sets NorDisValue to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNorDisValueNull() {
                // Clears NorDisValue. The NorDis byte value is not touched.
                this[this.tableTBusRetailDt.NorDisValueColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether SingleDisId is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisIdNull() {
                // Guard for SingleDisId. It returns false for any stored int, including 0.
                return this.IsNull(this.tableTBusRetailDt.SingleDisIdColumn);
            }

            /// <summary>
            /// 
            /// Sets SingleDisId to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisIdNull() {
                // Clears SingleDisId only. SingleDisType, SingleDisContent and
                // SingleDisResultValue keep their values.
                this[this.tableTBusRetailDt.SingleDisIdColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether SingleDisType is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisTypeNull() {
                // Guard for the SingleDisType byte getter.
                return this.IsNull(this.tableTBusRetailDt.SingleDisTypeColumn);
            }

            /// <summary>
            /// 
            /// Sets SingleDisType to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisTypeNull() {
                // Writes DBNull into SingleDisType through the indexer.
                this[this.tableTBusRetailDt.SingleDisTypeColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether SingleDisContent is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisContentNull() {
                // True only when SingleDisContent is DBNull. An empty string returns false.
                return this.IsNull(this.tableTBusRetailDt.SingleDisContentColumn);
            }

            /// <summary>
            /// 
            /// Sets SingleDisContent to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisContentNull() {
                // Clears SingleDisContent, after which its getter throws StrongTypingException.
                this[this.tableTBusRetailDt.SingleDisContentColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether SingleDisResultValue is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleDisResultValueNull() {
                // Guard for the SingleDisResultValue getter.
                return this.IsNull(this.tableTBusRetailDt.SingleDisResultValueColumn);
            }

            /// <summary>
            /// 
            /// Sets SingleDisResultValue to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleDisResultValueNull() {
                // Clears SingleDisResultValue only.
                this[this.tableTBusRetailDt.SingleDisResultValueColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether VipDisVipNo is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisVipNoNull() {
                // True when VipDisVipNo is DBNull. An empty string is a stored value.
                return this.IsNull(this.tableTBusRetailDt.VipDisVipNoColumn);
            }

            /// <summary>
            /// 
            /// Sets VipDisVipNo to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisVipNoNull() {
                // Clears VipDisVipNo through the indexer. VipDisValue and VipDisResultValue are
                // left alone.
                this[this.tableTBusRetailDt.VipDisVipNoColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether VipDisValue is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisValueNull() {
                // Guard for the VipDisValue getter.
                return this.IsNull(this.tableTBusRetailDt.VipDisValueColumn);
            }

            /// <summary>
            /// 
            /// Sets VipDisValue to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisValueNull() {
                // Clears VipDisValue only.
                this[this.tableTBusRetailDt.VipDisValueColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether VipDisResultValue is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisResultValueNull() {
                // Guard for the VipDisResultValue getter, checked apart from VipDisValue.
                return this.IsNull(this.tableTBusRetailDt.VipDisResultValueColumn);
            }

            /// <summary>
            /// 
            /// Sets VipDisResultValue to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisResultValueNull() {
                // Writes DBNull into VipDisResultValue, which raises the row's column-change
                // events.
                this[this.tableTBusRetailDt.VipDisResultValueColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether MultiDisId is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisIdNull() {
                // Guard for MultiDisId. It returns false for any stored int.
                return this.IsNull(this.tableTBusRetailDt.MultiDisIdColumn);
            }

            /// <summary>
            /// 
            /// Sets MultiDisId to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisIdNull() {
                // Clears MultiDisId only. MultiDisType and MultiDisContent keep their values.
                this[this.tableTBusRetailDt.MultiDisIdColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether MultiDisType is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisTypeNull() {
                // Guard for the MultiDisType byte getter.
                return this.IsNull(this.tableTBusRetailDt.MultiDisTypeColumn);
            }

            /// <summary>
            /// 
            /// Sets MultiDisType to NULL.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMultiDisTypeNull() {
                // Clears MultiDisType through the indexer. It throws if the column disallows
                // nulls.
                this[this.tableTBusRetailDt.MultiDisTypeColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 
            /// Checks whether MultiDisContent is NULL or not.
            /// 
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMultiDisContentNull() {
                // True when MultiDisContent is DBNull. Call it before reading MultiDisContent,
                // whose getter throws StrongTypingException in that case.
                return this.IsNull(this.tableTBusRetailDt.MultiDisContentColumn);
            }
        }
}
}
