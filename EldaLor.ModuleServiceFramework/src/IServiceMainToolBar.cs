using System.Windows.Forms;

namespace EldaLor.ModuleServiceFramework
{
    /// <summary>
    /// 由主框架提供的初始化工具栏服务.
    /// 插件实现这个服务用来初始化工具栏.
    /// </summary>
    public interface IServiceMainToolBar
    {
        /// <summary>
        /// 工具栏初始化
        /// </summary>
        void InitToolbarTop();
    }
}
