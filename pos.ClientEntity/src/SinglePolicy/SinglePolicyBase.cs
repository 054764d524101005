/*
 * Defines the shared state and virtual hooks for per-item policy pricing. Subclasses override
 * GetSkuPolicyList and GetSkuNewPrice. On its own the base returns null and 0.0, so it is only
 * meaningful through a subclass. The store id, item quantity, voucher table and error text live
 * here so callers can set them before pricing and read them afterwards.
 */
using System.Data;
using pos.ClientEntity.SinglePolicy;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientEntity.VipInfo;

namespace pos.ClientEntity.SinglePolicy
{
    /// <summary>
	/// 单品策略基类
	/// </summary>
	public class SinglePolicyBase
    {
        protected string _store = string.Empty;//门店编号
        /// <summary>
        /// Set by subclasses while pricing; the virtual property lets a subclass change how it is
        /// reported.
        /// </summary>
        protected bool _hasNormalPolicy = false;
		/// <summary>
        /// 商品数量
		/// </summary>
		public int skuQty = 1;
		/// <summary>
        /// 券使用数据
		/// </summary>
        private TBusVouchersUseData _vouchersUserData = new TBusVouchersUseData();
		/// <summary>
		///返回错误信息
		/// </summary>
		private string _errorMessage = string.Empty;

        #region 构造函数
        /// <summary>
        /// 受保护的构造函数
        /// </summary>
        protected SinglePolicyBase()
        { 
        } 
        #endregion

        #region 虚方法

        /// <summary>
        /// 虚方法.获取对应条码的有效策略列表
        /// </summary>
        /// <param name="skuText"></param>
        /// <returns></returns>
        protected virtual DataTable GetSkuPolicyList(string skuText)
        {
            return null;
        }

        /// <summary>
        /// 计算商品的零售价格(执行过单品策略的价格)
        /// </summary>
        /// <param name="skurow"></param>
        /// <param name="oldPrice"></param>
        /// <returns></returns>
        public virtual double GetSkuNewPrice(DataRow skurow, double oldPrice,VipTypeInfo vtypeinfo)
        {
            // The base returns 0.0 rather than the old price, so a caller must use an overriding
            // subclass.
            return 0.0;
        }

        #endregion

        #region 只读属性

        /// <summary>
        /// 网点编号
        /// </summary>
        public string StoreId
        {
            get {
                return _store;
            }
            set {
                _store = value;
            }
        }

        /// <summary>
        /// 有效普通单品策略？
        /// </summary>
        public virtual bool HasNormalPolicy
        {
            get
            {
                return _hasNormalPolicy;
            }
            set
            {
                _hasNormalPolicy = value;
            }
        }

        /// <summary>
        /// 券使用数据
        /// </summary>
        public TBusVouchersUseData VouchersUserData
        {
            get {
                return _vouchersUserData;
            }
            set {
                _vouchersUserData = value;
            }
        }
		/// <summary>
		///返回错误信息
		/// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        } 
        #endregion
	}
}
