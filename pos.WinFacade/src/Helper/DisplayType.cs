namespace pos.WinFacade.Helper
{
    /// <summary>
    /// 顾客显示屏的显示内容
    /// </summary>
    public enum DisplayType
    {
        /// <summary>找零</summary>
        Zero,
        /// <summary>单价</summary>
        Amount,
        /// <summary>清屏</summary>
        Clear,
        /// <summary>总计</summary>
        Sum
    }
}
