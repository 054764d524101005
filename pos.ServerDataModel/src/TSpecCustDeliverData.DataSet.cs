/*
 * Defines a typed DataSet that holds sixteen tables, each reachable through a get-only typed
 * property, plus row-change event types for nine of them. The constructor runs InitClass inside
 * BeginInit/EndInit to create every table and add it to Tables. Clone must then call InitVars so
 * the cached fields point at the tables the copy actually holds. The XML schema comes from writing
 * the DataSet's own schema and reading it back. Warning 1591 (missing XML doc comments) is off
 * until the matching restore at the end.
 */
#pragma warning disable 1591

// The outer body of the typed DataSet TSpecCustDeliverData (its first and last slices are missing
// from the numbered pieces): the table fields and properties, the schema build, Clone, the schema
// hooks that the tables' GetTypedTableSchema and XmlSchemaProvider("GetTypedDataSetSchema") call,
// and the row-change delegates and event classes that the tables' events use.
namespace pos.ServerDataModel {
    
    public partial class TSpecCustDeliverData : global::System.Data.DataSet {
        
        /// <summary>
        /// Each table field is set by InitClass to a newly built table and later re-read from
        /// Tables by name in InitVars. The property of the same name returns the field as is, so it
        /// is stale or null if Tables changes without InitVars.
        /// </summary>
        private T_Cust_Deliver_MstrDataTable tableT_Cust_Deliver_Mstr;
        
        /// <summary>
        /// Fields follow the order in which InitClass adds the tables, which is also their index
        /// order in Tables: T_Cust_Deliver_Mstr is Tables[0] and TSpecCard is Tables[15].
        /// </summary>
        private TSpecGrpOrderStyleDataTable tableTSpecGrpOrderStyle;
        
        private T_Cust_Deliver_DetDataTable tableT_Cust_Deliver_Det;
        
        private TSysBillIdGenDataTable tableTSysBillIdGen;
        
        private TSpecOrdSizeDataTable tableTSpecOrdSize;
        
        private TSpecPactDetDataTable tableTSpecPactDet;
        
        private VSpecCard_typeDataTable tableVSpecCard_type;
        
        private TSysGeneralCodeDataTable tableTSysGeneralCode;
        
        private VSpecCard_statusDataTable tableVSpecCard_status;
        
        private TSpecPactDataTable tableTSpecPact;
        
        private TSpecConsumerDataTable tableTSpecConsumer;
        
        private TDefStyleDataTable tableTDefStyle;
        
        private TDefSkuDataTable tableTDefSku;
        
        private TDefPayWayDataTable tableTDefPayWay;
        
        private TSpecCardPayDataTable tableTSpecCardPay;
        
