namespace EldaLor.UIFramework
{
    /// <summary>
    /// 程序运行模式: Develop 模式下错误提示带出错对象和堆栈跟踪
    /// </summary>
    public enum ApplicatonRunMode
    {
        /// <summary>
        /// 正式运行
        /// </summary>
        Console = 0,
        /// <summary>
        /// 开发调试
        /// </summary>
        Develop = 1
    }
}
