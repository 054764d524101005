/*
 * Decides whether a client must upgrade by comparing System.Version values component by component,
 * so client 1.2 against server 1.10 needs an upgrade while equal versions do not.
 */
using System;

namespace pos.PosVersionLibrary
{
    public class Helper
    {
        //如果cliver < server 则返回true 说明 客户端需要升级   如果 >= 则返回false
        public static bool IsNewVersion(Version cliver, Version server)
        {
            return CompareVersion(cliver, server) < 0;
        }

        private static int CompareVersion(Version origver, Version destver)
        {
            return origver.CompareTo(destver);
        }

        public static void ClearDirectory(string path)
        {
            return;
            
        }
    }
}
