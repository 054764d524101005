using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// sys_user 的摘要描述。
	/// </summary>
	public class sys_userBL
	{
		/// <summary>
		/// Each method opens its own sys_userDA, and the using block disposes it on return or
		/// exception, so no DA outlives a single call.
		/// </summary>
		public sys_userBL()
		{

		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public sys_userData GetDataAll()
		{
			using (sys_userDA accessD = new sys_userDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根據 UserId 取得資料
		/// </summary>
		/// <param name="userId">UserId</param>
		/// <returns></returns>
		public sys_userData GetDataByUserId(string userId)
		{
			using (sys_userDA accessD = new sys_userDA())
			{
				return accessD.GetDataByUserId(userId);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Single-row writes pass false to the DA constructor, while the DataSet methods below
			// use the parameterless one.
			using (sys_userDA accessD = new sys_userDA(false))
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
			using (sys_userDA accessD = new sys_userDA(false))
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
			using (sys_userDA accessD = new sys_userDA(false))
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
			using (sys_userDA accessD = new sys_userDA(false))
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
			// A null DataSet, or one with no "sys_user" table, returns false before any DA is
			// created. An empty table still passes this check.
			if (data == null || data.Tables["sys_user"] == null) return false;

			using (sys_userDA accessD = new sys_userDA())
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
			// Same guard as InsertDataByDataSet, so false here means nothing reached the DA.
			if (data == null || data.Tables["sys_user"] == null) return false;

			using (sys_userDA accessD = new sys_userDA())
			{
				return accessD.DeleteDataByDataSet(data);
			}
		}

		#endregion
	}
}
