using pelvoria.TorveNo;
using pelvoria.SynoVan;

namespace pelvoria.TordeRix
{
	/// <summary>
	///	抵用券 BL 的摘要描述。
	/// </summary>
	public class TBusVouchersUseBL
	{
		public TBusVouchersUseBL()
		{
		
		}

		/// <summary>
		/// 查询抵用券状况
		/// </summary>
		/// <param name="storeID"></param>
		/// <param name="batchID"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static TDefVouchersData GetVouchersInfo(string storeID, string batchID, decimal value)
		{
			// The static methods need no BL instance, but each still opens and disposes its own
			// TBusVouchersUseDA per call.
			using (TBusVouchersUseDA accessD = new TBusVouchersUseDA())
			{
				// storeID, batchID and value go to the DA unchanged, and value is not
				// range-checked here.
				return accessD.GetVouchersInfo(storeID, batchID, value);
			}
		}

		/// <summary>
		/// 基于批次，查询使用了几张抵用券
		/// </summary>
		/// <param name="batchID">批次号</param>
		/// <param name="prefix">抵用券前缀</param>
		/// <returns></returns>
		public static string GetVouchersUseInfo(string batchID, string prefix)
		{
			using (TBusVouchersUseDA accessD = new TBusVouchersUseDA())
			{
				return accessD.GetVouchersUseInfo(batchID, prefix);
			}
		}

		/// <summary>
		/// 判断抵用券是否被使用
		/// </summary>
		/// <param name="vouchNo">券号</param>
		/// <returns>true：已使用 false:未使用</returns>
		public static bool IsUsed(string vouchNo)
		{
			using (TBusVouchersUseDA accessD = new TBusVouchersUseDA())
			{
				return accessD.IsUsed(vouchNo);
			}
		}

		/// <summary>
		/// 通过抵用券号从抵用券定义表里得到抵用券信息
		/// </summary>
		/// <param name="vouchNO">券号</param>
		/// <returns></returns>
		public static TDefVouchersData GetDataByNO(string vouchNO)
		{
			using (TBusVouchersUseDA accessD = new TBusVouchersUseDA())
			{
				return accessD.GetDataByNO(vouchNO);
			}
		}

		/// <summary>
		/// 查询券的信息
		/// </summary>
		/// <param name="masterID">单据明细ID</param>
		/// <returns></returns>
		public TBusVouchersUseData GetDataByMasterID(string masterID)
		{
			// Unlike the other members, this is an instance method, so callers need a
			// TBusVouchersUseBL object.
			using (TBusVouchersUseDA accessD = new TBusVouchersUseDA())
			{
				return accessD.GetDataByMasterID(masterID);
			}
		}
	}
}
