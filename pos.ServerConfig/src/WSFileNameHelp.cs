/*
 * Holds the file names of the web services the client calls. Each is meant to be joined to
 * ConfigManager.WebServerURL, which already ends in a slash.
 */
namespace pos.ServerConfig
{
    /// <summary>
    /// 获取WS文件名
    /// </summary>
    public class WSFileNameHelp
    {
        /// <summary>
        /// Each value is a bare file name with no leading slash, so it goes directly after the base
        /// address.
        /// </summary>
        public const string TDefSku             ="Skus.asmx";
        public const string TDefEmp             ="Emps.asmx";
        public const string TDefPayWay          ="PayWays.asmx";
        public const string TBusRetail          ="Poss.asmx" ;
        public const string TDefStores          ="Stores.asmx";
        public const string TAccStylePrice      ="StylePrices.asmx";
        public const string TSysUser            ="Users.asmx";
        public const string TDefVip             ="Vips.asmx" ;
        public const string TSysTrans           ="TSysTranss.asmx";

        public const string TDefPosDis          ="TDefPosDiss.asmx";
        public const string TDefDescrib         ="TDefDescribs.asmx";
        public const string VipCondition        ="VipConditions.asmx";
        public const string SkuCondition        ="SkuConditions.asmx";
        //营业查询使用
        public const string TAccStock           = "TAccStocks.asmx";

    }
}
