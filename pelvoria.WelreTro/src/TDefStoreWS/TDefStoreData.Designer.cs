namespace pelvoria.WelreTro.TDefStoreWS {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TDefStoreData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class TDefStoreData : global::System.Data.DataSet
    {
        private TDefStoreDataTable tableTDefStore;

        private TDefBuyerDataTable tableTDefBuyer;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TDefStoreData()
        {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected TDefStoreData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false)
        {
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TDefStore"] != null))
                {
                    base.Tables.Add(new TDefStoreDataTable(ds.Tables["TDefStore"]));
                }
                if ((ds.Tables["TDefBuyer"] != null))
                {
                    base.Tables.Add(new TDefBuyerDataTable(ds.Tables["TDefBuyer"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefStoreDataTable TDefStore
        {
            get
            {
                return this.tableTDefStore;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDefBuyerDataTable TDefBuyer
        {
            get
            {
                return this.tableTDefBuyer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone()
        {
            TDefStoreData cln = ((TDefStoreData)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TDefStore"] != null))
                {
                    base.Tables.Add(new TDefStoreDataTable(ds.Tables["TDefStore"]));
                }
                if ((ds.Tables["TDefBuyer"] != null))
                {
                    base.Tables.Add(new TDefBuyerDataTable(ds.Tables["TDefBuyer"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable)
        {
            this.tableTDefStore = ((TDefStoreDataTable)(base.Tables["TDefStore"]));
            if ((initTable == true))
            {
                if ((this.tableTDefStore != null))
                {
                    this.tableTDefStore.InitVars();
                }
            }
            this.tableTDefBuyer = ((TDefBuyerDataTable)(base.Tables["TDefBuyer"]));
            if ((initTable == true))
            {
                if ((this.tableTDefBuyer != null))
                {
                    this.tableTDefBuyer.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.DataSetName = "TDefStoreData";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTDefStore = new TDefStoreDataTable();
            base.Tables.Add(this.tableTDefStore);
            this.tableTDefBuyer = new TDefBuyerDataTable();
            base.Tables.Add(this.tableTDefBuyer);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefStore()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTDefBuyer()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            TDefStoreData ds = new TDefStoreData();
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStoreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            
            private global::System.Data.DataColumn columnStore;
            private global::System.Data.DataColumn columnStoreName;

            private global::System.Data.DataColumn columnBuyerId;
            private global::System.Data.DataColumn columnArea;
            private global::System.Data.DataColumn columnCity;
            private global::System.Data.DataColumn columnStoreType;
            private global::System.Data.DataColumn columnStoreFlag;
            private global::System.Data.DataColumn columnCanOrig;
            private global::System.Data.DataColumn columnCanDest;
            private global::System.Data.DataColumn columnCanRetail;
            private global::System.Data.DataColumn columnPOSSerialNo;
            private global::System.Data.DataColumn columnLockCash;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnLinkMan;
            private global::System.Data.DataColumn columnRemark;

            private global::System.Data.DataColumn columnMonthFee;
            private global::System.Data.DataColumn columnRentMonth;
            private global::System.Data.DataColumn columnRentAmount;
            private global::System.Data.DataColumn columnClosed;
            private global::System.Data.DataColumn columnVisualize;
            private global::System.Data.DataColumn columnRowVers;
            private global::System.Data.DataColumn columnMarkDis;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreDataTable()
            {
                this.TableName = "TDefStore";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStoreDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefStoreDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreColumn
            {
                get
                {
                    return this.columnStore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreNameColumn
            {
                get
                {
                    return this.columnStoreName;
                }
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerIdColumn
            {
                get
                {
                    return this.columnBuyerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaColumn
            {
                get
                {
                    return this.columnArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CityColumn
            {
                get
                {
                    return this.columnCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreTypeColumn
            {
                get
                {
                    return this.columnStoreType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreFlagColumn
            {
                get
                {
                    return this.columnStoreFlag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanOrigColumn
            {
                get
                {
                    return this.columnCanOrig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanDestColumn
            {
                get
                {
                    return this.columnCanDest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanRetailColumn
            {
                get
                {
                    return this.columnCanRetail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POSSerialNoColumn
            {
                get
                {
                    return this.columnPOSSerialNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LockCashColumn
            {
                get
                {
                    return this.columnLockCash;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn
            {
                get
                {
                    return this.columnPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn
            {
                get
                {
                    return this.columnFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkManColumn
            {
                get
                {
                    return this.columnLinkMan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn
            {
                get
                {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthFeeColumn
            {
                get
                {
                    return this.columnMonthFee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RentMonthColumn
            {
                get
                {
                    return this.columnRentMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RentAmountColumn
            {
                get
                {
                    return this.columnRentAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClosedColumn
            {
                get
                {
                    return this.columnClosed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VisualizeColumn
            {
                get
                {
                    return this.columnVisualize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowVersColumn
            {
                get
                {
                    return this.columnRowVers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarkDisColumn
            {
                get
                {
                    return this.columnMarkDis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreRow this[int index]
            {
                get
                {
                    return ((TDefStoreRow)(this.Rows[index]));
                }
            }
            
            public event TDefStoreRowChangeEventHandler TDefStoreRowChanging;
            
            public event TDefStoreRowChangeEventHandler TDefStoreRowChanged;
            
            public event TDefStoreRowChangeEventHandler TDefStoreRowDeleting;
            
            public event TDefStoreRowChangeEventHandler TDefStoreRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefStoreRow(TDefStoreRow row)
            {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreRow AddTDefStoreRow(string Store, string StoreName

                        , string BuyerId, string Area, string City, short StoreType, short StoreFlag, byte CanOrig, byte CanDest, byte CanRetail, string POSSerialNo, double LockCash, string Address, string Phone, string Fax, string LinkMan, string Remark

                        , double MonthFee, int RentMonth, double RentAmount, byte Closed, short Visualize, byte[] RowVers, decimal MarkDis)
            {
                TDefStoreRow rowTDefStoreRow = ((TDefStoreRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Store,
                        StoreName,

                        BuyerId,
                        Area,
                        City,
                        StoreType,
                        StoreFlag,
                        CanOrig,
                        CanDest,
                        CanRetail,
                        POSSerialNo,
                        LockCash,
                        Address,
                        Phone,
                        Fax,
                        LinkMan,
                        Remark,
                        MonthFee,
                        RentMonth,
                        RentAmount,
                        Closed,
                        Visualize,
                        RowVers,
                        MarkDis};
                rowTDefStoreRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefStoreRow);
                return rowTDefStoreRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                TDefStoreDataTable cln = ((TDefStoreDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TDefStoreDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnStore = base.Columns["Store"];
                this.columnStoreName = base.Columns["StoreName"];

                this.columnBuyerId = base.Columns["BuyerId"];
                this.columnArea = base.Columns["Area"];
                this.columnCity = base.Columns["City"];
                this.columnStoreType = base.Columns["StoreType"];
                this.columnStoreFlag = base.Columns["StoreFlag"];
                this.columnCanOrig = base.Columns["CanOrig"];
                this.columnCanDest = base.Columns["CanDest"];
                this.columnCanRetail = base.Columns["CanRetail"];
                this.columnPOSSerialNo = base.Columns["POSSerialNo"];
                this.columnLockCash = base.Columns["LockCash"];
                this.columnAddress = base.Columns["Address"];
                this.columnPhone = base.Columns["Phone"];
                this.columnFax = base.Columns["Fax"];
                this.columnLinkMan = base.Columns["LinkMan"];
                this.columnRemark = base.Columns["Remark"];

                this.columnMonthFee = base.Columns["MonthFee"];
                this.columnRentMonth = base.Columns["RentMonth"];
                this.columnRentAmount = base.Columns["RentAmount"];
                this.columnClosed = base.Columns["Closed"];
                this.columnVisualize = base.Columns["Visualize"];
                this.columnRowVers = base.Columns["RowVers"];
                this.columnMarkDis = base.Columns["MarkDis"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnStore = new global::System.Data.DataColumn("Store", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStore);
                this.columnStoreName = new global::System.Data.DataColumn("StoreName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreName);

                this.columnBuyerId = new global::System.Data.DataColumn("BuyerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerId);
                this.columnArea = new global::System.Data.DataColumn("Area", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnCity = new global::System.Data.DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnStoreType = new global::System.Data.DataColumn("StoreType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreType);
                this.columnStoreFlag = new global::System.Data.DataColumn("StoreFlag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreFlag);
                this.columnCanOrig = new global::System.Data.DataColumn("CanOrig", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanOrig);
                this.columnCanDest = new global::System.Data.DataColumn("CanDest", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanDest);
                this.columnCanRetail = new global::System.Data.DataColumn("CanRetail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanRetail);
                this.columnPOSSerialNo = new global::System.Data.DataColumn("POSSerialNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOSSerialNo);
                this.columnLockCash = new global::System.Data.DataColumn("LockCash", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockCash);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnLinkMan = new global::System.Data.DataColumn("LinkMan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkMan);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);

                this.columnMonthFee = new global::System.Data.DataColumn("MonthFee", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthFee);
                this.columnRentMonth = new global::System.Data.DataColumn("RentMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRentMonth);
                this.columnRentAmount = new global::System.Data.DataColumn("RentAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRentAmount);
                this.columnClosed = new global::System.Data.DataColumn("Closed", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosed);
                this.columnVisualize = new global::System.Data.DataColumn("Visualize", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisualize);
                this.columnRowVers = new global::System.Data.DataColumn("RowVers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVers);
                this.columnMarkDis = new global::System.Data.DataColumn("MarkDis", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkDis);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreRow NewTDefStoreRow()
            {
                return ((TDefStoreRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TDefStoreRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(TDefStoreRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.TDefStoreRowChanged != null))
                {
                    this.TDefStoreRowChanged(this, new TDefStoreRowChangeEvent(((TDefStoreRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.TDefStoreRowChanging != null))
                {
                    this.TDefStoreRowChanging(this, new TDefStoreRowChangeEvent(((TDefStoreRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.TDefStoreRowDeleted != null))
                {
                    this.TDefStoreRowDeleted(this, new TDefStoreRowChangeEvent(((TDefStoreRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.TDefStoreRowDeleting != null))
                {
                    this.TDefStoreRowDeleting(this, new TDefStoreRowChangeEvent(((TDefStoreRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefStoreRow(TDefStoreRow row)
            {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TDefStoreData ds = new TDefStoreData();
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
                attribute2.FixedValue = "TDefStoreDataTable";
                type.Attributes.Add(attribute2);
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
        public class TDefBuyerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            private global::System.Data.DataColumn columnBuyerId;

            private global::System.Data.DataColumn columnBuyerType;
            private global::System.Data.DataColumn columnBuyerUp;
            private global::System.Data.DataColumn columnBuyerName;
            private global::System.Data.DataColumn columnBuyerFName;
            private global::System.Data.DataColumn columnDiscount;
            private global::System.Data.DataColumn columnReturnStyle;
            private global::System.Data.DataColumn columnReturnRate;
            private global::System.Data.DataColumn columnReturnRateFirst;
            private global::System.Data.DataColumn columnReturnRateSea;
            private global::System.Data.DataColumn columnReturnDiscount;
            private global::System.Data.DataColumn columnYearTarget;
            private global::System.Data.DataColumn columnStopStatus;
            private global::System.Data.DataColumn columnStoreCount;
            private global::System.Data.DataColumn columnTStoreArea;
            private global::System.Data.DataColumn columnEmpCount;
            private global::System.Data.DataColumn columnBuyerLinkMan;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnPost;
            private global::System.Data.DataColumn columnBuyerAccount;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnRemark;
            private global::System.Data.DataColumn columnStopDay;
            private global::System.Data.DataColumn columnRetDiscountFirst;
            private global::System.Data.DataColumn columnRetDiscount;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefBuyerDataTable()
            {
                this.TableName = "TDefBuyer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefBuyerDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TDefBuyerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerIdColumn
            {
                get
                {
                    return this.columnBuyerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerTypeColumn
            {
                get
                {
                    return this.columnBuyerType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerUpColumn
            {
                get
                {
                    return this.columnBuyerUp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerNameColumn
            {
                get
                {
                    return this.columnBuyerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerFNameColumn
            {
                get
                {
                    return this.columnBuyerFName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn
            {
                get
                {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnStyleColumn
            {
                get
                {
                    return this.columnReturnStyle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnRateColumn
            {
                get
                {
                    return this.columnReturnRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnRateFirstColumn
            {
                get
                {
                    return this.columnReturnRateFirst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnRateSeaColumn
            {
                get
                {
                    return this.columnReturnRateSea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnDiscountColumn
            {
                get
                {
                    return this.columnReturnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearTargetColumn
            {
                get
                {
                    return this.columnYearTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopStatusColumn
            {
                get
                {
                    return this.columnStopStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreCountColumn
            {
                get
                {
                    return this.columnStoreCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TStoreAreaColumn
            {
                get
                {
                    return this.columnTStoreArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmpCountColumn
            {
                get
                {
                    return this.columnEmpCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerLinkManColumn
            {
                get
                {
                    return this.columnBuyerLinkMan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn
            {
                get
                {
                    return this.columnPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PostColumn
            {
                get
                {
                    return this.columnPost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerAccountColumn
            {
                get
                {
                    return this.columnBuyerAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn
            {
                get
                {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn
            {
                get
                {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopDayColumn
            {
                get
                {
                    return this.columnStopDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetDiscountFirstColumn
            {
                get
                {
                    return this.columnRetDiscountFirst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetDiscountColumn
            {
                get
                {
                    return this.columnRetDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefBuyerRow this[int index]
            {
                get
                {
                    return ((TDefBuyerRow)(this.Rows[index]));
                }
            }
            
            public event TDefBuyerRowChangeEventHandler TDefBuyerRowChanging;
            
            public event TDefBuyerRowChangeEventHandler TDefBuyerRowChanged;
            
            public event TDefBuyerRowChangeEventHandler TDefBuyerRowDeleting;
            
            public event TDefBuyerRowChangeEventHandler TDefBuyerRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTDefBuyerRow(TDefBuyerRow row)
            {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefBuyerRow AddTDefBuyerRow(string BuyerId, short BuyerType, string BuyerUp, string BuyerName, string BuyerFName, decimal Discount, short ReturnStyle, decimal ReturnRate, decimal ReturnRateFirst, decimal ReturnRateSea, decimal ReturnDiscount, double YearTarget, byte StopStatus, int StoreCount, int TStoreArea, int EmpCount, string BuyerLinkMan, string Phone, string Address, string Post, string BuyerAccount, string Email, string Remark, int StopDay, decimal RetDiscountFirst, decimal RetDiscount)
            {
                TDefBuyerRow rowTDefBuyerRow = ((TDefBuyerRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BuyerId,
                        BuyerType,
                        BuyerUp,
                        BuyerName,
                        BuyerFName,
                        Discount,
                        ReturnStyle,
                        ReturnRate,
                        ReturnRateFirst,
                        ReturnRateSea,
                        ReturnDiscount,
                        YearTarget,
                        StopStatus,
                        StoreCount,
                        TStoreArea,
                        EmpCount,
                        BuyerLinkMan,
                        Phone,
                        Address,
                        Post,
                        BuyerAccount,
                        Email,
                        Remark,
                        StopDay,
                        RetDiscountFirst,
                        RetDiscount};
                rowTDefBuyerRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTDefBuyerRow);
                return rowTDefBuyerRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                TDefBuyerDataTable cln = ((TDefBuyerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TDefBuyerDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnBuyerId = base.Columns["BuyerId"];
                this.columnBuyerType = base.Columns["BuyerType"];
                this.columnBuyerUp = base.Columns["BuyerUp"];
                this.columnBuyerName = base.Columns["BuyerName"];
                this.columnBuyerFName = base.Columns["BuyerFName"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnReturnStyle = base.Columns["ReturnStyle"];
                this.columnReturnRate = base.Columns["ReturnRate"];
                this.columnReturnRateFirst = base.Columns["ReturnRateFirst"];
                this.columnReturnRateSea = base.Columns["ReturnRateSea"];
                this.columnReturnDiscount = base.Columns["ReturnDiscount"];
                this.columnYearTarget = base.Columns["YearTarget"];
                this.columnStopStatus = base.Columns["StopStatus"];
                this.columnStoreCount = base.Columns["StoreCount"];
                this.columnTStoreArea = base.Columns["TStoreArea"];
                this.columnEmpCount = base.Columns["EmpCount"];
                this.columnBuyerLinkMan = base.Columns["BuyerLinkMan"];
                this.columnPhone = base.Columns["Phone"];
                this.columnAddress = base.Columns["Address"];
                this.columnPost = base.Columns["Post"];
                this.columnBuyerAccount = base.Columns["BuyerAccount"];
                this.columnEmail = base.Columns["Email"];
                this.columnRemark = base.Columns["Remark"];
                this.columnStopDay = base.Columns["StopDay"];
                this.columnRetDiscountFirst = base.Columns["RetDiscountFirst"];
                this.columnRetDiscount = base.Columns["RetDiscount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnBuyerId = new global::System.Data.DataColumn("BuyerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerId);
                this.columnBuyerType = new global::System.Data.DataColumn("BuyerType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerType);
                this.columnBuyerUp = new global::System.Data.DataColumn("BuyerUp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerUp);
                this.columnBuyerName = new global::System.Data.DataColumn("BuyerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerName);
                this.columnBuyerFName = new global::System.Data.DataColumn("BuyerFName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerFName);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnReturnStyle = new global::System.Data.DataColumn("ReturnStyle", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnStyle);
                this.columnReturnRate = new global::System.Data.DataColumn("ReturnRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnRate);
                this.columnReturnRateFirst = new global::System.Data.DataColumn("ReturnRateFirst", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnRateFirst);
                this.columnReturnRateSea = new global::System.Data.DataColumn("ReturnRateSea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnRateSea);
                this.columnReturnDiscount = new global::System.Data.DataColumn("ReturnDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnDiscount);
                this.columnYearTarget = new global::System.Data.DataColumn("YearTarget", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYearTarget);
                this.columnStopStatus = new global::System.Data.DataColumn("StopStatus", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopStatus);
                this.columnStoreCount = new global::System.Data.DataColumn("StoreCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreCount);
                this.columnTStoreArea = new global::System.Data.DataColumn("TStoreArea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTStoreArea);
                this.columnEmpCount = new global::System.Data.DataColumn("EmpCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpCount);
                this.columnBuyerLinkMan = new global::System.Data.DataColumn("BuyerLinkMan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerLinkMan);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPost = new global::System.Data.DataColumn("Post", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPost);
                this.columnBuyerAccount = new global::System.Data.DataColumn("BuyerAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerAccount);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnStopDay = new global::System.Data.DataColumn("StopDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopDay);
                this.columnRetDiscountFirst = new global::System.Data.DataColumn("RetDiscountFirst", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetDiscountFirst);
                this.columnRetDiscount = new global::System.Data.DataColumn("RetDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetDiscount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefBuyerRow NewTDefBuyerRow()
            {
                return ((TDefBuyerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TDefBuyerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(TDefBuyerRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.TDefBuyerRowChanged != null))
                {
                    this.TDefBuyerRowChanged(this, new TDefBuyerRowChangeEvent(((TDefBuyerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.TDefBuyerRowChanging != null))
                {
                    this.TDefBuyerRowChanging(this, new TDefBuyerRowChangeEvent(((TDefBuyerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.TDefBuyerRowDeleted != null))
                {
                    this.TDefBuyerRowDeleted(this, new TDefBuyerRowChangeEvent(((TDefBuyerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.TDefBuyerRowDeleting != null))
                {
                    this.TDefBuyerRowDeleting(this, new TDefBuyerRowChangeEvent(((TDefBuyerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTDefBuyerRow(TDefBuyerRow row)
            {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TDefStoreData ds = new TDefStoreData();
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
                attribute2.FixedValue = "TDefBuyerDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStoreRow : global::System.Data.DataRow
        {
            
            private TDefStoreDataTable tableTDefStore;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefStoreRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTDefStore = ((TDefStoreDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Store
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.StoreColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Store”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.StoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.StoreNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“StoreName”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.StoreNameColumn] = value;
                }
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerId
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.BuyerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“BuyerId”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.BuyerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Area
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.AreaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Area”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.AreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“City”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.CityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short StoreType
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableTDefStore.StoreTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“StoreType”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.StoreTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short StoreFlag
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableTDefStore.StoreFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“StoreFlag”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.StoreFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte CanOrig
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableTDefStore.CanOrigColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“CanOrig”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.CanOrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte CanDest
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableTDefStore.CanDestColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“CanDest”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.CanDestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte CanRetail
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableTDefStore.CanRetailColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“CanRetail”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.CanRetailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string POSSerialNo
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.POSSerialNoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“POSSerialNo”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.POSSerialNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LockCash
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTDefStore.LockCashColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“LockCash”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.LockCashColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Address”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Phone”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Fax”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinkMan
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.LinkManColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“LinkMan”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.LinkManColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefStore.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Remark”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.RemarkColumn] = value;
                }
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MonthFee
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTDefStore.MonthFeeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“MonthFee”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.MonthFeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RentMonth
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTDefStore.RentMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“RentMonth”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.RentMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RentAmount
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTDefStore.RentAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“RentAmount”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.RentAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Closed
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableTDefStore.ClosedColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Closed”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.ClosedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Visualize
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableTDefStore.VisualizeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“Visualize”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.VisualizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVers
            {
                get
                {
                    try
                    {
                        return ((byte[])(this[this.tableTDefStore.RowVersColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“RowVers”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.RowVersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MarkDis
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefStore.MarkDisColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefStore”中列“MarkDis”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefStore.MarkDisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNull()
            {
                return this.IsNull(this.tableTDefStore.StoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNull()
            {
                this[this.tableTDefStore.StoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreNameNull()
            {
                return this.IsNull(this.tableTDefStore.StoreNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreNameNull()
            {
                this[this.tableTDefStore.StoreNameColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerIdNull()
            {
                return this.IsNull(this.tableTDefStore.BuyerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerIdNull()
            {
                this[this.tableTDefStore.BuyerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull()
            {
                return this.IsNull(this.tableTDefStore.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull()
            {
                this[this.tableTDefStore.AreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull()
            {
                return this.IsNull(this.tableTDefStore.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull()
            {
                this[this.tableTDefStore.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreTypeNull()
            {
                return this.IsNull(this.tableTDefStore.StoreTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreTypeNull()
            {
                this[this.tableTDefStore.StoreTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreFlagNull()
            {
                return this.IsNull(this.tableTDefStore.StoreFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreFlagNull()
            {
                this[this.tableTDefStore.StoreFlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanOrigNull()
            {
                return this.IsNull(this.tableTDefStore.CanOrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanOrigNull()
            {
                this[this.tableTDefStore.CanOrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDestNull()
            {
                return this.IsNull(this.tableTDefStore.CanDestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDestNull()
            {
                this[this.tableTDefStore.CanDestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanRetailNull()
            {
                return this.IsNull(this.tableTDefStore.CanRetailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanRetailNull()
            {
                this[this.tableTDefStore.CanRetailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOSSerialNoNull()
            {
                return this.IsNull(this.tableTDefStore.POSSerialNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOSSerialNoNull()
            {
                this[this.tableTDefStore.POSSerialNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockCashNull()
            {
                return this.IsNull(this.tableTDefStore.LockCashColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockCashNull()
            {
                this[this.tableTDefStore.LockCashColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull()
            {
                return this.IsNull(this.tableTDefStore.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull()
            {
                this[this.tableTDefStore.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull()
            {
                return this.IsNull(this.tableTDefStore.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull()
            {
                this[this.tableTDefStore.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull()
            {
                return this.IsNull(this.tableTDefStore.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull()
            {
                this[this.tableTDefStore.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkManNull()
            {
                return this.IsNull(this.tableTDefStore.LinkManColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkManNull()
            {
                this[this.tableTDefStore.LinkManColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull()
            {
                return this.IsNull(this.tableTDefStore.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull()
            {
                this[this.tableTDefStore.RemarkColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthFeeNull()
            {
                return this.IsNull(this.tableTDefStore.MonthFeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthFeeNull()
            {
                this[this.tableTDefStore.MonthFeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRentMonthNull()
            {
                return this.IsNull(this.tableTDefStore.RentMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRentMonthNull()
            {
                this[this.tableTDefStore.RentMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRentAmountNull()
            {
                return this.IsNull(this.tableTDefStore.RentAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRentAmountNull()
            {
                this[this.tableTDefStore.RentAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClosedNull()
            {
                return this.IsNull(this.tableTDefStore.ClosedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClosedNull()
            {
                this[this.tableTDefStore.ClosedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisualizeNull()
            {
                return this.IsNull(this.tableTDefStore.VisualizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisualizeNull()
            {
                this[this.tableTDefStore.VisualizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowVersNull()
            {
                return this.IsNull(this.tableTDefStore.RowVersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowVersNull()
            {
                this[this.tableTDefStore.RowVersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarkDisNull()
            {
                return this.IsNull(this.tableTDefStore.MarkDisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarkDisNull()
            {
                this[this.tableTDefStore.MarkDisColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefBuyerRow : global::System.Data.DataRow
        {
            private TDefBuyerDataTable tableTDefBuyer;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TDefBuyerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTDefBuyer = ((TDefBuyerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerId
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.BuyerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“BuyerId”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.BuyerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short BuyerType
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableTDefBuyer.BuyerTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“BuyerType”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.BuyerTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerUp
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.BuyerUpColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“BuyerUp”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.BuyerUpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.BuyerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“BuyerName”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.BuyerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerFName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.BuyerFNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“BuyerFName”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.BuyerFNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefBuyer.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“Discount”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ReturnStyle
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableTDefBuyer.ReturnStyleColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“ReturnStyle”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.ReturnStyleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReturnRate
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefBuyer.ReturnRateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“ReturnRate”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.ReturnRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReturnRateFirst
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefBuyer.ReturnRateFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“ReturnRateFirst”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.ReturnRateFirstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReturnRateSea
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefBuyer.ReturnRateSeaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“ReturnRateSea”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.ReturnRateSeaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReturnDiscount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefBuyer.ReturnDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“ReturnDiscount”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.ReturnDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double YearTarget
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableTDefBuyer.YearTargetColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“YearTarget”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.YearTargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte StopStatus
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableTDefBuyer.StopStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“StopStatus”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.StopStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StoreCount
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTDefBuyer.StoreCountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“StoreCount”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.StoreCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TStoreArea
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTDefBuyer.TStoreAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“TStoreArea”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.TStoreAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmpCount
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTDefBuyer.EmpCountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“EmpCount”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.EmpCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerLinkMan
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.BuyerLinkManColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“BuyerLinkMan”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.BuyerLinkManColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“Phone”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“Address”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Post
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.PostColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“Post”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.PostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerAccount
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.BuyerAccountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“BuyerAccount”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.BuyerAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“Email”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTDefBuyer.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“Remark”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StopDay
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTDefBuyer.StopDayColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“StopDay”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.StopDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RetDiscountFirst
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefBuyer.RetDiscountFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“RetDiscountFirst”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.RetDiscountFirstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RetDiscount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTDefBuyer.RetDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("表“TDefBuyer”中列“RetDiscount”的值为 DBNull。", e);
                    }
                }
                set
                {
                    this[this.tableTDefBuyer.RetDiscountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerIdNull()
            {
                return this.IsNull(this.tableTDefBuyer.BuyerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerIdNull()
            {
                this[this.tableTDefBuyer.BuyerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerTypeNull()
            {
                return this.IsNull(this.tableTDefBuyer.BuyerTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerTypeNull()
            {
                this[this.tableTDefBuyer.BuyerTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerUpNull()
            {
                return this.IsNull(this.tableTDefBuyer.BuyerUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerUpNull()
            {
                this[this.tableTDefBuyer.BuyerUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerNameNull()
            {
                return this.IsNull(this.tableTDefBuyer.BuyerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerNameNull()
            {
                this[this.tableTDefBuyer.BuyerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerFNameNull()
            {
                return this.IsNull(this.tableTDefBuyer.BuyerFNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerFNameNull()
            {
                this[this.tableTDefBuyer.BuyerFNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull()
            {
                return this.IsNull(this.tableTDefBuyer.DiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull()
            {
                this[this.tableTDefBuyer.DiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnStyleNull()
            {
                return this.IsNull(this.tableTDefBuyer.ReturnStyleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnStyleNull()
            {
                this[this.tableTDefBuyer.ReturnStyleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnRateNull()
            {
                return this.IsNull(this.tableTDefBuyer.ReturnRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnRateNull()
            {
                this[this.tableTDefBuyer.ReturnRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnRateFirstNull()
            {
                return this.IsNull(this.tableTDefBuyer.ReturnRateFirstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnRateFirstNull()
            {
                this[this.tableTDefBuyer.ReturnRateFirstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnRateSeaNull()
            {
                return this.IsNull(this.tableTDefBuyer.ReturnRateSeaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnRateSeaNull()
            {
                this[this.tableTDefBuyer.ReturnRateSeaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnDiscountNull()
            {
                return this.IsNull(this.tableTDefBuyer.ReturnDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnDiscountNull()
            {
                this[this.tableTDefBuyer.ReturnDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearTargetNull()
            {
                return this.IsNull(this.tableTDefBuyer.YearTargetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearTargetNull()
            {
                this[this.tableTDefBuyer.YearTargetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopStatusNull()
            {
                return this.IsNull(this.tableTDefBuyer.StopStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopStatusNull()
            {
                this[this.tableTDefBuyer.StopStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreCountNull()
            {
                return this.IsNull(this.tableTDefBuyer.StoreCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreCountNull()
            {
                this[this.tableTDefBuyer.StoreCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTStoreAreaNull()
            {
                return this.IsNull(this.tableTDefBuyer.TStoreAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTStoreAreaNull()
            {
                this[this.tableTDefBuyer.TStoreAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpCountNull()
            {
                return this.IsNull(this.tableTDefBuyer.EmpCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpCountNull()
            {
                this[this.tableTDefBuyer.EmpCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerLinkManNull()
            {
                return this.IsNull(this.tableTDefBuyer.BuyerLinkManColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerLinkManNull()
            {
                this[this.tableTDefBuyer.BuyerLinkManColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull()
            {
                return this.IsNull(this.tableTDefBuyer.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull()
            {
                this[this.tableTDefBuyer.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull()
            {
                return this.IsNull(this.tableTDefBuyer.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull()
            {
                this[this.tableTDefBuyer.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostNull()
            {
                return this.IsNull(this.tableTDefBuyer.PostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostNull()
            {
                this[this.tableTDefBuyer.PostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyerAccountNull()
            {
                return this.IsNull(this.tableTDefBuyer.BuyerAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyerAccountNull()
            {
                this[this.tableTDefBuyer.BuyerAccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull()
            {
                return this.IsNull(this.tableTDefBuyer.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull()
            {
                this[this.tableTDefBuyer.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull()
            {
                return this.IsNull(this.tableTDefBuyer.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull()
            {
                this[this.tableTDefBuyer.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopDayNull()
            {
                return this.IsNull(this.tableTDefBuyer.StopDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopDayNull()
            {
                this[this.tableTDefBuyer.StopDayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetDiscountFirstNull()
            {
                return this.IsNull(this.tableTDefBuyer.RetDiscountFirstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetDiscountFirstNull()
            {
                this[this.tableTDefBuyer.RetDiscountFirstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetDiscountNull()
            {
                return this.IsNull(this.tableTDefBuyer.RetDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetDiscountNull()
            {
                this[this.tableTDefBuyer.RetDiscountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefStoreRowChangeEvent : global::System.EventArgs
        {
            
            private TDefStoreRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreRowChangeEvent(TDefStoreRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefStoreRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TDefBuyerRowChangeEvent : global::System.EventArgs
        {
            private TDefBuyerRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefBuyerRowChangeEvent(TDefBuyerRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TDefBuyerRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        public delegate void TDefBuyerRowChangeEventHandler(object sender, TDefBuyerRowChangeEvent e);
        public delegate void TDefStoreRowChangeEventHandler(object sender, TDefStoreRowChangeEvent e);
    }
}
