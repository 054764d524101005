namespace pos.ClientDataModel {
	using System;
	using System.Data;

	/// <summary>
	///Represents a strong type subset of the <see cref="DataSet"/>.
	///</summary>
	public class tc_tsysparmData : DataSet {
		#region Table and column name constants

		///<summary>
		///Holds the schema for table <see cref = "sys_parm"  />.
		///</summary>
		public const String mTableTsysParm = "sys_parm"; 
		///<summary>
		///Holds the schema for field <see cref="pid"/> of table <see cref = "sys_parm"  />.
		///</summary>
		public const string m_pid = "pid";
		///<summary>
		///Holds the schema for field <see cref="pname"/> of table <see cref = "sys_parm"  />.
		///</summary>
		public const string m_pname = "pname";
		///<summary>
		///Holds the schema for field <see cref="pvalue"/> of table <see cref = "sys_parm"  />.
		///</summary>
		public const string m_pvalue = "pvalue";
		///<summary>
		///Holds the schema for field <see cref="valuetype"/> of table <see cref = "sys_parm"  />.
		///</summary>
		public const string m_valuetype = "valuetype";
		#endregion

        /// <summary>
        /// The components container stays null unless InitializeComponent runs, and the constructor
        /// never calls it, so Dispose usually has nothing extra to release.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Initializes an instance of the <see cref="tc_tsysparmData"/> class.
		/// </summary>
		public tc_tsysparmData() {
			// Initialization of DataSetName
			this.DataSetName = "tc_tsysparmData";
			
				// If a table has no name, typed set will give it its name.
				// That's why this code also supports naming for DataTables.
				DataTable table0 = new DataTable(mTableTsysParm);      
			
				// Initialization of the columns
				table0.Columns.Add(m_pid, typeof(string));
				table0.Columns.Add(m_pname, typeof(string));
				table0.Columns.Add(m_pvalue, typeof(string));
				// The valuetype column is a short, so a row value that does not fit in Int16 is
				// rejected when assigned; pvalue itself is always held as text.
				table0.Columns.Add(m_valuetype, typeof(short));
			
				// Adding the tables to the related collections
				this.Tables.Add(table0);
        }
        protected override void Dispose(bool disposing)
        {
            // Checking for null matters because components is only created by InitializeComponent,
            // which this class never calls.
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
