/*
 * Condition kinds for total-amount promotions, numbered from 1; None is 6 and comes after the
 * exclusion and rate kinds.
 */
namespace pos.ClientEntity.TotalPolicy

{
    /// <summary>
    /// POS促销条件种类
    /// 金额、数量、排除折扣商品、排除特价商品
    /// NoDiscount用于计算时排除折扣商品
    /// NoSpecial用于计算时排除特价商品
    /// 老系统满额促销不区分数量或金额，系统内部统一定义类型为金额与数量
    /// </summary>
    public enum TPSIType
    {
        Qty = 1,
        Amount = 2,
        NoDiscount = 3,
        NoSpecial = 4,
        DiscountRate = 5,
        None = 6
    }

    
}
