/*
 * Codes 1 to 4 for how a total-amount promotion sets the price.
 */
namespace pos.ClientEntity.TotalPolicy
{
    /// <summary>
    /// POS促销执行方式
    /// </summary>
    public enum  PosExeType
    {
        Discount = 1,
        SpecialPrice = 2,
        MinusPrice = 3,
        Exchange = 4
    }
}
