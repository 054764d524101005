/*
 * Groups five independent on/off options for a whole-order discount as plain boolean properties,
 * all false until set.
 */
using pos.ClientEntity;
using pos.ClientDataModel;
using pos.ClientLogic;

namespace pos.ClientEntity.TotalPolicy
{
    /// <summary>
    /// 整单折扣类型选项
    /// </summary>    
    public class TPSubItemType
    {
        private bool _qty = false;
        private bool _amount = false;
        //不做折扣
        private bool _nodiscount = false;
        //非特价商品
        private bool _nospecial = false;
        //以折代免
        private bool _discountrate = false;
        /// <summary>
        /// Leaves all five flags false.
        /// </summary>
        public TPSubItemType()
        { 
        }
        /// <summary>
        /// Setting one flag does not change any other; nothing here enforces combinations.
        /// </summary>
        public bool Qty
        {
            get {
                return _qty;
            }
            set {
                _qty = value;
            }
        }
        public bool Amount
        {
            get {
                return _amount;
            }
            set {
                _amount = value;
            }
        }
        /// <summary>
        /// 不做折扣
        /// </summary>
        public bool NoDiscount
        {
            get {
                return _nodiscount;
            }
            set {
                _nodiscount = value;
            }
        }
        /// <summary>
        /// 非特价商品
        /// </summary>
        public bool NoSpecial
        {
            get {
                return _nospecial;
            }
            set {
                _nospecial = value;
            }
        }
        /// <summary>
        /// 以折代免
        /// </summary>
        public bool DiscountRate
        {
            get {
                return _discountrate;
            }
            set {
                _discountrate = value;
            }
        }
    }
}
