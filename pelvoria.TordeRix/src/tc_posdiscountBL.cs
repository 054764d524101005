using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 折扣保存 tc_posdiscount 的摘要描述。
	/// </summary>
	public class tc_posdiscountBL
	{
		public tc_posdiscountBL()
		{
			
		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public tc_posdiscountData GetDataAll()
		{
			// Each call creates its own tc_posdiscountDA and disposes it through using.
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根据指定门店取得资料
		/// </summary>
		/// <param name="store">门店编码</param>
		/// <returns></returns>
		public tc_posdiscountData GetDataByStore(string store)
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				return accessD.GetDataByStore(store);
			}
		}

		/// <summary>
		/// 根据指定的折扣类型取得数据
		/// </summary>
		/// <param name="itype">折扣类型</param>
		/// <returns></returns>
		public tc_posdiscountData GetDataByType(int itype)
		{
			// itype is passed through. GetDataSinglePolicy, GetDataMultiPolicy and
			// GetDataTotalPolicy are fixed calls with 1, 2 and 3.
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				return accessD.GetDataByType(itype);
			}
		}

		/// <summary>
		/// 根据指定的门店和折扣类型取得资料
		/// </summary>
		/// <param name="store">门店编码</param>
		/// <param name="itype">折扣类型</param>
		/// <returns></returns>
		public tc_posdiscountData GetDataByStoreType(string store, int itype)
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				return accessD.GetDataByStoreType(store, itype);
			}
		}	
		/// <summary>
		/// 取得单品折扣
		/// </summary>
		/// <returns></returns>
		public tc_posdiscountData GetDataSinglePolicy()
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				// This is the same query as GetDataByType(1). The store overload below uses the
				// same code, so changing one means changing its pair.
				return accessD.GetDataByType(1);
			}
		}
		/// <summary>
		/// 取得组合折扣
		/// </summary>
		/// <returns></returns>
		public tc_posdiscountData GetDataMultiPolicy()
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				// Code 2, matching GetDataMultiPolicy(store).
				return accessD.GetDataByType(2);
			}
		}
		/// <summary>
		/// 取得整单折扣
		/// </summary>
		/// <returns></returns>
		public tc_posdiscountData GetDataTotalPolicy()
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				// Code 3, matching GetDataTotalPolicy(store).
				return accessD.GetDataByType(3);
			}
		}

		/// <summary>
		/// 根据门店编码，获取单品折扣
		/// </summary>
		/// <param name="store"></param>
		/// <returns></returns>
		public tc_posdiscountData GetDataSinglePolicy(string store)
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				// This is the same as GetDataByStoreType(store, 1). The code must stay equal to
				// the one in the parameterless overload.
				return accessD.GetDataByStoreType(store,1);
			}
		}
		/// <summary>
		/// 根据门店编码，获取组合折扣
		/// </summary>
		/// <param name="store"></param>
		/// <returns></returns>
		public tc_posdiscountData GetDataMultiPolicy(string store)
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				// Code 2, as in the parameterless overload.
				return accessD.GetDataByStoreType(store,2);
			}
		}

		/// <summary>
		/// 根据门店编码，获取整单折扣
		/// </summary>
		/// <param name="store"></param>
		/// <returns></returns>
		public tc_posdiscountData GetDataTotalPolicy(string store)
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				// Code 3, as in the parameterless overload.
				return accessD.GetDataByStoreType(store, 3);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Writes pass false to the DA constructor, while reads and the DataSet methods use the
			// parameterless one.
			using (tc_posdiscountDA accessD = new tc_posdiscountDA(false))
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
			using (tc_posdiscountDA accessD = new tc_posdiscountDA(false))
			{
				return accessD.DeleteRow(row);
			}
		}

		/// <summary>
		/// 使用 DataRow 修改資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool UpdateRow(DataRow row)
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA(false))
			{
				return accessD.UpdateRow(row);
			}
		}

		/// <summary>
		/// 刪除所有資料
		/// </summary>
		/// <returns></returns>
		public bool DeleteAll()
		{
			using (tc_posdiscountDA accessD = new tc_posdiscountDA(false))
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
			// Returns false before any DA is created when the DataSet is null or has no
			// "tc_posdiscount" table. An empty table still passes.
			if (data == null || data.Tables["tc_posdiscount"] == null) return false;

			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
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
			// Same guard as the insert.
			if (data == null || data.Tables["tc_posdiscount"] == null) return false;

			using (tc_posdiscountDA accessD = new tc_posdiscountDA())
			{
				return accessD.DeleteDataByDataSet(data);
			}
		}
		#endregion
	}
}
