/*
 * Holds VIP records and three lookup tables in one DataSet: the typed tables TDefVip, TDefVipDis,
 * TDefVipType and TDefVipUpRule, each wrapped by a table class whose rows read and write cells
 * through typed properties. When the schema is built here, InitClass creates the tables and
 * columns and caches them in fields. When it arrives from XML with an inline schema, from binary
 * data or from a clone, InitVars looks the cached tables and columns up again by name. Typed
 * getters cast the stored cell and report a DBNull cell as StrongTypingException, while the
 * Is...Null and Set...Null helpers test and clear cells. The tables share column names such as
 * VipType, but this class adds no relation or constraint between them.
 */
namespace pos.WinWSProxy.TDefVipManagerWS {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TDefVipData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TDefVipData : DataSet {
        
        /// <summary>
        /// Cached reference to the TDefVip table, set by InitClass or InitVars; it stays null when
        /// the DataSet holds no table by that name, and the TDefVip property then returns null.
        /// </summary>
        private TDefVipDataTable tableTDefVip;
        
        /// <summary>
        /// Cached TDefVipDis table; it is looked up again by InitVars after a table is removed from
        /// the DataSet, so it becomes null if TDefVipDis itself was the one removed.
        /// </summary>
        private TDefVipDisDataTable tableTDefVipDis;
        
        /// <summary>
        /// Cached TDefVipType table, filled in the same way as the other table fields and read only
        /// through the TDefVipType property.
        /// </summary>
        private TDefVipTypeDataTable tableTDefVipType;
        
        /// <summary>
        /// Cached TDefVipUpRule table; a stored schema without this table leaves the field null
        /// after InitVars.
        /// </summary>
        private TDefVipUpRuleDataTable tableTDefVipUpRule;

        /// <summary>
        /// Backing field for the SchemaSerializationMode override. It starts at IncludeSchema, so
        /// serialized output carries the schema that the deserializing constructor reads back,
        /// unless a caller switches it to ExcludeSchema.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the full schema in memory rather than reading one. BeginInit and EndInit bracket
        /// InitClass, which adds the four typed tables. SchemaChanged is attached only after
        /// InitClass, so adding the tables does not trigger it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public TDefVipData() {
            this.BeginInit();
            // InitClass assigns the table fields directly as it creates them, so this path needs
            // no InitVars call.
            this.InitClass();
            // One handler instance serves both collections, so a removal from either the tables or
            // the relations makes the cached table fields refresh.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            // EndInit closes the initialization opened above, after the tables and the handlers
            // are in place.
            this.EndInit();
        }

