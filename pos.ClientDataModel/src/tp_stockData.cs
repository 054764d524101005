namespace pos.ClientDataModel {
	using System;
	using System.Data;

	/// <summary>
	///Represents a strong type subset of the <see cref="DataSet"/>.
	///</summary>
	public class tp_stockData : DataSet {
		#region Table and column name constants

		///<summary>
		///Holds the schema for table <see cref = "tp_stock"  />.
		///</summary>
		public const String mTableTpStock = "tp_stock"; 
		///<summary>
		///Holds the schema for field <see cref="store"/> of table <see cref = "tp_stock"  />.
		///</summary>
		public const string m_store = "store";
		///<summary>
		///Holds the schema for field <see cref="sku"/> of table <see cref = "tp_stock"  />.
		///</summary>
		public const string m_sku = "sku";
		///<summary>
		///Holds the schema for field <see cref="style"/> of table <see cref = "tp_stock"  />.
		///</summary>
		public const string m_style = "style";
		///<summary>
		///Holds the schema for field <see cref="clr"/> of table <see cref = "tp_stock"  />.
		///</summary>
		public const string m_clr = "clr";
		///<summary>
		///Holds the schema for field <see cref="size"/> of table <see cref = "tp_stock"  />.
		///</summary>
		public const string m_size = "size";
		///<summary>
		///Holds the schema for field <see cref="qty"/> of table <see cref = "tp_stock"  />.
		///</summary>
		public const string m_qty = "qty"; 
        #endregion

        /// <summary>
        /// Initializes an instance of the <see cref="tp_stockData"/> class.
        /// </summary>
        public tp_stockData()
        {
            // Initialization of DataSetName
            this.DataSetName = "tp_stockData";

            // If a table has no name, typed set will give it its name.
            // That's why this code also supports naming for DataTables.
            DataTable table0 = new DataTable(mTableTpStock);

            // Initialization of the columns
            table0.Columns.Add(m_store, typeof(string));
            table0.Columns.Add(m_sku, typeof(string));
            table0.Columns.Add(m_style, typeof(string));
            table0.Columns.Add(m_clr, typeof(string));
            table0.Columns.Add(m_size, typeof(string));
            // Stock quantity is held as an int, so it cannot hold fractions; negative values are
            // not blocked by the schema.
            table0.Columns.Add(m_qty, typeof(int));

            // Adding the tables to the related collections
            this.Tables.Add(table0);
        }
	}
}
