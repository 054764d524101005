/*
 * Forwards user-account queries and a password change to one generated client. The constructor
 * sets its URL under _ServerPath and attaches a ZipPolicyClient. No method checks its arguments or
 * alters the results; each returns the service's DataSet or Boolean exactly as received. The
 * regions only group the lookups used by the AutoAccounting flow.
 */
using System;

namespace pos.WinWSProxy
{
    public class ProxyTSysUser:_WSProxyBase
    {
        private pos.WinWSProxy.TSysUserWS.TSysUserPWSWse obj = new pos.WinWSProxy.TSysUserWS.TSysUserPWSWse();

        public ProxyTSysUser()
        {
            obj.Url = _ServerPath + "TSysUserPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        /// <summary>
        /// The constructor sets no timeout, so the client's default applies until this property is
        /// assigned.
        /// </summary>
        public System.Int32 TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        #region 自动开账 AutoAccounting
        #region 提供给Web上做自动开账用
        public System.Data.DataSet GetDataEptSelf(System.String self)
        {
            return obj.GetDataEptSelf(self);
        }
        #endregion
        #region 给自动开账用，查找硬编码是否已被注册
        public System.Data.DataSet GetNameId()
        {
            return obj.GetNameId();
        }
        #endregion
        #region 给自动开账做校验，入账时查找用户名是否已存在
        /// <summary>
        /// The username is forwarded as given, and a result with no rows is left for the caller to
        /// read as "not yet taken".
        /// </summary>
        public System.Data.DataSet GetByName(System.String username)
        {
            return obj.GetByName(username);
        }
        #endregion
        #endregion

        public System.Data.DataSet GetDataAll()
        {
            return obj.GetDataAll();
        }

        public System.Data.DataSet GetDataOne(System.String userid)
        {
            return obj.GetDataOne(userid);
        }

        public System.Data.DataSet GetDataOneFullInfo(System.String userid)
        {
            return obj.GetDataOneFullInfo(userid);
        }

        public System.Data.DataSet GetDataAllFullInfo()
        {
            return obj.GetDataAllFullInfo();
        }

        public System.Data.DataSet GetIncreDownUser(System.String store)
        {
            return obj.GetIncreDownUser(store);
        }

        public System.Data.DataSet GetIncreDownFullInfo(System.String store)
        {
            return obj.GetIncreDownFullInfo(store);
        }

        public System.Data.DataSet GetDataAllByStore(System.String store)
        {
            return obj.GetDataAllByStore(store);
        }

        /// <summary>
        /// Both values are sent exactly as passed in. Nothing in this method hashes or checks the
        /// password first, and the Boolean result comes straight from the service.
        /// </summary>
        public System.Boolean ChangePassword(System.String userid, System.String password)
        {
            return obj.ChangePassword(userid, password);
        }
    }
}
