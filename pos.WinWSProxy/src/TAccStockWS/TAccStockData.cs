/*
 * Defines TAccStockData, a strongly typed DataSet with one table, TAccStock. The table's 58
 * columns are created in a fixed order and exposed through typed column properties, typed rows and
 * typed row events. The constructors and XML readers build or rebuild that table. After a schema
 * is merged in or data is read, InitVars points the cached table and column fields at the live
 * objects again. Rows come from NewTAccStockRow or the 58-argument AddTAccStockRow. They are read
 * and written through TAccStockRow properties that cast the stored object, and tested or cleared
 * with the paired IsXxxNull and SetXxxNull methods.
 */
namespace pos.WinWSProxy.TAccStockWS {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TAccStockData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TAccStockData : global::System.Data.DataSet {
        /// <summary>
        /// Cached reference to the TAccStock table, set by InitClass or InitVars. It becomes null
        /// after the table is removed from Tables: SchemaChanged then reruns InitVars, and the name
        /// lookup finds nothing.
        /// </summary>
        private TAccStockDataTable tableTAccStock;
        
        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts at IncludeSchema and
        /// InitClass sets the same value again, so a new instance writes its schema inline unless a
        /// caller changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit, then subscribes SchemaChanged to both
        /// the table and relation collections so a later removal refreshes the cached table field.
        /// InitClass runs before the subscription, so adding the TAccStock table there does not
        /// reach the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TAccStockData() {
            // BeginInit defers schema work until EndInit, so the table and all its columns are set
            // up as one initialization step.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections, and it acts only on Remove actions, so
            // sharing it costs nothing for additions.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor with two paths; the false passed to the base constructor
        /// keeps DataSet from building the schema itself. Binary data only needs the cached table
        /// field rebound and the handlers hooked. Other data carries its schema as a string under
        /// the XmlSchema key: the typed table is rebuilt from it, and GetSerializationData then
        /// loads the rows into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected TAccStockData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // InitVars(false) only picks up the TAccStock reference and skips re-resolving
            // columns, because the table's own serialization constructor calls its InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here keeps the binary path away from the XmlSchema lookup below, which
                // only the XML-format path stores.
                return;
            }
            // The schema string is needed on both branches below, so it is read once before the
            // mode check.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the stream's own schema decides the table layout, so the typed
            // table is built from that string instead of from InitClass.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A plain DataSet parses the schema first, so its TAccStock table can serve as the
                // template for the typed table.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the schema has no TAccStock table, no typed table is added, and InitVars
                // later leaves the cached field null.
                if ((ds.Tables["TAccStock"] != null)) {
                    // The typed table is added before Merge, so Merge finds a table named
                    // TAccStock already present and adds the schema's columns to it instead of
                    // adding a plain DataTable.
                    base.Tables.Add(new TAccStockDataTable(ds.Tables["TAccStock"]));
                }
                // DataSet-level settings are copied from the parsed schema so this instance
                // matches what was serialized rather than the constructor defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies in whatever
                // this instance lacks. The typed table has no columns yet, so all of its columns
                // come from the schema, and any other tables arrive as plain DataTables.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars must follow Merge because the column objects exist only now; calling it
                // earlier would bind every column field to null.
                this.InitVars();
            }
            else {
                // Any mode other than IncludeSchema reads the stored schema string directly into
                // this DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the schema prepared above, so it has to come after
            // the schema step.
            this.GetSerializationData(info, context);
            // The handlers are attached only after all schema work done during deserialization is
            // finished.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to the single table. It returns the cached field, which is null if the
        /// table was removed or was absent from a deserialized schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public TAccStockDataTable TAccStock {
            get {
                return this.tableTAccStock;
            }
        }
        
        /// <summary>
        /// Overridden so the mode lives on this instance. Clone copies it explicitly, and InitClass
        /// sets it to IncludeSchema for new instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base Tables property only to mark it Hidden for designer serialization; it
        /// returns the same collection object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the base Relations property only to mark it Hidden for designer serialization;
        /// this dataset defines no relations of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Override the base DataSet can call to give a new derived instance its schema. It repeats
        /// the constructor's BeginInit, InitClass and EndInit sequence but attaches no
        /// SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the schema without rows. The base Clone returns a new TAccStockData whose tables
        /// and columns are distinct objects, so InitVars rebinds the clone's cached fields to them.
        /// The serialization mode is carried over so the clone writes XML the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            TAccStockData cln = ((TAccStockData)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designers from persisting the Tables collection, since InitClass
        /// recreates the table in code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps designers from persisting the Relations collection; InitClass
        /// creates no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Read side of XML serialization. With IncludeSchema it clears this instance with Reset,
        /// reads schema and data into a plain DataSet, and rebuilds the typed table the same way as
        /// the deserialization constructor. Otherwise it reads the XML into the existing schema and
        /// rebinds the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the table and columns built by the constructor, so the typed table
                // added below is the only table named TAccStock.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet takes in both the inline schema and the rows; the
                // rows then reach the typed table through Merge.
                ds.ReadXml(reader);
                if ((ds.Tables["TAccStock"] != null)) {
                    base.Tables.Add(new TAccStockDataTable(ds.Tables["TAccStock"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here Merge copies rows as well as columns, because ds was filled by ReadXml
                // rather than by ReadXmlSchema.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads into the schema the constructor already built, keeping the typed table in
                // place; InitVars then refreshes the cached fields in case the read changed them.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this DataSet's schema as an XmlSchema object by writing it into a memory stream
        /// and parsing it back. The null encoding passed to XmlTextWriter gives UTF-8 output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing; without this the reader would start at the end and
            // find no schema to parse.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read reports schema errors by throwing
            // rather than through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true): rebinds the table field, then the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up TAccStock by name and casts it to the typed class. A missing table gives null,
        /// while a table of that name that is not a TAccStockDataTable makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTAccStock = ((TAccStockDataTable)(base.Tables["TAccStock"]));
            // Column fields are refreshed only when asked; the binary deserialization path passes
            // false.
            if ((initTable == true)) {
                if ((this.tableTAccStock != null)) {
                    this.tableTAccStock.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Schema for a new instance: dataset name TAccStockData, empty prefix, constraints
        /// enforced, IncludeSchema mode, and one new TAccStockDataTable whose constructor builds
        /// all 58 columns. No namespace, relations or keys are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "TAccStockData";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTAccStock = new TAccStockDataTable();
            base.Tables.Add(this.tableTAccStock);
        }
        
        /// <summary>
        /// Follows the ShouldSerialize naming pattern that designers find by reflection; returning
        /// false keeps the TAccStock property out of designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTAccStock() {
            return false;
        }
        
        /// <summary>
        /// Acts only on Remove from Tables or Relations; Add and Refresh are ignored. After a
        /// removal InitVars looks the table up again. Removing TAccStock therefore makes the
        /// TAccStock property null, while a table added later is not picked up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on the class. It adds a fresh
        /// TAccStockData's schema to the given set and returns a complex type whose sequence holds
        /// one xs:any limited to that dataset's namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A new instance is used so the schema reflects InitClass, not the state of any
            // existing dataset.
            TAccStockData ds = new TAccStockData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Signature of the four typed row events on TAccStockDataTable. The sender is the table,
        /// and the argument carries the typed row and its DataRowAction.
        /// </summary>
        public delegate void TAccStockRowChangeEventHandler(object sender, TAccStockRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TAccStockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields are cached DataColumn references, set by InitClass for a new table or
            /// by InitVars after deserialization or cloning. Every typed row property reads and
            /// writes through one of them.
            /// </summary>
            private global::System.Data.DataColumn columnFlowNo;
            
            /// <summary>
            /// Store is a string column at index 1 of the row's ItemArray.
            /// </summary>
            private global::System.Data.DataColumn columnStore;
            
            /// <summary>
            /// Sku is a string column at index 2, the third AddTAccStockRow argument.
            /// </summary>
            private global::System.Data.DataColumn columnSku;
            
            /// <summary>
            /// OrderInRed at index 3 is the first of 38 int columns, which run through CurrCanTake
            /// at index 40.
            /// </summary>
            private global::System.Data.DataColumn columnOrderInRed;
            
            private global::System.Data.DataColumn columnOrderIn;
            
            private global::System.Data.DataColumn columnOrderPurChk;
            
            private global::System.Data.DataColumn columnOrderPur;
            
            private global::System.Data.DataColumn columnPurChk;
            
            private global::System.Data.DataColumn columnPur;
            
            private global::System.Data.DataColumn columnOrderTranInChk;
            
            private global::System.Data.DataColumn columnOrderTranIn;
            
            private global::System.Data.DataColumn columnOrderInRem;
            
            private global::System.Data.DataColumn columnPurRetChk;
            
            private global::System.Data.DataColumn columnPurRet;
            
            private global::System.Data.DataColumn columnOrderOutRed;
            
            private global::System.Data.DataColumn columnOrderOut;
            
            private global::System.Data.DataColumn columnOrderSaleChk;
            
            private global::System.Data.DataColumn columnOrderSale;
            
            private global::System.Data.DataColumn columnSaleChk;
            
            private global::System.Data.DataColumn columnSale;
            
            private global::System.Data.DataColumn columnOrderTranOutChk;
            
            private global::System.Data.DataColumn columnOrderTranOut;
            
            private global::System.Data.DataColumn columnOrderOutRem;
            
            private global::System.Data.DataColumn columnSaleRetChk;
            
            private global::System.Data.DataColumn columnSaleRet;
            
            private global::System.Data.DataColumn columnTranOutChk;
            
            private global::System.Data.DataColumn columnTranOut;
            
            private global::System.Data.DataColumn columnTranInChk;
            
            private global::System.Data.DataColumn columnTranin;
            
            private global::System.Data.DataColumn columnPandChk;
            
            private global::System.Data.DataColumn columnPand;
            
            private global::System.Data.DataColumn columnAdjChk;
            
            private global::System.Data.DataColumn columnAdj;
            
            private global::System.Data.DataColumn columnRetail;
            
            /// <summary>
            /// Qty at index 34 is a stored int; no expression relates it to QtyIn or QtyOut.
            /// </summary>
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyOut;
            
            private global::System.Data.DataColumn columnQtyIn;
            
            private global::System.Data.DataColumn columnPreQty;
            
            private global::System.Data.DataColumn columnOrderLimit;
            
            private global::System.Data.DataColumn columnCurrCanSupply;
            
            private global::System.Data.DataColumn columnCurrCanTake;
            
            /// <summary>
            /// LastOutDate at index 41 is the only DateTime column.
            /// </summary>
            private global::System.Data.DataColumn columnLastOutDate;
            
            /// <summary>
            /// RowVers at index 42 is the only byte-array column.
            /// </summary>
            private global::System.Data.DataColumn columnRowVers;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnClr;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnPName;
            
            /// <summary>
            /// Selected at index 47 is the only bool column.
            /// </summary>
            private global::System.Data.DataColumn columnSelected;
            
            private global::System.Data.DataColumn columnAttribCode;
            
            private global::System.Data.DataColumn columnAttribName;
            
            private global::System.Data.DataColumn columnAttribDefName;
            
            private global::System.Data.DataColumn columnAttribDefName2;
            
            private global::System.Data.DataColumn columnStyleName;
            
            /// <summary>
            /// Fob at index 53 is a double, unlike FlowNo at index 0, which is decimal.
            /// </summary>
            private global::System.Data.DataColumn columnFob;
            
            private global::System.Data.DataColumn columnClrName;
            
            private global::System.Data.DataColumn columnSizeName;
            
            private global::System.Data.DataColumn columnSerialNo;
            
            /// <summary>
            /// StoreName at index 57 is the last column and receives the final AddTAccStockRow
            /// argument.
            /// </summary>
            private global::System.Data.DataColumn columnStoreName;
            
            /// <summary>
            /// Sets the table name before InitClass so the columns are added to a table already
            /// called TAccStock. BeginInit and EndInit bracket the column creation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStockDataTable() {
                this.TableName = "TAccStock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table parsed from a schema. It copies the name and table-level settings but
            /// creates no columns; the later Merge supplies them. The source table must belong to a
            /// DataSet, because its DataSet property is dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TAccStockDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where the source overrides
                // its dataset's value; otherwise the new table keeps inheriting from the DataSet
                // it joins. For example, a source with CaseSensitive true inside a dataset set to
                // false copies true, while matching values copy nothing.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two CultureInfo objects for the
                // same culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Serialization constructor: the base restores the columns and rows, then InitVars
            /// binds every column field by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TAccStockDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each XxxColumn property returns its cached DataColumn, for use in row indexers,
            /// Select expressions or DataView sorting. It is null before InitClass or InitVars has
            /// run, or when InitVars found no column with that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowNoColumn {
                get {
                    return this.columnFlowNo;
                }
            }
            
            /// <summary>
            /// Returns the string column at index 1; row.Store reads and writes through this same
            /// object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            /// <summary>
            /// Returns the string column at index 2; rows can be looked up by comparing
            /// row[SkuColumn].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkuColumn {
                get {
                    return this.columnSku;
                }
            }
            
            /// <summary>
            /// Returns the int column at index 3; like every column here, it has no default value
            /// other than DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderInRedColumn {
                get {
                    return this.columnOrderInRed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderInColumn {
                get {
                    return this.columnOrderIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderPurChkColumn {
                get {
                    return this.columnOrderPurChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderPurColumn {
                get {
                    return this.columnOrderPur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurChkColumn {
                get {
                    return this.columnPurChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurColumn {
                get {
                    return this.columnPur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTranInChkColumn {
                get {
                    return this.columnOrderTranInChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTranInColumn {
                get {
                    return this.columnOrderTranIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderInRemColumn {
                get {
                    return this.columnOrderInRem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurRetChkColumn {
                get {
                    return this.columnPurRetChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurRetColumn {
                get {
                    return this.columnPurRet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderOutRedColumn {
                get {
                    return this.columnOrderOutRed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderOutColumn {
                get {
                    return this.columnOrderOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderSaleChkColumn {
                get {
                    return this.columnOrderSaleChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderSaleColumn {
                get {
                    return this.columnOrderSale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleChkColumn {
                get {
                    return this.columnSaleChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleColumn {
                get {
                    return this.columnSale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTranOutChkColumn {
                get {
                    return this.columnOrderTranOutChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTranOutColumn {
                get {
                    return this.columnOrderTranOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderOutRemColumn {
                get {
                    return this.columnOrderOutRem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleRetChkColumn {
                get {
                    return this.columnSaleRetChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleRetColumn {
                get {
                    return this.columnSaleRet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranOutChkColumn {
                get {
                    return this.columnTranOutChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranOutColumn {
                get {
                    return this.columnTranOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranInChkColumn {
                get {
                    return this.columnTranInChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TraninColumn {
                get {
                    return this.columnTranin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PandChkColumn {
                get {
                    return this.columnPandChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PandColumn {
                get {
                    return this.columnPand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdjChkColumn {
                get {
                    return this.columnAdjChk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdjColumn {
                get {
                    return this.columnAdj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailColumn {
                get {
                    return this.columnRetail;
                }
            }
            
            /// <summary>
            /// Returns the int column at index 34; Select with an expression on Qty uses the column
            /// name, not this object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyOutColumn {
                get {
                    return this.columnQtyOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyInColumn {
                get {
                    return this.columnQtyIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreQtyColumn {
                get {
                    return this.columnPreQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderLimitColumn {
                get {
                    return this.columnOrderLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrCanSupplyColumn {
                get {
                    return this.columnCurrCanSupply;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrCanTakeColumn {
                get {
                    return this.columnCurrCanTake;
                }
            }
            
            /// <summary>
            /// Returns the DateTime column at index 41.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastOutDateColumn {
                get {
                    return this.columnLastOutDate;
                }
            }
            
            /// <summary>
            /// Returns the byte-array column at index 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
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
            public global::System.Data.DataColumn PNameColumn {
                get {
                    return this.columnPName;
                }
            }
            
            /// <summary>
            /// Returns the bool column at index 47; a DBNull value here is neither true nor false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectedColumn {
                get {
                    return this.columnSelected;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttribCodeColumn {
                get {
                    return this.columnAttribCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttribNameColumn {
                get {
                    return this.columnAttribName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttribDefNameColumn {
                get {
                    return this.columnAttribDefName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttribDefName2Column {
                get {
                    return this.columnAttribDefName2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleNameColumn {
                get {
                    return this.columnStyleName;
                }
            }
            
            /// <summary>
            /// Returns the double column at index 53.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FobColumn {
                get {
                    return this.columnFob;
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
            public global::System.Data.DataColumn SerialNoColumn {
                get {
                    return this.columnSerialNo;
                }
            }
            
            /// <summary>
            /// Returns the last column, index 57; InitVars assigns it last as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreNameColumn {
                get {
                    return this.columnStoreName;
                }
            }
            
            /// <summary>
            /// Same value as Rows.Count, so rows marked Deleted that are still in Rows are counted
            /// until AcceptChanges removes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position to TAccStockRow. The cast holds because
            /// NewRowFromBuilder creates every row of this table as a TAccStockRow. An index
            /// outside 0 to Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStockRow this[int index] {
                get {
                    return ((TAccStockRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base RowChanging handlers have run, with the row
            /// already cast.
            /// </summary>
            public event TAccStockRowChangeEventHandler TAccStockRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged handlers, for example with action
            /// Add after AddTAccStockRow.
            /// </summary>
            public event TAccStockRowChangeEventHandler TAccStockRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting, before the row's state becomes Deleted.
            /// </summary>
            public event TAccStockRowChangeEventHandler TAccStockRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted, after the row has been marked Deleted; reading its current
            /// values then throws.
            /// </summary>
            public event TAccStockRowChangeEventHandler TAccStockRowDeleted;
            
            /// <summary>
            /// Adds a row built by NewTAccStockRow. Rows.Add throws if the row already belongs to a
            /// table or was created by another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTAccStockRow(TAccStockRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates a row, fills all 58 values by position through ItemArray, and adds it. The
            /// argument order must match the column order in InitClass: FlowNo goes to index 0, Sku
            /// to 2, Qty to 34 and StoreName to 57. Because most parameters are value types, this
            /// overload cannot leave those columns DBNull; use NewTAccStockRow with SetXxxNull for
            /// that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStockRow AddTAccStockRow(decimal FlowNo, string Store, string Sku, int OrderInRed, int OrderIn, int OrderPurChk, int OrderPur, int PurChk, int Pur, int OrderTranInChk, int OrderTranIn, int OrderInRem, int PurRetChk, int PurRet, int OrderOutRed, int OrderOut, int OrderSaleChk, int OrderSale, int SaleChk, int Sale, int OrderTranOutChk, int OrderTranOut, int OrderOutRem, int SaleRetChk, int SaleRet, int TranOutChk, int TranOut, int TranInChk, int Tranin, int PandChk, int Pand, int AdjChk, int Adj, int Retail, int Qty, int QtyOut, int QtyIn, int PreQty, int OrderLimit, int CurrCanSupply, int CurrCanTake, System.DateTime LastOutDate, byte[] RowVers, string Style, string Clr, string Size, string PName, bool Selected, string AttribCode, string AttribName, string AttribDefName, string AttribDefName2, string StyleName, double Fob, string ClrName, string SizeName, string SerialNo, string StoreName) {
                TAccStockRow rowTAccStockRow = ((TAccStockRow)(this.NewRow()));
                // ItemArray assigns values to columns by index, so swapping two arguments of the
                // same type, such as QtyOut and QtyIn, silently swaps the stored values.
                rowTAccStockRow.ItemArray = new object[] {
                        FlowNo,
                        Store,
                        Sku,
                        OrderInRed,
                        OrderIn,
                        OrderPurChk,
                        OrderPur,
                        PurChk,
                        Pur,
                        OrderTranInChk,
                        OrderTranIn,
                        OrderInRem,
                        PurRetChk,
                        PurRet,
                        OrderOutRed,
                        OrderOut,
                        OrderSaleChk,
                        OrderSale,
                        SaleChk,
                        Sale,
                        OrderTranOutChk,
                        OrderTranOut,
                        OrderOutRem,
                        SaleRetChk,
                        SaleRet,
                        TranOutChk,
                        TranOut,
                        TranInChk,
                        Tranin,
                        PandChk,
                        Pand,
                        AdjChk,
                        Adj,
                        Retail,
                        Qty,
                        QtyOut,
                        QtyIn,
                        PreQty,
                        OrderLimit,
                        CurrCanSupply,
                        CurrCanTake,
                        LastOutDate,
                        RowVers,
                        Style,
                        Clr,
                        Size,
                        PName,
                        Selected,
                        AttribCode,
                        AttribName,
                        AttribDefName,
                        AttribDefName2,
                        StyleName,
                        Fob,
                        ClrName,
                        SizeName,
                        SerialNo,
                        StoreName};
                // Adding the row raises RowChanging and RowChanged with action Add, which the
                // typed events re-raise before the row is returned.
                this.Rows.Add(rowTAccStockRow);
                return rowTAccStockRow;
            }
            
            /// <summary>
            /// Enumerates Rows. The items are TAccStockRow instances typed as object, so foreach
            /// over this table needs an explicit row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone copies the columns into a new instance made by CreateInstance;
            /// InitVars then binds the copy's fields to its own column objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TAccStockDataTable cln = ((TAccStockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations that need a new instance, such as Clone, produce the
            /// typed class rather than a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TAccStockDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field by name. A name missing from Columns yields null for that
            /// field, and any row property that uses it then fails. The names here must stay
            /// identical to those in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnStore = base.Columns["Store"];
                this.columnSku = base.Columns["Sku"];
                this.columnOrderInRed = base.Columns["OrderInRed"];
                this.columnOrderIn = base.Columns["OrderIn"];
                this.columnOrderPurChk = base.Columns["OrderPurChk"];
                this.columnOrderPur = base.Columns["OrderPur"];
                this.columnPurChk = base.Columns["PurChk"];
                this.columnPur = base.Columns["Pur"];
                this.columnOrderTranInChk = base.Columns["OrderTranInChk"];
                this.columnOrderTranIn = base.Columns["OrderTranIn"];
                this.columnOrderInRem = base.Columns["OrderInRem"];
                this.columnPurRetChk = base.Columns["PurRetChk"];
                this.columnPurRet = base.Columns["PurRet"];
                this.columnOrderOutRed = base.Columns["OrderOutRed"];
                this.columnOrderOut = base.Columns["OrderOut"];
                this.columnOrderSaleChk = base.Columns["OrderSaleChk"];
                this.columnOrderSale = base.Columns["OrderSale"];
                this.columnSaleChk = base.Columns["SaleChk"];
                this.columnSale = base.Columns["Sale"];
                this.columnOrderTranOutChk = base.Columns["OrderTranOutChk"];
                this.columnOrderTranOut = base.Columns["OrderTranOut"];
                this.columnOrderOutRem = base.Columns["OrderOutRem"];
                this.columnSaleRetChk = base.Columns["SaleRetChk"];
                this.columnSaleRet = base.Columns["SaleRet"];
                this.columnTranOutChk = base.Columns["TranOutChk"];
                this.columnTranOut = base.Columns["TranOut"];
                this.columnTranInChk = base.Columns["TranInChk"];
                this.columnTranin = base.Columns["Tranin"];
                this.columnPandChk = base.Columns["PandChk"];
                this.columnPand = base.Columns["Pand"];
                this.columnAdjChk = base.Columns["AdjChk"];
                this.columnAdj = base.Columns["Adj"];
                this.columnRetail = base.Columns["Retail"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyOut = base.Columns["QtyOut"];
                this.columnQtyIn = base.Columns["QtyIn"];
                this.columnPreQty = base.Columns["PreQty"];
                this.columnOrderLimit = base.Columns["OrderLimit"];
                this.columnCurrCanSupply = base.Columns["CurrCanSupply"];
                this.columnCurrCanTake = base.Columns["CurrCanTake"];
                this.columnLastOutDate = base.Columns["LastOutDate"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnStyle = base.Columns["Style"];
                this.columnClr = base.Columns["Clr"];
                this.columnSize = base.Columns["Size"];
                this.columnPName = base.Columns["PName"];
                this.columnSelected = base.Columns["Selected"];
                this.columnAttribCode = base.Columns["AttribCode"];
                this.columnAttribName = base.Columns["AttribName"];
                this.columnAttribDefName = base.Columns["AttribDefName"];
                this.columnAttribDefName2 = base.Columns["AttribDefName2"];
                this.columnStyleName = base.Columns["StyleName"];
                this.columnFob = base.Columns["Fob"];
                this.columnClrName = base.Columns["ClrName"];
                this.columnSizeName = base.Columns["SizeName"];
                this.columnSerialNo = base.Columns["SerialNo"];
                this.columnStoreName = base.Columns["StoreName"];
            }
            
            /// <summary>
            /// Creates the 58 columns in the order the 58-argument AddTAccStockRow expects and
            /// caches each one. Every column uses MappingType.Element with no expression and
            /// default settings. So each column allows DBNull, defaults to DBNull, and has no key
            /// or uniqueness constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // FlowNo is decimal, so exact decimal values survive; 10.25m reads back as 10.25m.
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                // From here through CurrCanTake every column is int: 38 columns at indices 3 to
                // 40.
                this.columnOrderInRed = new global::System.Data.DataColumn("OrderInRed", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderInRed);
                this.columnOrderIn = new global::System.Data.DataColumn("OrderIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderIn);
                this.columnOrderPurChk = new global::System.Data.DataColumn("OrderPurChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderPurChk);
                this.columnOrderPur = new global::System.Data.DataColumn("OrderPur", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderPur);
                this.columnPurChk = new global::System.Data.DataColumn("PurChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurChk);
                this.columnPur = new global::System.Data.DataColumn("Pur", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPur);
                this.columnOrderTranInChk = new global::System.Data.DataColumn("OrderTranInChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTranInChk);
                this.columnOrderTranIn = new global::System.Data.DataColumn("OrderTranIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTranIn);
                this.columnOrderInRem = new global::System.Data.DataColumn("OrderInRem", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderInRem);
                this.columnPurRetChk = new global::System.Data.DataColumn("PurRetChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurRetChk);
                this.columnPurRet = new global::System.Data.DataColumn("PurRet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurRet);
                this.columnOrderOutRed = new global::System.Data.DataColumn("OrderOutRed", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOutRed);
                this.columnOrderOut = new global::System.Data.DataColumn("OrderOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOut);
                this.columnOrderSaleChk = new global::System.Data.DataColumn("OrderSaleChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderSaleChk);
                this.columnOrderSale = new global::System.Data.DataColumn("OrderSale", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderSale);
                this.columnSaleChk = new global::System.Data.DataColumn("SaleChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleChk);
                this.columnSale = new global::System.Data.DataColumn("Sale", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSale);
                this.columnOrderTranOutChk = new global::System.Data.DataColumn("OrderTranOutChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTranOutChk);
                this.columnOrderTranOut = new global::System.Data.DataColumn("OrderTranOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTranOut);
                this.columnOrderOutRem = new global::System.Data.DataColumn("OrderOutRem", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOutRem);
                this.columnSaleRetChk = new global::System.Data.DataColumn("SaleRetChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleRetChk);
                this.columnSaleRet = new global::System.Data.DataColumn("SaleRet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleRet);
                this.columnTranOutChk = new global::System.Data.DataColumn("TranOutChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranOutChk);
                this.columnTranOut = new global::System.Data.DataColumn("TranOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranOut);
                this.columnTranInChk = new global::System.Data.DataColumn("TranInChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranInChk);
                this.columnTranin = new global::System.Data.DataColumn("Tranin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranin);
                this.columnPandChk = new global::System.Data.DataColumn("PandChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPandChk);
                this.columnPand = new global::System.Data.DataColumn("Pand", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPand);
                this.columnAdjChk = new global::System.Data.DataColumn("AdjChk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdjChk);
                this.columnAdj = new global::System.Data.DataColumn("Adj", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdj);
                // Retail at index 33 is int like its neighbours, so it holds whole numbers only.
                this.columnRetail = new global::System.Data.DataColumn("Retail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetail);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnQtyOut = new global::System.Data.DataColumn("QtyOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyOut);
                this.columnQtyIn = new global::System.Data.DataColumn("QtyIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyIn);
                this.columnPreQty = new global::System.Data.DataColumn("PreQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreQty);
                this.columnOrderLimit = new global::System.Data.DataColumn("OrderLimit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLimit);
                this.columnCurrCanSupply = new global::System.Data.DataColumn("CurrCanSupply", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrCanSupply);
                this.columnCurrCanTake = new global::System.Data.DataColumn("CurrCanTake", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrCanTake);
                // LastOutDate at index 41 is the only DateTime column.
                this.columnLastOutDate = new global::System.Data.DataColumn("LastOutDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastOutDate);
                // RowVers at index 42 holds byte arrays.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnClr = new global::System.Data.DataColumn("Clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClr);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnPName = new global::System.Data.DataColumn("PName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPName);
                // Selected at index 47 starts as DBNull, not false, like every other column of a
                // new row.
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnAttribCode = new global::System.Data.DataColumn("AttribCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttribCode);
                this.columnAttribName = new global::System.Data.DataColumn("AttribName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttribName);
                this.columnAttribDefName = new global::System.Data.DataColumn("AttribDefName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttribDefName);
                this.columnAttribDefName2 = new global::System.Data.DataColumn("AttribDefName2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttribDefName2);
                this.columnStyleName = new global::System.Data.DataColumn("StyleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleName);
                // Fob at index 53 is double, while the quantity columns above are int.
                this.columnFob = new global::System.Data.DataColumn("Fob", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFob);
                this.columnClrName = new global::System.Data.DataColumn("ClrName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClrName);
                this.columnSizeName = new global::System.Data.DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeName);
                this.columnSerialNo = new global::System.Data.DataColumn("SerialNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
                // StoreName at index 57 is added last, matching the last ItemArray slot.
                this.columnStoreName = new global::System.Data.DataColumn("StoreName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreName);
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema. Every column is DBNull until set,
            /// so reading a property before setting it throws StrongTypingException. The row joins
            /// the table only through AddTAccStockRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStockRow NewTAccStockRow() {
                return ((TAccStockRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by NewRow. Returning TAccStockRow here is what makes the casts in the
            /// indexer, NewTAccStockRow and the event overrides succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TAccStockRow(builder);
            }
            
            /// <summary>
            /// Tells the base class which row type this table uses, so typed row arrays can be
            /// created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TAccStockRow);
            }
            
            /// <summary>
            /// Runs the base handlers first, then raises TAccStockRowChanged with the row cast to
            /// TAccStockRow and the same DataRowAction. The null check skips creating the argument
            /// when nobody has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TAccStockRowChanged != null)) {
                    this.TAccStockRowChanged(this, new TAccStockRowChangeEvent(((TAccStockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowChanging handlers run first; an exception thrown from either event stops
            /// the change from being applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TAccStockRowChanging != null)) {
                    this.TAccStockRowChanging(this, new TAccStockRowChangeEvent(((TAccStockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the base RowDeleted handlers, with the same DataRowAction the base
            /// event reported.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TAccStockRowDeleted != null)) {
                    this.TAccStockRowDeleted(this, new TAccStockRowChangeEvent(((TAccStockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the base RowDeleting handlers, while the row's values can still be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TAccStockRowDeleting != null)) {
                    this.TAccStockRowDeleting(this, new TAccStockRowChangeEvent(((TAccStockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of marking it
            /// Deleted. No Deleted row is left for change tracking such as GetChanges; the row's
            /// own Delete keeps that record.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTAccStockRow(TAccStockRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table when it is serialized on its own. The returned type
            /// describes an inline XML Schema section followed by exactly one diffgram element,
            /// both processed laxly. It also carries fixed namespace and tableTypeName attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh TAccStockData's schema is added to the set so the table's type can be
                // resolved from it.
                TAccStockData ds = new TAccStockData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 lets the schema section be absent, and MaxOccurs of decimal.MaxValue
                // makes it unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram element required.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the namespace of the fresh dataset built
                // above.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Records the typed table class name as a fixed attribute value.
                attribute2.FixedValue = "TAccStockDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TAccStockRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, set once in the constructor and used to reach the column
            /// fields.
            /// </summary>
            private TAccStockDataTable tableTAccStock;
            
            /// <summary>
            /// The constructor is internal, so rows come only from NewRowFromBuilder via NewRow.
            /// The base constructor has already set Table, so the cast to the typed table succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TAccStockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTAccStock = ((TAccStockDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads column index 0 and casts it to decimal. A DBNull value makes the cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// as inner exception. Check IsFlowNoNull first when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FlowNo {
                get {
                    // Only InvalidCastException is caught; other failures, such as a null column
                    // field or a row marked Deleted, pass through unchanged.
                    try {
                        return ((decimal)(this[this.tableTAccStock.FlowNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is fixed for this column, and the inner exception keeps the
                        // original cast failure.
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“FlowNo”的值为 DBNull。", e);
                    }
                }
                // The setter stores through the row indexer. For a row in the table, outside
                // BeginEdit, this raises RowChanging and RowChanged with action Change.
                set {
                    this[this.tableTAccStock.FlowNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 1, string. Casting DBNull to string throws just like the value-type casts, so
            /// string columns need the IsStoreNull check too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.StoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Store”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.StoreColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 2, string. On a row marked Deleted the getter throws
            /// DeletedRowInaccessibleException, which is not wrapped, because it is not a cast
            /// failure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.SkuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Sku”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SkuColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 3, the first int property. After OrderInRed = 4 the getter unboxes the stored
            /// Int32 back to 4; the column type guarantees the stored object is Int32, so the cast
            /// fails only on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderInRed {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderInRedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderInRed”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderInRedColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 4, int. The full Int32 range, -2147483648 to 2147483647, is accepted, and no
            /// constraint rejects negative values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderIn {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderIn”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderInColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 5, int. No expression or constraint links OrderPurChk to OrderPur, so setting
            /// one leaves the other unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderPurChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderPurChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderPurChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderPurChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 6, int. Reading it on a new row before any assignment throws, since the
            /// default value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderPur {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderPurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderPur”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderPurColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 7, int, independent of Pur at index 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PurChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.PurChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“PurChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PurChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 8, int. Setting it on a detached row only changes that row; nothing reaches
            /// the table until the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pur {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.PurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Pur”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PurColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 9, int. Use IsOrderTranInChkNull before reading rows that came from XML, where
            /// a missing element leaves DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderTranInChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderTranInChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderTranInChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderTranInChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 10, int. A value of 0 and DBNull are different states: 0 reads back as 0,
            /// DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderTranIn {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderTranInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderTranIn”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderTranInColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 11, int. Summing this with other int properties uses int arithmetic, which is
            /// unchecked by default, so totals above 2147483647 wrap to negative numbers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderInRem {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderInRemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderInRem”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderInRemColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 12, int, independent of PurRet at index 13.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PurRetChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.PurRetChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“PurRetChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PurRetChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 13, int. Assigning the value it already holds still goes through the indexer
            /// and the change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PurRet {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.PurRetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“PurRet”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PurRetColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 14, int. Inside a typed RowChanging handler for this row, the event argument's
            /// Action tells whether the row is being added or changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderOutRed {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderOutRedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderOutRed”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderOutRedColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 15, int. Every int getter follows the same cast-and-wrap pattern; only the
            /// column differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderOut {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderOut”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderOutColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 16, int, independent of OrderSale at index 17.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderSaleChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderSaleChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderSaleChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderSaleChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 17, int. A DataView sorted on OrderSale places DBNull rows before rows with
            /// values, which sort as numbers: 2 before 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderSale {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderSaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderSale”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderSaleColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 18, int, independent of Sale at index 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.SaleChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“SaleChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SaleChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 19, int. Within BeginEdit and EndEdit, setting Sale defers the change events
            /// until EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sale {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.SaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Sale”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SaleColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 20, int, independent of OrderTranOut at index 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderTranOutChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderTranOutChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderTranOutChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderTranOutChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 21, int. CancelEdit after setting it inside BeginEdit restores the previous
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderTranOut {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderTranOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderTranOut”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderTranOutColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 22, int. The column has no default, so rows added through NewTAccStockRow keep
            /// DBNull here unless it is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderOutRem {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderOutRemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderOutRem”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderOutRemColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 23, int, independent of SaleRet at index 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleRetChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.SaleRetChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“SaleRetChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SaleRetChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 24, int. RejectChanges on a modified row restores the value this column had at
            /// the last AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleRet {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.SaleRetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“SaleRet”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SaleRetColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 25, int, independent of TranOut at index 26.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TranOutChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.TranOutChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“TranOutChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.TranOutChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 26, int. Reading a DBNull value here throws StrongTypingException, not a
            /// default of 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TranOut {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.TranOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“TranOut”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.TranOutColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 27, int, independent of Tranin at index 28.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TranInChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.TranInChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“TranInChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.TranInChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 28, int. The property and column are named Tranin, with a lower-case i, unlike
            /// TranInChk.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Tranin {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.TraninColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Tranin”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.TraninColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 29, int, independent of Pand at index 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PandChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.PandChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“PandChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PandChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 30, int. Like all columns here it allows DBNull, so SetPandNull is always
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Pand {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.PandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Pand”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PandColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 31, int, independent of Adj at index 32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AdjChk {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.AdjChkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“AdjChk”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.AdjChkColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 32, int. Negative values such as -5 are stored as given; no range check
            /// exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Adj {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.AdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Adj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.AdjColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 33, int. Values are whole numbers only; assigning a fractional amount requires
            /// an explicit cast in the caller, which truncates toward zero (12.9 becomes 12).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Retail {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.RetailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Retail”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.RetailColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 34, int. Qty is stored, not computed: with QtyIn 10 and QtyOut 3, Qty still
            /// reads whatever was last assigned, not 7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.QtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Qty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.QtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 35, int, set independently of Qty and QtyIn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QtyOut {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.QtyOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“QtyOut”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.QtyOutColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 36, int, set independently of Qty and QtyOut.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QtyIn {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.QtyInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“QtyIn”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.QtyInColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 37, int. A DataView RowFilter can test it by name, for example PreQty &gt; 0,
            /// without going through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PreQty {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.PreQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“PreQty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PreQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 38, int. No constraint compares it with any quantity column, so values
            /// exceeding it are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderLimit {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.OrderLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“OrderLimit”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.OrderLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 39, int. Reading many rows in a loop needs IsCurrCanSupplyNull for each row,
            /// since any row may hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CurrCanSupply {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.CurrCanSupplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“CurrCanSupply”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.CurrCanSupplyColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 40, the last int property. Unboxing succeeds only for Int32, which the column
            /// type ensures.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CurrCanTake {
                get {
                    try {
                        return ((int)(this[this.tableTAccStock.CurrCanTakeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“CurrCanTake”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.CurrCanTakeColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 41, DateTime. A DBNull value throws on read instead of returning
            /// DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastOutDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTAccStock.LastOutDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“LastOutDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.LastOutDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 42, byte array. The getter returns the object stored in the column, and DBNull
            /// throws like the other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVers {
                get {
                    try {
                        return ((byte[])(this[this.tableTAccStock.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.RowVersColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 43, string. Comparisons in Select and DataView use the table's CaseSensitive
            /// setting, which defaults to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.StyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Style”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.StyleColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 44, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clr {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.ClrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Clr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.ClrColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 45, string. The property name Size hides nothing on DataRow; it maps only to
            /// this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Size”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SizeColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 46, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PName {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.PNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“PName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.PNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 47, bool. A new row holds DBNull here, so reading Selected before setting it
            /// throws rather than returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Selected {
                get {
                    try {
                        return ((bool)(this[this.tableTAccStock.SelectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Selected”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SelectedColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 48, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AttribCode {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.AttribCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“AttribCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.AttribCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 49, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AttribName {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.AttribNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“AttribName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.AttribNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 50, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AttribDefName {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.AttribDefNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“AttribDefName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.AttribDefNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 51, string, a separate column from AttribDefName at index 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AttribDefName2 {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.AttribDefName2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“AttribDefName2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.AttribDefName2Column] = value;
                }
            }
            
            /// <summary>
            /// Index 52, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleName {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.StyleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“StyleName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.StyleNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 53, double. Binary floating point means a value like 0.1 is stored
            /// approximately, unlike the decimal FlowNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fob {
                get {
                    try {
                        return ((double)(this[this.tableTAccStock.FobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“Fob”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.FobColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 54, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClrName {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.ClrNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“ClrName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.ClrNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 55, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeName {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.SizeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“SizeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SizeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 56, string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SerialNo {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.SerialNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“SerialNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.SerialNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 57, the last column; its value comes from the final argument of the
            /// 58-argument AddTAccStockRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreName {
                get {
                    try {
                        return ((string)(this[this.tableTAccStock.StoreNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TAccStock”中列“StoreName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTAccStock.StoreNameColumn] = value;
                }
            }
            
            /// <summary>
            /// True when column 0 holds DBNull, which is the state of every column of a new row.
            /// Call it before reading FlowNo to avoid StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlowNoNull() {
                return this.IsNull(this.tableTAccStock.FlowNoColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value, in column 0, after which the FlowNo
            /// getter throws until a value is set again. For a row in the table this raises change
            /// events, like a setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlowNoNull() {
                this[this.tableTAccStock.FlowNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 1; a row filled through the 58-argument AddTAccStockRow with a null
            /// Store argument can be checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNull() {
                return this.IsNull(this.tableTAccStock.StoreColumn);
            }
            
            /// <summary>
            /// Clears index 1; IsStoreNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNull() {
                this[this.tableTAccStock.StoreColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 2 without touching the value, so it never throws for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkuNull() {
                return this.IsNull(this.tableTAccStock.SkuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkuNull() {
                this[this.tableTAccStock.SkuColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 3, the first int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderInRedNull() {
                return this.IsNull(this.tableTAccStock.OrderInRedColumn);
            }
            
            /// <summary>
            /// After SetOrderInRedNull, IsOrderInRedNull returns true and the OrderInRed getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderInRedNull() {
                this[this.tableTAccStock.OrderInRedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderInNull() {
                return this.IsNull(this.tableTAccStock.OrderInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderInNull() {
                this[this.tableTAccStock.OrderInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderPurChkNull() {
                return this.IsNull(this.tableTAccStock.OrderPurChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderPurChkNull() {
                this[this.tableTAccStock.OrderPurChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderPurNull() {
                return this.IsNull(this.tableTAccStock.OrderPurColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderPurNull() {
                this[this.tableTAccStock.OrderPurColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurChkNull() {
                return this.IsNull(this.tableTAccStock.PurChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurChkNull() {
                this[this.tableTAccStock.PurChkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 8; a DataView RowFilter of Pur IS NULL selects the same rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurNull() {
                return this.IsNull(this.tableTAccStock.PurColumn);
            }
            
            /// <summary>
            /// Clears index 8; RejectChanges on a modified row brings back the value held at the
            /// last AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurNull() {
                this[this.tableTAccStock.PurColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTranInChkNull() {
                return this.IsNull(this.tableTAccStock.OrderTranInChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTranInChkNull() {
                this[this.tableTAccStock.OrderTranInChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTranInNull() {
                return this.IsNull(this.tableTAccStock.OrderTranInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTranInNull() {
                this[this.tableTAccStock.OrderTranInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderInRemNull() {
                return this.IsNull(this.tableTAccStock.OrderInRemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderInRemNull() {
                this[this.tableTAccStock.OrderInRemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurRetChkNull() {
                return this.IsNull(this.tableTAccStock.PurRetChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurRetChkNull() {
                this[this.tableTAccStock.PurRetChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurRetNull() {
                return this.IsNull(this.tableTAccStock.PurRetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurRetNull() {
                this[this.tableTAccStock.PurRetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderOutRedNull() {
                return this.IsNull(this.tableTAccStock.OrderOutRedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderOutRedNull() {
                this[this.tableTAccStock.OrderOutRedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderOutNull() {
                return this.IsNull(this.tableTAccStock.OrderOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderOutNull() {
                this[this.tableTAccStock.OrderOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderSaleChkNull() {
                return this.IsNull(this.tableTAccStock.OrderSaleChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderSaleChkNull() {
                this[this.tableTAccStock.OrderSaleChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderSaleNull() {
                return this.IsNull(this.tableTAccStock.OrderSaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderSaleNull() {
                this[this.tableTAccStock.OrderSaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleChkNull() {
                return this.IsNull(this.tableTAccStock.SaleChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleChkNull() {
                this[this.tableTAccStock.SaleChkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleNull() {
                return this.IsNull(this.tableTAccStock.SaleColumn);
            }
            
            /// <summary>
            /// Inside BeginEdit the cleared value is only proposed until EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleNull() {
                this[this.tableTAccStock.SaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTranOutChkNull() {
                return this.IsNull(this.tableTAccStock.OrderTranOutChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTranOutChkNull() {
                this[this.tableTAccStock.OrderTranOutChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTranOutNull() {
                return this.IsNull(this.tableTAccStock.OrderTranOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTranOutNull() {
                this[this.tableTAccStock.OrderTranOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderOutRemNull() {
                return this.IsNull(this.tableTAccStock.OrderOutRemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderOutRemNull() {
                this[this.tableTAccStock.OrderOutRemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleRetChkNull() {
                return this.IsNull(this.tableTAccStock.SaleRetChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleRetChkNull() {
                this[this.tableTAccStock.SaleRetChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleRetNull() {
                return this.IsNull(this.tableTAccStock.SaleRetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleRetNull() {
                this[this.tableTAccStock.SaleRetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTranOutChkNull() {
                return this.IsNull(this.tableTAccStock.TranOutChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranOutChkNull() {
                this[this.tableTAccStock.TranOutChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTranOutNull() {
                return this.IsNull(this.tableTAccStock.TranOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranOutNull() {
                this[this.tableTAccStock.TranOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTranInChkNull() {
                return this.IsNull(this.tableTAccStock.TranInChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranInChkNull() {
                this[this.tableTAccStock.TranInChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTraninNull() {
                return this.IsNull(this.tableTAccStock.TraninColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTraninNull() {
                this[this.tableTAccStock.TraninColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPandChkNull() {
                return this.IsNull(this.tableTAccStock.PandChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPandChkNull() {
                this[this.tableTAccStock.PandChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPandNull() {
                return this.IsNull(this.tableTAccStock.PandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPandNull() {
                this[this.tableTAccStock.PandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdjChkNull() {
                return this.IsNull(this.tableTAccStock.AdjChkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdjChkNull() {
                this[this.tableTAccStock.AdjChkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdjNull() {
                return this.IsNull(this.tableTAccStock.AdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdjNull() {
                this[this.tableTAccStock.AdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailNull() {
                return this.IsNull(this.tableTAccStock.RetailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailNull() {
                this[this.tableTAccStock.RetailColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 34 before Qty is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyNull() {
                return this.IsNull(this.tableTAccStock.QtyColumn);
            }
            
            /// <summary>
            /// Clears index 34; this is the only way to make Qty DBNull through the typed API once
            /// a value was set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyNull() {
                this[this.tableTAccStock.QtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyOutNull() {
                return this.IsNull(this.tableTAccStock.QtyOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyOutNull() {
                this[this.tableTAccStock.QtyOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyInNull() {
                return this.IsNull(this.tableTAccStock.QtyInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyInNull() {
                this[this.tableTAccStock.QtyInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreQtyNull() {
                return this.IsNull(this.tableTAccStock.PreQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreQtyNull() {
                this[this.tableTAccStock.PreQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderLimitNull() {
                return this.IsNull(this.tableTAccStock.OrderLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderLimitNull() {
                this[this.tableTAccStock.OrderLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrCanSupplyNull() {
                return this.IsNull(this.tableTAccStock.CurrCanSupplyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrCanSupplyNull() {
                this[this.tableTAccStock.CurrCanSupplyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrCanTakeNull() {
                return this.IsNull(this.tableTAccStock.CurrCanTakeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrCanTakeNull() {
                this[this.tableTAccStock.CurrCanTakeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 41; DBNull here is distinct from any DateTime value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastOutDateNull() {
                return this.IsNull(this.tableTAccStock.LastOutDateColumn);
            }
            
            /// <summary>
            /// Clears the DateTime column at index 41.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastOutDateNull() {
                this[this.tableTAccStock.LastOutDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 42 for DBNull rather than an empty array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTAccStock.RowVersColumn);
            }
            
            /// <summary>
            /// Clears the byte-array column at index 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTAccStock.RowVersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNull() {
                return this.IsNull(this.tableTAccStock.StyleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStyleNull() {
                this[this.tableTAccStock.StyleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrNull() {
                return this.IsNull(this.tableTAccStock.ClrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrNull() {
                this[this.tableTAccStock.ClrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableTAccStock.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNull() {
                this[this.tableTAccStock.SizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNameNull() {
                return this.IsNull(this.tableTAccStock.PNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNameNull() {
                this[this.tableTAccStock.PNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 47; for a bool column this is the third state besides true and false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectedNull() {
                return this.IsNull(this.tableTAccStock.SelectedColumn);
            }
            
            /// <summary>
            /// Returns Selected at index 47 to its new-row state of DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectedNull() {
                this[this.tableTAccStock.SelectedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttribCodeNull() {
                return this.IsNull(this.tableTAccStock.AttribCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttribCodeNull() {
                this[this.tableTAccStock.AttribCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttribNameNull() {
                return this.IsNull(this.tableTAccStock.AttribNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttribNameNull() {
                this[this.tableTAccStock.AttribNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttribDefNameNull() {
                return this.IsNull(this.tableTAccStock.AttribDefNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttribDefNameNull() {
                this[this.tableTAccStock.AttribDefNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttribDefName2Null() {
                return this.IsNull(this.tableTAccStock.AttribDefName2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttribDefName2Null() {
                this[this.tableTAccStock.AttribDefName2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNameNull() {
                return this.IsNull(this.tableTAccStock.StyleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStyleNameNull() {
                this[this.tableTAccStock.StyleNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 53 before Fob is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFobNull() {
                return this.IsNull(this.tableTAccStock.FobColumn);
            }
            
            /// <summary>
            /// Clears the double column at index 53.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFobNull() {
                this[this.tableTAccStock.FobColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrNameNull() {
                return this.IsNull(this.tableTAccStock.ClrNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrNameNull() {
                this[this.tableTAccStock.ClrNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNameNull() {
                return this.IsNull(this.tableTAccStock.SizeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNameNull() {
                this[this.tableTAccStock.SizeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNoNull() {
                return this.IsNull(this.tableTAccStock.SerialNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNoNull() {
                this[this.tableTAccStock.SerialNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests index 57, the last column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNameNull() {
                return this.IsNull(this.tableTAccStock.StoreNameColumn);
            }
            
            /// <summary>
            /// Clears index 57, the last of the 58 Set methods, each of which writes Convert.DBNull
            /// to its column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNameNull() {
                this[this.tableTAccStock.StoreNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TAccStockRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The typed row the event concerns, cast from the base event's DataRow by the table's
            /// On* overrides.
            /// </summary>
            private TAccStockRow eventRow;

            /// <summary>
            /// The DataRowAction copied unchanged from the base event, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both values as given; the table's On* overrides always pass a TAccStockRow
            /// and the base event's action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStockRowChangeEvent(TAccStockRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the row passed to the constructor. For a RowDeleted event it is already
            /// marked Deleted, so its current values cannot be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TAccStockRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action passed to the constructor, letting one handler tell an Add from a
            /// Change or Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
