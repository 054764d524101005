/*
 * Sends member-management calls to TDefVipManagerPWS.asmx through one WSE client that is created
 * with the instance and configured in the constructor. Reads return a string or DataSets from the
 * server. SaveData sends member details and member accounts together and reports success as a
 * bool.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 会员管理 (TDefVipManagerPWS.asmx)
    /// </summary>
    public class ProxyTDefVipManager : _WSProxyBase
    {
        private pos.WinWSProxy.TDefVipManagerWS.TDefVipManagerPWSWse obj = new pos.WinWSProxy.TDefVipManagerWS.TDefVipManagerPWSWse();

        public ProxyTDefVipManager()
        {
            obj.Url = _ServerPath + "TDefVipManagerPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        //取门店最大会员编号
        public string GetStoreMaxVipNo(string store)
        {
            // The number comes back as a string, so any arithmetic for the next member number is
            // left to the caller.
            return obj.GetStoreMaxVipNo(store);
        }

        //全部会员类型
        public DataSet GetAllVipType()
        {
            return obj.GetAllVipType();
        }

        //增量会员类型
        public DataSet GetTDefVipTypeIncre(string store)
        {
            return obj.GetTDefVipTypeIncre(store);
        }

        //保存会员资料(TDefVip)与会员账户(TAccVip)
        public bool SaveData(DataSet defdata, DataSet accdata)
        {
            return obj.SaveData(defdata, accdata);
        }
    }
}
