using System;
using pos.ClientConfig;
namespace pos.Win32UICommon
{
    public class InternalConfig
    {
        /// <summary>
        /// Only for Garlevel with isZp true is "Z" appended, to the untrimmed id. Every other case
        /// returns the trimmed id.
        /// </summary>
        public static string GetGlobalStoreId(bool isZp)
        {
            if (GlobalVars.CurrentClient == ClientType.Garlevel)
            {
                if (isZp)
                {
                    return GlobalVars.StoreId + "Z";
                }
            }

            return GlobalVars.StoreId.Trim();
        }

        /// <summary>
        /// Same rule as GetGlobalStoreId: "赠品仓" is appended to the untrimmed name only for Garlevel
        /// with isZp true.
        /// </summary>
        public static string GetGlobalStoreName(bool isZp)
        {
            if (GlobalVars.CurrentClient == ClientType.Garlevel)
            {
                if (isZp)
                {
                    return GlobalVars.StoreName + "赠品仓";
                }
            }

            return GlobalVars.StoreName.Trim();
        }
    }
}
