namespace pos.ClientDataModel {
	using System;
	using System.Data;

	/// <summary>
	///Represents a strong type subset of the <see cref="DataSet"/>.
	///</summary>
	public class tc_skuData : DataSet {
		#region Table and column name constants

		///<summary>
		///Holds the schema for table <see cref = "tc_sku"  />.
		///</summary>
		public const String mTableTcSku = "tc_sku"; 
		///<summary>
		///Holds the schema for field <see cref="sku"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_sku = "sku";
		///<summary>
		///Holds the schema for field <see cref="style"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_style = "style";
		///<summary>
		///Holds the schema for field <see cref="clr"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_clr = "clr";
		///<summary>
		///Holds the schema for field <see cref="size"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_size = "size";
		///<summary>
		///Holds the schema for field <see cref="clrname"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_clrname = "clrname";
		///<summary>
		///Holds the schema for field <see cref="sizename"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_sizename = "sizename";
		///<summary>
		///Holds the schema for field <see cref="pname"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_pname = "pname";
		///<summary>
		///Holds the schema for field <see cref="fcode"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_fcode = "fcode";
		///<summary>
		///Holds the schema for field <see cref="skuout"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_skuout = "skuout";
		///<summary>
		///Holds the schema for field <see cref="printsku"/> of table <see cref = "tc_sku"  />.
		///</summary>
		public const string m_printsku = "printsku";
        /// <summary>
        /// The constants from here on carry no schema comments, but the same names are used to
        /// build both tables below, so renaming one changes both layouts.
        /// </summary>
        public const string m_abolished = "abolished";

        public const string m_number = "number";
        public const string m_selected = "selected";

        /// <summary>
        /// This is the name of the second table, which holds the full item list with the same
        /// columns as tc_sku.
        /// </summary>
        public const string mTableFullSku = "tableFullSku"; 
        #region

        public const String m_qty = "qty"; 
        public const String m_dprice = "dprice";
        #endregion
        #region
        public const String Ext1 = "Ext1";
        public const String Ext2 = "Ext2";
        public const String Ext3 = "Ext3";
        public const String Ext4 = "Ext4";
        public const String Ext5 = "Ext5";
        #endregion
		#endregion


