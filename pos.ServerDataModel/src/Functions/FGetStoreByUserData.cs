/*
 * Builds an empty DataSet holding one table, named by mTableGetStoreByUser, with two string
 * columns that identify a store and nine single-byte columns. The public constants give callers
 * the table and column names for indexing rows, so they don't have to repeat string literals.
 */
using System;
using System.Data;

namespace pos.ServerDataModel.Functions {
	public class FGetStoreByUserData : DataSet{

        /// <summary>
        /// This value is the key callers pass to Tables[...]; the constructor creates the table
        /// under exactly this name.
        /// </summary>
        public const String mTableGetStoreByUser = "FGetStoreByUser";
		public const String m_Store = "Store";

        public const string m_StoreName = "StoreName";
		public const string m_Self = "Self";
		public const string m_Up = "Up";

        public const string m_Down = "Down";
		public const string m_CanVisit = "CanVisit";
		public const string m_CanEdit = "CanEdit";

        public const string m_Orig = "Orig";
		public const string m_Dest = "Dest";
		public const string m_Filiale = "Filiale";

        public const string m_Egality = "Egality";

		public FGetStoreByUserData() : base() {

			DataSetName = "FGetStoreByUserData";
            
            DataTable FGetStoreByUserTable = new DataTable(mTableGetStoreByUser);
            FGetStoreByUserTable.Columns.Add(m_Store, typeof(String));
			FGetStoreByUserTable.Columns.Add(m_StoreName, typeof(String));
			// Every column from Self through Egality is typed byte, so each cell holds 0–255 or
			// DBNull, and a value outside that range can't be stored.
			FGetStoreByUserTable.Columns.Add(m_Self, typeof(byte));

            FGetStoreByUserTable.Columns.Add(m_Up, typeof(byte));
            FGetStoreByUserTable.Columns.Add(m_Down, typeof(byte));
            FGetStoreByUserTable.Columns.Add(m_CanVisit, typeof(byte));

            FGetStoreByUserTable.Columns.Add(m_CanEdit, typeof(byte));
            FGetStoreByUserTable.Columns.Add(m_Orig, typeof(byte));
            FGetStoreByUserTable.Columns.Add(m_Dest, typeof(byte));

            FGetStoreByUserTable.Columns.Add(m_Filiale, typeof(byte));
            FGetStoreByUserTable.Columns.Add(m_Egality, typeof(byte));

			this.Tables.Add(FGetStoreByUserTable);
		}
	}
}
