using System.Data;
using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	/// 单据营业员对应业务对象 TBusRetailDtUserBL 的摘要描述。
	/// </summary>
	public class TBusRetailDtUserBL
	{
		public TBusRetailDtUserBL()
		{
			
		}

		#region 基本 method.

		/// <summary>
		/// 取得所有資料
		/// </summary>
		/// <returns></returns>
		public TBusRetailDtUserData GetDataAll()
		{
			// Each call creates its own TBusRetailDtUserDA and disposes it through using.
			using (TBusRetailDtUserDA accessD = new TBusRetailDtUserDA())
			{
				return accessD.GetDataAll();
			}
		}

		/// <summary>
		/// 查询营业员信息
		/// </summary>
		/// <param name="masterID">单据明细ID</param>
		/// <returns></returns>
		public TBusRetailDtUserData GetDataByMasterID(string masterID)
		{
			using (TBusRetailDtUserDA accessD = new TBusRetailDtUserDA())
			{
				return accessD.GetDataByMasterID(masterID);
			}
		}

		/// <summary>
		/// 取得营业员姓名信息
		/// </summary>
		/// <param name="masterID"></param>
		/// <returns></returns>
		public TBusRetailDtUserData GetDataNameByMasterID(string masterID)
		{
			// This uses a separate DA query from GetDataByMasterID, and masterID is passed
			// unchanged to both.
			using (TBusRetailDtUserDA accessD = new TBusRetailDtUserDA())
			{
				return accessD.GetDataNameByMasterID(masterID);
			}
		}

		/// <summary>
		/// 使用 DataRow 新增資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool InsertRow(DataRow row)
		{
			// A null row returns false before any DA exists.
			if (row == null)
				return false;

			using (TBusRetailDtUserDA accessD = new TBusRetailDtUserDA(false))
			{
				// This is the only InsertRow in this layer that passes a second argument, true, to
				// the DA.
				return accessD.InsertRow(row, true);
			}		
		}

		/// <summary>
		/// 使用 DataRow 刪除資料
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns></returns>
		public bool DeleteRow(DataRow row)
		{
			using (TBusRetailDtUserDA accessD = new TBusRetailDtUserDA(false))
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
			using (TBusRetailDtUserDA accessD = new TBusRetailDtUserDA(false))
			{
				return accessD.DeleteAll();
			}
		}
		#endregion
	}
}
