namespace pos.ClientDataModel {
	using System;
	using System.Data;

	/// <summary>
	///Represents a strong type subset of the <see cref="DataSet"/>.
	///</summary>
	public class TDefVouchersData : DataSet {
		#region Table and column name constants

		///<summary>
		///Holds the schema for table <see cref = "TDefVouchers"  />.
		///</summary>
		public const String TableName = "TDefVouchers"; 
		///<summary>
		///Holds the schema for field <see cref="BatchID"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string BatchID = "BatchID";
		///<summary>
		///Holds the schema for field <see cref="Prefix"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Prefix = "Prefix";
		///<summary>
		///Holds the schema for field <see cref="FlowLen"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string FlowLen = "FlowLen";
		///<summary>
		///Holds the schema for field <see cref="StartNo"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string StartNo = "StartNo";
		///<summary>
		///Holds the schema for field <see cref="EndNo"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string EndNo = "EndNo";
		///<summary>
		///Holds the schema for field <see cref="VouchName"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string VouchName = "VouchName";
		///<summary>
		///Holds the schema for field <see cref="VouchType"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string VouchType = "VouchType";
		///<summary>
		///Holds the schema for field <see cref="StartDate"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string StartDate = "StartDate";
		///<summary>
		///Holds the schema for field <see cref="EndDate"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string EndDate = "EndDate";
		///<summary>
		///Holds the schema for field <see cref="ParValue"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string ParValue = "ParValue";
		///<summary>
		///Holds the schema for field <see cref="Store"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Store = "Store";
		///<summary>
		///Holds the schema for field <see cref="IsLimit"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string IsLimit = "IsLimit";
		///<summary>
		///Holds the schema for field <see cref="Status"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Status = "Status";
		///<summary>
		///Holds the schema for field <see cref="Remark"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Remark = "Remark";
		///<summary>
		///Holds the schema for field <see cref="Creator"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Creator = "Creator";
		///<summary>
		///Holds the schema for field <see cref="CreateDate"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string CreateDate = "CreateDate";
		///<summary>
		///Holds the schema for field <see cref="Enabler"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Enabler = "Enabler";
		///<summary>
		///Holds the schema for field <see cref="EnableDate"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string EnableDate = "EnableDate";
		///<summary>
		///Holds the schema for field <see cref="LimitType"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string LimitType = "LimitType";
		///<summary>
		///Holds the schema for field <see cref="AmtLimit"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string AmtLimit = "AmtLimit";
		///<summary>
		///Holds the schema for field <see cref="Discount"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Discount = "Discount";
		///<summary>
		///Holds the schema for field <see cref="Ext1"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Ext1 = "Ext1";
		///<summary>
		///Holds the schema for field <see cref="Ext2"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Ext2 = "Ext2";
		///<summary>
		///Holds the schema for field <see cref="Ext3"/> of table <see cref = "TDefVouchers"  />.
		///</summary>
		public const string Ext3 = "Ext3";
		#endregion


		/// <summary>
		/// Initializes an instance of the <see cref="TDefVouchersData"/> class.
		/// </summary>
		public TDefVouchersData() {
			// Initialization of DataSetName
			this.DataSetName = "TDefVouchersData";
			
				// If a table has no name, typed set will give it its name.
				// That's why this code also supports naming for DataTables.
				DataTable table0 = new DataTable(TableName);      
			
				// Initialization of the columns
				table0.Columns.Add(BatchID, typeof(string));
				// FlowLen is an int, StartNo and EndNo are strings, so the number range is held as
				// text, not as numbers.
				table0.Columns.Add(Prefix, typeof(string));
				table0.Columns.Add(FlowLen, typeof(int));
				table0.Columns.Add(StartNo, typeof(string));
				table0.Columns.Add(EndNo, typeof(string));
				table0.Columns.Add(VouchName, typeof(string));
				// VouchType, IsLimit and Status are byte columns, so each takes only values from 0
				// to 255.
				table0.Columns.Add(VouchType, typeof(byte));
				// StartDate and EndDate are DateTime here, while the promotion table stores its
				// begin and end dates as text.
				table0.Columns.Add(StartDate, typeof(DateTime));
				table0.Columns.Add(EndDate, typeof(DateTime));
				// ParValue, AmtLimit and Discount are decimal, which keeps money amounts free of
				// float rounding.
				table0.Columns.Add(ParValue, typeof(decimal));
				table0.Columns.Add(Store, typeof(string));
				table0.Columns.Add(IsLimit, typeof(byte));
				table0.Columns.Add(Status, typeof(byte));
				table0.Columns.Add(Remark, typeof(string));
				table0.Columns.Add(Creator, typeof(string));
				table0.Columns.Add(CreateDate, typeof(DateTime));
				table0.Columns.Add(Enabler, typeof(string));
				table0.Columns.Add(EnableDate, typeof(DateTime));
				// LimitType is an int while IsLimit is a byte, so the two need different casts
				// when read.
				table0.Columns.Add(LimitType, typeof(int));
				table0.Columns.Add(AmtLimit, typeof(decimal));
				table0.Columns.Add(Discount, typeof(decimal));
				table0.Columns.Add(Ext1, typeof(string));
				table0.Columns.Add(Ext2, typeof(string));
				table0.Columns.Add(Ext3, typeof(string));
			
				// Adding the tables to the related collections
                this.Tables.Add(table0);
            

		}
	}

}
