/*
 * Base class for the data downloaders. It reads the service base URL from configuration, holds the
 * store code, and points two service proxies at their pages when an instance is constructed. Each
 * download method is virtual and returns false unless a subclass overrides it, so a caller gets
 * false for any table a given downloader does not handle.
 */
using pos.ClientLogic;
using pos.ClientConfig;
using pos.ClientDataAccess;
using pos.ClientDataModel;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;

namespace pos.ClientTransfer.DownData
{
    public abstract class DownBase
    {
        /// <summary>
        /// A field initializer, so the configured URL is read once when each instance is created,
        /// before any constructor body runs.
        /// </summary>
        protected string _serverUrl = XmlAppConfig.ServerURL;
        /// <summary>
        /// Public and defaulting to an empty string; subclasses use it to filter store-specific
        /// queries.
        /// </summary>
        public string _store = string.Empty;
        private pos.WinWSProxy.TBusRetailWS.TBusRetailPWS _serRetail = new pos.WinWSProxy.TBusRetailWS.TBusRetailPWS();
        pos.WinWSProxy.TDefDescribWS.TDefDescribPWSWse _serDescrib = new pos.WinWSProxy.TDefDescribWS.TDefDescribPWSWse();

        public DownBase()
        {
            _serRetail.Url = _serverUrl + "TBusRetailPWS.asmx";
            _serDescrib.Url = _serverUrl + "TDefDescribPWS.asmx";
        }

        /// <summary>
        /// Chains to the parameterless constructor so both proxy URLs are set before the store code
        /// is stored.
        /// </summary>
        public DownBase(string store)
            : this()
        {
            _store = store;
        }

        /// <summary>
        /// 录入所有商品信息
        /// </summary>
        public virtual bool GetTDefSku()
        {
            // The default false tells the caller that this downloader does not handle this table;
            // subclasses override it to do the actual download.
            return false;
        }

        /// <summary>
        /// 录入所有款式信息
        /// </summary>
        public virtual bool GetTDefStyle()
        {
            return false;
        }

        public virtual bool GetTDefVip()
        {
            return false;
        }

        public virtual bool GetTDefVipDis()
        {
            return false;
        }

        /// <summary>
        /// 录入会员类型信息
        /// </summary>
        public virtual bool GetTDefVipType()
        {
            return false;
        }

        /// <summary>
        /// 录入门店信息
        /// </summary>
        public virtual bool GetTDefStore()
        {
            return false;
        }

        /// <summary>
        ///录入折扣信息
        /// </summary>
        public virtual bool GetTDefPosDis()
        {
            return false;
        }

        /// <summary>
        ///录入店员信息
        /// </summary>
        public virtual bool GetTDefEmp()
        {
            return false;
        }

        public virtual bool GetTSysUser()
        {
            return false;
        }


        public virtual bool GetTDefDescrib()
        {
            return false;
        }


        public virtual bool GetTDefPayWay()
        {
            return false;
        }


        public virtual bool GetTSysParm()
        {
            return false;
        }

        /// <summary>
        /// 款式价格信息进销存
        /// </summary>
        public virtual bool GetTAccStylePrice()
        {
            return false;
        }


        /// <summary>
        /// 库存信息进销存
        /// </summary>
        public virtual bool GetTAccStock()
        {
            return false;
        }

        /// <summary>
        /// DownTTHelper overrides this method; its version also refreshes staff shifts before
        /// returning.
        /// </summary>
        public virtual bool GetTDefVouchers()
        {
            return false;
        }

        public virtual bool GetTDefAttrib()
        {
            return false;
        }

        /// <summary>
        /// 录入颜色信息
        /// </summary>
        public virtual bool GetTDefClr()
        {
            return false;
        }

        /// <summary>
        /// 录入尺码信息
        /// </summary>
        public virtual bool GetTDefSize()
        {
            return false;
        }

        /// <summary>
        /// 在数据下载前将所有的RowVers置空
        /// </summary>
        public virtual bool UpdateRowVersBeforeDown()
        { return false; }

        /// <summary>
        /// 在数据下载后将所有的RowVers置为Null的重新读出插入
        /// </summary>
        public virtual bool UpdateRowVersAfterDown()
        { return false; }

    }



}
