namespace pos.WinCommonContrls {
    /// <summary>
    /// 款式查询窗口类型
    /// </summary>
    public enum StyleType { 
        /// <summary>
        /// 正式款
        /// </summary>
        NormalStyle = 1,
        /// <summary>
        /// 样品款
        /// </summary>
        YangPinStyle = 2 ,
        /// <summary>
        /// 全部
        /// </summary>
        AllStyle = 3
    }
}
