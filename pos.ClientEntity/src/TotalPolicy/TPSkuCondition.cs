/*
 * Wraps one total-promotion SKU condition text. An empty text is marked as an error without being
 * parsed, and ItemObj then stays null. Any other text is parsed by a TPItem, and that item's
 * IsError becomes this object's error flag.
 */
namespace pos.ClientEntity.TotalPolicy
{
    /// <summary>
    /// 总部促销商品条件
    /// </summary>
    public class TPSkuCondition
    {
        /// <summary>
        /// 品项条件
        /// </summary>
        private string _sctext = string.Empty;
        /// <summary>
        /// 检查是否出错
        /// </summary>
        private bool _error = false;
        /// <summary>
        /// 品项条件对象
        /// </summary>
        private TPItem _tpitem = null;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        protected TPSkuCondition()
        {         
        }
        /// <summary>
        /// 根据传入的品项条件进行构造
        /// </summary>
        /// <param name="sctext">品项条件</param>
        public TPSkuCondition(string sctext)
        {
            this._sctext = sctext;
            // A null text throws here, because its Length is read before any other check.
            if (this._sctext.Length == 0) this._error = true;
            
            if(this._error == false)
            {
                this._tpitem = new TPItem(this._sctext);
                this._error = this._tpitem.IsError;
            }
        }
        /// <summary>
        /// 品项条件对象
        /// </summary>
        public TPItem ItemObj
        {
            get
            {
                return this._tpitem;
            }
        }
        /// <summary>
        /// 品项条件
        /// </summary>
        public string SCText
        {
            get
            {
                return this._sctext;
            }
        }
        /// <summary>
        /// 检查是否出错
        /// </summary>
        public bool IsError
        {
            get
            {
                return this._error;
            }
        }
    }
}
