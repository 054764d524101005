using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// tc_vip 的摘要描述。
	/// </summary>
	public class tc_vipBL
	{
		public tc_vipBL()
		{
		
		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public tc_vipData GetDataAll()
		{
			// Each call opens its own tc_vipDA and disposes it through using.
			using (tc_vipDA accessD = new tc_vipDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根据指定会员卡类型取得会员折扣
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public tc_vipData GetDataByType(int type)
		{
			// type goes to the DA unchanged.
			using (tc_vipDA accessD = new tc_vipDA())
			{
				return accessD.GetDataByType(type);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// A null row returns false before any DA is created.
			if (row == null)
				return false;

			
			using (tc_vipDA accessD = new tc_vipDA(false))
			{
				return accessD.InsertRow(row);
			}
		}

		/// <summary>
		/// 使用 DataRow 刪除資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool DeleteRow(DataRow row)
		{
			// Writes pass false to the DA constructor, while reads use the parameterless one.
			using (tc_vipDA accessD = new tc_vipDA(false))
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
			using (tc_vipDA accessD = new tc_vipDA(false))
			{
				return accessD.DeleteAll();
			}
		}
		#endregion
	}
}
