using System.Data;
using System.Xml.Serialization;

namespace pos.ServerDataModel.QueryData
{
	/// <summary>
	///		Represents a strongly typed in-memory cache of data.
	/// </summary>
	public class MatrixQueryData : DataSet
	{
		#region 定义表格字段
		
		/// <summary>
		/// The name is declared but no table is created; the constructor leaves the set empty, so
		/// Tables[mTableMatrix] is null until a caller adds a table with that name.
		/// </summary>
		public const string mTableMatrix = "MatrixQueryTable";
		#endregion

		#region MatrixData
		/// <summary>
		/// Only names the set; the columns of the matrix table are built by whoever fills it.
		/// </summary>
		public MatrixQueryData()
		{
			this.DataSetName = "MatrixQueryData";
		}
		#endregion
	}
}
