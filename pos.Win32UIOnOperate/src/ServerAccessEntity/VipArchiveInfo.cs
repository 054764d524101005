/*
 * Builds new membership card numbers from a store prefix followed by a nine-digit, zero-padded
 * sequence. One service proxy is created in the static constructor and shared by all calls.
 * GetNewVipNo asks that proxy for the store's current highest number, while GetNewVipNoByVipNo
 * takes the previous number from the caller. Both then increment and pad in the same way, and both
 * return an empty string when the previous number is empty.
 */
using pos.ServerDataModel;
using pos.ClientDataModel;

namespace pos.Win32UIOnOperate.ServerAccessEntity
{
    public class VipArchiveInfo
    {
        private static pos.WinWSProxy.ProxyTDefVipManager mysvip;//会员管理服务        


        static VipArchiveInfo()
        {
            mysvip = new pos.WinWSProxy.ProxyTDefVipManager();
        }

        public VipArchiveInfo()
        {

        }

        /// <summary>
        /// 根据门店ID查询新的会员卡
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public static string GetNewVipNo(string store)
        {
            string stroldvipno = string.Empty;
            // Only the service call is inside the try; any exception from it returns an empty
            // string, the same result as an empty reply.
            try
            {
                stroldvipno = mysvip.GetStoreMaxVipNo(store);
            }
            catch 
            {
                return string.Empty;
            }

            string stroldnumviphead = string.Empty;
            int iviplength;
            string strlevelvip;

            string strnewvipno = string.Empty;

            if (stroldvipno.Length == 0)
            {
                
            }
            else
            {
                // A one-character reply starts numbering at 1, e.g. store "01" gives
                // "01000000001".
                if (stroldvipno.Length == 1)
                {
                    strnewvipno = store + "000000001";
                }
                else
                {
                    // Takes everything after the first store.Length characters as the numeric
                    // part; int.Parse runs outside the try, so a non-numeric remainder throws to
                    // the caller.
                    stroldnumviphead = stroldvipno.Substring(store.Length, stroldvipno.Length - store.Length);//截取会员数字

                    int i = int.Parse(stroldnumviphead);

                    i = i + 1;

                    // Example: store "01" and old number "01000000123" give 123, incremented to
                    // 124, which has three digits, so six zeros are added to form "01000000124";
                    // with more than nine digits the count is negative and no zeros are added.
                    iviplength = 9 - i.ToString().Length;//计算出需插入几个0
                    strlevelvip = string.Empty;
                    for (int k = 0; k < iviplength; k++)
                    {
                        strlevelvip = strlevelvip + "0";
                    }

                    //将重新计算出的0与原来的字符进行组合
                    strnewvipno = store + strlevelvip + i.ToString();
                }   
            }          

            return strnewvipno;
        }

        /// <summary>
        /// 在指定的门店下增加一个会员卡号
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public static string GetNewVipNoByVipNo(string store, string vipno)
        {
           
            string stroldnumviphead = string.Empty;string strnewvipno = string.Empty;

            // Same increment-and-pad rule as GetNewVipNo, applied to the supplied number instead
            // of the service's maximum; an empty vipno returns an empty string.
            if (vipno.Length == 0)
            {

            }
            else
            {
                if (vipno.Length == 1)
                {
                    strnewvipno = store + "000000001";
                }
                else
                {
                    stroldnumviphead = vipno.Substring(store.Length, vipno.Length - store.Length);//截取会员数字

                    int i = int.Parse(stroldnumviphead);

                    i = i + 1;
                    int  iviplength = 9 - i.ToString().Length;//计算出需插入几个0
                    string strlevelvip = string.Empty;
                    for (int k = 0; k < iviplength; k++)
                    {
                        strlevelvip = strlevelvip + "0";
                    }

                    //将重新计算出的0与原来的字符进行组合
                    strnewvipno = store + strlevelvip + i.ToString();
                }
            }               
            return strnewvipno;
        }

    }
}
