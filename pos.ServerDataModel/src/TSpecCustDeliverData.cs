/*
 * Holds two typed tables inside the TSpecCustDeliverData DataSet: TDefStyleDataTable, with 50
 * columns keyed by Style, and TDefSkuDataTable, with 12 columns looked up by Sku. Each table keeps
 * its DataColumn objects in private fields. InitClass fills those fields when it creates the
 * columns at construction. InitVars fills them again by name when the columns come from somewhere
 * else, such as a clone or deserialization. Rows are made through NewRow, which calls
 * NewRowFromBuilder, so every row is of the typed row class and the casts in the add, find,
 * indexer and event methods succeed. The overridden row-event hooks call the DataTable base first
 * and then pass the typed row to the matching typed event.
 */
namespace pos.ServerDataModel {
    
    
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        public partial class TDefStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Raised from OnRowDeleting with the typed row, after the base RowDeleting handlers
            /// have run, while the row is still in the table.
            /// </summary>
            public event TDefStyleRowChangeEventHandler TDefStyleRowDeleting;

            /// <summary>
            /// Raised from OnRowDeleted once the delete has happened, after the base RowDeleted
            /// handlers.
            /// </summary>
            public event TDefStyleRowChangeEventHandler TDefStyleRowDeleted;

            /// <summary>
            /// The row must come from NewTDefStyleRow on this same table and must not already be
            /// attached. Rows.Add throws if the row belongs to another table, if its Style repeats
            /// an existing key, or if a non-null column such as StyleName, ClrGId, SizeGId or
            /// RuleId is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefStyleRow(TDefStyleRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds a row from one argument per column. Values are matched by position, not by
            /// name, so the parameter order must match the column order set up in InitClass,
            /// including Attrib4 coming before Attrib3. Parameters of value type (DPrice, RuleId,
            /// Fob, MarketDate, FFob, ExRate, PPrice) cannot be null, so these columns always get a
            /// value through this overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRow AddTDefStyleRow(string Style, string StyleName, double DPrice, string Unit, string ClrGId, string SizeGId, string SerialNo, string OuterNo, string AssNo, string Remark, short RuleId, string Attrib1, string Attrib2, string Attrib4, string Attrib3, string Attrib5, string Attrib6, string Attrib7, string Attrib8, string Attrib9, string Attrib10, string Attrib11, string Attrib12, string Attrib13, string Attrib14, string Attrib15, string Attrib16, string Attrib17, string Attrib18, string Attrib19, string Attrib20, string Brand, string Series, string Breed, string TempletId, double Fob, System.DateTime MarketDate, string ProvideId, double FFob, string Currency, double ExRate, string OutStuff, string InStuff, string FitStuff, string FillStuff, string ProductStd, byte[] RowVers, double PPrice, string sea, string yearno) {
                // The new row is detached and holds the column defaults until ItemArray overwrites
                // them.
                TDefStyleRow rowTDefStyleRow = ((TDefStyleRow)(this.NewRow()));
                // Fills the columns by index: Style at 0, RuleId at 10, Attrib1 at 11, Attrib4 at
                // 13, Attrib3 at 14, RowVers at 46 and yearno at 49. The row is still detached
                // here, so the read-only columns Brand, Series, Breed, RowVers, sea and yearno can
                // be set. Assigning a string longer than a column's MaxLength, for example 21
                // characters into Unit, throws before the row is ever added.
                rowTDefStyleRow.ItemArray = new object[] {
                        Style,
                        StyleName,
                        DPrice,
                        Unit,
                        ClrGId,
                        SizeGId,
                        SerialNo,
                        OuterNo,
                        AssNo,
                        Remark,
                        RuleId,
                        Attrib1,
                        Attrib2,
                        Attrib4,
                        Attrib3,
                        Attrib5,
                        Attrib6,
                        Attrib7,
                        Attrib8,
                        Attrib9,
                        Attrib10,
                        Attrib11,
                        Attrib12,
                        Attrib13,
                        Attrib14,
                        Attrib15,
                        Attrib16,
                        Attrib17,
                        Attrib18,
                        Attrib19,
                        Attrib20,
                        Brand,
                        Series,
                        Breed,
                        TempletId,
                        Fob,
                        MarketDate,
                        ProvideId,
                        FFob,
                        Currency,
                        ExRate,
                        OutStuff,
                        InStuff,
                        FitStuff,
                        FillStuff,
                        ProductStd,
                        RowVers,
                        PPrice,
                        sea,
                        yearno};
                // Constraints are checked here. A duplicate Style throws, and the row is not added
                // or returned.
                this.Rows.Add(rowTDefStyleRow);
                // The row that is returned is the same object now attached to Rows, so later edits
                // to it go through the column rules and row events.
                return rowTDefStyleRow;
            }

            /// <summary>
            /// Searches on the primary key that the UniqueConstraint in InitClass sets to Style. It
            /// returns null when no row matches. The match follows the table's CaseSensitive
            /// setting, so the same key in different case may or may not be found.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRow FindByStyle(string Style) {
                return ((TDefStyleRow)(this.Rows.Find(new object[] {
                            Style})));
            }

            /// <summary>
            /// Enumerates the raw Rows collection, so foreach gets DataRow objects that need
            /// casting to TDefStyleRow. Rows marked Deleted but not yet accepted are included, and
            /// reading their current values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies only the schema, not the rows. The base Clone builds the copy through
            /// CreateInstance and then copies the columns and constraints into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefStyleDataTable cln = ((TDefStyleDataTable)(base.Clone()));
                // The copied columns are new objects, so InitVars has to point the copy's column
                // fields at its own columns. Otherwise the fields would be null or refer to this
                // table's columns.
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone and Copy call this to get an instance of the typed class, which is
            /// what makes the cast in Clone succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefStyleDataTable();
            }

            /// <summary>
            /// Looks each column up by name in the existing Columns collection. A name that is
            /// missing leaves its field null. It must run whenever the columns were not created by
            /// InitClass, as after cloning or deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStyle = base.Columns["Style"];
                this.columnStyleName = base.Columns["StyleName"];
                this.columnDPrice = base.Columns["DPrice"];
                this.columnUnit = base.Columns["Unit"];
                this.columnClrGId = base.Columns["ClrGId"];
                this.columnSizeGId = base.Columns["SizeGId"];
                this.columnSerialNo = base.Columns["SerialNo"];
                this.columnOuterNo = base.Columns["OuterNo"];
                this.columnAssNo = base.Columns["AssNo"];
                this.columnRemark = base.Columns["Remark"];
                this.columnRuleId = base.Columns["RuleId"];
                this.columnAttrib1 = base.Columns["Attrib1"];
                this.columnAttrib2 = base.Columns["Attrib2"];
                this.columnAttrib4 = base.Columns["Attrib4"];
                this.columnAttrib3 = base.Columns["Attrib3"];
                this.columnAttrib5 = base.Columns["Attrib5"];
                this.columnAttrib6 = base.Columns["Attrib6"];
                this.columnAttrib7 = base.Columns["Attrib7"];
                this.columnAttrib8 = base.Columns["Attrib8"];
                this.columnAttrib9 = base.Columns["Attrib9"];
                this.columnAttrib10 = base.Columns["Attrib10"];
                this.columnAttrib11 = base.Columns["Attrib11"];
                this.columnAttrib12 = base.Columns["Attrib12"];
                this.columnAttrib13 = base.Columns["Attrib13"];
                this.columnAttrib14 = base.Columns["Attrib14"];
                this.columnAttrib15 = base.Columns["Attrib15"];
                this.columnAttrib16 = base.Columns["Attrib16"];
                this.columnAttrib17 = base.Columns["Attrib17"];
                this.columnAttrib18 = base.Columns["Attrib18"];
                this.columnAttrib19 = base.Columns["Attrib19"];
                this.columnAttrib20 = base.Columns["Attrib20"];
                this.columnBrand = base.Columns["Brand"];
                this.columnSeries = base.Columns["Series"];
                this.columnBreed = base.Columns["Breed"];
                this.columnTempletId = base.Columns["TempletId"];
                this.columnFob = base.Columns["Fob"];
                this.columnMarketDate = base.Columns["MarketDate"];
                this.columnProvideId = base.Columns["ProvideId"];
                this.columnFFob = base.Columns["FFob"];
                this.columnCurrency = base.Columns["Currency"];
                this.columnExRate = base.Columns["ExRate"];
                this.columnOutStuff = base.Columns["OutStuff"];
                this.columnInStuff = base.Columns["InStuff"];
                this.columnFitStuff = base.Columns["FitStuff"];
                this.columnFillStuff = base.Columns["FillStuff"];
                this.columnProductStd = base.Columns["ProductStd"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnPPrice = base.Columns["PPrice"];
                this.columnsea = base.Columns["sea"];
                this.columnyearno = base.Columns["yearno"];
            }

            /// <summary>
            /// Creates the columns in a fixed order, and that order sets the ItemArray indexes used
            /// by the positional add overload. It then sets the key, nullability, length and
            /// read-only rules on them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is created with no namespace and maps to an XML element. Style is
                // the first column, index 0.
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnStyleName = new global::System.Data.DataColumn("StyleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleName);
                this.columnDPrice = new global::System.Data.DataColumn("DPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPrice);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnClrGId = new global::System.Data.DataColumn("ClrGId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClrGId);
                this.columnSizeGId = new global::System.Data.DataColumn("SizeGId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeGId);
                this.columnSerialNo = new global::System.Data.DataColumn("SerialNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
                this.columnOuterNo = new global::System.Data.DataColumn("OuterNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOuterNo);
                this.columnAssNo = new global::System.Data.DataColumn("AssNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssNo);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                // RuleId is stored as short, so it only holds values from -32768 to 32767.
                this.columnRuleId = new global::System.Data.DataColumn("RuleId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleId);
                this.columnAttrib1 = new global::System.Data.DataColumn("Attrib1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib1);
                this.columnAttrib2 = new global::System.Data.DataColumn("Attrib2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib2);
                // Attrib4 is added before Attrib3, so Attrib4 sits at index 13 and Attrib3 at
                // index 14. Any positional array has to follow this order.
                this.columnAttrib4 = new global::System.Data.DataColumn("Attrib4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib4);
                this.columnAttrib3 = new global::System.Data.DataColumn("Attrib3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib3);
                this.columnAttrib5 = new global::System.Data.DataColumn("Attrib5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib5);
                this.columnAttrib6 = new global::System.Data.DataColumn("Attrib6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib6);
                this.columnAttrib7 = new global::System.Data.DataColumn("Attrib7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib7);
                this.columnAttrib8 = new global::System.Data.DataColumn("Attrib8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib8);
                this.columnAttrib9 = new global::System.Data.DataColumn("Attrib9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib9);
                this.columnAttrib10 = new global::System.Data.DataColumn("Attrib10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib10);
                this.columnAttrib11 = new global::System.Data.DataColumn("Attrib11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib11);
                this.columnAttrib12 = new global::System.Data.DataColumn("Attrib12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib12);
                this.columnAttrib13 = new global::System.Data.DataColumn("Attrib13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib13);
                this.columnAttrib14 = new global::System.Data.DataColumn("Attrib14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib14);
                this.columnAttrib15 = new global::System.Data.DataColumn("Attrib15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib15);
                this.columnAttrib16 = new global::System.Data.DataColumn("Attrib16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib16);
                this.columnAttrib17 = new global::System.Data.DataColumn("Attrib17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib17);
                this.columnAttrib18 = new global::System.Data.DataColumn("Attrib18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib18);
                this.columnAttrib19 = new global::System.Data.DataColumn("Attrib19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib19);
                this.columnAttrib20 = new global::System.Data.DataColumn("Attrib20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib20);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnBreed = new global::System.Data.DataColumn("Breed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreed);
                this.columnTempletId = new global::System.Data.DataColumn("TempletId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempletId);
                this.columnFob = new global::System.Data.DataColumn("Fob", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFob);
                // MarketDate is the only DateTime column. Fob, FFob, ExRate, DPrice and PPrice are
                // the double columns.
                this.columnMarketDate = new global::System.Data.DataColumn("MarketDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketDate);
                this.columnProvideId = new global::System.Data.DataColumn("ProvideId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvideId);
                this.columnFFob = new global::System.Data.DataColumn("FFob", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFFob);
                this.columnCurrency = new global::System.Data.DataColumn("Currency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrency);
                this.columnExRate = new global::System.Data.DataColumn("ExRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExRate);
                this.columnOutStuff = new global::System.Data.DataColumn("OutStuff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutStuff);
                this.columnInStuff = new global::System.Data.DataColumn("InStuff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInStuff);
                this.columnFitStuff = new global::System.Data.DataColumn("FitStuff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFitStuff);
                this.columnFillStuff = new global::System.Data.DataColumn("FillStuff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFillStuff);
                this.columnProductStd = new global::System.Data.DataColumn("ProductStd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductStd);
                // RowVers holds a byte array. MaxLength is not set on it below, because MaxLength
                // applies to string columns.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                this.columnPPrice = new global::System.Data.DataColumn("PPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPrice);
                this.columnsea = new global::System.Data.DataColumn("sea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsea);
                this.columnyearno = new global::System.Data.DataColumn("yearno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyearno);
                // Passing true as the last argument makes this constraint the primary key, so
                // PrimaryKey becomes the Style column. FindByStyle depends on this key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStyle}, true));
                // Style must be present, unique and at most 20 characters. A 20-character value is
                // accepted and a 21-character value throws on assignment.
                this.columnStyle.AllowDBNull = false;
                this.columnStyle.Unique = true;
                this.columnStyle.MaxLength = 20;
                // StyleName is required and may be up to 255 characters, the widest limit in this
                // table along with Remark and the four Stuff columns.
                this.columnStyleName.AllowDBNull = false;
                this.columnStyleName.MaxLength = 255;
                this.columnUnit.MaxLength = 20;
                // ClrGId and SizeGId are both required, so a row cannot be added without them.
                this.columnClrGId.AllowDBNull = false;
                this.columnClrGId.MaxLength = 20;
                this.columnSizeGId.AllowDBNull = false;
                this.columnSizeGId.MaxLength = 20;
                this.columnSerialNo.MaxLength = 20;
                this.columnOuterNo.MaxLength = 20;
                this.columnAssNo.MaxLength = 20;
                this.columnRemark.MaxLength = 255;
                // RuleId is required. The positional add overload always supplies it because its
                // parameter is a short. A row built with NewTDefStyleRow must set it before it is
                // added.
                this.columnRuleId.AllowDBNull = false;
                this.columnAttrib1.MaxLength = 20;
                this.columnAttrib2.MaxLength = 20;
                this.columnAttrib4.MaxLength = 20;
                this.columnAttrib3.MaxLength = 20;
                this.columnAttrib5.MaxLength = 20;
                this.columnAttrib6.MaxLength = 20;
                this.columnAttrib7.MaxLength = 20;
                this.columnAttrib8.MaxLength = 20;
                this.columnAttrib9.MaxLength = 20;
                this.columnAttrib10.MaxLength = 20;
                this.columnAttrib11.MaxLength = 20;
                this.columnAttrib12.MaxLength = 20;
                this.columnAttrib13.MaxLength = 20;
                this.columnAttrib14.MaxLength = 20;
                this.columnAttrib15.MaxLength = 20;
                this.columnAttrib16.MaxLength = 20;
                this.columnAttrib17.MaxLength = 20;
                this.columnAttrib18.MaxLength = 20;
                this.columnAttrib19.MaxLength = 20;
                this.columnAttrib20.MaxLength = 20;
                // Brand, Series and Breed are read-only. They can be filled while a row is
                // detached, as AddTDefStyleRow does, but changing them on a row already in the
                // table throws ReadOnlyException.
                this.columnBrand.ReadOnly = true;
                this.columnBrand.MaxLength = 20;
                this.columnSeries.ReadOnly = true;
                this.columnSeries.MaxLength = 20;
                this.columnBreed.ReadOnly = true;
                this.columnBreed.MaxLength = 20;
                this.columnTempletId.MaxLength = 20;
                this.columnProvideId.MaxLength = 20;
                this.columnCurrency.MaxLength = 20;
                this.columnOutStuff.MaxLength = 255;
                this.columnInStuff.MaxLength = 255;
                this.columnFitStuff.MaxLength = 255;
                this.columnFillStuff.MaxLength = 255;
                // ProductStd is the one column limited to 50 characters.
                this.columnProductStd.MaxLength = 50;
                // RowVers is read-only in the same way as Brand, so callers can set it on a
                // detached row but not edit it after the row is added.
                this.columnRowVers.ReadOnly = true;
                // sea and yearno are read-only as well, and each is capped at 20 characters.
                this.columnsea.ReadOnly = true;
                this.columnsea.MaxLength = 20;
                this.columnyearno.ReadOnly = true;
                this.columnyearno.MaxLength = 20;
            }

            /// <summary>
            /// Returns a detached typed row. It is not in Rows, and FindByStyle cannot see it until
            /// it is passed to AddTDefStyleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRow NewTDefStyleRow() {
                return ((TDefStyleRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow calls this, so every row this table creates is a TDefStyleRow. The casts in
            /// the event hooks and in FindByStyle depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefStyleRow(builder);
            }

            /// <summary>
            /// Tells the base DataTable which row class to expect. It must agree with
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefStyleRow);
            }

            /// <summary>
            /// Base handlers run first, then the typed handler stored in
            /// tDefStyleRowChangedHandler, if one is set. The typed handler gets the row cast to
            /// TDefStyleRow along with the same action value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tDefStyleRowChangedHandler != null)) {
                    this.tDefStyleRowChangedHandler(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs before a change is committed. The untyped RowChanging listeners fire first,
            /// then the typed changing handler, if one is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tDefStyleRowChangingHandler != null)) {
                    this.tDefStyleRowChangingHandler(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raises TDefStyleRowDeleted only when it has subscribers, after the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefStyleRowDeleted != null)) {
                    this.TDefStyleRowDeleted(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raises TDefStyleRowDeleting only when it has subscribers, after the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefStyleRowDeleting != null)) {
                    this.TDefStyleRowDeleting(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove deletes the row and accepts the change in one step. The row is gone from
            /// Rows at once and is not left marked Deleted for a later update to pick up. Calling
            /// Delete on the row would instead mark it Deleted. The deleting and deleted events
            /// still fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefStyleRow(TDefStyleRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the XML schema type for this table when a serializer asks for it. It adds the
            /// schema of a new, empty TSpecCustDeliverData to xs, then describes the table as a
            /// sequence of two wildcards with two fixed attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSet is created only to read its schema and namespace. It holds no rows
                // from this table.
                TSpecCustDeliverData ds = new TSpecCustDeliverData();
                xs.Add(ds.GetSchemaSerializable());
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // with lax validation, so an inline schema may appear or be absent.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard accepts elements from the diffgram namespace. MinOccurs is 1
                // and MaxOccurs keeps its default of 1, so exactly one such element is expected.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the DataSet's namespace, and tableTypeName
                // is fixed to this table's type name, so the serialized form names its table type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefStyleDataTable";
                type.Attributes.Add(attribute2);
                // The two-item sequence becomes the content of the returned type. The fixed
                // attributes are already attached above.
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TDefSkuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each field holds one of the table's column objects and is returned by the matching
            /// Column property. These fields are only valid after the columns have been bound,
            /// either at construction or through InitVars after deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnSku;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnClrGrp;
            
            private global::System.Data.DataColumn columnClr;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnClrName;
            
            private global::System.Data.DataColumn columnSizeName;
            
            private global::System.Data.DataColumn columnPName;
            
            private global::System.Data.DataColumn columnForCode;
            
            private global::System.Data.DataColumn columnSkuOut;
            
            private global::System.Data.DataColumn columnPrintSku;
            
            private global::System.Data.DataColumn columnRowVers;

            /// <summary>
            /// Sets the table name to TDefSku and builds the columns. InitClass runs between
            /// BeginInit and EndInit, so the table is marked as initializing while its schema is
            /// set up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuDataTable() {
                this.TableName = "TDefSku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from another table, not its columns or rows. Each
            /// comparison reads table.DataSet, so the source table is expected to belong to a
            /// DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefSkuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table has
                // overridden its DataSet's value. Settings the source merely inherited are not
                // pinned on the new table.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names. For example, a table whose culture
                // name matches its DataSet's culture name keeps the inherited Locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, since they have no
                // DataSet-level value to compare against.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores the columns from the serialized data. InitVars then
            /// binds the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefSkuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// These column properties return the bound fields. They give null for any column that
            /// was never bound, for example when a name was missing during InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuColumn {
                get {
                    return this.columnSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrGrpColumn {
                get {
                    return this.columnClrGrp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrColumn {
                get {
                    return this.columnClr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrNameColumn {
                get {
                    return this.columnClrName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeNameColumn {
                get {
                    return this.columnSizeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNameColumn {
                get {
                    return this.columnPName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ForCodeColumn {
                get {
                    return this.columnForCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuOutColumn {
                get {
                    return this.columnSkuOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrintSkuColumn {
                get {
                    return this.columnPrintSku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            /// <summary>
            /// Hidden from designer property grids. The count comes straight from Rows, so it
            /// includes rows marked Deleted that have not yet been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes into Rows by position and casts the result to TDefSkuRow. An index outside 0
            /// to Count - 1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRow this[int index] {
                get {
                    return ((TDefSkuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. Subscribers receive the affected row
            /// as a TDefSkuRow.
            /// </summary>
            public event TDefSkuRowChangeEventHandler TDefSkuRowChanging;

            public event TDefSkuRowChangeEventHandler TDefSkuRowChanged;

            public event TDefSkuRowChangeEventHandler TDefSkuRowDeleting;

            public event TDefSkuRowChangeEventHandler TDefSkuRowDeleted;

            /// <summary>
            /// Attaches a row created from this table. Rows.Add throws if the row belongs to
            /// another table or breaks a constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefSkuRow(TDefSkuRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Values are matched by position: Sku is index 0, Style 1, ClrName 5, PrintSku 10 and
            /// RowVers 11. The parameter order must match the column order of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRow AddTDefSkuRow(string Sku, string Style, string ClrGrp, string Clr, string Size, string ClrName, string SizeName, string PName, string ForCode, string SkuOut, string PrintSku, byte[] RowVers) {
                // The new row is detached until the Add call below, so it is not yet visible to
                // FindBySku or the indexer.
                TDefSkuRow rowTDefSkuRow = ((TDefSkuRow)(this.NewRow()));
                rowTDefSkuRow.ItemArray = new object[] {
                        Sku,
                        Style,
                        ClrGrp,
                        Clr,
                        Size,
                        ClrName,
                        SizeName,
                        PName,
                        ForCode,
                        SkuOut,
                        PrintSku,
                        RowVers};
                // Adds the row, so it now counts toward Count. If the add throws, the row is not
                // returned.
                this.Rows.Add(rowTDefSkuRow);
                return rowTDefSkuRow;
            }

            /// <summary>
            /// Rows.Find needs a primary key on the table and throws MissingPrimaryKeyException if
            /// there is none. It returns null when no row has the given Sku.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRow FindBySku(string Sku) {
                return ((TDefSkuRow)(this.Rows.Find(new object[] {
                            Sku})));
            }

            /// <summary>
            /// Returns the raw Rows enumerator, so each item is a DataRow that has to be cast to
            /// TDefSkuRow. Rows marked Deleted but not yet accepted are included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
}
