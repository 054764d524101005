namespace pos.ClientDataModel {
	using System;
	using System.Data;

	/// <summary>
	///Represents a strong type subset of the <see cref="DataSet"/>.
	///</summary>
	public class td_saled_dt1Data : DataSet {
		#region Table and column name constants

		///<summary>
		///Holds the schema for table <see cref = "td_saled_dt1"  />.
		///</summary>
		public const String mTableTcSaledDt1 = "td_saled_dt1"; 
		///<summary>
		///Holds the schema for field <see cref="ref_no"/> of table <see cref = "td_saled_dt1"  />.
		///</summary>
		public const string m_ref_no = "ref_no";
		///<summary>
		///Holds the schema for field <see cref="line"/> of table <see cref = "td_saled_dt1"  />.
		///</summary>
		public const string m_line = "line";
		///<summary>
		///Holds the schema for field <see cref="payway"/> of table <see cref = "td_saled_dt1"  />.
		///</summary>
		public const string m_payway = "payway";
		///<summary>
		///Holds the schema for field <see cref="paynum"/> of table <see cref = "td_saled_dt1"  />.
		///</summary>
		public const string m_paynum = "paynum";
        public const string PrePayId = "PrePayId";
		#endregion

		/// <summary>
		/// Initializes an instance of the <see cref="td_saled_dt1Data"/> class.
		/// </summary>
		public td_saled_dt1Data() {
			// Initialization of DataSetName
			this.DataSetName = "td_saled_dt1Data";
			
				// If a table has no name, typed set will give it its name.
				// That's why this code also supports naming for DataTables.
				DataTable table0 = new DataTable(mTableTcSaledDt1);      
			
				// Initialization of the columns
				table0.Columns.Add(m_ref_no, typeof(string));
				// The line column is an int, while ref_no is a string.
				table0.Columns.Add(m_line, typeof(int));
				table0.Columns.Add(m_payway, typeof(string));
				// The paynum column is decimal, so payment amounts are held without binary
				// rounding.
				table0.Columns.Add(m_paynum, typeof(decimal));
				// The describ column is added by literal name and has no constant, so readers must
				// use this exact spelling.
				table0.Columns.Add("describ", typeof(string));
                table0.Columns.Add(PrePayId, typeof(string));
			
				// Adding the tables to the related collections
				this.Tables.Add(table0);
        }
	}
}
