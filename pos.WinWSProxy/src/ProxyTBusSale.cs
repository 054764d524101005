/*
 * Forwards allocation-bill calls to OnLineSOS/TBusSalePWS.asmx, which sits one folder below
 * _ServerPath, unlike the root-level services. Each method is one blocking SOAP call through the
 * single client set up in the constructor. No state is kept between calls, so charging or
 * accepting a bill depends only on the ids passed in.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 配货单 (OnLineSOS/TBusSalePWS.asmx)
    /// </summary>
    public class ProxyTBusSale : _WSProxyBase
    {
        private pos.WinWSProxy.TBusSaleWS.TBusSalePWSWse obj = new pos.WinWSProxy.TBusSaleWS.TBusSalePWSWse();

        public ProxyTBusSale()
        {
            obj.Url = _ServerPath + "OnLineSOS/TBusSalePWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataBySql(string sqltext)
        {
            // sqltext is sent exactly as given, and this wrapper neither inspects nor alters it.
            return obj.GetDataBySql(sqltext);
        }

        public DataSet GetDataDtByBillId(string billid)
        {
            return obj.GetDataDtByBillId(billid);
        }

        //保存配货单(表头的入库日期, 明细的出库、入库数量)
        public bool SaveData(DataSet maindata, DataSet tmpdata)
        {
            return obj.SaveData(maindata, tmpdata);
        }

        //发货记账
        public bool ChargeSaleBill(string masterId, string chargerId)
        {
            return obj.ChargeSaleBill(masterId, chargerId);
        }

        //收货验收
        public bool AcceptBill(string masterId, string accepterId)
        {
            return obj.AcceptBill(masterId, accepterId);
        }
    }
}
