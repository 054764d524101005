namespace pos.ClientDataModel {
	using System;
	using System.Data;

	/// <summary>
	///Represents a strong type subset of the <see cref="DataSet"/>.
	///</summary>
	public class tc_posdiscountData : DataSet {
		#region Table and column name constants

		///<summary>
		///Holds the schema for table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const String mTablePosDis = "tc_posdiscount"; 
		///<summary>
		///Holds the schema for field <see cref="id"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const string m_id = "id";
		///<summary>
		///Holds the schema for field <see cref="name"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const string m_name = "name";
		///<summary>
		///Holds the schema for field <see cref="Describe"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const string m_Describe = "Describe";
		///<summary>
		///Holds the schema for field <see cref="Type"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const string m_Type = "Type";
		///<summary>
		///Holds the schema for field <see cref="Vipcondition"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const string m_Vipcondition = "Vipcondition";
		///<summary>
		///Holds the schema for field <see cref="Skucondition"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const string m_Skucondition = "Skucondition";
		///<summary>
		///Holds the schema for field <see cref="Exestyle"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
		public const string m_Exestyle = "Exestyle";
		///<summary>
		///Holds the schema for field <see cref="Execontent"/> of table <see cref = "tc_posdiscount"  />.
		///</summary>
        public const string m_Execontent = "Execontent";
        public const string m_Message = "Message";

		public const string m_Datebegin = "Datebegin";

		public const string m_Dateend = "Dateend";

        public const string m_Store = "Store";
		public const string m_Novipdiscount = "Novipdiscount";
		public const string m_Creater = "Creater";
		public const string m_Createtime = "Createtime";
        public const string m_ConditionDes = "ConditionDes";
        public const string m_abolished = "abolished";

        public const string IsPrstVouch = "IsPrstVouch";
        public const string VouchBatchId = "VouchBatchId";
        public const string SendAmt = "SendAmt";
        public const string VouchParValue = "VouchParValue";
        #region
        public const string TypeNew = "TypeNew";
        public const string ExeTypeNew = "ExeTypeNew";
        public const string MonthDay = "MonthDay";
        public const string Weeks = "Weeks";
        public const string KouMaxAmt = "KouMaxAmt";
        public const string IsOneVouch = "IsOneVouch";
        #endregion 

        #endregion

		/// <summary>
		/// Initializes an instance of the <see cref="tc_posdiscountData"/> class.
		/// </summary>
		public tc_posdiscountData() {
			// Initialization of DataSetName
            this.DataSetName = "tc_posdiscountData";

                // If a table has no name, typed set will give it its name.
                // That's why this code also supports naming for DataTables.
                DataTable table0 = new DataTable(mTablePosDis);

                // Initialization of the columns
                table0.Columns.Add(m_id, typeof(Int32));
                // The id column is Int32, while the item table's discount Id columns are also int.
                table0.Columns.Add(m_name, typeof(string));
                table0.Columns.Add(m_Describe, typeof(string));
                // Type, Exestyle and Novipdiscount are byte columns and accept only values from 0
                // to 255.
                table0.Columns.Add(m_Type, typeof(byte));
                table0.Columns.Add(m_Vipcondition, typeof(string));
                table0.Columns.Add(m_Skucondition, typeof(string));
                table0.Columns.Add(m_Exestyle, typeof(byte));
                table0.Columns.Add(m_Execontent, typeof(string));
                table0.Columns.Add(m_Message, typeof(string));
                // Datebegin and Dateend are stored as strings, not DateTime, so any date
                // comparison needs parsing first.
                table0.Columns.Add(m_Datebegin, typeof(string));
                table0.Columns.Add(m_Dateend, typeof(string));
                table0.Columns.Add(m_Store, typeof(string));
                table0.Columns.Add(m_Novipdiscount, typeof(byte));
                table0.Columns.Add(m_Creater, typeof(string));
                table0.Columns.Add(m_Createtime, typeof(DateTime));
                table0.Columns.Add(m_ConditionDes, typeof(string));
            
                table0.Columns.Add(m_abolished, typeof(Int32));

                // The voucher-giving columns are IsPrstVouch (byte), VouchBatchId (string), and
                // SendAmt and VouchParValue (both decimal).
                table0.Columns.Add(IsPrstVouch, typeof(byte));
                table0.Columns.Add(VouchBatchId, typeof(string));
                table0.Columns.Add(SendAmt, typeof(decimal));
                table0.Columns.Add(VouchParValue, typeof(decimal));

                #region
                table0.Columns.Add(TypeNew, typeof(int));
                table0.Columns.Add(ExeTypeNew, typeof(int));
                table0.Columns.Add(MonthDay, typeof(string));
                table0.Columns.Add(Weeks, typeof(string));
                // KouMaxAmt is a Double, unlike the other amounts here, which are decimal.
                table0.Columns.Add(KouMaxAmt, typeof(Double));
                table0.Columns.Add(IsOneVouch, typeof(int));
                #endregion 

                // Adding the tables to the related collections
                this.Tables.Add(table0);
        }
	}
}
