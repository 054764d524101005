/*
 * Fetches a store's SKU and style download conditions from headquarters and keeps them in static
 * fields for the life of the process. GetConditions fills them, and the properties only read them.
 * A failed or empty fetch leaves IsLoaded false, so callers can try GetConditions again later.
 */
using System;
using System.Data;

using pos.WinWSProxy;
using pos.ClientConfig;

namespace pos.ClientTransfer.DownData
{
    /// <summary>
    /// 门店下载货号、款号的条件：取自总部 TSysTrans 的 SkuCondition、StyleCondition，
    /// 每个程序只取一次，取不到时下次再取
    /// </summary>
    public class SkuStyleConHelper
    {
        private static bool _isLoaded = false;
        private static string _skuCon = string.Empty;
        private static string _styleCon = string.Empty;

        /// <summary>
        /// 是否已取得条件
        /// </summary>
        public static bool IsLoaded
        {
            get { return _isLoaded; }
        }

        /// <summary>
        /// 货号条件
        /// </summary>
        public static string SkuCon
        {
            get { return _skuCon; }
        }

        /// <summary>
        /// 款号条件
        /// </summary>
        public static string StyleCon
        {
            get { return _styleCon; }
        }

        /// <summary>
        /// 从总部取门店的下载条件
        /// </summary>
        public static void GetConditions(string store)
        {
            DataSet serdata = null;
            try
            {
                // Any exception from the proxy call is logged and treated like an empty result, so
                // GetConditions never throws and leaves earlier values unchanged.
                serdata = new ProxyTSysTrans().GetDataByStore(store);
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                serdata = null;
            }
            // Only the first TSysTrans row is used, and DBNull columns become empty strings
            // through ToString. Nothing here checks _isLoaded, so a later successful call
            // overwrites both conditions.
            if ((serdata == null) || (serdata.Tables["TSysTrans"] == null) || (serdata.Tables["TSysTrans"].Rows.Count == 0)) return;
            DataRow row = serdata.Tables["TSysTrans"].Rows[0];
            _skuCon = row["SkuCondition"].ToString();
            _styleCon = row["StyleCondition"].ToString();
            _isLoaded = true;
        }
    }
}
