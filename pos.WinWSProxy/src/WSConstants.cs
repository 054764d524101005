/*
 * Holds the shared default proxy timeout: 10 × 60 × 1000 = 600,000 ms.
 */
namespace pos.WinWSProxy {
    public class WSConstants {
        /// <summary>
        /// 代理类的默认超时时间，10分钟
        /// </summary>
        public const int ProxyTimeout = 10 * 60 * 1000;

        public static void SetFilter() {
        }
    }
}
