/*
 * Defines TDefSkuData, a DataSet subclass holding four typed tables: TDefSku, TDefStyle, TDefClr
 * and TDefSize. Each table has fixed named columns, a typed row class whose properties read and
 * write those columns, and typed row-change events. The public constructor runs InitClass to
 * create the tables and columns. Deserialization, XML reading, cloning and table removal instead
 * rebuild or rebind the tables and then call InitVars, which looks every table and column up again
 * by name and caches it in the private fields that all typed accessors read. Row getters throw
 * StrongTypingException on DBNull, so callers test the matching IsXNull method first. The static
 * schema-provider methods let XML serialization describe the set and each table by emitting the
 * full DataSet schema.
 */
namespace pelvoria.WelreTro.TDefSkuWS {
    
    
    /// <summary>
    ///表示强类型的 DataSet。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TDefSkuData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TDefSkuData : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the TDefSku table inside base.Tables. InitClass sets it at
        /// construction, and InitVars re-reads it by name after deserialization, XML reads, cloning
        /// or a table removal. It is null when the tables were rebuilt from a schema that has no
        /// TDefSku table, and the TDefSku property then returns null as well.
        /// </summary>
        private TDefSkuDataTable tableTDefSku;
        
        /// <summary>
        /// Cached TDefStyle table, kept by the same rules as tableTDefSku: InitClass sets it,
        /// InitVars looks it up again by name, and it is null when a rebuilt schema lacks that
        /// table.
        /// </summary>
        private TDefStyleDataTable tableTDefStyle;
        
        /// <summary>
        /// Cached TDefClr table. It is refreshed together with the other three fields, so all four
        /// always come from the same InitVars pass.
        /// </summary>
        private TDefClrDataTable tableTDefClr;
        
