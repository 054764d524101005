/*
 * Reads the VIP client settings P004 to P006 through a web service proxy when the class is first
 * used, and stores them in static fields.
 */
using System;

namespace pos.Win32UIOnOperate
{
    public class TDefVipClientHelper
    {
        static TDefVipClientHelper()
        {
            if (!_hasloaded)
            {
                pos.WinWSProxy.ProxyTSysParm ws = new pos.WinWSProxy.ProxyTSysParm();
                string clientTypeParm = ws.GetDataStringById("P004");
                // Text that is not a number makes int.Parse throw; the byte cast keeps only the
                // low 8 bits, so 257 becomes 1.
                CurVipForClient = (VipClientType)(byte)int.Parse(clientTypeParm);
                string showOtherParm = ws.GetDataStringById("P005");
                IsShowOtherStoreVIP = (showOtherParm.ToUpper().Trim() == "YES");
                string editOtherParm = ws.GetDataStringById("P006");
                // Unlike P005, any value but "NO", even an empty one, turns editing on.
                IsEditOtherStoreVIP = (editOtherParm.ToUpper().Trim() != "NO");
                _hasloaded = true;
            }
        }


        private static bool _hasloaded = false;
        /// <summary>
        /// These initializers run before the static constructor, which then overwrites them.
        /// </summary>
        public static VipClientType CurVipForClient = VipClientType.Common;
        public static bool IsShowOtherStoreVIP = true;
        public static bool IsEditOtherStoreVIP = false;
    }
}
