using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 系统参数 tc_tsysparm 的摘要描述。
	/// </summary>
	public class tc_tsysparmBL
	{
		public tc_tsysparmBL()
		{
	
		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public tc_tsysparmData GetDataAll()
		{
			// Each call opens its own tc_tsysparmDA and disposes it through using.
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 根據 parmid 取得資料
		/// </summary>
		/// <param name="parmid">编号</param>
		/// <returns></returns>
		public tc_tsysparmData GetDataByParmid(string parmid)
		{
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
			{
				return accessD.GetDataByParmid(parmid);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// Unlike most BL classes in this layer, writes here also use the parameterless DA
			// constructor, not the false overload.
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
			{
				return accessD.InsertRow(row);
			}
		}

		/// <summary>
		/// 使用 DataSet 数据执行
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public bool InsertDataByDataSet(DataSet data)
		{
			// The DataSet goes to the DA as given, with no null or table check in this layer.
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
			{
				return accessD.InsertDataByDataSet(data);
			}
		}

		/// <summary>
		/// 使用 DataRow 修改資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool UpdateRow(DataRow row)
		{
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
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
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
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
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
			{
				return accessD.DeleteAll();
			}
		}

		
		/// <summary>
		///  DataSet 数据删除
		/// </summary>
		/// <returns></returns>
		public bool DelelteDataByDataSet(DataSet data)
		{
			// The BL name mirrors the DA member DelelteDataByDataSet, spelling included.
			using (tc_tsysparmDA accessD = new tc_tsysparmDA())
			{
				return accessD.DelelteDataByDataSet(data);
			}
		}
		#endregion
	}
}