        private TSpecCardDataTable tableTSpecCard;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TSpecCustDeliverData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Browsable(false) keeps the table out of property grids.
        /// DesignerSerializationVisibility.Content makes a designer serialize the table's contents
        /// instead of assigning the property, which fits a property with no setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_Cust_Deliver_MstrDataTable T_Cust_Deliver_Mstr {
            // Returns the cached field, not a lookup in Tables. A null result means InitVars ran
            // on a DataSet holding no table named T_Cust_Deliver_Mstr.
            get {
                return this.tableT_Cust_Deliver_Mstr;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecGrpOrderStyleDataTable TSpecGrpOrderStyle {
            // Like every table property here it has no setter, so replacing the table means
            // changing Tables and then calling InitVars.
            get {
                return this.tableTSpecGrpOrderStyle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_Cust_Deliver_DetDataTable T_Cust_Deliver_Det {
            get {
                return this.tableT_Cust_Deliver_Det;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSysBillIdGenDataTable TSysBillIdGen {
            get {
                return this.tableTSysBillIdGen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecOrdSizeDataTable TSpecOrdSize {
            get {
                return this.tableTSpecOrdSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecPactDetDataTable TSpecPactDet {
            get {
                return this.tableTSpecPactDet;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VSpecCard_typeDataTable VSpecCard_type {
            get {
                return this.tableVSpecCard_type;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSysGeneralCodeDataTable TSysGeneralCode {
            get {
                return this.tableTSysGeneralCode;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VSpecCard_statusDataTable VSpecCard_status {
            get {
                return this.tableVSpecCard_status;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecPactDataTable TSpecPact {
            get {
                return this.tableTSpecPact;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecConsumerDataTable TSpecConsumer {
            get {
                return this.tableTSpecConsumer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefStyleDataTable TDefStyle {
            get {
                return this.tableTDefStyle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefSkuDataTable TDefSku {
            get {
                return this.tableTDefSku;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefPayWayDataTable TDefPayWay {
            get {
                return this.tableTDefPayWay;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecCardPayDataTable TSpecCardPay {
            get {
                return this.tableTSpecCardPay;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSpecCardDataTable TSpecCard {
            // Last of the sixteen table accessors; all share the same attributes and the same null
            // behaviour after InitVars.
            get {
                return this.tableTSpecCard;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone returns a schema-only copy with its own table objects and no rows. The
            // cast holds because the copy is created as the same runtime type.
            TSpecCustDeliverData cln = ((TSpecCustDeliverData)(base.Clone()));
            // Re-reads every typed field from the clone's own Tables by name, so the clone's
            // properties return the tables it actually holds and not whatever its fields held
            // before.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to an in-memory stream and parsed back, turning the DataSet's
            // schema into an XmlSchema object without touching disk.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required: after writing, the position is at the end, and a reader
            // starting there would find no content.
            stream.Position = 0;
            // With a null validation handler, schema read errors are thrown as exceptions and not
            // reported through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableT_Cust_Deliver_Mstr = ((T_Cust_Deliver_MstrDataTable)(base.Tables["T_Cust_Deliver_Mstr"]));
            // The null check lets a DataSet without this table pass through; the matching property
            // then returns null.
            if ((this.tableT_Cust_Deliver_Mstr != null)) {
                this.tableT_Cust_Deliver_Mstr.InitVars();
            }
            this.tableTSpecGrpOrderStyle = ((TSpecGrpOrderStyleDataTable)(base.Tables["TSpecGrpOrderStyle"]));
            if ((this.tableTSpecGrpOrderStyle != null)) {
                this.tableTSpecGrpOrderStyle.InitVars();
            }
            this.tableT_Cust_Deliver_Det = ((T_Cust_Deliver_DetDataTable)(base.Tables["T_Cust_Deliver_Det"]));
            if ((this.tableT_Cust_Deliver_Det != null)) {
                this.tableT_Cust_Deliver_Det.InitVars();
            }
            // Each remaining table gets the same lookup, cast and forward step in InitClass order.
            // The order does not change the result, because each step touches only its own field.
            this.tableTSysBillIdGen = ((TSysBillIdGenDataTable)(base.Tables["TSysBillIdGen"]));
            if ((this.tableTSysBillIdGen != null)) {
                this.tableTSysBillIdGen.InitVars();
            }
            this.tableTSpecOrdSize = ((TSpecOrdSizeDataTable)(base.Tables["TSpecOrdSize"]));
            if ((this.tableTSpecOrdSize != null)) {
                this.tableTSpecOrdSize.InitVars();
            }
            this.tableTSpecPactDet = ((TSpecPactDetDataTable)(base.Tables["TSpecPactDet"]));
            if ((this.tableTSpecPactDet != null)) {
                this.tableTSpecPactDet.InitVars();
            }
            this.tableVSpecCard_type = ((VSpecCard_typeDataTable)(base.Tables["VSpecCard_type"]));
            if ((this.tableVSpecCard_type != null)) {
                this.tableVSpecCard_type.InitVars();
            }
            this.tableTSysGeneralCode = ((TSysGeneralCodeDataTable)(base.Tables["TSysGeneralCode"]));
            if ((this.tableTSysGeneralCode != null)) {
                this.tableTSysGeneralCode.InitVars();
            }
            this.tableVSpecCard_status = ((VSpecCard_statusDataTable)(base.Tables["VSpecCard_status"]));
            if ((this.tableVSpecCard_status != null)) {
                this.tableVSpecCard_status.InitVars();
            }
            this.tableTSpecPact = ((TSpecPactDataTable)(base.Tables["TSpecPact"]));
            if ((this.tableTSpecPact != null)) {
                this.tableTSpecPact.InitVars();
            }
            this.tableTSpecConsumer = ((TSpecConsumerDataTable)(base.Tables["TSpecConsumer"]));
            if ((this.tableTSpecConsumer != null)) {
                this.tableTSpecConsumer.InitVars();
            }
            this.tableTDefStyle = ((TDefStyleDataTable)(base.Tables["TDefStyle"]));
            if ((this.tableTDefStyle != null)) {
                this.tableTDefStyle.InitVars();
            }
            this.tableTDefSku = ((TDefSkuDataTable)(base.Tables["TDefSku"]));
            if ((this.tableTDefSku != null)) {
                this.tableTDefSku.InitVars();
            }
            this.tableTDefPayWay = ((TDefPayWayDataTable)(base.Tables["TDefPayWay"]));
            if ((this.tableTDefPayWay != null)) {
                this.tableTDefPayWay.InitVars();
            }
            this.tableTSpecCardPay = ((TSpecCardPayDataTable)(base.Tables["TSpecCardPay"]));
            if ((this.tableTSpecCardPay != null)) {
                this.tableTSpecCardPay.InitVars();
            }
            // After this last step every field reflects Tables at the moment of the call. Later
            // Tables.Add or Remove calls are not seen until InitVars runs again.
            this.tableTSpecCard = ((TSpecCardDataTable)(base.Tables["TSpecCard"]));
            if ((this.tableTSpecCard != null)) {
                this.tableTSpecCard.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name when the DataSet is written as XML.
            this.DataSetName = "TSpecCustDeliverData";
            this.Prefix = "";
            // With EnforceConstraints true, adding or changing a row that breaks a unique or
            // foreign-key constraint throws at once instead of being tolerated.
            this.EnforceConstraints = true;
            // Each table is created, stored in its field and added to Tables at once, so the field
            // and the Tables entry are the same object, as InitVars expects. Tables.Add throws on
            // a duplicate name, so each typed table must carry a distinct name.
            this.tableT_Cust_Deliver_Mstr = new T_Cust_Deliver_MstrDataTable();
            base.Tables.Add(this.tableT_Cust_Deliver_Mstr);
            this.tableTSpecGrpOrderStyle = new TSpecGrpOrderStyleDataTable();
            base.Tables.Add(this.tableTSpecGrpOrderStyle);
            this.tableT_Cust_Deliver_Det = new T_Cust_Deliver_DetDataTable();
            base.Tables.Add(this.tableT_Cust_Deliver_Det);
            this.tableTSysBillIdGen = new TSysBillIdGenDataTable();
            base.Tables.Add(this.tableTSysBillIdGen);
            this.tableTSpecOrdSize = new TSpecOrdSizeDataTable();
            base.Tables.Add(this.tableTSpecOrdSize);
            this.tableTSpecPactDet = new TSpecPactDetDataTable();
            base.Tables.Add(this.tableTSpecPactDet);
            this.tableVSpecCard_type = new VSpecCard_typeDataTable();
            base.Tables.Add(this.tableVSpecCard_type);
            this.tableTSysGeneralCode = new TSysGeneralCodeDataTable();
            base.Tables.Add(this.tableTSysGeneralCode);
            this.tableVSpecCard_status = new VSpecCard_statusDataTable();
            base.Tables.Add(this.tableVSpecCard_status);
            this.tableTSpecPact = new TSpecPactDataTable();
            base.Tables.Add(this.tableTSpecPact);
            this.tableTSpecConsumer = new TSpecConsumerDataTable();
            base.Tables.Add(this.tableTSpecConsumer);
            this.tableTDefStyle = new TDefStyleDataTable();
            base.Tables.Add(this.tableTDefStyle);
            this.tableTDefSku = new TDefSkuDataTable();
            base.Tables.Add(this.tableTDefSku);
            this.tableTDefPayWay = new TDefPayWayDataTable();
            base.Tables.Add(this.tableTDefPayWay);
            this.tableTSpecCardPay = new TSpecCardPayDataTable();
            base.Tables.Add(this.tableTSpecCardPay);
            this.tableTSpecCard = new TSpecCardDataTable();
            // InitClass adds no DataRelation, so it sets up no links or foreign-key constraints
            // between these tables.
            base.Tables.Add(this.tableTSpecCard);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to supply the schema, so each call runs the full
            // constructor and InitClass.
            TSpecCustDeliverData ds = new TSpecCustDeliverData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // Adds the DataSet's full schema to the caller's set so that the any element below can
            // be resolved against it.
            xs.Add(ds.GetSchemaSerializable());
            // The returned type is a sequence holding one xs:any in the DataSet's namespace. The
            // element's content is therefore checked against the schema just added and not spelled
            // out here.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Each handler type takes the event class of the same table name declared below, so a
        /// handler receives the typed row and not a plain DataRow.
        /// </summary>
        public delegate void TSpecGrpOrderStyleRowChangeEventHandler(object sender, TSpecGrpOrderStyleRowChangeEvent e);
        
        public delegate void T_Cust_Deliver_DetRowChangeEventHandler(object sender, T_Cust_Deliver_DetRowChangeEvent e);
        
        public delegate void TSpecOrdSizeRowChangeEventHandler(object sender, TSpecOrdSizeRowChangeEvent e);
        
        public delegate void TSpecPactDetRowChangeEventHandler(object sender, TSpecPactDetRowChangeEvent e);
        
        /// <summary>
        /// The handler types are paired one to one with the event classes below, from
        /// TSpecGrpOrderStyle through TDefSku.
        /// </summary>
        public delegate void VSpecCard_typeRowChangeEventHandler(object sender, VSpecCard_typeRowChangeEvent e);
        
        public delegate void TSpecPactRowChangeEventHandler(object sender, TSpecPactRowChangeEvent e);
        
        public delegate void TSpecConsumerRowChangeEventHandler(object sender, TSpecConsumerRowChangeEvent e);
        
        public delegate void TDefStyleRowChangeEventHandler(object sender, TDefStyleRowChangeEvent e);
        
        /// <summary>
        /// This is the last handler type; its event class, TDefSkuRowChangeEvent, closes the class.
        /// </summary>
        public delegate void TDefSkuRowChangeEventHandler(object sender, TDefSkuRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecGrpOrderStyleRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are set only in the constructor and never changed, so one event
            /// object describes one change for its whole life.
            /// </summary>
            private TSpecGrpOrderStyleRow eventRow;
            
            /// <summary>
            /// DataRowAction says what happened to the row, such as Add, Change, Delete, Commit or
            /// Rollback.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecGrpOrderStyleRowChangeEvent(TSpecGrpOrderStyleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecGrpOrderStyleRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_Cust_Deliver_DetRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Has the same shape as TSpecGrpOrderStyleRowChangeEvent: one typed row and one
            /// DataRowAction, both read-only after construction.
            /// </summary>
            private T_Cust_Deliver_DetRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_DetRowChangeEvent(T_Cust_Deliver_DetRow row, global::System.Data.DataRowAction action) {
                // The arguments are stored unchecked, as in every event class here.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_Cust_Deliver_DetRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                // One event type serves every kind of change, so handlers switch on Action to tell
                // an added row from a deleted one.
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecOrdSizeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Both fields are private with getters only, so no handler can change what later
            /// handlers of the same event see.
            /// </summary>
            private TSpecOrdSizeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecOrdSizeRowChangeEvent(TSpecOrdSizeRow row, global::System.Data.DataRowAction action) {
                // Deriving from EventArgs lets these objects pass through code written for
                // standard event signatures.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecOrdSizeRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecPactDetRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Pairs a TSpecPactDetRow with the action taken on it; the same row may arrive in
            /// several events with different actions.
            /// </summary>
            private TSpecPactDetRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactDetRowChangeEvent(TSpecPactDetRow row, global::System.Data.DataRowAction action) {
                // Any DataRowAction value is accepted, including Nothing; no check limits it to a
                // particular set.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactDetRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VSpecCard_typeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries VSpecCard_type rows for handlers of VSpecCard_typeRowChangeEventHandler.
            /// </summary>
            private VSpecCard_typeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VSpecCard_typeRowChangeEvent(VSpecCard_typeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VSpecCard_typeRow Row {
                // Returns exactly the reference passed to the constructor.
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecPactRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries TSpecPact rows and follows the same fixed row-plus-action pattern as the
            /// other event classes.
            /// </summary>
            private TSpecPactRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactRowChangeEvent(TSpecPactRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecPactRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                // The value is fixed at construction, so reading it later still gives the action
                // that was reported.
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSpecConsumerRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries TSpecConsumer rows for handlers of TSpecConsumerRowChangeEventHandler.
            /// </summary>
            private TSpecConsumerRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecConsumerRowChangeEvent(TSpecConsumerRow row, global::System.Data.DataRowAction action) {
                // Stores both arguments as given, with no copy or check.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSpecConsumerRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStyleRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries TDefStyle rows; handlers read the row and the action, and nothing here lets
            /// them cancel the change.
            /// </summary>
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefSkuRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The last event class, paired with TDefSkuRowChangeEventHandler, with the same
            /// read-only row and action.
            /// </summary>
            private TDefSkuRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefSkuRowChangeEvent(TDefSkuRow row, global::System.Data.DataRowAction action) {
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
                // Like all Action getters here, it only returns the stored value and has no side
                // effects.
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
