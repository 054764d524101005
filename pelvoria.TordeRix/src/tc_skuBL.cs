using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	public class tc_skuBL
	{
		public tc_skuBL()
		{
		
		}

		#region 基本 method.

		/// <summary>
		///取得所有資料
		/// </summary>
		/// <returns></returns>
		public tc_skuData GetDataAll()
		{
			// Each call opens its own tc_skuDA, disposed through using.
			using (tc_skuDA accessD = new tc_skuDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根據 tc_sku 取得資料
		/// </summary>
		/// <param name="sku">编码</param>
		/// <returns></returns>
		public tc_skuData GetDataBySku(string sku)
		{
			using (tc_skuDA accessD = new tc_skuDA())
			{
				return accessD.GetDataBySku(sku);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// InsertRow, UpdateRow and DeleteRow reject a null row with false before any DA
			// exists.
			if (row == null)
				return false;

			using (tc_skuDA accessD = new tc_skuDA(false))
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
			if (row == null)
				return false;

			using (tc_skuDA accessD = new tc_skuDA(false))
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
			if (row == null)
				return false;

			using (tc_skuDA accessD = new tc_skuDA(false))
			{
				return accessD.DeleteRow(row);
			}
		}


		/// <summary>
		/// 检查存在指定编码
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public bool CheckExist(DataRow row)
		{
			// Both CheckExist overloads use the false DA constructor, like the writes.
			using (tc_skuDA accessD = new tc_skuDA(false))
			{
				return accessD.CheckExist(row);
			}
		}

		/// <summary>
		/// 检查指定编码是否存在
		/// </summary>
		/// <param name="mysku"></param>
		/// <returns></returns>
		public bool CheckExist(string mysku)
		{
			using (tc_skuDA accessD = new tc_skuDA(false))
			{
				return accessD.CheckExist(mysku);
			}
		}

		/// <summary>
		/// 检查选择的条件是否存在
		/// </summary>
		/// <param name="cmdText"></param>
		/// <returns></returns>
		public bool CheckSkuCondition(string cmdText)
		{
			// Empty text returns false without a database call. A null cmdText throws
			// NullReferenceException at Length, before any DA is created.
			if (cmdText.Length == 0) return false;
			using (tc_skuDA accessD = new tc_skuDA(false))
			{
				return accessD.CheckSkuCondition(cmdText);
			}
		}

		/// <summary>
		/// 刪除所有資料
		/// </summary>
		/// <returns></returns>
		public bool DeleteAll()
		{
			using (tc_skuDA accessD = new tc_skuDA(false))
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
			// A null DataSet, or one lacking a "tc_sku" table, returns false before any DA is
			// created.
			if (data == null || data.Tables["tc_sku"] == null) return false;

			using (tc_skuDA accessD = new tc_skuDA())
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
			// Same guard as the insert, so an empty table still goes through.
			if (data == null || data.Tables["tc_sku"] == null) return false;

			using (tc_skuDA accessD = new tc_skuDA())
			{
				return accessD.DeleteDataByDataSet(data);
			}
		}
		#endregion
	}
}
