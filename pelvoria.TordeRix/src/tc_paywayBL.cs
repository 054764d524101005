using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 支付方式 tc_payway 的摘要描述。
	/// </summary>
	public class tc_paywayBL
	{
		public tc_paywayBL()
		{
		
		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public tc_paywayData GetDataAll()
		{
			// Each call creates its own tc_paywayDA and disposes it through using.
			using (tc_paywayDA accessD = new tc_paywayDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 付款方式集合
		/// </summary>
		/// <returns></returns>
		public tc_paywayData GetDataFull()
		{
			// This uses the DA member GetDataFull, which is distinct from GetDataAll above.
			using (tc_paywayDA accessD = new tc_paywayDA())
			{
				return accessD.GetDataFull();
			}
		}


		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Writes pass false to the DA constructor, while reads use the parameterless one.
			using (tc_paywayDA accessD = new tc_paywayDA(false))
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
			using (tc_paywayDA accessD = new tc_paywayDA(false))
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
			// The row goes to the DA as given, with no null check in this layer.
			using (tc_paywayDA accessD = new tc_paywayDA(false))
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
			using (tc_paywayDA accessD = new tc_paywayDA(false))
			{
				return accessD.DeleteAll();
			}
		}

		#endregion
	}
}
