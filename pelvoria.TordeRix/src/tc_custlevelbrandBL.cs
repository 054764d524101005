using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// Summary description for tc_custlevelbrand.
	/// </summary>
	public class tc_custlevelbrandBL
	{
		public tc_custlevelbrandBL()
		{
		
		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public tc_custlevelbrandData GetDataAll()
		{
			// Each call creates its own tc_custlevelbrandDA and disposes it through using, even if
			// the DA throws.
			using (tc_custlevelbrandDA accessD = new tc_custlevelbrandDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根据指定会员卡类型取得资料
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public tc_custlevelbrandData GetDataByType(int type)
		{
			// type is passed as given, with no range check in this layer.
			using (tc_custlevelbrandDA accessD = new tc_custlevelbrandDA())
			{
				return accessD.GetDataByType(type);
			}
		}

		/// <summary>
		/// 根据指定会员卡类型的动力值取得资料
		/// </summary>
		/// <param name="type"></param>
		/// <param name="brand"></param>
		/// <returns></returns>
		public tc_custlevelbrandData GetDataByTypeBrand(int type, string brand)
		{
			// type and brand both go to the DA unchanged, and a null brand is not rejected here.
			using (tc_custlevelbrandDA accessD = new tc_custlevelbrandDA())
			{
				return accessD.GetDataByTypeBrand(type, brand);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Writes use the DA constructor with false, while reads use the parameterless one.
			using (tc_custlevelbrandDA accessD = new tc_custlevelbrandDA(false))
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
			using (tc_custlevelbrandDA accessD = new tc_custlevelbrandDA(false))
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
			using (tc_custlevelbrandDA accessD = new tc_custlevelbrandDA(false))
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
			using (tc_custlevelbrandDA accessD = new tc_custlevelbrandDA(false))
			{
				return accessD.DeleteAll();
			}
		}
		#endregion
	}
}