        /// <summary>
        /// Restores the DataSet from serialization data. Passing false to the base constructor
        /// leaves schema construction to this body, which takes one of two paths depending on how
        /// the data was written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected TDefVipData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: the base constructor has already restored the tables, and each typed
            // table's serialization constructor has bound its own columns. InitVars(false)
            // therefore only fetches the four table references again and leaves the columns alone.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                // The handler is attached after the tables exist, for the same reason as in the
                // public constructor.
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returns early, which skips reading the schema string and GetSerializationData
                // below; both are needed only for the XML form.
                return;
            }
            // The XML form keeps the schema as text under the XmlSchema key, and one of the two
            // branches below parses it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is read into a temporary plain DataSet first. That way
            // each known table name can be replaced by its typed class before columns and data
            // arrive.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // This DataSet is used only as a source for table settings and for the Merge
                // below.
                DataSet ds = new DataSet();
                // Parses the stored schema text, so the temporary DataSet ends up with plain
                // DataTable instances that carry the columns.
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                // Only tables present in the stored schema get a typed counterpart. For example, a
                // schema holding just TDefVip leaves TDefVipDis, TDefVipType and TDefVipUpRule
                // absent, and their properties return null after InitVars.
                if ((ds.Tables["TDefVip"] != null)) {
                    // The copy constructor takes over the table name and per-table settings but no
                    // columns; the columns arrive later through Merge.
                    base.Tables.Add(new TDefVipDataTable(ds.Tables["TDefVip"]));
                }
                if ((ds.Tables["TDefVipDis"] != null)) {
                    // Same treatment for TDefVipDis: the typed shell is added now and its columns
                    // come later from Merge.
                    base.Tables.Add(new TDefVipDisDataTable(ds.Tables["TDefVipDis"]));
                }
                if ((ds.Tables["TDefVipType"] != null)) {
                    // TDefVipType is added as a typed shell only when the stored schema names it.
                    base.Tables.Add(new TDefVipTypeDataTable(ds.Tables["TDefVipType"]));
                }
                if ((ds.Tables["TDefVipUpRule"] != null)) {
                    // TDefVipUpRule follows the same pattern, so a table added here is a typed
                    // instance before any rows reach it.
                    base.Tables.Add(new TDefVipUpRuleDataTable(ds.Tables["TDefVipUpRule"]));
                }
                // Copies the DataSet-level settings recorded in the schema, so the restored object
                // reports the same name, prefix, namespace, locale and case rule as the one that
                // was serialized.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is also taken from the schema; InitClass sets it to true only
                // for a freshly built instance.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the temporary DataSet's columns into
                // the typed tables of the same name. It also adds any table this class does not
                // know as a plain DataTable.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Now that the columns exist, InitVars binds the table fields and each table's
                // column fields by name.
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema text is read straight into this DataSet and no
                // typed shells are created in this branch.
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the serialization info into the tables the schema produced;
            // this step needs the columns above to be in place.
            this.GetSerializationData(info, context);
            // SchemaChanged is attached last, so the table additions made while restoring do not
            // fire it.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up by name, so its value reflects
        /// the last InitClass or InitVars. It is null when no TDefVip table was present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVipDataTable TDefVip {
            // A table added to Tables by name after construction is not seen here until InitVars
            // runs, because additions do not trigger SchemaChanged.
            get {
                return this.tableTDefVip;
            }
        }
        
        /// <summary>
        /// Typed access to the TDefVipDis table. It is hidden from the property grid and, for
        /// designer output, marked to serialize its content rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVipDisDataTable TDefVipDis {
            // Returns the field kept current by InitClass, InitVars and the removal handler.
            get {
                return this.tableTDefVipDis;
            }
        }
        
        /// <summary>
        /// Typed access to the TDefVipType table. It reads the cached field, so it costs no lookup
        /// in the Tables collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVipTypeDataTable TDefVipType {
            // Null after a restore whose schema lacked TDefVipType.
            get {
                return this.tableTDefVipType;
            }
        }
        
        /// <summary>
        /// Typed access to the TDefVipUpRule table. It is null under the same conditions as the
        /// other three table properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefVipUpRuleDataTable TDefVipUpRule {
            // Returns the cached field set by InitClass or InitVars.
            get {
                return this.tableTDefVipUpRule;
            }
        }

        /// <summary>
        /// Overrides the base property so the mode is stored in this class's own field; Clone
        /// copies the field across explicitly for that reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode{
            // The getter reports the field, which is IncludeSchema unless something has set it.
            get {
                return this._schemaSerializationMode;
            }
            // The setter changes only the field; it affects how the DataSet is written later and
            // does not touch the current schema.
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the inherited Tables property only to change designer serialization visibility. It
        /// returns the same collection object as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            // Code that indexes Tables by name gets the typed instances too, since they are the
            // objects stored in this collection.
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides Relations for the same designer-visibility reason. No relations are added anywhere
        /// in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            // Returns the base collection unchanged.
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Rebuilds the typed schema when the base DataSet asks a derived class to initialize
        /// itself. It goes through InitClass like the public constructor but does not attach
        /// SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            // InitClass adds tables and sets properties, so it runs between BeginInit and EndInit
            // as in the constructor.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone returns an instance of this class that has the schema but no rows. Its
        /// cached table and column fields are then fetched by name from the clone's own
        /// collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The cast holds because the base copy is created as the runtime type, which is
            // TDefVipData.
            TDefVipData cln = ((TDefVipData)(base.Clone()));
            // Without this call, the clone's fields could still refer to tables other than the
            // ones in its own Tables collection.
            cln.InitVars();
            // The serialization mode lives in a field of this class, so it is carried over
            // explicitly.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing the Tables collection into its
        /// initialization code; InitClass creates the tables instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule for Relations; this class defines none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the DataSet from XML through IXmlSerializable. The branch depends on whether the
        /// XML carries an inline schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // DetermineSchemaSerializationMode inspects the reader to decide whether the incoming
            // XML includes its schema.
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables, including the four built by the constructor,
                // so the typed tables can be recreated from the incoming schema.
                this.Reset();
                // The whole XML, schema and data together, is first read into a plain DataSet.
                DataSet ds = new DataSet();
                // After this read, the rows sit in plain DataTables that Merge below copies into
                // the typed tables.
                ds.ReadXml(reader);
                // As in the deserializing constructor, only table names found in the incoming XML
                // get a typed table.
                if ((ds.Tables["TDefVip"] != null)) {
                    base.Tables.Add(new TDefVipDataTable(ds.Tables["TDefVip"]));
                }
                // The TDefVipDis shell is added only if the XML described that table.
                if ((ds.Tables["TDefVipDis"] != null)) {
                    base.Tables.Add(new TDefVipDisDataTable(ds.Tables["TDefVipDis"]));
                }
                // The TDefVipType shell is added only if the XML described that table.
                if ((ds.Tables["TDefVipType"] != null)) {
                    base.Tables.Add(new TDefVipTypeDataTable(ds.Tables["TDefVipType"]));
                }
                // The TDefVipUpRule shell is added only if the XML described that table.
                if ((ds.Tables["TDefVipUpRule"] != null)) {
                    base.Tables.Add(new TDefVipUpRuleDataTable(ds.Tables["TDefVipUpRule"]));
                }
                // Carries the incoming DataSet-level settings over before merging.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge brings over the incoming columns and rows; tables this class does not know
                // are added as plain DataTables.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Binds the table and column fields once the merged columns exist.
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into the existing typed tables; this
                // branch does not call Reset, so those tables keep their columns.
                this.ReadXml(reader);
                // Fetches the table and column fields again after ReadXml in case the read changed
                // the collections.
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this DataSet's XSD as an XmlSchema object by writing it into memory and reading
        /// it back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // Passing null as the encoding makes XmlTextWriter use UTF-8.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; without this the reader would start at the end and find no
            // schema.
            stream.Position = 0;
            // XmlSchema.Read with a null validation handler throws on a malformed schema instead
            // of reporting it.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which fetches both the table fields and each table's
        /// column fields again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Used after Merge, Clone, ReadXml and table removal, where columns may have changed
            // along with the tables.
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks each table up by name; initTable also makes each table found look up its column
        /// fields. Passing false suits the binary path, where the tables' serialization
        /// constructors have already bound their columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The cast throws InvalidCastException if a table named TDefVip exists but is a plain
            // DataTable instead of the typed class. A missing table yields null without error.
            this.tableTDefVip = ((TDefVipDataTable)(base.Tables["TDefVip"]));
            // Null tables are skipped, so a DataSet missing some of the four tables still
            // initializes.
            if ((initTable == true)) {
                if ((this.tableTDefVip != null)) {
                    this.tableTDefVip.InitVars();
                }
            }
            // The same lookup and optional column binding, repeated for TDefVipDis.
            this.tableTDefVipDis = ((TDefVipDisDataTable)(base.Tables["TDefVipDis"]));
            if ((initTable == true)) {
                if ((this.tableTDefVipDis != null)) {
                    this.tableTDefVipDis.InitVars();
                }
            }
            // The same lookup for TDefVipType.
            this.tableTDefVipType = ((TDefVipTypeDataTable)(base.Tables["TDefVipType"]));
            if ((initTable == true)) {
                if ((this.tableTDefVipType != null)) {
                    this.tableTDefVipType.InitVars();
                }
            }
            // The same lookup for TDefVipUpRule, the last of the four tables.
            this.tableTDefVipUpRule = ((TDefVipUpRuleDataTable)(base.Tables["TDefVipUpRule"]));
            if ((initTable == true)) {
                if ((this.tableTDefVipUpRule != null)) {
                    this.tableTDefVipUpRule.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Builds the schema from scratch. It sets the DataSet-level properties and then creates
        /// and adds the four typed tables in a fixed order; each table creates its own columns in
        /// its constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The DataSet name becomes the XML root element name when the DataSet is written.
            this.DataSetName = "TDefVipData";
            this.Prefix = "";
            // Constraint enforcement is switched on, although this class adds no keys or
            // constraints to any table.
            this.EnforceConstraints = true;
            // Setting the mode here keeps it at IncludeSchema even on the InitializeDerivedDataSet
            // path.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The field is assigned before the table is added, which is why this path needs no
            // InitVars.
            this.tableTDefVip = new TDefVipDataTable();
            base.Tables.Add(this.tableTDefVip);
            // Creates the TDefVipDis table along with its six columns.
            this.tableTDefVipDis = new TDefVipDisDataTable();
            base.Tables.Add(this.tableTDefVipDis);
            // Creates the TDefVipType table along with its four columns.
            this.tableTDefVipType = new TDefVipTypeDataTable();
            base.Tables.Add(this.tableTDefVipType);
            // Creates the TDefVipUpRule table along with its four columns.
            this.tableTDefVipUpRule = new TDefVipUpRuleDataTable();
            base.Tables.Add(this.tableTDefVipUpRule);
        }
        
        /// <summary>
        /// The designer finds ShouldSerialize methods by the name of the matching property.
        /// Returning false stops it from serializing the TDefVip property, and renaming the
        /// property without renaming this method breaks the pairing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVip() {
            return false;
        }
        
        /// <summary>
        /// Pairs with the TDefVipDis property by name, with the same effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVipDis() {
            return false;
        }
        
        /// <summary>
        /// Pairs with the TDefVipType property by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVipType() {
            return false;
        }
        
        /// <summary>
        /// Pairs with the TDefVipUpRule property by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefVipUpRule() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals. After a table or relation leaves its collection, InitVars
        /// fetches all table fields again, so removing TDefVipDis, for example, sets that field to
        /// null. Additions are ignored, so a table added later under a known name stays unbound
        /// until InitVars runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Add and Refresh actions fall through without any work.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                // Also refreshes the column fields of the tables that remain, which is harmless
                // when their columns did not change.
                this.InitVars();
            }
        }
        
        /// <summary>
        /// The XmlSchemaProvider attribute on the class names this method, so XmlSerializer calls
        /// it to describe the type. It adds this DataSet's full schema to the set and returns a
        /// type that accepts any element in the DataSet's namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // Builds a throwaway instance only to obtain its schema and namespace, which runs
            // InitClass for all four tables.
            TDefVipData ds = new TDefVipData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The schema added to the set is the one GetSchemaSerializable writes for the freshly
            // built instance.
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard element is limited to the DataSet's namespace, which matches the schema
            // just added to the set.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Typed table for TDefVip rows, with 45 columns. Its fields cache the DataColumn objects
        /// so that row properties and column accessors need no name lookup. Those fields must be
        /// bound again through InitVars whenever the columns are recreated.
        /// </summary>
        [System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column fields are filled either by InitClass, which creates them, or by InitVars,
            /// which finds them by name; a column missing from a restored schema leaves its field
            /// null.
            /// </summary>
            private global::System.Data.DataColumn columnVipNo;
            private global::System.Data.DataColumn columnCardNo;
            private global::System.Data.DataColumn columnVipType;
            private global::System.Data.DataColumn columnIdNo;
            private global::System.Data.DataColumn columnVipName;
            private global::System.Data.DataColumn columnVipEName;
            private global::System.Data.DataColumn columnSex;
            private global::System.Data.DataColumn columnBirthday;
            private global::System.Data.DataColumn columnAge;
            private global::System.Data.DataColumn columnValidDate;
            private global::System.Data.DataColumn columnCreditRemain;
            private global::System.Data.DataColumn columnBuyerId;
            private global::System.Data.DataColumn columnCountry;
            private global::System.Data.DataColumn columnLiveCity;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnPost;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnMobil;
            private global::System.Data.DataColumn columnEmail;
            /// <summary>
            /// Holds the byte[] column; nothing in this class reads it beyond the typed accessors.
            /// </summary>
            private global::System.Data.DataColumn columnRowVers;
            private global::System.Data.DataColumn columnStore;
            private global::System.Data.DataColumn columnChecker;
            private global::System.Data.DataColumn columnCheckDate;
            /// <summary>
            /// Lowercase name matching the column name valid, which InitVars looks up.
            /// </summary>
            private global::System.Data.DataColumn columnvalid;
            private global::System.Data.DataColumn columnMasterId;
            private global::System.Data.DataColumn columnFromBrand;
            private global::System.Data.DataColumn columnVipOccupation;
            private global::System.Data.DataColumn columnVipDegree;
            private global::System.Data.DataColumn columnLikedClothClr;
            private global::System.Data.DataColumn columnLikedClr;
            private global::System.Data.DataColumn columnLikedClothType;
            private global::System.Data.DataColumn columnVipClothSize;
            private global::System.Data.DataColumn columnIsAcpNewInfo;
            private global::System.Data.DataColumn columnIsConPhone;
            private global::System.Data.DataColumn columnIsConSms;
            private global::System.Data.DataColumn columnIsConEMail;
            private global::System.Data.DataColumn columnShangZhuangSize;
            private global::System.Data.DataColumn columnXiaZhuangSize;
            private global::System.Data.DataColumn columnKuChangSize;
            private global::System.Data.DataColumn columnXiuChangSize;
            private global::System.Data.DataColumn columnYaoWeiSize;
            private global::System.Data.DataColumn columnStoreName;
            private global::System.Data.DataColumn columnSexName;
            private global::System.Data.DataColumn columnvalidText;
            /// <summary>
            /// Last column field; its position matches the last value in the positional
            /// AddTDefVipRow array.
            /// </summary>
            private global::System.Data.DataColumn columnVipTypeName;
            
            /// <summary>
            /// Sets the table name first, since the DataSet looks tables up by the name TDefVip,
            /// and then builds the columns inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDataTable() {
                this.TableName = "TDefVip";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when restoring from a schema. It creates an empty typed table that copies the
            /// source table's name and settings but none of its columns; those arrive afterwards
            /// through Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source table overrides its DataSet's
                // value, so a table that inherited the setting keeps inheriting it here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name. For example, a table in zh-CN inside a
                // DataSet in en-US keeps zh-CN, while a table whose locale matches the DataSet
                // keeps following the DataSet.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is likewise copied only when it differs from the DataSet's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied in every case.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization restores the columns in the base constructor. InitVars then
            /// binds the column fields, which is why the DataSet's binary path can call
            /// InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefVipDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Exposes the cached VipNo string column for code that needs the DataColumn itself,
            /// such as filters or data binding; it is null when a restored schema lacked the
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipNoColumn {
                get {
                    return this.columnVipNo;
                }
            }
            
            /// <summary>
            /// Cached CardNo string column, used by TDefVipRow.CardNo and the CardNo null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNoColumn {
                get {
                    return this.columnCardNo;
                }
            }
            
            /// <summary>
            /// Cached VipType column, typed Int16. TDefVipType and TDefVipUpRule each have a column
            /// with the same name and type, but nothing here relates them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeColumn {
                get {
                    return this.columnVipType;
                }
            }
            
            /// <summary>
            /// Cached IdNo string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdNoColumn {
                get {
                    return this.columnIdNo;
                }
            }
            
            /// <summary>
            /// Cached VipName string column, read and written by TDefVipRow.VipName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipNameColumn {
                get {
                    return this.columnVipName;
                }
            }
            
            /// <summary>
            /// Cached VipEName string column, separate from VipName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipENameColumn {
                get {
                    return this.columnVipEName;
                }
            }
            
            /// <summary>
            /// Cached Sex column, typed Int16. SexName is a separate string column and is not
            /// derived from this one in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SexColumn {
                get {
                    return this.columnSex;
                }
            }
            
            /// <summary>
            /// Cached Birthday column of type DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthdayColumn {
                get {
                    return this.columnBirthday;
                }
            }
            
            /// <summary>
            /// Cached Age column of type Int32, stored as given and not computed from Birthday
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AgeColumn {
                get {
                    return this.columnAge;
                }
            }
            
            /// <summary>
            /// Cached ValidDate column of type DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValidDateColumn {
                get {
                    return this.columnValidDate;
                }
            }
            
            /// <summary>
            /// Cached CreditRemain column of type Double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditRemainColumn {
                get {
                    return this.columnCreditRemain;
                }
            }
            
            /// <summary>
            /// Cached BuyerId string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerIdColumn {
                get {
                    return this.columnBuyerId;
                }
            }
            
            /// <summary>
            /// Cached Country string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            /// <summary>
            /// Cached LiveCity string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LiveCityColumn {
                get {
                    return this.columnLiveCity;
                }
            }
            
            /// <summary>
            /// Cached Address string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            /// <summary>
            /// Cached Post string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PostColumn {
                get {
                    return this.columnPost;
                }
            }
            
            /// <summary>
            /// Cached Phone string column, separate from Mobil.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }
            
            /// <summary>
            /// Cached Mobil string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobilColumn {
                get {
                    return this.columnMobil;
                }
            }
            
            /// <summary>
            /// Cached Email string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            /// <summary>
            /// Cached RowVers column holding byte arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            /// <summary>
            /// Cached Store string column; StoreName is a separate column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn {
                get {
                    return this.columnStore;
                }
            }
            
            /// <summary>
            /// Cached Checker string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckerColumn {
                get {
                    return this.columnChecker;
                }
            }
            
            /// <summary>
            /// Cached CheckDate column of type DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckDateColumn {
                get {
                    return this.columnCheckDate;
                }
            }
            
            /// <summary>
            /// Cached valid column of type Int32; validText is a separate string column with no
            /// expression linking the two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn validColumn {
                get {
                    return this.columnvalid;
                }
            }
            
            /// <summary>
            /// Cached MasterId string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterIdColumn {
                get {
                    return this.columnMasterId;
                }
            }
            
            /// <summary>
            /// Cached FromBrand string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromBrandColumn {
                get {
                    return this.columnFromBrand;
                }
            }
            
            /// <summary>
            /// Cached VipOccupation string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipOccupationColumn {
                get {
                    return this.columnVipOccupation;
                }
            }
            
            /// <summary>
            /// Cached VipDegree string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipDegreeColumn {
                get {
                    return this.columnVipDegree;
                }
            }
            
            /// <summary>
            /// Cached LikedClothClr string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LikedClothClrColumn {
                get {
                    return this.columnLikedClothClr;
                }
            }
            
            /// <summary>
            /// Cached LikedClr string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LikedClrColumn {
                get {
                    return this.columnLikedClr;
                }
            }
            
            /// <summary>
            /// Cached LikedClothType string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LikedClothTypeColumn {
                get {
                    return this.columnLikedClothType;
                }
            }
            
            /// <summary>
            /// Cached VipClothSize string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipClothSizeColumn {
                get {
                    return this.columnVipClothSize;
                }
            }
            
            /// <summary>
            /// Cached IsAcpNewInfo column of type Byte, holding 0 to 255.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsAcpNewInfoColumn {
                get {
                    return this.columnIsAcpNewInfo;
                }
            }
            
            /// <summary>
            /// Cached IsConPhone column of type Byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsConPhoneColumn {
                get {
                    return this.columnIsConPhone;
                }
            }
            
            /// <summary>
            /// Cached IsConSms column of type Byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsConSmsColumn {
                get {
                    return this.columnIsConSms;
                }
            }
            
            /// <summary>
            /// Cached IsConEMail column of type Byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsConEMailColumn {
                get {
                    return this.columnIsConEMail;
                }
            }
            
            /// <summary>
            /// Cached ShangZhuangSize string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShangZhuangSizeColumn {
                get {
                    return this.columnShangZhuangSize;
                }
            }
            
            /// <summary>
            /// Cached XiaZhuangSize string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XiaZhuangSizeColumn {
                get {
                    return this.columnXiaZhuangSize;
                }
            }
            
            /// <summary>
            /// Cached KuChangSize string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KuChangSizeColumn {
                get {
                    return this.columnKuChangSize;
                }
            }
            
            /// <summary>
            /// Cached XiuChangSize string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XiuChangSizeColumn {
                get {
                    return this.columnXiuChangSize;
                }
            }
            
            /// <summary>
            /// Cached YaoWeiSize string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YaoWeiSizeColumn {
                get {
                    return this.columnYaoWeiSize;
                }
            }
            
            /// <summary>
            /// Cached StoreName string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreNameColumn {
                get {
                    return this.columnStoreName;
                }
            }
            
            /// <summary>
            /// Cached SexName string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SexNameColumn {
                get {
                    return this.columnSexName;
                }
            }
            
            /// <summary>
            /// Cached validText string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn validTextColumn {
                get {
                    return this.columnvalidText;
                }
            }
            
            /// <summary>
            /// Cached VipTypeName string column, the last column created by InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeNameColumn {
                get {
                    return this.columnVipTypeName;
                }
            }
            
            /// <summary>
            /// Counts Rows, which still includes rows marked Deleted until AcceptChanges removes
            /// them. For example, after deleting one of 3 rows, Count stays 3 until then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the entry from Rows. Valid indexes run from 0 to Count - 1, and rows this
            /// table creates come from NewRowFromBuilder, so the cast to TDefVipRow holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow this[int index] {
                get {
                    return ((TDefVipRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base DataTable event, with the row already cast
            /// to TDefVipRow.
            /// </summary>
            public event TDefVipRowChangeEventHandler TDefVipRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged, after the base RowChanged event has run.
            /// </summary>
            public event TDefVipRowChangeEventHandler TDefVipRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting, before the row is marked deleted.
            /// </summary>
            public event TDefVipRowChangeEventHandler TDefVipRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted, once the deletion has been applied.
            /// </summary>
            public event TDefVipRowChangeEventHandler TDefVipRowDeleted;
            
            /// <summary>
            /// Adds a row obtained from NewTDefVipRow. The base Rows.Add throws if the row already
            /// belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipRow(TDefVipRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. ItemArray is positional, so the 45
            /// arguments must follow the table's column order; with the order InitClass builds, the
            /// fourth value, IdNo, lands in the fourth column. Value-typed parameters cannot carry
            /// DBNull, so columns such as Birthday receive a real value here, and the Set...Null
            /// helpers can clear them afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow AddTDefVipRow(string VipNo, string CardNo, short VipType, string IdNo, string VipName, string VipEName, short Sex, System.DateTime Birthday, int Age, System.DateTime ValidDate, double CreditRemain, string BuyerId, string Country, string LiveCity, string Address, string Post, string Phone, string Mobil, string Email, byte[] RowVers, string Store, string Checker, System.DateTime CheckDate, int valid, string MasterId, string FromBrand, string VipOccupation, string VipDegree, string LikedClothClr, string LikedClr, string LikedClothType, string VipClothSize, byte IsAcpNewInfo, byte IsConPhone, byte IsConSms, byte IsConEMail, string ShangZhuangSize, string XiaZhuangSize, string KuChangSize, string XiuChangSize, string YaoWeiSize, string StoreName, string SexName, string validText, string VipTypeName) {
                // NewRow goes through NewRowFromBuilder, so this cast holds.
                TDefVipRow rowTDefVipRow = ((TDefVipRow)(this.NewRow()));
                // Assigning ItemArray converts each value to its column's type and raises the
                // change events for the detached row.
                rowTDefVipRow.ItemArray = new object[] {
                        VipNo,
                        CardNo,
                        VipType,
                        IdNo,
                        VipName,
                        VipEName,
                        Sex,
                        Birthday,
                        Age,
                        ValidDate,
                        CreditRemain,
                        BuyerId,
                        Country,
                        LiveCity,
                        Address,
                        Post,
                        Phone,
                        Mobil,
                        Email,
                        RowVers,
                        Store,
                        Checker,
                        CheckDate,
                        valid,
                        MasterId,
                        FromBrand,
                        VipOccupation,
                        VipDegree,
                        LikedClothClr,
                        LikedClr,
                        LikedClothType,
                        VipClothSize,
                        IsAcpNewInfo,
                        IsConPhone,
                        IsConSms,
                        IsConEMail,
                        ShangZhuangSize,
                        XiaZhuangSize,
                        KuChangSize,
                        XiuChangSize,
                        YaoWeiSize,
                        StoreName,
                        SexName,
                        validText,
                        VipTypeName};
                // The row joins the table only here; before this it is detached and not counted.
                this.Rows.Add(rowTDefVipRow);
                return rowTDefVipRow;
            }
            
            /// <summary>
            /// Enumerates Rows and yields TDefVipRow objects typed as object, so a foreach over the
            /// table can declare a TDefVipRow loop variable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone builds a new instance through CreateInstance and copies the schema
            /// without rows. InitVars then fetches the column fields by name from the clone's own
            /// Columns collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TDefVipDataTable cln = ((TDefVipDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone and Copy create this typed class instead of a
            /// plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipDataTable();
            }
            
            /// <summary>
            /// Binds each column field by name. Indexing Columns with a missing name yields null
            /// rather than throwing, so a schema without Age, say, leaves AgeColumn null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVipNo = base.Columns["VipNo"];
                this.columnCardNo = base.Columns["CardNo"];
                this.columnVipType = base.Columns["VipType"];
                this.columnIdNo = base.Columns["IdNo"];
                this.columnVipName = base.Columns["VipName"];
                this.columnVipEName = base.Columns["VipEName"];
                this.columnSex = base.Columns["Sex"];
                this.columnBirthday = base.Columns["Birthday"];
                this.columnAge = base.Columns["Age"];
                this.columnValidDate = base.Columns["ValidDate"];
                this.columnCreditRemain = base.Columns["CreditRemain"];
                this.columnBuyerId = base.Columns["BuyerId"];
                this.columnCountry = base.Columns["Country"];
                this.columnLiveCity = base.Columns["LiveCity"];
                this.columnAddress = base.Columns["Address"];
                this.columnPost = base.Columns["Post"];
                this.columnPhone = base.Columns["Phone"];
                this.columnMobil = base.Columns["Mobil"];
                this.columnEmail = base.Columns["Email"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnStore = base.Columns["Store"];
                this.columnChecker = base.Columns["Checker"];
                this.columnCheckDate = base.Columns["CheckDate"];
                this.columnvalid = base.Columns["valid"];
                this.columnMasterId = base.Columns["MasterId"];
                this.columnFromBrand = base.Columns["FromBrand"];
                this.columnVipOccupation = base.Columns["VipOccupation"];
                this.columnVipDegree = base.Columns["VipDegree"];
                this.columnLikedClothClr = base.Columns["LikedClothClr"];
                this.columnLikedClr = base.Columns["LikedClr"];
                this.columnLikedClothType = base.Columns["LikedClothType"];
                this.columnVipClothSize = base.Columns["VipClothSize"];
                this.columnIsAcpNewInfo = base.Columns["IsAcpNewInfo"];
                this.columnIsConPhone = base.Columns["IsConPhone"];
                this.columnIsConSms = base.Columns["IsConSms"];
                this.columnIsConEMail = base.Columns["IsConEMail"];
                this.columnShangZhuangSize = base.Columns["ShangZhuangSize"];
                this.columnXiaZhuangSize = base.Columns["XiaZhuangSize"];
                this.columnKuChangSize = base.Columns["KuChangSize"];
                this.columnXiuChangSize = base.Columns["XiuChangSize"];
                this.columnYaoWeiSize = base.Columns["YaoWeiSize"];
                this.columnStoreName = base.Columns["StoreName"];
                this.columnSexName = base.Columns["SexName"];
                this.columnvalidText = base.Columns["validText"];
                this.columnVipTypeName = base.Columns["VipTypeName"];
            }
            
            /// <summary>
            /// Creates the 45 columns in the order that AddTDefVipRow's positional array relies on.
            /// Each column is mapped as an XML element and has no default expression.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // VipNo is the first column and is a string; no key or uniqueness rule is set on
                // it.
                this.columnVipNo = new global::System.Data.DataColumn("VipNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipNo);
                this.columnCardNo = new global::System.Data.DataColumn("CardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNo);
                // VipType is Int16, so it holds -32768 to 32767; the row property exposes it as
                // short.
                this.columnVipType = new global::System.Data.DataColumn("VipType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipType);
                this.columnIdNo = new global::System.Data.DataColumn("IdNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdNo);
                this.columnVipName = new global::System.Data.DataColumn("VipName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipName);
                this.columnVipEName = new global::System.Data.DataColumn("VipEName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipEName);
                // Sex is also Int16.
                this.columnSex = new global::System.Data.DataColumn("Sex", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                // Birthday is a DateTime column, so the row property returns DateTime rather than
                // a string.
                this.columnBirthday = new global::System.Data.DataColumn("Birthday", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthday);
                // Age is Int32, independent of Birthday.
                this.columnAge = new global::System.Data.DataColumn("Age", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAge);
                // ValidDate is a DateTime column.
                this.columnValidDate = new global::System.Data.DataColumn("ValidDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidDate);
                // CreditRemain is a Double column.
                this.columnCreditRemain = new global::System.Data.DataColumn("CreditRemain", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditRemain);
                this.columnBuyerId = new global::System.Data.DataColumn("BuyerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerId);
                this.columnCountry = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnLiveCity = new global::System.Data.DataColumn("LiveCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiveCity);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPost = new global::System.Data.DataColumn("Post", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPost);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnMobil = new global::System.Data.DataColumn("Mobil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobil);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                // RowVers holds byte arrays.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnChecker = new global::System.Data.DataColumn("Checker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecker);
                // CheckDate is a DateTime column.
                this.columnCheckDate = new global::System.Data.DataColumn("CheckDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckDate);
                // valid is Int32.
                this.columnvalid = new global::System.Data.DataColumn("valid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid);
                this.columnMasterId = new global::System.Data.DataColumn("MasterId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterId);
                this.columnFromBrand = new global::System.Data.DataColumn("FromBrand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromBrand);
                this.columnVipOccupation = new global::System.Data.DataColumn("VipOccupation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipOccupation);
                this.columnVipDegree = new global::System.Data.DataColumn("VipDegree", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDegree);
                this.columnLikedClothClr = new global::System.Data.DataColumn("LikedClothClr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLikedClothClr);
                this.columnLikedClr = new global::System.Data.DataColumn("LikedClr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLikedClr);
                this.columnLikedClothType = new global::System.Data.DataColumn("LikedClothType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLikedClothType);
                this.columnVipClothSize = new global::System.Data.DataColumn("VipClothSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipClothSize);
                // IsAcpNewInfo is a Byte column; the row setter takes a byte, so out-of-range
                // values cannot be passed through it.
                this.columnIsAcpNewInfo = new global::System.Data.DataColumn("IsAcpNewInfo", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAcpNewInfo);
                // IsConPhone is a Byte column.
                this.columnIsConPhone = new global::System.Data.DataColumn("IsConPhone", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConPhone);
                // IsConSms is a Byte column.
                this.columnIsConSms = new global::System.Data.DataColumn("IsConSms", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConSms);
                // IsConEMail is a Byte column.
                this.columnIsConEMail = new global::System.Data.DataColumn("IsConEMail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConEMail);
                this.columnShangZhuangSize = new global::System.Data.DataColumn("ShangZhuangSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShangZhuangSize);
                this.columnXiaZhuangSize = new global::System.Data.DataColumn("XiaZhuangSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXiaZhuangSize);
                this.columnKuChangSize = new global::System.Data.DataColumn("KuChangSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKuChangSize);
                this.columnXiuChangSize = new global::System.Data.DataColumn("XiuChangSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXiuChangSize);
                this.columnYaoWeiSize = new global::System.Data.DataColumn("YaoWeiSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYaoWeiSize);
                this.columnStoreName = new global::System.Data.DataColumn("StoreName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreName);
                this.columnSexName = new global::System.Data.DataColumn("SexName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSexName);
                this.columnvalidText = new global::System.Data.DataColumn("validText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalidText);
                // VipTypeName closes the list and corresponds to the 45th AddTDefVipRow argument.
                this.columnVipTypeName = new global::System.Data.DataColumn("VipTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipTypeName);
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema; it is not in Rows until it is
            /// passed to AddTDefVipRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow NewTDefVipRow() {
                return ((TDefVipRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base DataTable calls this whenever it creates a row, which is what makes rows of
            /// this table TDefVipRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipRow(builder);
            }
            
            /// <summary>
            /// Tells the base table the row class, which it uses when it builds typed row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipRow);
            }
            
            /// <summary>
            /// Calls the base first so the DataTable RowChanged event fires, then raises the typed
            /// event only if a handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipRowChanged != null)) {
                    this.TDefVipRowChanged(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowChanging event fires first; an exception thrown by either handler aborts
            /// the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipRowChanging != null)) {
                    this.TDefVipRowChanging(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the base RowDeleted event, with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipRowDeleted != null)) {
                    this.TDefVipRowDeleted(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed TDefVipRowDeleting event follows the base RowDeleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipRowDeleting != null)) {
                    this.TDefVipRowDeleting(this, new TDefVipRowChangeEvent(((TDefVipRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of Rows at once, unlike Delete, which leaves it with
            /// RowState Deleted until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipRow(TDefVipRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSerializer calls this, as named by the class's XmlSchemaProvider attribute, to
            /// describe the table. It adds the whole DataSet schema to the set and returns a type
            /// with an optional inline-schema part followed by a required diffgram part.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A full TDefVipData is built to obtain the schema, so each call creates all four
                // tables.
                TDefVipData ds = new TDefVipData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Accepts zero or more elements from the XML Schema namespace, where an inline
                // xs:schema can appear; decimal.MaxValue is how XmlSchemaAny expresses unbounded.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates those elements only when a schema for them is
                // available.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Exactly one diffgram element is required: MinOccurs is 1 and MaxOccurs stays at
                // its default of 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the DataSet's namespace.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // tableTypeName carries this class's name as a fixed value.
                attribute2.FixedValue = "TDefVipDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipDisDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached VipDisId column; it is bound by InitClass or InitVars like the other five
            /// fields.
            /// </summary>
            private global::System.Data.DataColumn columnVipDisId;
            
            /// <summary>
            /// Cached VipType column for discounts, typed Int16 as in the other tables.
            /// </summary>
            private global::System.Data.DataColumn columnVipType;
            
            /// <summary>
            /// Cached Brand column.
            /// </summary>
            private global::System.Data.DataColumn columnBrand;
            
            /// <summary>
            /// Cached NormalDis column, a Decimal.
            /// </summary>
            private global::System.Data.DataColumn columnNormalDis;
            
            /// <summary>
            /// Cached TwiceDis column, also a Decimal.
            /// </summary>
            private global::System.Data.DataColumn columnTwiceDis;
            
            /// <summary>
            /// Cached RowVers column holding byte arrays.
            /// </summary>
            private global::System.Data.DataColumn columnRowVers;
            
            /// <summary>
            /// Names the table TDefVipDis, the name InitVars and the restore paths look up, then
            /// builds its six columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisDataTable() {
                this.TableName = "TDefVipDis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed shell for a restored TDefVipDis table; its columns come from
            /// the later Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipDisDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Copies case sensitivity only when the source table differs from its DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Copies the locale only when its culture name differs from the DataSet's.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Copies the namespace only when it differs from the DataSet's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied in every case.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns from binary data, and InitVars then binds
            /// the six fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefVipDisDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Cached VipDisId column, of type Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipDisIdColumn {
                get {
                    return this.columnVipDisId;
                }
            }
            
            /// <summary>
            /// Cached Int16 VipType column of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeColumn {
                get {
                    return this.columnVipType;
                }
            }
            
            /// <summary>
            /// Cached Brand string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandColumn {
                get {
                    return this.columnBrand;
                }
            }
            
            /// <summary>
            /// Cached NormalDis column; Decimal keeps values such as 0.85 exact.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormalDisColumn {
                get {
                    return this.columnNormalDis;
                }
            }
            
            /// <summary>
            /// Cached TwiceDis column, of type Decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwiceDisColumn {
                get {
                    return this.columnTwiceDis;
                }
            }
            
            /// <summary>
            /// Cached RowVers column, of type byte[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            /// <summary>
            /// Includes rows in the Deleted state until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at the given index cast to TDefVipDisRow; an index outside 0 to
            /// Count - 1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRow this[int index] {
                get {
                    return ((TDefVipDisRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterpart of RowChanging, raised only when a handler is attached.
            /// </summary>
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowChanging;
            
            /// <summary>
            /// Typed counterpart of RowChanged.
            /// </summary>
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowChanged;
            
            /// <summary>
            /// Typed counterpart of RowDeleting.
            /// </summary>
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowDeleting;
            
            /// <summary>
            /// Typed counterpart of RowDeleted.
            /// </summary>
            public event TDefVipDisRowChangeEventHandler TDefVipDisRowDeleted;
            
            /// <summary>
            /// Adds a row created by NewTDefVipDisRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipDisRow(TDefVipDisRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The six values fill the columns by position. In the order InitClass creates,
            /// TwiceDis is the fifth value and RowVers the sixth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRow AddTDefVipDisRow(int VipDisId, short VipType, string Brand, decimal NormalDis, decimal TwiceDis, byte[] RowVers) {
                // The cast holds because rows come from NewRowFromBuilder.
                TDefVipDisRow rowTDefVipDisRow = ((TDefVipDisRow)(this.NewRow()));
                rowTDefVipDisRow.ItemArray = new object[] {
                        VipDisId,
                        VipType,
                        Brand,
                        NormalDis,
                        TwiceDis,
                        RowVers};
                // The row joins the table only here.
                this.Rows.Add(rowTDefVipDisRow);
                return rowTDefVipDisRow;
            }
            
            /// <summary>
            /// Enumerates Rows; each item is a TDefVipDisRow typed as object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Binds the clone's column fields by name after the base copies the schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TDefVipDisDataTable cln = ((TDefVipDisDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base Clone and Copy produce this typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipDisDataTable();
            }
            
            /// <summary>
            /// Looks each of the six column fields up by name; a missing column leaves its field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVipDisId = base.Columns["VipDisId"];
                this.columnVipType = base.Columns["VipType"];
                this.columnBrand = base.Columns["Brand"];
                this.columnNormalDis = base.Columns["NormalDis"];
                this.columnTwiceDis = base.Columns["TwiceDis"];
                this.columnRowVers = base.Columns["RowVers"];
            }
            
            /// <summary>
            /// Creates the six columns in the order that AddTDefVipDisRow's positional array
            /// expects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // VipDisId is an Int32 column with no key or auto-increment set on it.
                this.columnVipDisId = new global::System.Data.DataColumn("VipDisId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipDisId);
                // VipType is Int16, the same type as VipType in TDefVip.
                this.columnVipType = new global::System.Data.DataColumn("VipType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipType);
                this.columnBrand = new global::System.Data.DataColumn("Brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrand);
                // NormalDis is Decimal.
                this.columnNormalDis = new global::System.Data.DataColumn("NormalDis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormalDis);
                // TwiceDis is Decimal.
                this.columnTwiceDis = new global::System.Data.DataColumn("TwiceDis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwiceDis);
                // RowVers stores byte arrays.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
            }
            
            /// <summary>
            /// Returns a detached row that is not yet in Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRow NewTDefVipDisRow() {
                return ((TDefVipDisRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes each row of this table a TDefVipDisRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipDisRow(builder);
            }
            
            /// <summary>
            /// Reports TDefVipDisRow as the row type for typed row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipDisRow);
            }
            
            /// <summary>
            /// The base event runs first, then the typed event if a handler exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipDisRowChanged != null)) {
                    this.TDefVipDisRowChanged(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowChanging runs before the typed TDefVipDisRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipDisRowChanging != null)) {
                    this.TDefVipDisRowChanging(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleted runs before the typed TDefVipDisRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipDisRowDeleted != null)) {
                    this.TDefVipDisRowDeleted(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleting runs before the typed TDefVipDisRowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipDisRowDeleting != null)) {
                    this.TDefVipDisRowDeleting(this, new TDefVipDisRowChangeEvent(((TDefVipDisRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipDisRow(TDefVipDisRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes this table for XmlSerializer in the same shape as
            /// TDefVipDataTable.GetTypedTableSchema; only the fixed tableTypeName differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // Builds a full TDefVipData only to read its schema.
                TDefVipData ds = new TDefVipData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Optional, unbounded inline-schema elements are allowed.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // One required diffgram element.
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
                // Fixes tableTypeName to this class's name.
                attribute2.FixedValue = "TDefVipDisDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipTypeDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached VipType column of the type table, typed Int16.
            /// </summary>
            private global::System.Data.DataColumn columnVipType;
            
            /// <summary>
            /// Cached VipTypeName column, a string.
            /// </summary>
            private global::System.Data.DataColumn columnVipTypeName;
            
            /// <summary>
            /// Cached RowVers column.
            /// </summary>
            private global::System.Data.DataColumn columnRowVers;
            
            /// <summary>
            /// Cached Grade column, typed Int16.
            /// </summary>
            private global::System.Data.DataColumn columnGrade;
            
            /// <summary>
            /// Names the table TDefVipType and creates its four columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeDataTable() {
                this.TableName = "TDefVipType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed shell for a restored TDefVipType table, taking only the name
            /// and the settings that differ from its DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Copies case sensitivity only when it overrides the DataSet's setting.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Copies the locale only when its culture name differs.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Copies the namespace only when it differs.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied in every case.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binds the four column fields after the base binary restore.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefVipTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Cached VipType column; the VipType values in TDefVip, TDefVipDis and TDefVipUpRule
            /// have the same Int16 type, but no relation enforces matching values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeColumn {
                get {
                    return this.columnVipType;
                }
            }
            
            /// <summary>
            /// Cached VipTypeName string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeNameColumn {
                get {
                    return this.columnVipTypeName;
                }
            }
            
            /// <summary>
            /// Cached RowVers byte[] column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn {
                get {
                    return this.columnRowVers;
                }
            }
            
            /// <summary>
            /// Cached Grade column, of type Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            /// <summary>
            /// Counts Rows, including rows marked Deleted until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Index from 0 to Count - 1; the row is cast to TDefVipTypeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow this[int index] {
                get {
                    return ((TDefVipTypeRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base event.
            /// </summary>
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base event.
            /// </summary>
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting after the base event.
            /// </summary>
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the base event.
            /// </summary>
            public event TDefVipTypeRowChangeEventHandler TDefVipTypeRowDeleted;
            
            /// <summary>
            /// Adds an existing detached row to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipTypeRow(TDefVipTypeRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Values are placed by position: VipType, VipTypeName, RowVers, Grade, the order
            /// InitClass creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow AddTDefVipTypeRow(short VipType, string VipTypeName, byte[] RowVers, short Grade) {
                // NewRow yields a TDefVipTypeRow through NewRowFromBuilder.
                TDefVipTypeRow rowTDefVipTypeRow = ((TDefVipTypeRow)(this.NewRow()));
                rowTDefVipTypeRow.ItemArray = new object[] {
                        VipType,
                        VipTypeName,
                        RowVers,
                        Grade};
                // Only now does the row count toward Count.
                this.Rows.Add(rowTDefVipTypeRow);
                return rowTDefVipTypeRow;
            }
            
            /// <summary>
            /// Enumerates Rows; each item is a TDefVipTypeRow typed as object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Binds the clone's column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TDefVipTypeDataTable cln = ((TDefVipTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returns the typed class for Clone and Copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipTypeDataTable();
            }
            
            /// <summary>
            /// Binds the four column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVipType = base.Columns["VipType"];
                this.columnVipTypeName = base.Columns["VipTypeName"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnGrade = base.Columns["Grade"];
            }
            
            /// <summary>
            /// Creates the four columns in positional order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // VipType is an Int16 column, with no primary key set on it.
                this.columnVipType = new global::System.Data.DataColumn("VipType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipType);
                this.columnVipTypeName = new global::System.Data.DataColumn("VipTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipTypeName);
                // RowVers stores byte arrays.
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                // Grade is an Int16 column.
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
            }
            
            /// <summary>
            /// Creates a detached TDefVipTypeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow NewTDefVipTypeRow() {
                return ((TDefVipTypeRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory that makes rows of this table TDefVipTypeRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipTypeRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipTypeRow);
            }
            
            /// <summary>
            /// The base event runs first; the typed event follows only if a handler exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipTypeRowChanged != null)) {
                    this.TDefVipTypeRowChanged(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowChanging runs before the typed handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipTypeRowChanging != null)) {
                    this.TDefVipTypeRowChanging(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleted runs before the typed handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipTypeRowDeleted != null)) {
                    this.TDefVipTypeRowDeleted(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleting runs before the typed handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipTypeRowDeleting != null)) {
                    this.TDefVipTypeRowDeleting(this, new TDefVipTypeRowChangeEvent(((TDefVipTypeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipTypeRow(TDefVipTypeRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema for XmlSerializer, built the same way as in the other typed tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // Creates a full TDefVipData for its schema on each call.
                TDefVipData ds = new TDefVipData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Optional inline-schema elements, unbounded.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // One required diffgram element.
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
                // Fixed tableTypeName for this class.
                attribute2.FixedValue = "TDefVipTypeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipUpRuleDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached FlowNo column, of type Decimal.
            /// </summary>
            private global::System.Data.DataColumn columnFlowNo;
            
            /// <summary>
            /// Cached VipType column, typed Int16.
            /// </summary>
            private global::System.Data.DataColumn columnVipType;
            
            /// <summary>
            /// Cached UpAmount column, of type Double.
            /// </summary>
            private global::System.Data.DataColumn columnUpAmount;
            
            /// <summary>
            /// Cached UpDay column, of type Int32.
            /// </summary>
            private global::System.Data.DataColumn columnUpDay;
            
            /// <summary>
            /// Names the table TDefVipUpRule and builds its four columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleDataTable() {
                this.TableName = "TDefVipUpRule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed shell for a restored TDefVipUpRule table; its columns come
            /// from Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipUpRuleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Copies case sensitivity only when it differs from the DataSet's.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Copies the locale only when its culture name differs.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Copies the namespace only when it differs.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied in every case.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binds the column fields after the base binary restore.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefVipUpRuleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Cached FlowNo column; Decimal can hold whole numbers beyond the Int64 range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowNoColumn {
                get {
                    return this.columnFlowNo;
                }
            }
            
            /// <summary>
            /// Cached VipType column, of type Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VipTypeColumn {
                get {
                    return this.columnVipType;
                }
            }
            
            /// <summary>
            /// Cached UpAmount column, of type Double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpAmountColumn {
                get {
                    return this.columnUpAmount;
                }
            }
            
            /// <summary>
            /// Cached UpDay column, of type Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpDayColumn {
                get {
                    return this.columnUpDay;
                }
            }
            
            /// <summary>
            /// Counts Rows, including rows marked Deleted until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at the index, from 0 to Count - 1, as a TDefVipUpRuleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRow this[int index] {
                get {
                    return ((TDefVipUpRuleRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed event raised after the base RowChanging event.
            /// </summary>
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowChanging;
            
            /// <summary>
            /// Typed event raised after the base RowChanged event.
            /// </summary>
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowChanged;
            
            /// <summary>
            /// Typed event raised after the base RowDeleting event.
            /// </summary>
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowDeleting;
            
            /// <summary>
            /// Typed event raised after the base RowDeleted event.
            /// </summary>
            public event TDefVipUpRuleRowChangeEventHandler TDefVipUpRuleRowDeleted;
            
            /// <summary>
            /// Adds a row created by NewTDefVipUpRuleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefVipUpRuleRow(TDefVipUpRuleRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Values are placed by position: FlowNo, VipType, UpAmount, UpDay; FlowNo is passed
            /// in, since this class sets no auto-increment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRow AddTDefVipUpRuleRow(decimal FlowNo, short VipType, double UpAmount, int UpDay) {
                // The cast holds because rows come from NewRowFromBuilder.
                TDefVipUpRuleRow rowTDefVipUpRuleRow = ((TDefVipUpRuleRow)(this.NewRow()));
                rowTDefVipUpRuleRow.ItemArray = new object[] {
                        FlowNo,
                        VipType,
                        UpAmount,
                        UpDay};
                // The row joins the table only here.
                this.Rows.Add(rowTDefVipUpRuleRow);
                return rowTDefVipUpRuleRow;
            }
            
            /// <summary>
            /// Enumerates Rows as TDefVipUpRuleRow objects typed as object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Binds the clone's columns by name after the base copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TDefVipUpRuleDataTable cln = ((TDefVipUpRuleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returns the typed class for Clone and Copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TDefVipUpRuleDataTable();
            }
            
            /// <summary>
            /// Binds the four column fields by name; a missing column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFlowNo = base.Columns["FlowNo"];
                this.columnVipType = base.Columns["VipType"];
                this.columnUpAmount = base.Columns["UpAmount"];
                this.columnUpDay = base.Columns["UpDay"];
            }
            
            /// <summary>
            /// Creates the four columns in the positional order used by AddTDefVipUpRuleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // FlowNo is a Decimal column.
                this.columnFlowNo = new global::System.Data.DataColumn("FlowNo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowNo);
                this.columnVipType = new global::System.Data.DataColumn("VipType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVipType);
                // UpAmount is a Double column.
                this.columnUpAmount = new global::System.Data.DataColumn("UpAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpAmount);
                // UpDay is an Int32 column.
                this.columnUpDay = new global::System.Data.DataColumn("UpDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpDay);
            }
            
            /// <summary>
            /// Creates a detached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRow NewTDefVipUpRuleRow() {
                return ((TDefVipUpRuleRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes rows of this table TDefVipUpRuleRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDefVipUpRuleRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TDefVipUpRuleRow);
            }
            
            /// <summary>
            /// The base event runs before the typed one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDefVipUpRuleRowChanged != null)) {
                    this.TDefVipUpRuleRowChanged(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowChanging runs before the typed handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDefVipUpRuleRowChanging != null)) {
                    this.TDefVipUpRuleRowChanging(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleted runs before the typed handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDefVipUpRuleRowDeleted != null)) {
                    this.TDefVipUpRuleRowDeleted(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleting runs before the typed handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDefVipUpRuleRowDeleting != null)) {
                    this.TDefVipUpRuleRowDeleting(this, new TDefVipUpRuleRowChangeEvent(((TDefVipUpRuleRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefVipUpRuleRow(TDefVipUpRuleRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema for XmlSerializer in the same shape as the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // Builds all four tables just to read the schema.
                TDefVipData ds = new TDefVipData();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Optional inline-schema elements.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Required diffgram element.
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
                // Fixed tableTypeName for this class.
                attribute2.FixedValue = "TDefVipUpRuleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, taken once in the constructor so each property
            /// can reach the cached column fields.
            /// </summary>
            private TDefVipDataTable tableTDefVip;
            
            /// <summary>
            /// Called through NewRowFromBuilder. By then the base constructor has attached the row
            /// to its table, so Table is already a TDefVipDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefVip = ((TDefVipDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the cell through the cached VipNo column and casts it to string. A DBNull cell
            /// fails the cast, and the InvalidCastException is rethrown as StrongTypingException
            /// with a message naming the table and column, so check IsVipNoNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipNo {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipNo”的值为 DBNull。", e);
                    }
                }
                // Writes through the DataRow indexer, which converts the value to the column type
                // and raises the table's column and row change events.
                set {
                    this[this.tableTDefVip.VipNoColumn] = value;
                }
            }

            
            /// <summary>
            /// CardNo follows the same read rule: a DBNull cell throws StrongTypingException rather
            /// than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNo {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.CardNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“CardNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CardNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the Int16 cell to short. Unboxing succeeds only for a boxed short, so a
            /// DBNull cell throws InvalidCastException, which is turned into StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short VipType {
                get {
                    try {
                        return ((short)(this[this.tableTDefVip.VipTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// IdNo throws StrongTypingException when the cell is DBNull; test IsIdNoNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdNo {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.IdNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“IdNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.IdNoColumn] = value;
                }
            }
            
            /// <summary>
            /// VipName is read with the same cast-and-rethrow pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipNameColumn] = value;
                }
            }
            
            /// <summary>
            /// VipEName is read the same way and is independent of VipName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipEName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipENameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipEName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipENameColumn] = value;
                }
            }
            
            /// <summary>
            /// Sex unboxes to short; SexName is a separate column that this setter does not update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Sex {
                get {
                    try {
                        return ((short)(this[this.tableTDefVip.SexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Sex”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.SexColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes a DateTime. A DBNull cell throws StrongTypingException, so callers test
            /// IsBirthdayNull before formatting the date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Birthday {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.BirthdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Birthday”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.BirthdayColumn] = value;
                }
            }
            
            /// <summary>
            /// Age unboxes to int; writing Birthday does not change it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Age {
                get {
                    try {
                        return ((int)(this[this.tableTDefVip.AgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Age”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.AgeColumn] = value;
                }
            }
            
            /// <summary>
            /// ValidDate unboxes to DateTime; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ValidDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.ValidDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“ValidDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.ValidDateColumn] = value;
                }
            }
            
            /// <summary>
            /// CreditRemain unboxes to double; a DBNull cell throws rather than returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CreditRemain {
                get {
                    try {
                        return ((double)(this[this.tableTDefVip.CreditRemainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“CreditRemain”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CreditRemainColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyerId throws StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerId {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.BuyerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“BuyerId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.BuyerIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Country is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Country”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CountryColumn] = value;
                }
            }
            
            /// <summary>
            /// LiveCity is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LiveCity {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.LiveCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“LiveCity”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.LiveCityColumn] = value;
                }
            }
            
            /// <summary>
            /// Address is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Address”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.AddressColumn] = value;
                }
            }
            
            /// <summary>
            /// Post is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Post {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.PostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Post”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.PostColumn] = value;
                }
            }
            
            /// <summary>
            /// Phone is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Phone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.PhoneColumn] = value;
                }
            }
            
            /// <summary>
            /// Mobil is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mobil {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.MobilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Mobil”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.MobilColumn] = value;
                }
            }
            
            /// <summary>
            /// Email is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Email”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.EmailColumn] = value;
                }
            }
            
            /// <summary>
            /// Casts the cell to byte[]; a DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVers {
                get {
                    try {
                        return ((byte[])(this[this.tableTDefVip.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.RowVersColumn] = value;
                }
            }
            
            /// <summary>
            /// Store is a string read with a cast; StoreName is a separate column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.StoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Store”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.StoreColumn] = value;
                }
            }
            
            /// <summary>
            /// Checker is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Checker {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.CheckerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“Checker”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CheckerColumn] = value;
                }
            }
            
            /// <summary>
            /// CheckDate unboxes to DateTime; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTDefVip.CheckDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“CheckDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.CheckDateColumn] = value;
                }
            }
            
            /// <summary>
            /// valid unboxes to int; validText is stored separately and is not refreshed by this
            /// setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int valid {
                get {
                    try {
                        return ((int)(this[this.tableTDefVip.validColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“valid”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.validColumn] = value;
                }
            }
            

            /// <summary>
            /// MasterId is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterId {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.MasterIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“MasterId”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.MasterIdColumn] = value;
                }
            }
            
            /// <summary>
            /// FromBrand is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromBrand {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.FromBrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“FromBrand”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.FromBrandColumn] = value;
                }
            }
            
            /// <summary>
            /// VipOccupation is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipOccupation {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipOccupationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipOccupation”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipOccupationColumn] = value;
                }
            }
            
            /// <summary>
            /// VipDegree is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipDegree {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipDegreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipDegree”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipDegreeColumn] = value;
                }
            }
            
            /// <summary>
            /// LikedClothClr is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LikedClothClr {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.LikedClothClrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“LikedClothClr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.LikedClothClrColumn] = value;
                }
            }
            
            /// <summary>
            /// LikedClr is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LikedClr {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.LikedClrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“LikedClr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.LikedClrColumn] = value;
                }
            }
            
            /// <summary>
            /// LikedClothType is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LikedClothType {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.LikedClothTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“LikedClothType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.LikedClothTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// VipClothSize is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipClothSize {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipClothSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipClothSize”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipClothSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes a byte, 0 to 255; DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsAcpNewInfo {
                get {
                    try {
                        return ((byte)(this[this.tableTDefVip.IsAcpNewInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“IsAcpNewInfo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.IsAcpNewInfoColumn] = value;
                }
            }
            
            /// <summary>
            /// IsConPhone unboxes a byte; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsConPhone {
                get {
                    try {
                        return ((byte)(this[this.tableTDefVip.IsConPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“IsConPhone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.IsConPhoneColumn] = value;
                }
            }
            
            /// <summary>
            /// IsConSms unboxes a byte; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsConSms {
                get {
                    try {
                        return ((byte)(this[this.tableTDefVip.IsConSmsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“IsConSms”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.IsConSmsColumn] = value;
                }
            }
            
            /// <summary>
            /// IsConEMail unboxes a byte; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsConEMail {
                get {
                    try {
                        return ((byte)(this[this.tableTDefVip.IsConEMailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“IsConEMail”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.IsConEMailColumn] = value;
                }
            }
            
            /// <summary>
            /// ShangZhuangSize is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShangZhuangSize {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.ShangZhuangSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“ShangZhuangSize”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.ShangZhuangSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// XiaZhuangSize is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XiaZhuangSize {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.XiaZhuangSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“XiaZhuangSize”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.XiaZhuangSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// KuChangSize is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KuChangSize {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.KuChangSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“KuChangSize”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.KuChangSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// XiuChangSize is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XiuChangSize {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.XiuChangSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“XiuChangSize”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.XiuChangSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// YaoWeiSize is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string YaoWeiSize {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.YaoWeiSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“YaoWeiSize”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.YaoWeiSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// StoreName is a string read with a cast; writing Store does not change it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.StoreNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“StoreName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.StoreNameColumn] = value;
                }
            }
            
            /// <summary>
            /// SexName is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SexName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.SexNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“SexName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.SexNameColumn] = value;
                }
            }
            
            /// <summary>
            /// validText is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string validText {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.validTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“validText”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.validTextColumn] = value;
                }
            }
            
            /// <summary>
            /// VipTypeName is a string read with a cast; this row has no link to TDefVipType to
            /// fill it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipTypeName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVip.VipTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVip”中列“VipTypeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVip.VipTypeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull checks the cell for DBNull without casting, so this is the way to test before
            /// reading VipNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipNoNull() {
                return this.IsNull(this.tableTDefVip.VipNoColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value; storing it makes IsVipNoNull return true and makes
            /// the VipNo getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipNoNull() {
                this[this.tableTDefVip.VipNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CardNo for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNoNull() {
                return this.IsNull(this.tableTDefVip.CardNoColumn);
            }
            
            /// <summary>
            /// Clears CardNo to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNoNull() {
                this[this.tableTDefVip.CardNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to tell a missing VipType from 0, since the getter cannot return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipTypeNull() {
                return this.IsNull(this.tableTDefVip.VipTypeColumn);
            }
            
            /// <summary>
            /// Clears VipType; the short parameters of AddTDefVipRow cannot do this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipTypeNull() {
                this[this.tableTDefVip.VipTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests IdNo for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNoNull() {
                return this.IsNull(this.tableTDefVip.IdNoColumn);
            }
            
            /// <summary>
            /// Clears IdNo to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNoNull() {
                this[this.tableTDefVip.IdNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipName for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipNameNull() {
                return this.IsNull(this.tableTDefVip.VipNameColumn);
            }
            
            /// <summary>
            /// Clears VipName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipNameNull() {
                this[this.tableTDefVip.VipNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipEName for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipENameNull() {
                return this.IsNull(this.tableTDefVip.VipENameColumn);
            }
            
            /// <summary>
            /// Clears VipEName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipENameNull() {
                this[this.tableTDefVip.VipENameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells an unset Sex apart from any stored short value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexNull() {
                return this.IsNull(this.tableTDefVip.SexColumn);
            }
            
            /// <summary>
            /// Clears Sex to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSexNull() {
                this[this.tableTDefVip.SexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading Birthday, which throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirthdayNull() {
                return this.IsNull(this.tableTDefVip.BirthdayColumn);
            }
            
            /// <summary>
            /// Clears Birthday; the DateTime property setter cannot store a missing date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirthdayNull() {
                this[this.tableTDefVip.BirthdayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Age for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAgeNull() {
                return this.IsNull(this.tableTDefVip.AgeColumn);
            }
            
            /// <summary>
            /// Clears Age to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAgeNull() {
                this[this.tableTDefVip.AgeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests ValidDate for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValidDateNull() {
                return this.IsNull(this.tableTDefVip.ValidDateColumn);
            }
            
            /// <summary>
            /// Clears ValidDate to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValidDateNull() {
                this[this.tableTDefVip.ValidDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a missing CreditRemain apart from 0.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditRemainNull() {
                return this.IsNull(this.tableTDefVip.CreditRemainColumn);
            }
            
            /// <summary>
            /// Clears CreditRemain to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditRemainNull() {
                this[this.tableTDefVip.CreditRemainColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests BuyerId for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerIdNull() {
                return this.IsNull(this.tableTDefVip.BuyerIdColumn);
            }
            
            /// <summary>
            /// Clears BuyerId to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerIdNull() {
                this[this.tableTDefVip.BuyerIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Country for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableTDefVip.CountryColumn);
            }
            
            /// <summary>
            /// Clears Country to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableTDefVip.CountryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests LiveCity for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLiveCityNull() {
                return this.IsNull(this.tableTDefVip.LiveCityColumn);
            }
            
            /// <summary>
            /// Clears LiveCity to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLiveCityNull() {
                this[this.tableTDefVip.LiveCityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Address for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableTDefVip.AddressColumn);
            }
            
            /// <summary>
            /// Clears Address to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableTDefVip.AddressColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Post for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostNull() {
                return this.IsNull(this.tableTDefVip.PostColumn);
            }
            
            /// <summary>
            /// Clears Post to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostNull() {
                this[this.tableTDefVip.PostColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Phone for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableTDefVip.PhoneColumn);
            }
            
            /// <summary>
            /// Clears Phone to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableTDefVip.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Mobil for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobilNull() {
                return this.IsNull(this.tableTDefVip.MobilColumn);
            }
            
            /// <summary>
            /// Clears Mobil to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobilNull() {
                this[this.tableTDefVip.MobilColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Email for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableTDefVip.EmailColumn);
            }
            
            /// <summary>
            /// Clears Email to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableTDefVip.EmailColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests RowVers for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefVip.RowVersColumn);
            }
            
            /// <summary>
            /// Clears RowVers to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefVip.RowVersColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Store for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNull() {
                return this.IsNull(this.tableTDefVip.StoreColumn);
            }
            
            /// <summary>
            /// Clears Store to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNull() {
                this[this.tableTDefVip.StoreColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Checker for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckerNull() {
                return this.IsNull(this.tableTDefVip.CheckerColumn);
            }
            
            /// <summary>
            /// Clears Checker to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckerNull() {
                this[this.tableTDefVip.CheckerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CheckDate for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckDateNull() {
                return this.IsNull(this.tableTDefVip.CheckDateColumn);
            }
            
            /// <summary>
            /// Clears CheckDate to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckDateNull() {
                this[this.tableTDefVip.CheckDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests valid for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalidNull() {
                return this.IsNull(this.tableTDefVip.validColumn);
            }
            
            /// <summary>
            /// Clears valid to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalidNull() {
                this[this.tableTDefVip.validColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests MasterId for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterIdNull() {
                return this.IsNull(this.tableTDefVip.MasterIdColumn);
            }
            
            /// <summary>
            /// Clears MasterId to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterIdNull() {
                this[this.tableTDefVip.MasterIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests FromBrand for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromBrandNull() {
                return this.IsNull(this.tableTDefVip.FromBrandColumn);
            }
            
            /// <summary>
            /// Clears FromBrand to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromBrandNull() {
                this[this.tableTDefVip.FromBrandColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipOccupation for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipOccupationNull() {
                return this.IsNull(this.tableTDefVip.VipOccupationColumn);
            }
            
            /// <summary>
            /// Clears VipOccupation to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipOccupationNull() {
                this[this.tableTDefVip.VipOccupationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipDegree for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDegreeNull() {
                return this.IsNull(this.tableTDefVip.VipDegreeColumn);
            }
            
            /// <summary>
            /// Clears VipDegree to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDegreeNull() {
                this[this.tableTDefVip.VipDegreeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests LikedClothClr for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLikedClothClrNull() {
                return this.IsNull(this.tableTDefVip.LikedClothClrColumn);
            }
            
            /// <summary>
            /// Clears LikedClothClr to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLikedClothClrNull() {
                this[this.tableTDefVip.LikedClothClrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests LikedClr for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLikedClrNull() {
                return this.IsNull(this.tableTDefVip.LikedClrColumn);
            }
            
            /// <summary>
            /// Clears LikedClr to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLikedClrNull() {
                this[this.tableTDefVip.LikedClrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests LikedClothType for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLikedClothTypeNull() {
                return this.IsNull(this.tableTDefVip.LikedClothTypeColumn);
            }
            
            /// <summary>
            /// Clears LikedClothType to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLikedClothTypeNull() {
                this[this.tableTDefVip.LikedClothTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipClothSize for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipClothSizeNull() {
                return this.IsNull(this.tableTDefVip.VipClothSizeColumn);
            }
            
            /// <summary>
            /// Clears VipClothSize to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipClothSizeNull() {
                this[this.tableTDefVip.VipClothSizeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells an unset IsAcpNewInfo apart from a stored 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsAcpNewInfoNull() {
                return this.IsNull(this.tableTDefVip.IsAcpNewInfoColumn);
            }
            
            /// <summary>
            /// Clears IsAcpNewInfo to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsAcpNewInfoNull() {
                this[this.tableTDefVip.IsAcpNewInfoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests IsConPhone for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsConPhoneNull() {
                return this.IsNull(this.tableTDefVip.IsConPhoneColumn);
            }
            
            /// <summary>
            /// Clears IsConPhone to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsConPhoneNull() {
                this[this.tableTDefVip.IsConPhoneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests IsConSms for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsConSmsNull() {
                return this.IsNull(this.tableTDefVip.IsConSmsColumn);
            }
            
            /// <summary>
            /// Clears IsConSms to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsConSmsNull() {
                this[this.tableTDefVip.IsConSmsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests IsConEMail for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsConEMailNull() {
                return this.IsNull(this.tableTDefVip.IsConEMailColumn);
            }
            
            /// <summary>
            /// Clears IsConEMail to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsConEMailNull() {
                this[this.tableTDefVip.IsConEMailColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests ShangZhuangSize for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShangZhuangSizeNull() {
                return this.IsNull(this.tableTDefVip.ShangZhuangSizeColumn);
            }
            
            /// <summary>
            /// Clears ShangZhuangSize to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShangZhuangSizeNull() {
                this[this.tableTDefVip.ShangZhuangSizeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests XiaZhuangSize for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXiaZhuangSizeNull() {
                return this.IsNull(this.tableTDefVip.XiaZhuangSizeColumn);
            }
            
            /// <summary>
            /// Clears XiaZhuangSize to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXiaZhuangSizeNull() {
                this[this.tableTDefVip.XiaZhuangSizeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests KuChangSize for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKuChangSizeNull() {
                return this.IsNull(this.tableTDefVip.KuChangSizeColumn);
            }
            
            /// <summary>
            /// Clears KuChangSize to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKuChangSizeNull() {
                this[this.tableTDefVip.KuChangSizeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests XiuChangSize for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXiuChangSizeNull() {
                return this.IsNull(this.tableTDefVip.XiuChangSizeColumn);
            }
            
            /// <summary>
            /// Clears XiuChangSize to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXiuChangSizeNull() {
                this[this.tableTDefVip.XiuChangSizeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests YaoWeiSize for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYaoWeiSizeNull() {
                return this.IsNull(this.tableTDefVip.YaoWeiSizeColumn);
            }
            
            /// <summary>
            /// Clears YaoWeiSize to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYaoWeiSizeNull() {
                this[this.tableTDefVip.YaoWeiSizeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests StoreName for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNameNull() {
                return this.IsNull(this.tableTDefVip.StoreNameColumn);
            }
            
            /// <summary>
            /// Clears StoreName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNameNull() {
                this[this.tableTDefVip.StoreNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests SexName for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexNameNull() {
                return this.IsNull(this.tableTDefVip.SexNameColumn);
            }
            
            /// <summary>
            /// Clears SexName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSexNameNull() {
                this[this.tableTDefVip.SexNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests validText for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalidTextNull() {
                return this.IsNull(this.tableTDefVip.validTextColumn);
            }
            
            /// <summary>
            /// Clears validText to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalidTextNull() {
                this[this.tableTDefVip.validTextColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipTypeName for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipTypeNameNull() {
                return this.IsNull(this.tableTDefVip.VipTypeNameColumn);
            }
            
            /// <summary>
            /// Clears VipTypeName, the last column of the table, to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipTypeNameNull() {
                this[this.tableTDefVip.VipTypeNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipDisRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cast once so the properties can use its cached column fields.
            /// </summary>
            private TDefVipDisDataTable tableTDefVipDis;
            
            /// <summary>
            /// Reached only through TDefVipDisDataTable.NewRowFromBuilder, so the cast to the typed
            /// table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipDisRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefVipDis = ((TDefVipDisDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes VipDisId to int; a DBNull cell becomes StrongTypingException with a message
            /// naming the table and column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VipDisId {
                get {
                    try {
                        return ((int)(this[this.tableTDefVipDis.VipDisIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipDis”中列“VipDisId”的值为 DBNull。", e);
                    }
                }
                // The setter stores the int through the DataRow indexer, which raises the change
                // events.
                set {
                    this[this.tableTDefVipDis.VipDisIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes VipType to short; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short VipType {
                get {
                    try {
                        return ((short)(this[this.tableTDefVipDis.VipTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipDis”中列“VipType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipDis.VipTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Brand is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brand {
                get {
                    try {
                        return ((string)(this[this.tableTDefVipDis.BrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipDis”中列“Brand”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipDis.BrandColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes NormalDis to decimal; a DBNull cell throws rather than returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NormalDis {
                get {
                    try {
                        return ((decimal)(this[this.tableTDefVipDis.NormalDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipDis”中列“NormalDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipDis.NormalDisColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes TwiceDis to decimal; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TwiceDis {
                get {
                    try {
                        return ((decimal)(this[this.tableTDefVipDis.TwiceDisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipDis”中列“TwiceDis”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipDis.TwiceDisColumn] = value;
                }
            }
            
            /// <summary>
            /// Casts RowVers to byte[]; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVers {
                get {
                    try {
                        return ((byte[])(this[this.tableTDefVipDis.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipDis”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipDis.RowVersColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests VipDisId for DBNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipDisIdNull() {
                return this.IsNull(this.tableTDefVipDis.VipDisIdColumn);
            }
            
            /// <summary>
            /// Clears VipDisId to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipDisIdNull() {
                this[this.tableTDefVipDis.VipDisIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipType for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipTypeNull() {
                return this.IsNull(this.tableTDefVipDis.VipTypeColumn);
            }
            
            /// <summary>
            /// Clears VipType to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipTypeNull() {
                this[this.tableTDefVipDis.VipTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Brand for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNull() {
                return this.IsNull(this.tableTDefVipDis.BrandColumn);
            }
            
            /// <summary>
            /// Clears Brand to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandNull() {
                this[this.tableTDefVipDis.BrandColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a missing NormalDis apart from a stored 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormalDisNull() {
                return this.IsNull(this.tableTDefVipDis.NormalDisColumn);
            }
            
            /// <summary>
            /// Clears NormalDis to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormalDisNull() {
                this[this.tableTDefVipDis.NormalDisColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests TwiceDis for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwiceDisNull() {
                return this.IsNull(this.tableTDefVipDis.TwiceDisColumn);
            }
            
            /// <summary>
            /// Clears TwiceDis to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwiceDisNull() {
                this[this.tableTDefVipDis.TwiceDisColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests RowVers for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefVipDis.RowVersColumn);
            }
            
            /// <summary>
            /// Clears RowVers to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefVipDis.RowVersColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipTypeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cast once in the constructor.
            /// </summary>
            private TDefVipTypeDataTable tableTDefVipType;
            
            /// <summary>
            /// Reached through TDefVipTypeDataTable.NewRowFromBuilder, which guarantees the cast to
            /// the typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefVipType = ((TDefVipTypeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes VipType to short; DBNull becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short VipType {
                get {
                    try {
                        return ((short)(this[this.tableTDefVipType.VipTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipType”中列“VipType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipType.VipTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// VipTypeName is a string read with a cast; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VipTypeName {
                get {
                    try {
                        return ((string)(this[this.tableTDefVipType.VipTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipType”中列“VipTypeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipType.VipTypeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// RowVers is cast to byte[]; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVers {
                get {
                    try {
                        return ((byte[])(this[this.tableTDefVipType.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipType”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipType.RowVersColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes Grade to short; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Grade {
                get {
                    try {
                        return ((short)(this[this.tableTDefVipType.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipType”中列“Grade”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipType.GradeColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests VipType for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipTypeNull() {
                return this.IsNull(this.tableTDefVipType.VipTypeColumn);
            }
            
            /// <summary>
            /// Clears VipType to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipTypeNull() {
                this[this.tableTDefVipType.VipTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipTypeName for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipTypeNameNull() {
                return this.IsNull(this.tableTDefVipType.VipTypeNameColumn);
            }
            
            /// <summary>
            /// Clears VipTypeName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipTypeNameNull() {
                this[this.tableTDefVipType.VipTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests RowVers for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull() {
                return this.IsNull(this.tableTDefVipType.RowVersColumn);
            }
            
            /// <summary>
            /// Clears RowVers to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull() {
                this[this.tableTDefVipType.RowVersColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a missing Grade apart from 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tableTDefVipType.GradeColumn);
            }
            
            /// <summary>
            /// Clears Grade to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tableTDefVipType.GradeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipUpRuleRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cast once in the constructor.
            /// </summary>
            private TDefVipUpRuleDataTable tableTDefVipUpRule;
            
            /// <summary>
            /// Reached through TDefVipUpRuleDataTable.NewRowFromBuilder, so the typed table cast
            /// holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefVipUpRuleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDefVipUpRule = ((TDefVipUpRuleDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes FlowNo to decimal; DBNull becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FlowNo {
                get {
                    try {
                        return ((decimal)(this[this.tableTDefVipUpRule.FlowNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipUpRule”中列“FlowNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipUpRule.FlowNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes VipType to short; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short VipType {
                get {
                    try {
                        return ((short)(this[this.tableTDefVipUpRule.VipTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipUpRule”中列“VipType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipUpRule.VipTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes UpAmount to double; DBNull throws rather than returning 0.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UpAmount {
                get {
                    try {
                        return ((double)(this[this.tableTDefVipUpRule.UpAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipUpRule”中列“UpAmount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipUpRule.UpAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes UpDay to int; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UpDay {
                get {
                    try {
                        return ((int)(this[this.tableTDefVipUpRule.UpDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TDefVipUpRule”中列“UpDay”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTDefVipUpRule.UpDayColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests FlowNo for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlowNoNull() {
                return this.IsNull(this.tableTDefVipUpRule.FlowNoColumn);
            }
            
            /// <summary>
            /// Clears FlowNo to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlowNoNull() {
                this[this.tableTDefVipUpRule.FlowNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VipType for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVipTypeNull() {
                return this.IsNull(this.tableTDefVipUpRule.VipTypeColumn);
            }
            
            /// <summary>
            /// Clears VipType to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVipTypeNull() {
                this[this.tableTDefVipUpRule.VipTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests UpAmount for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpAmountNull() {
                return this.IsNull(this.tableTDefVipUpRule.UpAmountColumn);
            }
            
            /// <summary>
            /// Clears UpAmount to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpAmountNull() {
                this[this.tableTDefVipUpRule.UpAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests UpDay for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpDayNull() {
                return this.IsNull(this.tableTDefVipUpRule.UpDayColumn);
            }
            
            /// <summary>
            /// Clears UpDay to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpDayNull() {
                this[this.tableTDefVipUpRule.UpDayColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row passed to the typed handlers, already cast by the table's OnRow...
            /// overrides.
            /// </summary>
            private TDefVipRow eventRow;
            
            /// <summary>
            /// The DataRowAction taken from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built only when a handler is attached, since each OnRow... override checks the event
            /// for null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRowChangeEvent(TDefVipRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Typed access to the affected row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Tells handlers what happened to the row, copied from the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipDisRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row for TDefVipDis change events.
            /// </summary>
            private TDefVipDisRow eventRow;
            
            /// <summary>
            /// Action copied from the base DataRowChangeEventArgs.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the TDefVipDis table's OnRow... overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRowChangeEvent(TDefVipDisRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Affected TDefVipDisRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipDisRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Action taken on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipTypeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row for TDefVipType change events.
            /// </summary>
            private TDefVipTypeRow eventRow;
            
            /// <summary>
            /// Action copied from the base arguments.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the TDefVipType table's OnRow... overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRowChangeEvent(TDefVipTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Affected TDefVipTypeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Action taken on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefVipUpRuleRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row for TDefVipUpRule change events.
            /// </summary>
            private TDefVipUpRuleRow eventRow;
            
            /// <summary>
            /// Action copied from the base arguments.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the TDefVipUpRule table's OnRow... overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRowChangeEvent(TDefVipUpRuleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Affected TDefVipUpRuleRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefVipUpRuleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Action taken on the row, as reported by the base DataTable event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the method that will handle the TDefVipDisRowChanging, TDefVipDisRowChanged, TDefVipDisRowDeleting or TDefVipDisRowDeleted event.
        ///</summary>
        public delegate void TDefVipDisRowChangeEventHandler(object sender, TDefVipDisRowChangeEvent e);

        /// <summary>
        ///Represents the method that will handle the TDefVipRowChanging, TDefVipRowChanged, TDefVipRowDeleting or TDefVipRowDeleted event.
        ///</summary>
        public delegate void TDefVipRowChangeEventHandler(object sender, TDefVipRowChangeEvent e);

        /// <summary>
        ///Represents the method that will handle the TDefVipTypeRowChanging, TDefVipTypeRowChanged, TDefVipTypeRowDeleting or TDefVipTypeRowDeleted event.
        ///</summary>
        public delegate void TDefVipTypeRowChangeEventHandler(object sender, TDefVipTypeRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the TDefVipUpRuleRowChanging, TDefVipUpRuleRowChanged, TDefVipUpRuleRowDeleting or TDefVipUpRuleRowDeleted event.
        ///</summary>
        public delegate void TDefVipUpRuleRowChangeEventHandler(object sender, TDefVipUpRuleRowChangeEvent e);
    }
    
}
