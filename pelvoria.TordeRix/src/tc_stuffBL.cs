using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 营运员附件数据 tc_stuffBL 的摘要描述。
	/// </summary>
	public class tc_stuffBL
	{
		public tc_stuffBL()
		{

		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public tc_stuffData GetDataAll()
		{
			// Each call creates its own tc_stuffDA and disposes it through using.
			using (tc_stuffDA accessD = new tc_stuffDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Single-row writes pass false to the DA constructor, while the DataSet methods use
			// the parameterless one.
			using (tc_stuffDA accessD = new tc_stuffDA(false))
			{
				return accessD.InsertRow(row);
			}
		}

		/// <summary>
		/// 使用 DataRow 修改資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool UpdateRow(DataRow row)
		{
			using (tc_stuffDA accessD = new tc_stuffDA(false))
			{
				return accessD.UpdateRow(row);
			}
		}

		/// <summary>
		/// 使用 DataRow 刪除資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool DeleteRow(DataRow row)
		{
			using (tc_stuffDA accessD = new tc_stuffDA(false))
			{
				return accessD.DeleteRow(row);
			}
		}

		/// <summary>
		/// 刪除所有資料
		/// </summary>
		/// <returns></returns>
		public bool DeleteAll()
		{
			using (tc_stuffDA accessD = new tc_stuffDA(false))
			{
				return accessD.DeleteAll();
			}
		}

		/// <summary>
		/// 使用 DataSet 新增資料
		/// </summary>
		/// <param name="data">DataSet</param>
		/// <returns></returns>
		public bool InsertDataByDataSet(DataSet data)
		{
			// Returns false without opening a DA when the DataSet is null or has no "tc_stuff"
			// table. An empty table still reaches the DA.
			if (data == null || data.Tables["tc_stuff"] == null) return false;

			using (tc_stuffDA accessD = new tc_stuffDA())
			{
				return accessD.InsertDataByDataSet(data);
			}
		}

		/// <summary>
		/// 使用 DataSet 刪除資料
		/// </summary>
		/// <param name="data">DataSet</param>
		/// <returns></returns>
		public bool DeleteDataByDataSet(DataSet data)
		{
			// Same guard as InsertDataByDataSet, so false may mean nothing was sent.
			if (data == null || data.Tables["tc_stuff"] == null) return false;

			using (tc_stuffDA accessD = new tc_stuffDA())
			{
				return accessD.DeleteDataByDataSet(data);
			}
		}

		#endregion
	}
}
