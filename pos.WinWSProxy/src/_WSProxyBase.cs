using pos.ClientConfig;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 代理类基类：总部服务的根地址取自 XmlAppConfig.ServerURL（以 / 结尾）
    /// </summary>
    public class _WSProxyBase
    {
        protected string _ServerPath = XmlAppConfig.ServerURL;
    }
}
