using System.Windows.Forms;

namespace EldaLor.ModuleServiceFramework
{
    /// <summary>
    /// 由主框架提供的初始化菜单服务
    /// 插件实现这个服务用来初始化主菜单.
    /// </summary>
    public interface IServiceMainMenu
    {
        /// <summary>
        /// 主菜单初始化
        /// </summary>
        void InitTopMenu();
    }
}
