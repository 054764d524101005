/*
 * Business-layer entry points for voucher lookups and checks: issue and use status, zero-value
 * use, the highest serial for a prefix, and data by number, batch or master ID. Every method opens
 * a fresh TBusVouchersUseDA, forwards its arguments unchanged and returns the result as is. Each
 * data-access object is disposed when its method returns. All methods are static except
 * GetDataByMasterID, which needs an instance.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    public class TBusVouchersUseBL
    {
        public TBusVouchersUseBL()
        {
        }

        //获取代金券信息
        public static TDefVouchersData GetVouchersInfo(string storeID, string batchID, decimal value)
        {
            // The using block disposes the data-access object even when the query throws, so no
            // connection state carries over between calls.
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.GetVouchersInfo(storeID,batchID,value);
        }

        //获取使用情况
        public static string GetVouchersUseInfo(string batchID, string prefix)
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.GetVouchersUseInfo(batchID,prefix);
        }

        //代金券是否已使用
        public static bool IsUsed(string vouchNo)
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.IsUsed(vouchNo);
        }

        //代金券是否0元使用
        public static bool IsUseZero(string vouchNo)
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.IsUseZero(vouchNo);
        }

        //代金券是否已发行
        public static bool IsSend(string vouchNo)
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.IsSend(vouchNo);
        }

        //获取信息
        public static TDefVouchersData GetDataByNO(string vouchNO) 
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.GetDataByNO(vouchNO);
        }

        //获取最大流水号
        public static string GetMaxVouch(string prefix)
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.GetMaxVouch(prefix);
        }

        //根据批次获取信息
        public static TDefVouchersData GetDataByBatch(string vouchNO)
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.GetDataByBatch(vouchNO);
        }

        public static string GetTypeByNO(string vouchNO)
        {
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.GetTypeByNO(vouchNO);
        }

        /// <summary>
        /// 根据MasterID得到代金券数据
        /// </summary>
        /// <param name="masterID"></param>
        /// <returns></returns>
        public TBusVouchersUseData GetDataByMasterID(string masterID)
        {
            // This is the only instance method here, so callers must construct a TBusVouchersUseBL
            // to reach it.
            using (TBusVouchersUseDA xDA = new TBusVouchersUseDA())
                return xDA.GetDataByMasterID(masterID);
        }

    }
}
