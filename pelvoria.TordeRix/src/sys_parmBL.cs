using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 系统档 sys_parm 的摘要描述。
	/// </summary>
	public class sys_parmBL
	{
		public sys_parmBL()
		{

		}


		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public sys_parmData GetDataAll()
		{
			// Each call opens its own sys_parmDA and disposes it through using.
			using (sys_parmDA accessD = new sys_parmDA())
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
			using (sys_parmDA accessD = new sys_parmDA(false))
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
			using (sys_parmDA accessD = new sys_parmDA(false))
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
			// The row reaches the DA as given, with no null check here.
			using (sys_parmDA accessD = new sys_parmDA(false))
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
			using (sys_parmDA accessD = new sys_parmDA(false))
			{
				return accessD.DeleteAll();
			}
		}

		#endregion
	
	}
}
