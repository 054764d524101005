/*
 * Builds a DataSet with one table of return types, each row holding an integer RetType code, a
 * RetTypeName string and an integer IsSystem column.
 */
namespace pos.ServerDataModel
{
	using System;
	using System.Data;

	public class VDefSaleRetTypeData : System.Data.DataSet
	{
		#region
		public const string mTableVDefSaleRetType = "VDefSaleRetType";
		
		public const string m_RetType	= "RetType";
		public const string m_RetTypeName	= "RetTypeName";
		public const string m_IsSystem	= "IsSystem";
		#endregion

		public VDefSaleRetTypeData()
		{
			this.DataSetName = "VDefSaleRetTypeData";

			DataTable table			= new DataTable(mTableVDefSaleRetType);
			table.Columns.Add(m_RetType	,	typeof(System.Int32));
			table.Columns.Add(m_RetTypeName,		typeof(System.String));
			// IsSystem is stored as Int32 rather than Boolean, so code reading it must compare it
			// as a number.
			table.Columns.Add(m_IsSystem,		typeof(System.Int32));
			this.Tables.Add(table);
		}
	 
	}
}
