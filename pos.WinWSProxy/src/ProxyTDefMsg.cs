/*
 * Fetches the messages for one receiver from OnLineSOS/TDefMsgPWS.asmx through a WSE client that
 * the constructor addresses and fits with a ZipPolicyClient.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 消息 (OnLineSOS/TDefMsgPWS.asmx)
    /// </summary>
    public class ProxyTDefMsg : _WSProxyBase
    {
        private pos.WinWSProxy.TDefMsgWS.TDefMsgPWSWse obj = new pos.WinWSProxy.TDefMsgWS.TDefMsgPWSWse();

        public ProxyTDefMsg()
        {
            obj.Url = _ServerPath + "OnLineSOS/TDefMsgPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        /// <summary>
        /// The value is in milliseconds and goes straight to the client's Timeout, so set it before
        /// calling GetByReceiver for it to take effect.
        /// </summary>
        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetByReceiver(string receiver)
        {
            return obj.GetByReceiver(receiver);
        }
    }
}
