/*
 * Holds constant paths of web service .asmx files, without a base address. Some are bare file
 * names and some carry a subfolder prefix with forward slashes. The class only groups constants
 * and has no state or behaviour.
 */
namespace pos.ClientConfig
{
    /// <summary>
    /// WebService 文件名.asmx，不含路径
    /// </summary>
    public class WSFileName
    {
        /// <summary>
        /// Names without a folder prefix are relative to the service root.
        /// </summary>
        public const string TAccStockName = "TAccStockPWS.asmx";
        public const string TAccStylePriceName = "TAccStylePricePWS.asmx";
        public const string TBusRetailName = "TBusRetailPWS.asmx";
        public const string TDefDescribName = "TDefDescribPWS.asmx";
        public const string TDefEmpName = "TDefEmpPWS.asmx";
        public const string TDefPayWayName = "TDefPayWayPWS.asmx";
        public const string TDefPosDisName = "TDefPosDisPWS.asmx";
        public const string TDefSkuName = "TDefSkuPWS.asmx";
        public const string TDefStoreName = "TDefStorePWS.asmx";
        public const string TDefVipName = "TDefVipPWS.asmx";
        public const string TSysUserName = "TSysUserPWS.asmx";
        public const string TSysTransName = "TSysTransPWS.asmx";
        public const string TBusPandPWSName = "TBusPandPWS.asmx";
        public const string TDefClrPWSName = "TDefClrPWS.asmx";
        public const string TDefSizePWSName = "TDefSizePWS.asmx";
        public const string TDefAttribPWSName = "TDefAttribPWS.asmx";
        public const string TRptRptColPWSName = "TRptRptColPWS.asmx";
        /// <summary>
        /// The constant's name lacks the Name suffix used by the others, but its value is still a
        /// file name like the rest.
        /// </summary>
        public const string TDefPosDisNewPWS = "TDefPosDisNewPWS.asmx";
        public const string TBusServicePWSName = "TBusServicePWS.asmx";

        /// <summary>
        /// This group sits under the OnLineSOS folder.
        /// </summary>
        public const string TBusCustDJPWSName = "OnLineSOS/TBusCustDJPWS.asmx";
        public const string TDefWeatherName = "OnLineSOS/TDefWeatherPWS.asmx";
        public const string TDefTemperaName = "OnLineSOS/TDefTemperaPWS.asmx";
        public const string TDefDateWeaName = "OnLineSOS/TDefDateWeaPWS.asmx";
        public const string TDefStoreMTargetName = "OnLineSOS/TDefStoreMTargetPWS.asmx";
        public const string TDefStoreDTargetName = "OnLineSOS/TDefStoreDTargetPWS.asmx";
        public const string TBusTranName = "OnLineSOS/TBusTranPWS.asmx";
        public const string TBusBeSpeakPWSName = "OnLineSOS/TBusBeSpeakPWS.asmx";
        public const string TSysParmName = "OnLineSOS/TSysParmPWS.asmx";
        public const string TDefMsgName = "OnLineSOS/TDefMsgPWS.asmx";
        public const string TBusAdjPWSName = "OnLineSOS/TBusAdjPWS.asmx";

        /// <summary>
        /// This group sits under the QueryData folder.
        /// </summary>
        public const string StoreStockQueryPWSName = "QueryData/StoreStockQueryPWS.asmx";
        public const string SalesRecordQueryPWSName = "QueryData/SalesRecordQueryPWS.asmx";
        public const string StockSalesQueryPWSName = "QueryData/StockSalesQueryPWS.asmx";
        public const string TargetQueryPWSName = "QueryData/TargetQueryPWS.asmx";
        public const string BussinessBillQueryName = "QueryData/BussinessBillQueryPWS.asmx";
        public const string BusinessDailyQueryName = "QueryData/BusinessDailyQueryPWS.asmx";
        public const string PayWayQueryName = "QueryData/PayWayQueryPWS.asmx";
        public const string CommonQueryPWSName = "QueryData/CommonQueryPWS.asmx";
        public const string UnachieveBillQueryPWSName = "QueryData/UnachieveBillQueryPWS.asmx";

        /// <summary>
        /// These two sit under the Views folder.
        /// </summary>
        public const string VDefTranTypeName = "Views/VDefTranTypePWS.asmx";
        public const string VDefPandTypeName = "Views/VDefPandTypePWS.asmx";

        /// <summary>
        /// Also under Views, though declared apart from the two above.
        /// </summary>
        public const string VDefAdjTypeName = "Views/VDefAdjTypePWS.asmx";

        /// <summary>
        /// Under the Functions folder.
        /// </summary>
        public const string FGetStoreByUserName = "Functions/FGetStoreByUserPWS.asmx";

        /// <summary>
        /// Under Functions as well, despite the V prefix shared with the Views entries.
        /// </summary>
        public const string VDefSexPWSName = "Functions/VDefSexPWS.asmx";

        /// <summary>
        /// Back at the service root with no folder prefix.
        /// </summary>
        public const string VAccVipPWSName = "VAccVipPWS.asmx";

        public const string TBusBoxPWSName = "TBusBoxPWS.asmx";

        public const string TAccVipPWSName = "TAccVipPWS.asmx";
        public const string TCntCustCntName = "TCntCustCntPWS.asmx";

        public const string TTDbHelperName = "TTDbHelperPWS.asmx";

        public const string MyFileUploadDownName = "MyFileUploadDownPWS.asmx";

        public const string DirectQueryPWSName = "QueryData/DirectQueryPWS.asmx";

        public const string TDefVipManagerName = "TDefVipManagerPWS.asmx";

        /// <summary>
        /// Listed apart from the other OnLineSOS entries but under the same folder.
        /// </summary>
        public const string TBusSaleName = "OnLineSOS/TBusSalePWS.asmx";

        /// <summary>
        /// The constant's name omits the "In" that appears in its file name.
        /// </summary>
        public const string TSpecTranMstrName = "TSpecTranMstrInPWS.asmx";

        public const string TSpecCustDeliverName = "TSpecCustDeliverPWS.asmx";

        /// <summary>
        /// This file name ends in "WS" rather than the "PWS" used by the others.
        /// </summary>
        public const string TBusRetailWebName = "TBusRetailWebWS.asmx";

        /// <summary>
        /// The private constructor stops instances from being created, so the members are only
        /// reached through the class name. Because they are const, their values are compiled into
        /// calling code, and changing a file name needs the callers rebuilt.
        /// </summary>
        private WSFileName()
        { }

        /// <summary>
        /// Empty; const members need no run-time initialization.
        /// </summary>
        static WSFileName()
        { }
    }
}
