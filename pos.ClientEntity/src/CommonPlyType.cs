using System;

 
namespace pos.ClientEntity
{
    /// <summary>
    /// POS促销类促销方式
    /// 对应tc_posdiscount.CommonPlyType字段
    /// 一个策略只有一种方式
    /// </summary>
    public enum CommonPlyType : byte
    {
        None,
        Single,
        Multi,
        Total
    }

}
