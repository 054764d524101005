using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 零售明细单 Class。
	/// </summary>
	public class td_saled_dtBL
	{
		public td_saled_dtBL()
		{

		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public td_saled_dtData GetDataAll()
		{
			// Every method creates its own td_saled_dtDA per call and disposes it through using,
			// even when the DA throws.
			using (td_saled_dtDA accessD = new td_saled_dtDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根据流水号查询零售数据
		/// </summary>
		/// <param name="refno">流水号</param>
		/// <returns></returns>
		public td_saled_dtData GetRetailData(string refno)
		{
			// refno goes to the DA unchanged, with no null or empty check in this layer.
			using (td_saled_dtDA accessD = new td_saled_dtDA())
			{
				return accessD.GetRetailData(refno);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Write methods pass false to the DA constructor, while reads use the parameterless
			// one.
			using (td_saled_dtDA accessD = new td_saled_dtDA(false))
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
			using (td_saled_dtDA accessD = new td_saled_dtDA(false))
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
			using (td_saled_dtDA accessD = new td_saled_dtDA(false))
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
			using (td_saled_dtDA accessD = new td_saled_dtDA(false))
			{
				return accessD.DeleteAll();
			}
		}

		#endregion
	}
}
