/*
 * Holds process-wide static state for the running POS client: store, user, salesperson and printer
 * settings, plus the ClientType that selects per-deployment behaviour. The fields are plain public
 * statics that callers fill and read anywhere, and an empty string marks a value as unset. A
 * static constructor loads the printer names from XmlAppConfig before any member is first used.
 * CheckInterNet tests connectivity by running a small query through the web service proxy.
 */
using System.Collections.Generic;
using pos.ClientConfig;

namespace pos.Win32UICommon
{
    /// <summary>
    /// 客户端类型---不同的客户端存在不同的业务逻辑,需要区分
    /// </summary>
    public enum ClientType
    {
        /// <summary>
        /// 通用
        /// </summary>
        Common = 0,
        /// <summary>
        /// Each member carries an explicit number from 0 to 55, so adding or reordering names does
        /// not change the value of existing ones.
        /// </summary>
        Beltalor = 1,

        Zalletor = 2,

        Puma = 3,

        Raldarix = 4,

        ZalreNix = 5,

        Gallavo = 6,

        XianTorbevo = 7,
        HangzhouEwd = 8,

        SxSoltarel = 9,

        Garlevel = 10,

        ShangHaiSRL = 11,

        QuYou = 12,
        QuanzhouH = 13,
        QuanzhouH2 = 14,
        QuanzhouH3 = 15,
        BeiJing = 16,

        BYCR = 17,
        SYD = 18,

        MenuSH = 19,

        SCLO = 20,
        G5 = 21,

        ContrabandCash = 22,
        CT_POS = 23,
        BackClient = 24,
        HPOS = 25,
        传统模式 = 26,
        Client = 27,
        ClientPeople = 28,
        ClientStandard = 29,
        SaleClient = 30,
        Store = 31,
        Check = 32,
        Retail = 33,
        PAD_CLIENT = 34,
        POS_CLIENT = 35,
        SalesTerminal = 36,
        pos = 37,
        posmovePlus = 38,
        ShopGuideClient = 39,
        WinFormClient = 40,
        DRAVIRO = 41,
        EVVELIN = 42,
        LANMETEC = 43,
        LC = 44,
        SYRERIA = 45,
        TRY_CLOTHES = 46,
        WF_Guanfang = 47,
        clSynelia = 48,
        BRIVEMEX = 49,
        CYNEREL = 50,
        ELNELOR = 51,
        IxretorTry = 52,
        Ixvonia = 53,
        JXS = 54,
        Synelia = 55
    }

    /// <summary>
    /// 全局变量，一般都是部署的时候就要设置的变量
    /// </summary>
    public class GlobalVars
    {
        public static string BuyerId = string.Empty;
        public static string StoreId = string.Empty;
        public static string StoreName = string.Empty;
        public static string UserId = string.Empty;
        public static string UserName = string.Empty;
        public static string SalesId = string.Empty;
        public static string SalesName = string.Empty;
        /// <summary>
        /// Created empty when the type is initialized, so readers never see null unless a caller
        /// assigns it.
        /// </summary>
        public static Dictionary<string, string> SalesList = new Dictionary<string, string>();
        public static string Password = string.Empty;
        public static string StoreManager = string.Empty;
        public static string RetailPrintName = string.Empty;
        public static string BillPrintName = string.Empty;
        public static string StoreAddress = string.Empty;
        public static string StoreTelphone = string.Empty;
        public static string StorePosDiscrib = string.Empty;
        public static decimal VipScoreAmount = 0.00M;

        public static int  parmid = 1001;
        public static bool OffLineRetail = false;

        /// <summary>
        /// Defaults to Common; InternalConfig compares it to decide whether the store id and name
        /// get their extra suffix.
        /// </summary>
        public static ClientType CurrentClient = ClientType.Common;

        #region utility methods
        /// <summary>
        /// The private constructor means the class is used only through its static members.
        /// </summary>
        private GlobalVars()
        {
        }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static GlobalVars()
        {
           // Runs once, before the first access to any static member; the two Load calls come
           // first so that the printer-name properties read next hold the configured names.
           XmlAppConfig.LoadBillPrinterName();
            XmlAppConfig.LoadRetailPrinterName();

            BillPrintName = XmlAppConfig.BillPrinterName;
            RetailPrintName = XmlAppConfig.RetailPrinterName;
        }

        /// <summary>
        /// 检查门店是否能够连通互联网
        /// 通过缺省WEBSERVICE连接串测试是否互联网连通
        /// </summary>
        public static bool CheckInterNet()
        {
            try
            {
                // Any exception, whether from creating the proxy or from the query, yields false;
                // the query's result is discarded, so only a successful round trip matters.
                pos.WinWSProxy.ProxyTTDbHelper helper = new pos.WinWSProxy.ProxyTTDbHelper();
                helper.ExecuteScalar("SELECT TOP 1 parmid FROM TSysParm ");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

    }
}
