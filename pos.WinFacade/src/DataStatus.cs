namespace pos.WinFacade
{
    /// <summary>
    /// 零售明细行在付款时的处理状态(td_saled_dt.MyStatus): 新录入和修改过的行参加付款时的价格策略
    /// </summary>
    public enum DataStatus
    {
        New = 0,
        Modified = 1
    }

    /// <summary>
    /// 零售明细行的状态(td_saled_dt.MyStatus)
    /// </summary>
    public enum EnumTdSaledDtMyStatus
    {
        /// <summary>正常销售</summary>
        Normal = 0,
        /// <summary>全额</summary>
        Full = 1,
        /// <summary>赠品</summary>
        Gift = 2,
        /// <summary>退货</summary>
        Return = 3,
        /// <summary>赠送</summary>
        Present = 4,
        /// <summary>换购</summary>
        Change = 5
    }
}
