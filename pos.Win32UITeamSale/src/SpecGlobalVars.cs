/*
 * Maps the general client type in GlobalVars.CurrentClient to the client type used by the
 * team-sale screens.
 */
using pos.Win32UICommon;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 团购界面的全局设置: 客户类型取自当前客户端 (GlobalVars.CurrentClient).
    /// </summary>
    public static class SpecGlobalVars
    {
        /// <summary>
        /// 西安、北京客户端有各自的团购流程, 其余为通用.
        /// </summary>
        public static SpecClientType CurrentClient
        {
            // Evaluated on every read, so a change to GlobalVars.CurrentClient is seen at once.
            get { return ToSpecClient(GlobalVars.CurrentClient); }
        }

        public static SpecClientType ToSpecClient(ClientType client)
        {
            switch (client)
            {
                case ClientType.XianTorbevo:
                    return SpecClientType.XianTorbevo;
                case ClientType.BeiJing:
                    return SpecClientType.BeiJing;
                // Any client type not listed above gets the Common flow.
                default:
                    return SpecClientType.Common;
            }
        }
    }
}
