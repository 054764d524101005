/*
 * Builds an empty DataSet with one table named by mTableVDefPandType that pairs an Int32 PandType
 * with its String PandTypeName.
 */
using System;
using System.Data;

namespace pos.ServerDataModel.Views {
	/// <summary>
	/// VDefPandTypeData 的摘要描述。
	/// </summary>
	public class VDefPandTypeData : DataSet{
        public const String mTableVDefPandType = "VDefPandType";
		
		public const string m_PandType = "PandType";
		public const string m_PandTypeName = "PandTypeName";

		public VDefPandTypeData() : base() {

			DataSetName = "VDefPandTypeData";

            DataTable dtTableVDefPandType = new DataTable(mTableVDefPandType);
            // PandType is Int32 here but Int16 in TBusPandData, so convert before comparing boxed
            // values from the two tables.
            dtTableVDefPandType.Columns.Add(m_PandType, typeof(Int32));
            dtTableVDefPandType.Columns.Add(m_PandTypeName, typeof(String));
			this.Tables.Add(dtTableVDefPandType);
		}
	}
}
