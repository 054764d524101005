/*
 * Downloads size master data from TDefSizePWS.asmx. Both methods take no arguments and return a
 * new DataSet from the server on every call, because nothing is cached here.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 尺码资料 (TDefSizePWS.asmx)
    /// </summary>
    public class ProxyTDefSize : _WSProxyBase
    {
        private pos.WinWSProxy.TDefSizeWS.TDefSizePWSWse obj = new pos.WinWSProxy.TDefSizeWS.TDefSizePWSWse();

        public ProxyTDefSize()
        {
            // The file name is appended with no separator, so _ServerPath must already end with
            // one.
            obj.Url = _ServerPath + "TDefSizePWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetAll_TDefSize()
        {
            return obj.GetAll_TDefSize();
        }

        public DataSet GetSize_TDefSizeRel()
        {
            return obj.GetSize_TDefSizeRel();
        }
    }
}
