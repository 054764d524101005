namespace pos.ClientDataModel {
	using System;
	using System.Data;

	/// <summary>
	///Represents a strong type subset of the <see cref="DataSet"/>.
	///</summary>
	public class TDefClrData : DataSet {
		#region Table and column name constants

		///<summary>
		///Holds the schema for table <see cref = "TDefClr"  />.
		///</summary>
		public const String mTableTDefClr = "TDefClr"; 
		///<summary>
		///Holds the schema for field <see cref="clr"/> of table <see cref = "TDefClr"  />.
		///</summary>
		public const string m_clr = "clr";
		///<summary>
		///Holds the schema for field <see cref="clrname"/> of table <see cref = "TDefClr"  />.
		///</summary>
		public const string m_clrname = "clrname";
		///<summary>
		///Holds the schema for field <see cref="isclose"/> of table <see cref = "TDefClr"  />.
		///</summary>
		public const string m_isclose = "isclose";
		#endregion

        /// <summary>
        /// The components container is null unless InitializeComponent runs, and the constructor
        /// does not call it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Initializes an instance of the <see cref="TDefClrData"/> class.
		/// </summary>
		public TDefClrData() {
			// Initialization of DataSetName
			this.DataSetName = "TDefClrData";
			
				// If a table has no name, typed set will give it its name.
				// That's why this code also supports naming for DataTables.
				DataTable table0 = new DataTable(mTableTDefClr);      
			
				// Initialization of the columns
				table0.Columns.Add(m_clr, typeof(string));
				table0.Columns.Add(m_clrname, typeof(string));
				// The isclose column is typed as short, so callers must store a number there, not
				// a bool.
				table0.Columns.Add(m_isclose, typeof(short));
			
				// Adding the tables to the related collections
				this.Tables.Add(table0);
        }

        protected override void Dispose(bool disposing)
        {
            // Guards against the null container, because InitializeComponent is never called from
            // the constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

		#endregion
	}
}
