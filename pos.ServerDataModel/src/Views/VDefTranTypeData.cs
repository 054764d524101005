/*
 * Defines two single-table DataSets of the same shape: VDefTranTypeData with TranType,
 * TranTypeName and IsSystem, and VDefAdjTypeData with AdjType, AdjTypeName and IsSystem. In both,
 * the code columns and IsSystem are Int32 and the name columns are String.
 */
using System;
using System.Data;


namespace pos.ServerDataModel.Views {
	public class VDefTranTypeData : DataSet{

        /// <summary>
        /// Unlike in the other classes, the table-name constant here is called _TableName; its
        /// value is the key for Tables[...].
        /// </summary>
        public const String _TableName = "VDefTranType";
		public const String m_TranType = "TranType";
		public const String m_TranTypeName = "TranTypeName";
		public const string m_IsSystem = "IsSystem";

		public VDefTranTypeData() : base() {

			DataSetName = "VDefTranTypeData";
            
			DataTable dtTableVDefTranType = new DataTable(_TableName);
            dtTableVDefTranType.Columns.Add(m_TranType,			typeof(Int32));
            dtTableVDefTranType.Columns.Add(m_TranTypeName,      typeof(String));
			dtTableVDefTranType.Columns.Add(m_IsSystem,			typeof(Int32));

			this.Tables.Add(dtTableVDefTranType);
		}
	}
    /// <summary>
    /// This class is built the same way as VDefTranTypeData, with its own table-name constant,
    /// mViewAdjType.
    /// </summary>
    public class VDefAdjTypeData : DataSet {

        public const String mViewAdjType = "VDefAdjType";
        public const String m_AdjType = "AdjType";
        public const String m_AdjTypeName = "AdjTypeName";
        public const String m_IsSystem = "IsSystem";

        public VDefAdjTypeData() : base() {
            DataSetName = "VDefAdjTypeData";

            DataTable dtTableVAdjCode = new DataTable(mViewAdjType);
            dtTableVAdjCode.Columns.Add(m_AdjType, typeof(Int32));
            dtTableVAdjCode.Columns.Add(m_AdjTypeName, typeof(String));
            dtTableVAdjCode.Columns.Add(m_IsSystem, typeof(Int32));

            this.Tables.Add(dtTableVAdjCode);
        }
    }
}