        /// <summary>
        /// Cached TDefSize table. InitVars may leave it null, in which case the TDefSize property
        /// returns null and callers must check before use.
        /// </summary>
        private TDefSizeDataTable tableTDefSize;
        /// <summary>
        /// Backing field for the overridden SchemaSerializationMode property. It starts at
        /// IncludeSchema, InitClass assigns the same value again, and Clone copies it to the new
        /// instance. When the set is written, this value decides whether the schema travels with
        /// the data. The reading side later discovers that choice through
        /// DetermineSchemaSerializationMode and picks its rebuild path from it.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TDefSkuData() {
            // BeginInit and EndInit bracket InitClass, so the table and column additions count as
            // one initialization of the set. SchemaChanged is attached only after InitClass has
            // added the four tables. The same delegate instance is subscribed to both the Tables
            // and the Relations collections, so a removal from either collection triggers it.
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false as the last base argument tells the base
        /// DataSet not to build the schema itself. This constructor then builds it, and the path it
        /// takes depends on whether the payload is binary and whether it carries its own schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected TDefSkuData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For a binary payload the tables already come back from the stream. Only the four
            // table fields are looked up here, with initTable false, so this call does not reset
            // any table's column fields. The schema handler is hooked before the early return,
            // because the code after this block is skipped.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XML string under the "XmlSchema" key.
            // SerializationInfo.GetValue throws SerializationException when that key is absent, so
            // a payload without it fails here before any table is built.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a throwaway plain DataSet. Each of
            // the four known table names found there is wrapped in its typed table class, and
            // names that are not present are skipped. A skipped table leaves its field null after
            // InitVars below. For example, a schema that holds only TDefSku and TDefSize yields a
            // set with two typed tables, and the TDefStyle and TDefClr properties return null.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed copy constructor carries over only table-level settings, never
                // columns. The columns of the new table arrive through the Merge call further
                // down. Until that Merge runs, the added typed tables have no columns at all.
                if ((ds.Tables["TDefSku"] != null)) {
                    this.Tables.Add(new TDefSkuDataTable(ds.Tables["TDefSku"]));
                }
                if ((ds.Tables["TDefStyle"] != null)) {
                    this.Tables.Add(new TDefStyleDataTable(ds.Tables["TDefStyle"]));
                }
                if ((ds.Tables["TDefClr"] != null)) {
                    this.Tables.Add(new TDefClrDataTable(ds.Tables["TDefClr"]));
                }
                if ((ds.Tables["TDefSize"] != null)) {
                    this.Tables.Add(new TDefSizeDataTable(ds.Tables["TDefSize"]));
                }
                // The set-level name, prefix, namespace, locale, case rule and constraint setting
                // are copied from the schema's DataSet, so this instance matches the serialized
                // one. They are assigned before Merge, so the merge runs under these settings.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds to each typed
                // table the columns, and any constraints or relations, that the schema defines. A
                // table the schema has under a name other than the four known ones is added as a
                // plain DataTable. InitVars then binds the table and column fields, which stay
                // null until this point.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // When the schema is excluded, the schema string is read straight into this
                // instance rather than through a temporary set and typed wrappers.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // In both branches the row data is restored only after the schema exists, because
            // GetSerializationData fills tables that the steps above created.
            this.GetSerializationData(info, context);
            // The handler is attached last, after all table building, so the additions made above
            // are not routed through SchemaChanged. This matches the order used in the public
            // constructor.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Browsable(false) hides the table from property grids.
        /// DesignerSerializationVisibility.Content makes designer serialization write the table's
        /// contents rather than a reference to it. The getter returns the cached field, so it
        /// reflects the table as of the last InitClass or InitVars run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefSkuDataTable TDefSku {
            get {
                return this.tableTDefSku;
            }
        }
        
        /// <summary>
        /// Typed access to the TDefStyle table. It returns the cached field, which can be null
        /// after a rebuild from a schema that lacks this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefStyleDataTable TDefStyle {
            get {
                return this.tableTDefStyle;
            }
        }
        
        /// <summary>
        /// Typed access to the TDefClr table. It follows the same caching and null rules as the
        /// TDefSku property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefClrDataTable TDefClr {
            get {
                return this.tableTDefClr;
            }
        }
        
        /// <summary>
        /// Typed access to the TDefSize table. It returns the cached field without looking the
        /// table up in Tables again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefSizeDataTable TDefSize {
            get {
                return this.tableTDefSize;
            }
        }

        /// <summary>
        /// Overridden so the mode reads and writes the instance field. The setter accepts any enum
        /// value without a check, and the value matters only when this set is serialized.
        /// Browsable(true) and Visible expose it in designers, unlike the table properties.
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
        /// Hides the base Tables property only to mark it Hidden for designer serialization.
        /// Callers receive the unchanged base collection, which is the same collection the
        /// constructors attach SchemaChanged to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same hiding as Tables, applied to Relations. InitClass defines no relations, so this
        /// collection stays empty unless a deserialized schema or a merge brings some in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Override of the base DataSet hook for building the derived schema. It repeats the table
        /// creation of the public constructor inside BeginInit and EndInit, but it does not attach
        /// SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Clone copies structure without rows. InitVars rebinds the clone's table and column
        /// fields to its own tables rather than to this instance's tables. The mode is then copied
        /// explicitly, so a source set to ExcludeSchema yields a clone that also excludes the
        /// schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            TDefSkuData cln = ((TDefSkuData)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Tables collection, because
        /// InitClass recreates the four tables whenever the set is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Relations collection,
        /// which InitClass leaves empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // DetermineSchemaSerializationMode inspects the incoming XML to tell whether it
            // carries an inline schema. That answer chooses between rebuilding the typed tables
            // from the schema and reading straight into the existing ones.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears this instance's tables, relations and data before the incoming
                // content is loaded, so nothing from the previous content survives into the
                // result.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary set loads both the inline schema and the rows. The
                // typed tables added next receive both of them through the Merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["TDefSku"] != null)) {
                    this.Tables.Add(new TDefSkuDataTable(ds.Tables["TDefSku"]));
                }
                if ((ds.Tables["TDefStyle"] != null)) {
                    this.Tables.Add(new TDefStyleDataTable(ds.Tables["TDefStyle"]));
                }
                if ((ds.Tables["TDefClr"] != null)) {
                    this.Tables.Add(new TDefClrDataTable(ds.Tables["TDefClr"]));
                }
                if ((ds.Tables["TDefSize"] != null)) {
                    this.Tables.Add(new TDefSizeDataTable(ds.Tables["TDefSize"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here Merge copies rows together with any missing columns, so the typed tables
                // hold the incoming data. InitVars afterwards refreshes the table and column
                // fields that the row accessors depend on.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into the existing typed tables whose
                // columns InitClass created. InitVars then refreshes the cached fields in case
                // reading changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Serializes the current schema and parses it back as an XmlSchema object. The static
        /// schema-provider methods call it on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required. Without it, XmlSchema.Read would start at the end of the
            // written bytes and find no schema.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read reports schema errors by throwing
            // XmlSchemaException instead of calling back.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload that also refreshes each present table's column fields. Clone,
        /// Merge paths and SchemaChanged use this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks each of the four tables up by name in base.Tables and casts it to its typed class.
        /// A missing name yields null and skips that table's column refresh. A plain DataTable
        /// under one of these names would make the cast throw InvalidCastException. When initTable
        /// is false, only the four table fields change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Example: after a rebuild from a schema holding TDefSku and TDefClr only,
            // tableTDefSku and tableTDefClr are set and their column fields refreshed, while
            // tableTDefStyle and tableTDefSize become null.
            this.tableTDefSku = ((TDefSkuDataTable)(base.Tables["TDefSku"]));
            if ((initTable == true)) {
                if ((this.tableTDefSku != null)) {
                    this.tableTDefSku.InitVars();
                }
            }
            this.tableTDefStyle = ((TDefStyleDataTable)(base.Tables["TDefStyle"]));
            if ((initTable == true)) {
                if ((this.tableTDefStyle != null)) {
                    this.tableTDefStyle.InitVars();
                }
            }
            this.tableTDefClr = ((TDefClrDataTable)(base.Tables["TDefClr"]));
            if ((initTable == true)) {
                if ((this.tableTDefClr != null)) {
                    this.tableTDefClr.InitVars();
                }
            }
            this.tableTDefSize = ((TDefSizeDataTable)(base.Tables["TDefSize"]));
            if ((initTable == true)) {
                if ((this.tableTDefSize != null)) {
                    this.tableTDefSize.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets set-level defaults, then creates and adds the four tables in a fixed order.
        /// EnforceConstraints is turned on, but no key, unique or foreign-key constraint is created
        /// anywhere in this set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName also names the root element when the set is written as XML, matching the
            // XmlRoot attribute on the class.
            this.DataSetName = "TDefSkuData";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTDefSku = new TDefSkuDataTable();
            base.Tables.Add(this.tableTDefSku);
            this.tableTDefStyle = new TDefStyleDataTable();
            base.Tables.Add(this.tableTDefStyle);
            this.tableTDefClr = new TDefClrDataTable();
            base.Tables.Add(this.tableTDefClr);
            this.tableTDefSize = new TDefSizeDataTable();
            base.Tables.Add(this.tableTDefSize);
        }
        
        /// <summary>
        /// ShouldSerialize followed by a property name is the component-model convention for these
        /// checks. Returning false keeps designer serialization from writing the TDefSku property
        /// separately, and the three methods below do the same for the other tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefSku() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefStyle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefClr() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefSize() {
            return false;
        }
        
        /// <summary>
        /// Only the Remove action triggers a refresh. After a table or relation is removed,
        /// InitVars runs, so removing the TDefSku table, for example, leaves tableTDefSku null. Add
        /// and Refresh actions are ignored, so a table added later under one of the four names is
        /// not picked up until InitVars runs through another path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the XmlSchemaProvider attribute on the class, so XML serialization calls it to
        /// describe this type. It adds the full schema of a fresh instance to the given set and
        /// returns a complex type whose content is a single xs:any element in that instance's
        /// namespace, under which the set writes its own XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            TDefSkuData ds = new TDefSkuData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A new instance is built only to produce its schema. Its data is never read.
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Handler type for the four typed TDefSku events. Its argument carries the row already
        /// cast to TDefSkuRow, so handlers need no cast.
        /// </summary>
        public delegate void TDefSkuRowChangeEventHandler(object sender, TDefSkuRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the TDefStyle table's typed row events.
        /// </summary>
        public delegate void TDefStyleRowChangeEventHandler(object sender, TDefStyleRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the TDefClr table's typed row events.
        /// </summary>
        public delegate void TDefClrRowChangeEventHandler(object sender, TDefClrRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the TDefSize table's typed row events.
        /// </summary>
        public delegate void TDefSizeRowChangeEventHandler(object sender, TDefSizeRowChangeEvent e);
        
        /// <summary>
        /// Typed table whose column fields are created by InitClass or looked up by InitVars.
        /// NewRowFromBuilder makes every one of its rows a TDefSkuRow. It implements IEnumerable
        /// over Rows, so foreach works on the table directly. Only columns are defined, with no
        /// primary key, unique constraint or AllowDBNull restriction, so duplicate Sku values and
        /// DBNull in any column are accepted.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSkuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields stay null until InitClass or InitVars runs. The typed column
            /// properties and every TDefSkuRow accessor read them.
            /// </summary>
            private global::System.Data.DataColumn columnSku;
            
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnClr;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnPName;
            
            private global::System.Data.DataColumn columnForCode;
            
            private global::System.Data.DataColumn columnSkuOut;
            
            private global::System.Data.DataColumn columnRowVers;
            
            private global::System.Data.DataColumn columnStyleName;
            
            /// <summary>
            /// Bool column. The value-list AddTDefSkuRow overload takes it as a non-nullable bool,
            /// so rows added that way always store true or false here.
            /// </summary>
            private global::System.Data.DataColumn columnselected;

            /// <summary>
            /// Int column. The same overload always stores a number here, while rows built with
            /// NewTDefSkuRow keep DBNull until Qty is set.
            /// </summary>
            private global::System.Data.DataColumn columnQty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuDataTable() {
                // TableName is set before InitClass, so the table carries its fixed name when
                // TDefSkuData adds it to Tables. InitVars later finds it under that name.
                this.TableName = "TDefSku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefSkuDataTable(global::System.Data.DataTable table) {
                // Used only while rebuilding from a schema. It copies table-level settings from a
                // table of a plain DataSet but no columns. The source table must belong to a
                // DataSet, because its DataSet property is dereferenced below.
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // source DataSet's. A table that merely followed its set therefore keeps following
                // the set it joins. Locales are compared by their ToString names.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefSkuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores columns and rows from the payload. InitVars then
                // binds the column fields by name.
                this.InitVars();
            }
            
            /// <summary>
            /// The column properties expose the DataColumn objects for expressions, bindings or
            /// lookups. Each returns the field set by InitClass or InitVars, which is null if the
            /// table has no column of that name.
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
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleNameColumn {
                get {
                    return this.columnStyleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn selectedColumn {
                get {
                    return this.columnselected;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that have not yet been
            /// accepted or rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a position. An out-of-range index throws from Rows, and the cast
            /// holds because NewRowFromBuilder produces only TDefSkuRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRow this[int index] {
                get {
                    return ((TDefSkuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the OnRow overrides below, after the base
            /// DataTable events. Handlers of the plain RowChanging and RowChanged events therefore
            /// run first.
            /// </summary>
            public event TDefSkuRowChangeEventHandler TDefSkuRowChanging;
            
            public event TDefSkuRowChangeEventHandler TDefSkuRowChanged;
            
            public event TDefSkuRowChangeEventHandler TDefSkuRowDeleting;
            
            public event TDefSkuRowChangeEventHandler TDefSkuRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefSkuRow(TDefSkuRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Values are assigned by position through ItemArray, so their order must match the
            /// column creation order in InitClass: Sku goes to column 0, RowVers to 7, selected to
            /// 9 and Qty to 10. Because selected and Qty are value types, this overload cannot
            /// store DBNull in them. To leave them empty, build the row with NewTDefSkuRow and skip
            /// those setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRow AddTDefSkuRow(string Sku, string Style, string Clr, string Size, string PName, string ForCode, string SkuOut, byte[] RowVers, string StyleName, bool selected, int Qty) {
                TDefSkuRow rowTDefSkuRow = ((TDefSkuRow)(this.NewRow()));
                rowTDefSkuRow.ItemArray = new object[] {
                        Sku,
                        Style,
                        Clr,
                        Size,
                        PName,
                        ForCode,
                        SkuOut,
                        RowVers,
                        StyleName,
                        selected,
                        Qty};
                // Adding fires RowChanging and RowChanged with DataRowAction.Add, which reach the
                // typed events through the overrides.
                this.Rows.Add(rowTDefSkuRow);
                return rowTDefSkuRow;
            }
            
            /// <summary>
            /// Yields the rows typed as object. Each one is a TDefSkuRow, so a foreach loop can
            /// declare that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the new table through CreateInstance and copies the schema
            /// without rows. InitVars then points the clone's column fields at the clone's own
            /// columns instead of this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefSkuDataTable cln = ((TDefSkuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone create this typed class instead of a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefSkuDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A name the table lacks yields null, and the
            /// matching typed property and row accessor then fail when used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSku = base.Columns["Sku"];
                this.columnStyle = base.Columns["Style"];
                this.columnClr = base.Columns["Clr"];
                this.columnSize = base.Columns["Size"];
                this.columnPName = base.Columns["PName"];
                this.columnForCode = base.Columns["ForCode"];
                this.columnSkuOut = base.Columns["SkuOut"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnStyleName = base.Columns["StyleName"];
                this.columnselected = base.Columns["selected"];
                this.columnQty = base.Columns["Qty"];
            }
            
            /// <summary>
            /// Creates the eleven columns in the order that the value-list AddTDefSkuRow overload
            /// relies on. The null third argument means no column expression, so each column stores
            /// data. MappingType.Element writes each value as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSku = new global::System.Data.DataColumn("Sku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSku);
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnClr = new global::System.Data.DataColumn("Clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClr);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnPName = new global::System.Data.DataColumn("PName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPName);
                this.columnForCode = new global::System.Data.DataColumn("ForCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForCode);
                this.columnSkuOut = new global::System.Data.DataColumn("SkuOut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkuOut);
                // Byte-array column. In XML output its values are written as base64 text.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                this.columnStyleName = new global::System.Data.DataColumn("StyleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleName);
                this.columnselected = new global::System.Data.DataColumn("selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselected);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
            }
            
            /// <summary>
            /// Returns a detached row whose values are all DBNull, since no column has a default
            /// value. It becomes part of Rows only when passed to AddTDefSkuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRow NewTDefSkuRow() {
                return ((TDefSkuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base calls this for each new row, including rows created while loading or
            /// merging, which is why rows of this table can be cast to TDefSkuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefSkuRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefSkuRow);
            }
            
            /// <summary>
            /// The base handler runs first, then the typed event fires with the row cast to
            /// TDefSkuRow and the original action, for example Change for an edited value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefSkuRowChanged != null)) {
                    this.TDefSkuRowChanged(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change commits, so a handler that throws here stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefSkuRowChanging != null)) {
                    this.TDefSkuRowChanging(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// For Deleted and Deleting, the row passed to handlers is the deleted row. Reading its
            /// current values after Delete throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefSkuRowDeleted != null)) {
                    this.TDefSkuRowDeleted(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefSkuRowDeleting != null)) {
                    this.TDefSkuRowDeleting(this, new TDefSkuRowChangeEvent(((TDefSkuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove detaches the row at once, unlike DataRow.Delete, which marks it. No
            /// deletion is kept for a later AcceptChanges or update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefSkuRow(TDefSkuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by the XmlSchemaProvider attribute on this table class. It adds the set's full
            /// schema to the given schema set and returns a type with a sequence of any number of
            /// XML Schema elements followed by diffgram content, plus two fixed-value attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TDefSkuData ds = new TDefSkuData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // decimal.MaxValue is how the schema object model expresses an unbounded
                // maxOccurs, so zero or more schema elements may appear.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element. Lax processing validates content only where a schema for it is known.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the namespace of a fresh set, and
                // tableTypeName below is fixed to this class name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefSkuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        /// Typed table with the same structure as TDefSkuDataTable, applied to the TDefStyle
        /// columns. Apart from selected, the only non-string columns are DPrice, a double, RuleId,
        /// a short, and RowVers, a byte array. Like the other tables it defines no key or
        /// constraint.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStyleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields for TDefStyle. InitClass and InitVars set them, and TDefStyleRow reads
            /// them for every access.
            /// </summary>
            private global::System.Data.DataColumn columnStyle;
            
            private global::System.Data.DataColumn columnStyleName;
            
            private global::System.Data.DataColumn columnDPrice;
            
            private global::System.Data.DataColumn columnUnit;
            
            private global::System.Data.DataColumn columnClrGId;
            
            private global::System.Data.DataColumn columnSizeGId;
            
            private global::System.Data.DataColumn columnSerialNo;
            
            private global::System.Data.DataColumn columnOuterNo;
            
            private global::System.Data.DataColumn columnAssNo;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnRuleId;
            
            /// <summary>
            /// Twenty-one numbered string columns, Attrib0 through Attrib20, follow. Each has its
            /// own field, property, row accessor and null helpers.
            /// </summary>
            private global::System.Data.DataColumn columnAttrib0;
            
            private global::System.Data.DataColumn columnAttrib1;
            
            private global::System.Data.DataColumn columnAttrib2;
            
            private global::System.Data.DataColumn columnAttrib3;
            
            private global::System.Data.DataColumn columnAttrib4;
            
            private global::System.Data.DataColumn columnAttrib5;
            
            private global::System.Data.DataColumn columnAttrib6;
            
            private global::System.Data.DataColumn columnAttrib7;
            
            private global::System.Data.DataColumn columnAttrib8;
            
            private global::System.Data.DataColumn columnAttrib9;
            
            private global::System.Data.DataColumn columnAttrib10;
            
            private global::System.Data.DataColumn columnAttrib11;
            
            private global::System.Data.DataColumn columnAttrib12;
            
            private global::System.Data.DataColumn columnAttrib13;
            
            private global::System.Data.DataColumn columnAttrib14;
            
            private global::System.Data.DataColumn columnAttrib15;
            
            private global::System.Data.DataColumn columnAttrib16;
            
            private global::System.Data.DataColumn columnAttrib17;
            
            private global::System.Data.DataColumn columnAttrib18;
            
            private global::System.Data.DataColumn columnAttrib19;
            
            private global::System.Data.DataColumn columnAttrib20;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnSea;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnBreed;
            
            private global::System.Data.DataColumn columnRowVers;
            
            private global::System.Data.DataColumn columnTempletId;
            
            private global::System.Data.DataColumn columnselected;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleDataTable() {
                // The name is set before InitClass, so InitVars in TDefSkuData finds the table
                // under "TDefStyle".
                this.TableName = "TDefStyle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStyleDataTable(global::System.Data.DataTable table) {
                // Copies table settings but no columns from a plain table that belongs to a
                // DataSet. Columns come from the later Merge.
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefStyleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base restores the schema and rows, and InitVars then binds all thirty-nine
                // column fields by name.
                this.InitVars();
            }
            
            /// <summary>
            /// Column properties return the cached fields, which are null if InitVars found no
            /// column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleColumn {
                get {
                    return this.columnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StyleNameColumn {
                get {
                    return this.columnStyleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DPriceColumn {
                get {
                    return this.columnDPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitColumn {
                get {
                    return this.columnUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrGIdColumn {
                get {
                    return this.columnClrGId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeGIdColumn {
                get {
                    return this.columnSizeGId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialNoColumn {
                get {
                    return this.columnSerialNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OuterNoColumn {
                get {
                    return this.columnOuterNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssNoColumn {
                get {
                    return this.columnAssNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleIdColumn {
                get {
                    return this.columnRuleId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib0Column {
                get {
                    return this.columnAttrib0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib1Column {
                get {
                    return this.columnAttrib1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib2Column {
                get {
                    return this.columnAttrib2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib3Column {
                get {
                    return this.columnAttrib3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib4Column {
                get {
                    return this.columnAttrib4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib5Column {
                get {
                    return this.columnAttrib5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib6Column {
                get {
                    return this.columnAttrib6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib7Column {
                get {
                    return this.columnAttrib7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib8Column {
                get {
                    return this.columnAttrib8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib9Column {
                get {
                    return this.columnAttrib9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib10Column {
                get {
                    return this.columnAttrib10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib11Column {
                get {
                    return this.columnAttrib11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib12Column {
                get {
                    return this.columnAttrib12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib13Column {
                get {
                    return this.columnAttrib13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib14Column {
                get {
                    return this.columnAttrib14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib15Column {
                get {
                    return this.columnAttrib15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib16Column {
                get {
                    return this.columnAttrib16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib17Column {
                get {
                    return this.columnAttrib17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib18Column {
                get {
                    return this.columnAttrib18;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib19Column {
                get {
                    return this.columnAttrib19;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attrib20Column {
                get {
                    return this.columnAttrib20;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeaColumn {
                get {
                    return this.columnSea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeriesColumn {
                get {
                    return this.columnSeries;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BreedColumn {
                get {
                    return this.columnBreed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempletIdColumn {
                get {
                    return this.columnTempletId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn selectedColumn {
                get {
                    return this.columnselected;
                }
            }
            
            /// <summary>
            /// Includes rows marked Deleted until changes are accepted, as in the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// An out-of-range index throws from Rows. Every row here is a TDefStyleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRow this[int index] {
                get {
                    return ((TDefStyleRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events, raised after the base handlers.
            /// </summary>
            public event TDefStyleRowChangeEventHandler TDefStyleRowChanging;
            
            public event TDefStyleRowChangeEventHandler TDefStyleRowChanged;
            
            public event TDefStyleRowChangeEventHandler TDefStyleRowDeleting;
            
            public event TDefStyleRowChangeEventHandler TDefStyleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefStyleRow(TDefStyleRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Thirty-nine values are assigned by position, matching InitClass order: DPrice is
            /// index 2, RuleId 10, Attrib0 11, Attrib20 31, RowVers 36 and selected 38. DPrice,
            /// RuleId and selected are value types, so this overload always stores values in them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRow AddTDefStyleRow(string Style, string StyleName, double DPrice, string Unit, string ClrGId, string SizeGId, string SerialNo, string OuterNo, string AssNo, string Remark, short RuleId, string Attrib0, string Attrib1, string Attrib2, string Attrib3, string Attrib4, string Attrib5, string Attrib6, string Attrib7, string Attrib8, string Attrib9, string Attrib10, string Attrib11, string Attrib12, string Attrib13, string Attrib14, string Attrib15, string Attrib16, string Attrib17, string Attrib18, string Attrib19, string Attrib20, string Brand, string Sea, string Series, string Breed, byte[] RowVers, string TempletId, bool selected) {
                TDefStyleRow rowTDefStyleRow = ((TDefStyleRow)(this.NewRow()));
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
                        Attrib0,
                        Attrib1,
                        Attrib2,
                        Attrib3,
                        Attrib4,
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
                        Sea,
                        Series,
                        Breed,
                        RowVers,
                        TempletId,
                        selected};
                // Fires RowChanging and RowChanged with DataRowAction.Add, which reach the typed
                // TDefStyle events.
                this.Rows.Add(rowTDefStyleRow);
                return rowTDefStyleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After the base copies the schema, InitVars binds the clone's own thirty-nine
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefStyleDataTable cln = ((TDefStyleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefStyleDataTable();
            }
            
            /// <summary>
            /// Rebinds all thirty-nine column fields by name. A missing name leaves its field null.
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
                this.columnAttrib0 = base.Columns["Attrib0"];
                this.columnAttrib1 = base.Columns["Attrib1"];
                this.columnAttrib2 = base.Columns["Attrib2"];
                this.columnAttrib3 = base.Columns["Attrib3"];
                this.columnAttrib4 = base.Columns["Attrib4"];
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
                this.columnSea = base.Columns["Sea"];
                this.columnSeries = base.Columns["Series"];
                this.columnBreed = base.Columns["Breed"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnTempletId = base.Columns["TempletId"];
                this.columnselected = base.Columns["selected"];
            }
            
            /// <summary>
            /// Creates the columns in the order that AddTDefStyleRow's value list depends on.
            /// Reordering them here without changing that list would store values in the wrong
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStyle = new global::System.Data.DataColumn("Style", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyle);
                this.columnStyleName = new global::System.Data.DataColumn("StyleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStyleName);
                // Double column. The typed setter takes a double, and the getter unboxes to
                // double.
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
                // Short column. Values set through the untyped row indexer are converted to short,
                // and a value out of range, such as 40000, makes that assignment throw
                // ArgumentException.
                this.columnRuleId = new global::System.Data.DataColumn("RuleId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleId);
                this.columnAttrib0 = new global::System.Data.DataColumn("Attrib0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib0);
                this.columnAttrib1 = new global::System.Data.DataColumn("Attrib1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib1);
                this.columnAttrib2 = new global::System.Data.DataColumn("Attrib2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib2);
                this.columnAttrib3 = new global::System.Data.DataColumn("Attrib3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib3);
                this.columnAttrib4 = new global::System.Data.DataColumn("Attrib4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttrib4);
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
                this.columnSea = new global::System.Data.DataColumn("Sea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSea);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnBreed = new global::System.Data.DataColumn("Breed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreed);
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                this.columnTempletId = new global::System.Data.DataColumn("TempletId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempletId);
                this.columnselected = new global::System.Data.DataColumn("selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselected);
            }
            
            /// <summary>
            /// Returns a detached row whose values are all DBNull. Add it with
            /// AddTDefStyleRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRow NewTDefStyleRow() {
                return ((TDefStyleRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates, including loaded rows, is a TDefStyleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefStyleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefStyleRow);
            }
            
            /// <summary>
            /// The base handler runs first, then the typed event fires with the cast row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefStyleRowChanged != null)) {
                    this.TDefStyleRowChanged(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefStyleRowChanging != null)) {
                    this.TDefStyleRowChanging(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefStyleRowDeleted != null)) {
                    this.TDefStyleRowDeleted(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefStyleRowDeleting != null)) {
                    this.TDefStyleRowDeleting(this, new TDefStyleRowChangeEvent(((TDefStyleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Detaches the row at once instead of marking it deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefStyleRow(TDefStyleRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema description as for the TDefSku table, with tableTypeName fixed to this
            /// class's name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TDefSkuData ds = new TDefSkuData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefStyleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        /// Two-column table holding Clr and ClrName strings. It has no key, so a lookup by Clr must
        /// scan the rows or use Select.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefClrDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnClr;
            
            private global::System.Data.DataColumn columnClrName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefClrDataTable() {
                // The fixed name lets TDefSkuData find this table through InitVars.
                this.TableName = "TDefClr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefClrDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefClrDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Binds the two column fields after the base restores the table.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrColumn {
                get {
                    return this.columnClr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClrNameColumn {
                get {
                    return this.columnClrName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a position to TDefClrRow. An out-of-range index throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefClrRow this[int index] {
                get {
                    return ((TDefClrRow)(this.Rows[index]));
                }
            }
            
            public event TDefClrRowChangeEventHandler TDefClrRowChanging;
            
            public event TDefClrRowChangeEventHandler TDefClrRowChanged;
            
            public event TDefClrRowChangeEventHandler TDefClrRowDeleting;
            
            public event TDefClrRowChangeEventHandler TDefClrRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefClrRow(TDefClrRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Clr goes to column 0 and ClrName to column 1. A null string argument is stored as
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefClrRow AddTDefClrRow(string Clr, string ClrName) {
                TDefClrRow rowTDefClrRow = ((TDefClrRow)(this.NewRow()));
                rowTDefClrRow.ItemArray = new object[] {
                        Clr,
                        ClrName};
                this.Rows.Add(rowTDefClrRow);
                return rowTDefClrRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefClrDataTable cln = ((TDefClrDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefClrDataTable();
            }
            
            /// <summary>
            /// Looks up both columns by name and leaves a field null if its column is missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnClr = base.Columns["Clr"];
                this.columnClrName = base.Columns["ClrName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnClr = new global::System.Data.DataColumn("Clr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClr);
                this.columnClrName = new global::System.Data.DataColumn("ClrName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClrName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefClrRow NewTDefClrRow() {
                return ((TDefClrRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Ensures loaded and merged rows are TDefClrRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefClrRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefClrRow);
            }
            
            /// <summary>
            /// Typed events follow the base events with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefClrRowChanged != null)) {
                    this.TDefClrRowChanged(this, new TDefClrRowChangeEvent(((TDefClrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefClrRowChanging != null)) {
                    this.TDefClrRowChanging(this, new TDefClrRowChangeEvent(((TDefClrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefClrRowDeleted != null)) {
                    this.TDefClrRowDeleted(this, new TDefClrRowChangeEvent(((TDefClrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefClrRowDeleting != null)) {
                    this.TDefClrRowDeleting(this, new TDefClrRowChangeEvent(((TDefClrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefClrRow(TDefClrRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema description for XML serialization, with tableTypeName fixed to this class's
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TDefSkuData ds = new TDefSkuData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefClrDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        /// Two-column table holding Size and SizeName strings, built the same way as
        /// TDefClrDataTable and likewise without a key or constraint.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSizeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnSizeName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSizeDataTable() {
                // The fixed name is what InitVars in TDefSkuData looks up.
                this.TableName = "TDefSize";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefSizeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefSizeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Binds the column fields after the base restores columns and rows.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeNameColumn {
                get {
                    return this.columnSizeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexer over Rows, cast to TDefSizeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSizeRow this[int index] {
                get {
                    return ((TDefSizeRow)(this.Rows[index]));
                }
            }
            
            public event TDefSizeRowChangeEventHandler TDefSizeRowChanging;
            
            public event TDefSizeRowChangeEventHandler TDefSizeRowChanged;
            
            public event TDefSizeRowChangeEventHandler TDefSizeRowDeleting;
            
            public event TDefSizeRowChangeEventHandler TDefSizeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefSizeRow(TDefSizeRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Size goes to column 0 and SizeName to column 1, in InitClass order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSizeRow AddTDefSizeRow(string Size, string SizeName) {
                TDefSizeRow rowTDefSizeRow = ((TDefSizeRow)(this.NewRow()));
                rowTDefSizeRow.ItemArray = new object[] {
                        Size,
                        SizeName};
                this.Rows.Add(rowTDefSizeRow);
                return rowTDefSizeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TDefSizeDataTable cln = ((TDefSizeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefSizeDataTable();
            }
            
            /// <summary>
            /// Rebinds both fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSize = base.Columns["Size"];
                this.columnSizeName = base.Columns["SizeName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnSizeName = new global::System.Data.DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSizeRow NewTDefSizeRow() {
                return ((TDefSizeRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row of this table a TDefSizeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefSizeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefSizeRow);
            }
            
            /// <summary>
            /// Raises the typed event after the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefSizeRowChanged != null)) {
                    this.TDefSizeRowChanged(this, new TDefSizeRowChangeEvent(((TDefSizeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefSizeRowChanging != null)) {
                    this.TDefSizeRowChanging(this, new TDefSizeRowChangeEvent(((TDefSizeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefSizeRowDeleted != null)) {
                    this.TDefSizeRowDeleted(this, new TDefSizeRowChangeEvent(((TDefSizeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefSizeRowDeleting != null)) {
                    this.TDefSizeRowDeleting(this, new TDefSizeRowChangeEvent(((TDefSizeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefSizeRow(TDefSizeRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XML schema description for this table, with a fixed tableTypeName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TDefSkuData ds = new TDefSkuData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TDefSizeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        /// Row of TDefSkuDataTable. Its constructor is internal and needs a DataRowBuilder, so rows
        /// come only from the table's NewRow path.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSkuRow : global::System.Data.DataRow {
            
            private TDefSkuDataTable tableTDefSku;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefSkuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cast once here. Every accessor reads that table's column
                // fields, which InitClass or InitVars must have set before rows are used.
                this.tableTDefSku = ((TDefSkuDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter unboxes the stored value. DBNull fails the cast with
            /// InvalidCastException, which is rethrown as StrongTypingException with a message
            /// naming the table and column. Call IsSkuNull first for rows that may lack a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sku {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.SkuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“Sku”的值为 DBNull。", e);
                    }
                }
                set {
                    // Setting goes through the DataRow indexer, which raises the table's change
                    // events and records a modified value.
                    this[this.tableTDefSku.SkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.StyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“Style”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clr {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.ClrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“Clr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.ClrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“Size”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.SizeColumn] = value;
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
            
            /// <summary>
            /// Byte-array column. The getter throws StrongTypingException when the value is DBNull,
            /// so check IsRowVersNull first.
            /// </summary>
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
            public string StyleName {
                get {
                    try {
                        return ((string)(this[this.tableTDefSku.StyleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“StyleName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.StyleNameColumn] = value;
                }
            }
            
            /// <summary>
            /// A bool property has no null state. A row created with NewTDefSkuRow and never
            /// assigned throws here until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool selected {
                get {
                    try {
                        return ((bool)(this[this.tableTDefSku.selectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“selected”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.selectedColumn] = value;
                }
            }
            
            /// <summary>
            /// Example: a row added with Qty 5 returns 5, while a row from NewTDefSkuRow whose Qty
            /// was never set throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Qty {
                get {
                    try {
                        return ((int)(this[this.tableTDefSku.QtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSku”中列“Qty”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSku.QtyColumn] = value;
                }
            }

            /// <summary>
            /// True for DBNull, which every column of a newly created row holds, since no column
            /// has a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkuNull() {
                return this.IsNull(this.tableTDefSku.SkuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkuNull() {
                // Convert.DBNull is DBNull.Value. Storing it clears the value, which the typed
                // setters of value-type columns cannot do.
                this[this.tableTDefSku.SkuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNull() {
                return this.IsNull(this.tableTDefSku.StyleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStyleNull() {
                this[this.tableTDefSku.StyleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrNull() {
                return this.IsNull(this.tableTDefSku.ClrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrNull() {
                this[this.tableTDefSku.ClrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableTDefSku.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNull() {
                this[this.tableTDefSku.SizeColumn] = global::System.Convert.DBNull;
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
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefSku.RowVersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefSku.RowVersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNameNull() {
                return this.IsNull(this.tableTDefSku.StyleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStyleNameNull() {
                this[this.tableTDefSku.StyleNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the lower-case "selected" column, following the same rule as the other IsXNull
            /// methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsselectedNull() {
                return this.IsNull(this.tableTDefSku.selectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetselectedNull() {
                this[this.tableTDefSku.selectedColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Use before reading Qty, because an unset Qty makes the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyNull() {
                return this.IsNull(this.tableTDefSku.QtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyNull() {
                this[this.tableTDefSku.QtyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Row of TDefStyleDataTable with thirty-nine typed properties. Each property reads and
        /// writes one column and throws StrongTypingException on DBNull.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStyleRow : global::System.Data.DataRow {
            
            private TDefStyleDataTable tableTDefStyle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStyleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast table reference supplies the column fields used by every property
                // below.
                this.tableTDefStyle = ((TDefStyleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Style {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.StyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Style”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.StyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StyleName {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.StyleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“StyleName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.StyleNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to double. A DBNull value is rethrown as StrongTypingException.
            /// </summary>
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
                    try {
                        return ((string)(this[this.tableTDefStyle.ClrGIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“ClrGId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.ClrGIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeGId {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.SizeGIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“SizeGId”的值为 DBNull。", e);
                    }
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
            
            /// <summary>
            /// Unboxes to short, which matches the column type, so values stored through either
            /// path read back correctly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RuleId {
                get {
                    try {
                        return ((short)(this[this.tableTDefStyle.RuleIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“RuleId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.RuleIdColumn] = value;
                }
            }
            
            /// <summary>
            /// The Attrib0 through Attrib20 properties read string columns, and each throws on
            /// DBNull until set or checked with its IsAttribNNull method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attrib0 {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.Attrib0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Attrib0”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.Attrib0Column] = value;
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
            public string Sea {
                get {
                    try {
                        return ((string)(this[this.tableTDefStyle.SeaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“Sea”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.SeaColumn] = value;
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
            
            /// <summary>
            /// Byte-array column of TDefStyle. Check IsRowVersNull before reading.
            /// </summary>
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
            
            /// <summary>
            /// Throws while the value is DBNull, which is the case for a new row until selected is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool selected {
                get {
                    try {
                        return ((bool)(this[this.tableTDefStyle.selectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefStyle”中列“selected”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefStyle.selectedColumn] = value;
                }
            }
            
            /// <summary>
            /// True when Style holds DBNull. No column here disallows DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNull() {
                return this.IsNull(this.tableTDefStyle.StyleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStyleNull() {
                this[this.tableTDefStyle.StyleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStyleNameNull() {
                return this.IsNull(this.tableTDefStyle.StyleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStyleNameNull() {
                this[this.tableTDefStyle.StyleNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before reading DPrice, since an unset price makes the getter throw.
            /// </summary>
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
            public bool IsClrGIdNull() {
                return this.IsNull(this.tableTDefStyle.ClrGIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrGIdNull() {
                this[this.tableTDefStyle.ClrGIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeGIdNull() {
                return this.IsNull(this.tableTDefStyle.SizeGIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeGIdNull() {
                this[this.tableTDefStyle.SizeGIdColumn] = global::System.Convert.DBNull;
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
            
            /// <summary>
            /// Use before reading RuleId.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleIdNull() {
                return this.IsNull(this.tableTDefStyle.RuleIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleIdNull() {
                this[this.tableTDefStyle.RuleIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each IsAttribNNull and SetAttribNNull pair checks or clears one numbered column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttrib0Null() {
                return this.IsNull(this.tableTDefStyle.Attrib0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib0Null() {
                this[this.tableTDefStyle.Attrib0Column] = global::System.Convert.DBNull;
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
            public bool IsAttrib3Null() {
                return this.IsNull(this.tableTDefStyle.Attrib3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttrib3Null() {
                this[this.tableTDefStyle.Attrib3Column] = global::System.Convert.DBNull;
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
            public bool IsSeaNull() {
                return this.IsNull(this.tableTDefStyle.SeaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSeaNull() {
                this[this.tableTDefStyle.SeaColumn] = global::System.Convert.DBNull;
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
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefStyle.RowVersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefStyle.RowVersColumn] = global::System.Convert.DBNull;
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
            public bool IsselectedNull() {
                return this.IsNull(this.tableTDefStyle.selectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetselectedNull() {
                this[this.tableTDefStyle.selectedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Row of TDefClrDataTable with two string properties.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefClrRow : global::System.Data.DataRow {
            
            private TDefClrDataTable tableTDefClr;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefClrRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached owning table used by both properties.
                this.tableTDefClr = ((TDefClrDataTable)(this.Table));
            }
            
            /// <summary>
            /// Throws StrongTypingException while Clr is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Clr {
                get {
                    try {
                        return ((string)(this[this.tableTDefClr.ClrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefClr”中列“Clr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefClr.ClrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClrName {
                get {
                    try {
                        return ((string)(this[this.tableTDefClr.ClrNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefClr”中列“ClrName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefClr.ClrNameColumn] = value;
                }
            }
            
            /// <summary>
            /// True for DBNull, for example in a row from NewTDefClrRow whose Clr was never set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrNull() {
                return this.IsNull(this.tableTDefClr.ClrColumn);
            }
            
            /// <summary>
            /// Clears Clr back to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrNull() {
                this[this.tableTDefClr.ClrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClrNameNull() {
                return this.IsNull(this.tableTDefClr.ClrNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClrNameNull() {
                this[this.tableTDefClr.ClrNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Row of TDefSizeDataTable with two string properties.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSizeRow : global::System.Data.DataRow {
            
            private TDefSizeDataTable tableTDefSize;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefSizeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cached owning table used by both properties.
                this.tableTDefSize = ((TDefSizeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Throws StrongTypingException while Size is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Size {
                get {
                    try {
                        return ((string)(this[this.tableTDefSize.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSize”中列“Size”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSize.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeName {
                get {
                    try {
                        return ((string)(this[this.tableTDefSize.SizeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefSize”中列“SizeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefSize.SizeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Check before reading Size.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableTDefSize.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNull() {
                this[this.tableTDefSize.SizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNameNull() {
                return this.IsNull(this.tableTDefSize.SizeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNameNull() {
                this[this.tableTDefSize.SizeNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data for the typed TDefSku events. It holds the row and the DataRowAction taken
        /// from the base event arguments, and both are read-only after construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSkuRowChangeEvent : global::System.EventArgs {
            
            private TDefSkuRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRowChangeEvent(TDefSkuRow row, global::System.Data.DataRowAction action) {
                // Stores the references as given, so Row is the same instance the table holds.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRow Row {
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
        /// Event data for the typed TDefStyle events, holding the row and its action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStyleRowChangeEvent : global::System.EventArgs {
            
            private TDefStyleRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRowChangeEvent(TDefStyleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStyleRow Row {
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
        /// Event data for the typed TDefClr events, holding the row and its action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefClrRowChangeEvent : global::System.EventArgs {
            
            private TDefClrRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefClrRowChangeEvent(TDefClrRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefClrRow Row {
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
        /// Event data for the typed TDefSize events, holding the row and its action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSizeRowChangeEvent : global::System.EventArgs {
            
            private TDefSizeRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSizeRowChangeEvent(TDefSizeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSizeRow Row {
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
    }
}
#pragma warning restore 1591
