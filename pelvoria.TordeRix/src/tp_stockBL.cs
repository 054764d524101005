using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 调拨单 tp_stock 的摘要描述。
	/// </summary>
	public class tp_stockBL
	{
		public tp_stockBL()
		{

		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public tp_stockData GetDataAll()
		{
			// Each call opens its own tp_stockDA and disposes it through using.
			using (tp_stockDA accessD = new tp_stockDA())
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
			// Writes pass false to the DA constructor, while GetDataAll uses the parameterless
			// one.
			using (tp_stockDA accessD = new tp_stockDA(false))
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
			using (tp_stockDA accessD = new tp_stockDA(false))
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
			// The row goes to the DA unchanged, with no null check here.
			using (tp_stockDA accessD = new tp_stockDA(false))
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
			using (tp_stockDA accessD = new tp_stockDA(false))
			{
				return accessD.DeleteAll();
			}
		}

		#endregion
	}
}
