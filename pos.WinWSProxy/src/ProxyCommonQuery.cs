/*
 * Wraps one generated query-service client so callers can fetch report and lookup results as
 * DataSets or strings without setting that client up themselves. The client is created together
 * with the proxy. The constructor points it at a path under the base class's _ServerPath and
 * attaches a ZipPolicyClient before any call can be made. Nearly every method passes its arguments
 * unchanged to the client method of the same name and returns whatever comes back. The last three
 * methods instead refuse empty inputs locally and return null without calling out.
 */
using System;

namespace pos.WinWSProxy
{
    public class ProxyCommonQuery:_WSProxyBase
    {
        /// <summary>
        /// Each proxy instance has one client, and every method below goes through it, so the URL,
        /// policy and timeout set on it apply to all calls made through this proxy.
        /// </summary>
        private pos.WinWSProxy.CommonQueryWS.CommonQueryPWSWse obj = new pos.WinWSProxy.CommonQueryWS.CommonQueryPWSWse();

        public ProxyCommonQuery()
        {
            // _ServerPath is joined to the relative path as-is, with no separator added. For
            // example, a base ending in "/" gives ".../QueryData/CommonQueryPWS.asmx".
            obj.Url = _ServerPath + "QueryData/CommonQueryPWS.asmx";
            // The policy is attached in the constructor, so it is already in place for the very
            // first request.
            obj.SetPolicy(new ZipPolicyClient());
        }

        /// <summary>
        /// Unlike ProxyTBusPand, this constructor sets no timeout, so the client's own default
        /// applies until this property is assigned. Reading the property returns the client's
        /// current value.
        /// </summary>
        public System.Int32 TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }
        
        public System.Data.DataSet GetDataByPRptPos009(System.String storeid)
        {
            return obj.GetDataByPRptPos009(storeid);
        }

        /// <summary>
        /// The dates and the other options travel as plain strings and are not parsed or validated
        /// here, so any format errors surface only in what the service returns.
        /// </summary>
        public System.Data.DataSet GetDataByPRptSale010(System.String datebegin, System.String dateend, System.String storeid, System.String place, System.String sort, System.String qtyamount)
        {
            return obj.GetDataByPRptSale010(datebegin, dateend, storeid, place, sort, qtyamount);
        }

        public System.Data.DataSet GetDataByPRptPos011(System.String datebegin, System.String dateend, System.String storeid)
        {
            return obj.GetDataByPRptPos011(datebegin, dateend, storeid);
        }

        public System.Data.DataSet GetDataByPRptPos012(System.String datebegin, System.String dateend, System.String storeid)
        {
            return obj.GetDataByPRptPos012(datebegin, dateend, storeid);
        }

        public System.Data.DataSet GetDataByRptStoc009(System.String likesku, System.String storeid)
        {
            return obj.GetDataByRptStoc009(likesku, storeid);
        }

        public System.Data.DataSet GetDataByRptStoc009New(System.String datebeg, System.String dateend, System.String likestyle, System.String likesku, System.String storeid)
        {
            return obj.GetDataByRptStoc009New(datebeg, dateend, likestyle, likesku, storeid);
        }

        public System.Data.DataSet GetDataRetialTotal(System.String datebeg, System.String dateend)
        {
            return obj.GetDataRetialTotal(datebeg, dateend);
        }

        public System.Data.DataSet GetDataRetialStoreTotal(System.String datebeg, System.String dateend, System.String storeid)
        {
            return obj.GetDataRetialStoreTotal(datebeg, dateend, storeid);
        }

        public System.Data.DataSet GetDataWareQuarterTotal(System.String date, System.String storeid)
        {
            return obj.GetDataWareQuarterTotal(date, storeid);
        }

        public System.Data.DataSet GetDataRetailQuarterTotalDt(System.String begintime, System.String endtime, System.String storeid, System.String billdate)
        {
            return obj.GetDataRetailQuarterTotalDt(begintime, endtime, storeid, billdate);
        }

        public System.Data.DataSet GetDataRetialTotalDt(System.String billdate, System.String storeid)
        {
            return obj.GetDataRetialTotalDt(billdate, storeid);
        }

        /// <summary>
        ///     获取门店进销存报表
        /// </summary>
        /// <param name="date">月</param>
        /// <param name="storeid">仓库ID</param>
        public System.Data.DataSet GetDataByPRptPos010(System.String date, System.String storeid)
        {
            return obj.GetDataByPRptPos010(date, storeid);
        }
        /// <summary>
        /// 获取门店销后库存报表信息
        /// </summary>
        public System.Data.DataSet GetDataPPOSStock_Detail(System.String storeid)
        {
            return obj.GetDataPPOSStock_Detail(storeid);
        }
        /// <summary>
        /// 取得服务器时间
        /// </summary>
        public System.String GetServerDateString()
        {
            // The server's date comes back as a raw string, and this method does not parse it.
            return obj.GetServerDateString();
        }


        /// <summary>
        /// 获取参数定义-进销存移动月（单月or当月）
        /// </summary>
        public System.String GetDataSysParm1801()
        {
            return obj.GetDataSysParm1801() ;
        }

        /// <summary>
        /// 调货分析获取现有数量库存数量--取tbuspostock
        /// </summary>
        public System.Data.DataSet GetDataByStoreTranSuggestion(System.String store, System.String startdate, System.String enddate, System.String thisday, System.String thismonth, System.String lastmonth)
        {
            return obj.GetDataByStoreTranSuggestion(store, startdate, enddate, thisday, thismonth, lastmonth);
        }

        public System.Data.DataSet GetDataByPRptPos020(System.String store, System.String style)
        {
            // The guard runs before any network call: an empty store or style returns null, so
            // callers must test for null as well as for an empty DataSet. A null argument throws
            // NullReferenceException at .Length instead.
            if (store.Length == 0 || style.Length == 0) { return null; }
            return obj.GetDataByPRptPos020(store, style);
        }

        /// <summary>
        /// 门店商品资料及库存明细查询
        /// </summary>
        public System.Data.DataSet GetDataPPosStock(System.String store, System.String style, System.Int32 seektype, System.String userid)
        {
            // Here userid is also required, while seektype is passed through without any check.
            if (store.Length == 0 || style.Length == 0 || userid.Length == 0) { return null; }
            return obj.GetDataPPosStock(store, style, seektype, userid);
        }
        /// <summary>
        /// 门店商品资料及零售明细查询
        /// </summary>
        public System.Data.DataSet GetDataPPosRetail(String datebeg, String dateend, System.String store, System.String style, System.Int32 seektype, System.String userid)
        {
            // Only store, style and userid are checked, not the date range. For example, an empty
            // datebeg with the other three filled in still calls the service.
            if (store.Length == 0 || style.Length == 0 || userid.Length == 0) { return null; }
            return obj.GetDataPPosRetail(datebeg, dateend, store, style, seektype, userid);
        }
    }
}
