/*
 * Wraps three web service clients behind small proxy classes that all derive from _WSProxyBase:
 * one for SKU and style data, one for store discount data and one for attribute data. Each proxy
 * creates its generated client as a field. Its constructor points the client's Url at the
 * inherited _ServerPath plus a fixed .asmx name and attaches a ZipPolicyClient policy, so every
 * later call goes to that endpoint under that policy. Public methods pass their arguments through
 * unchanged and return the service's DataSet or flag, and a few return null early on empty input.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using System.Web;
using Microsoft.Web.Services3; 
using System.Timers;
using System.Data.SqlClient;

using pos.WinWSProxy.TDefSkuWS;
using pos.WinWSProxy.TDefPosDisNewWS;
using pos.WinWSProxy.TDefAttribWS;
//使用WSE3.0取得Zip功能
using pos.WinWSProxy;

namespace pos.WinWSProxy
{
    #region Sku Proxy

    public class ProxyTDefSku : _WSProxyBase
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so obj is never null when the
        /// constructor sets its Url and policy.
        /// </summary>
        private TDefSkuPWSWse obj = new TDefSkuPWSWse();

        public ProxyTDefSku()
        {
            // The endpoint is plain string concatenation of _ServerPath and the service file name,
            // with no separator added here.
            obj.Url = _ServerPath + "TDefSkuPWS.asmx";
            //使用WSE3.0取得Zip功能
            obj.SetPolicy(new ZipPolicyClient());

        }

        /// <summary>
        /// Reads and writes the client's own Timeout, so a value set here applies to every later
        /// call made through this proxy instance.
        /// </summary>
        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetData_All()
        {
            return obj.GetData_All();
        }

        public DataSet GetData_One(string insku, string fillTable)
        {
            return obj.GetData_One(insku, fillTable);
        }

        public DataSet GetData_Sku(string sku)
        {
            return obj.GetData_Sku(sku);
        }

        public DataSet GetDataOnePrice(string insku, string buyerid, string fillTable)
        {
            return obj.GetDataOnePrice(insku, buyerid, fillTable);
        }

        public Boolean SkuIsExist(string inputSku)
        {
            return obj.SkuIsExist(inputSku);
        }

        public Boolean SkuIsExistData(string inputsku, string buyerid, out double price)
        {
            price = 0;
            return obj.SkuIsExistData(inputsku, buyerid, out price);
        }

        public DataSet GetStyleDataAll()
        {
            return obj.GetStyleDataAll();
        }

        public DataSet GetDataSkuByStyle(string style)
        {
            return obj.GetDataSkuByStyle( style);
        }

        public DataSet GetDataSkuByLikeStyle(string style)
        {
            return obj.GetDataSkuByLikeStyle(style);
        }


        public DataSet GetIncreDownData(string store)
        {
            return obj.GetIncreDownData(store);
        }


        public DataSet GetIncreDownStyleData(string store)
        {
            return obj.GetIncreDownStyleData(store);
        }

        //添加根据点击的款号显示款号。
        public DataSet GetStyleDataOne(string style)
        {
            return obj.GetStyleDataOne(style);
        }

        //分页条件下查询该款号是否存在
        public Boolean IsStyleExist(string style)
        {
            return obj.IsStyleExist(style);
        }

        public DataSet GetDataOneFobPrice(string sku, string buyerid)
        {
            // Returns null without calling the service when either argument is empty. A null
            // argument throws on .Length instead, so callers must pass non-null strings and check
            // the result for null.
            if (sku.Length == 0 || buyerid.Length == 0)
                return null;

            return obj.GetDataOneFobPrice(sku, buyerid);
        }

        //根据条码，取得该条码下的基本信息，即未查询价格curprice的情况下的一些信息，便于提高交易时的刷卡效率
        public DataSet GetOneSkuBaseInfo(string sku)
        {
            if (sku.Length == 0 )
                return null;

            return obj.GetOneSkuBaseInfo(sku);
        }

        public DataSet GetStyleDataBySQL(string sqltext)
        {
            // An empty query string yields null with no round trip to the server, and any other
            // text is sent to the service as is.
            if (sqltext.Length == 0 )
                return null;

            return obj.GetStyleDataBySQL(sqltext);
        }

        //取該款號的所有顏色信息。
        public DataSet GetSkuClrByStyle(string instyle)
        {
            // Follows the same empty-input rule as the other style lookups: an empty style returns
            // null rather than an empty DataSet.
            if (instyle.Length == 0 )
                return null;

            return obj.GetSkuClrByStyle(instyle);
        }

        //取該款號的所有尺碼信息。
        public DataSet GetSkuSizeByStyle(string instyle)
        {
            if (instyle.Length == 0 )
                return null;

            return obj.GetSkuSizeByStyle(instyle);
        }

        /// <summary>
        /// constring is passed through unchanged, and this method and the three after it apply no
        /// empty-input check, unlike the lookups above.
        /// </summary>
        public DataSet GetData_AllCon(string constring)
        {
            return obj.GetData_AllCon(constring);
        }

        public DataSet GetSku_IncreCon(string store, string constring)
        {
            return obj.GetSku_IncreCon(store, constring);
        }

        public DataSet GetStyle_AllCon(string constring)
        {
            return obj.GetStyle_AllCon(constring);
        }

        public DataSet GetStyle_IncreCon(string store, string constring)
        {
            return obj.GetStyle_IncreCon(store, constring);
        }

    }
    #endregion Sku Proxy

    #region PosDis Proxy

    public class ProxyTDefPosDis : _WSProxyBase
    {
        private TDefPosDisNewPWSWse obj = new TDefPosDisNewPWSWse();

        public ProxyTDefPosDis()
        {
            // Uses the same setup as ProxyTDefSku but with its own service file, so each proxy
            // holds an independent client whose Timeout is set separately.
            obj.Url = _ServerPath + "TDefPosDisNewPWS.asmx";
            //使用WSE3.0取得Zip功能
            obj.SetPolicy(new ZipPolicyClient());
        }
        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetData_Store(string store)
        {
            return obj.GetData_Store(store);
        }

        public DataSet GetData_StoreIncre(string store)
        {
            return obj.GetData_StoreIncre(store);
        }
    }
    #endregion PosDis Proxy

    #region Attrib Proxy

    public class ProxyTDefAttrib : _WSProxyBase
    {
        private TDefAttribPWSWse obj = new TDefAttribPWSWse();

        public ProxyTDefAttrib()
        {
            obj.Url = _ServerPath + "TDefAttribPWS.asmx";
            //使用WSE3.0取得Zip功能
            obj.SetPolicy(new ZipPolicyClient());
        }
        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataAll_Def()
        {
            return obj.GetDataAll_Def();
        }

        //属性名称
        public DataSet GetDataByFreeCode_Def(int freecode)
        {
            // freecode is passed to the service as an int with no range check here.
            return obj.GetDataByFreeCode_Def(freecode);
        }

        public DataSet GetDataAll_Att()
        {
            return obj.GetDataAll_Att();
        }

        /// <summary>
        /// Unlike GetStyleDataBySQL, an empty sqltext is not short-circuited here and is still sent
        /// to the service.
        /// </summary>
        public DataSet GetDataAttBySql(string sqltext)
        {
            return obj.GetDataAttBySql(sqltext);
        }

        //取品牌类别；
        public DataSet GetDataAllBrands()
        {
            return obj.GetDataAllBrands();

        }

    }
    #endregion Attrib Proxy

}