		/// <summary>
		/// Initializes an instance of the <see cref="tc_skuData"/> class.
		/// </summary>
		public tc_skuData() {
			// Initialization of DataSetName
			this.DataSetName = "tc_skuData";

			// If a table has no name, typed set will give it its name.
			// That's why this code also supports naming for DataTables.
            #region 
            DataTable table0 = new DataTable(mTableTcSku);      

            // Initialization of the columns
            table0.Columns.Add(m_sku, typeof (string));
            table0.Columns.Add(m_style, typeof (string));
            table0.Columns.Add(m_clr, typeof (string));
            table0.Columns.Add(m_size, typeof (string));
            table0.Columns.Add(m_pname, typeof (string));
            table0.Columns.Add(m_fcode, typeof (string));
            table0.Columns.Add(m_skuout, typeof (string));
            table0.Columns.Add(m_printsku, typeof (string));
            table0.Columns.Add(m_abolished, typeof (int));
            table0.Columns.Add(m_clrname, typeof (string));
            table0.Columns.Add(m_sizename, typeof (string));

            // These columns are added by literal name rather than through constants, so code that
            // reads them must spell them exactly the same way, case included.
            table0.Columns.Add("store", typeof (string));
            table0.Columns.Add("fprice", typeof(decimal));
            table0.Columns.Add("convip", typeof(Int16));
            table0.Columns.Add("pot", typeof(Decimal));
            table0.Columns.Add("fob", typeof(Decimal));

            table0.Columns.Add(m_number, typeof (int));
            table0.Columns.Add(m_selected, typeof (Boolean));
            table0.Columns.Add("style_name", typeof(String));
            table0.Columns.Add("attrib20", typeof(String));
            table0.Columns.Add("skustatus", typeof(Int32));

            // Each discount kind (normal, single, VIP, multi, total) has its own group of columns;
            // the Type columns are float while the Id and flag columns are int.
            table0.Columns.Add("NorDis", typeof(int));
            table0.Columns.Add("NorDisValue", typeof(float));

            table0.Columns.Add("SingleDis", typeof(int));
            table0.Columns.Add("SingleDisId", typeof(int));
            table0.Columns.Add("SingleDisType", typeof(float));
            table0.Columns.Add("SingleDisContent", typeof(string));
            table0.Columns.Add("SingleDisResultValue", typeof(float));

            table0.Columns.Add("VipDis", typeof(int));
            table0.Columns.Add("VipDisVipNo", typeof(string));
            table0.Columns.Add("VipDisValue", typeof(float));
            table0.Columns.Add("VipDisResultValue", typeof(float));

            table0.Columns.Add("MultiDis", typeof(int));
            table0.Columns.Add("MultiDisId", typeof(int));
            table0.Columns.Add("MultiDisType", typeof(float));
            table0.Columns.Add("MultiDisContent", typeof(string));
            table0.Columns.Add("MultiDisResultValue", typeof(float));

            table0.Columns.Add("TotalDis", typeof(int));
            table0.Columns.Add("TotalDisId", typeof(int));
            table0.Columns.Add("TotalDisType", typeof(float));
            table0.Columns.Add("TotalDisContent", typeof(string));
            table0.Columns.Add("TotalDisResultValue", typeof(float));
            table0.Columns.Add("PinPaiBrand", typeof(string));

            table0.Columns.Add("VipPolicySingleType", typeof(int));
            table0.Columns.Add("VipPolicyMultiType", typeof(int));
            table0.Columns.Add("VipPolicyTotalType", typeof(int));

            #region 
            // The qty column is added after all the discount columns, so code that reads columns
            // by position has to follow this order.
            table0.Columns.Add(m_qty, typeof(int)); 
            #endregion
            #region
            table0.Columns.Add(Ext1, typeof(string));
            table0.Columns.Add(Ext2, typeof(string));
            table0.Columns.Add(Ext3, typeof(string));
            table0.Columns.Add(Ext4, typeof(string));
            table0.Columns.Add(Ext5, typeof(string));
            #endregion
			// Adding the tables to the related collections
            this.Tables.Add(table0);

            // Clear on a table that was just created only empties rows; it has no effect here
            // because no rows exist yet.
            table0.Clear();
            // The second table repeats the tc_sku layout column by column, so any column added to
            // or changed in one table has to be changed in the other as well, or rows copied
            // between them will not line up.
            DataTable table = new DataTable(mTableFullSku);
            // Initialization of the columns
            table.Columns.Add(m_sku, typeof(string));
            table.Columns.Add(m_style, typeof(string));
            table.Columns.Add(m_clr, typeof(string));
            table.Columns.Add(m_size, typeof(string));
            table.Columns.Add(m_pname, typeof(string));
            table.Columns.Add(m_fcode, typeof(string));
            table.Columns.Add(m_skuout, typeof(string));
            table.Columns.Add(m_printsku, typeof(string));
            table.Columns.Add(m_abolished, typeof(int));
            table.Columns.Add(m_clrname, typeof(string));
            table.Columns.Add(m_sizename, typeof(string));

            table.Columns.Add("store", typeof(string));
            table.Columns.Add("fprice", typeof(decimal));
            table.Columns.Add("convip", typeof(Int16));
            table.Columns.Add("pot", typeof(Decimal));
            table.Columns.Add("fob", typeof(Decimal));

            table.Columns.Add(m_number, typeof(int));
            table.Columns.Add(m_selected, typeof(Boolean));
            table.Columns.Add("style_name", typeof(String));
            table.Columns.Add("attrib20", typeof(String));
            table.Columns.Add("skustatus", typeof(Int32));

            table.Columns.Add("NorDis", typeof(int));
            table.Columns.Add("NorDisValue", typeof(float));

            table.Columns.Add("SingleDis", typeof(int));
            table.Columns.Add("SingleDisId", typeof(int));
            table.Columns.Add("SingleDisType", typeof(float));
            table.Columns.Add("SingleDisContent", typeof(string));
            table.Columns.Add("SingleDisResultValue", typeof(float));

            table.Columns.Add("VipDis", typeof(int));
            table.Columns.Add("VipDisVipNo", typeof(string));
            table.Columns.Add("VipDisValue", typeof(float));
            table.Columns.Add("VipDisResultValue", typeof(float));

            table.Columns.Add("MultiDis", typeof(int));
            table.Columns.Add("MultiDisId", typeof(int));
            table.Columns.Add("MultiDisType", typeof(float));
            table.Columns.Add("MultiDisContent", typeof(string));
            table.Columns.Add("MultiDisResultValue", typeof(float));

            table.Columns.Add("TotalDis", typeof(int));
            table.Columns.Add("TotalDisId", typeof(int));
            table.Columns.Add("TotalDisType", typeof(float));
            table.Columns.Add("TotalDisContent", typeof(string));
            table.Columns.Add("TotalDisResultValue", typeof(float));
            table.Columns.Add("PinPaiBrand", typeof(string));

            table.Columns.Add("VipPolicySingleType", typeof(int));
            table.Columns.Add("VipPolicyMultiType", typeof(int));
            table.Columns.Add("VipPolicyTotalType", typeof(int));

            #region 
            table.Columns.Add(m_qty, typeof(int));            
            #endregion
            #region
            table.Columns.Add(Ext1, typeof(string));
            table.Columns.Add(Ext2, typeof(string));
            table.Columns.Add(Ext3, typeof(string));
            table.Columns.Add(Ext4, typeof(string));
            table.Columns.Add(Ext5, typeof(string));
            #endregion
            // The full table is added second, so Tables[0] is tc_sku and Tables[1] is the full
            // list.
            this.Tables.Add(table);

            
            #endregion
        }

        /// <summary>表 tc_sku</summary>
        public DataTable tc_sku
        {
            get { return this.Tables[mTableTcSku]; }
        }
    }

}
