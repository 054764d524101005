namespace EldaLor.ModuleServiceFramework
{
    /// <summary>
    /// 主框架提供的为插件增加插件的
    /// 可管理的菜单，工具栏等功能的服务接口
    /// </summary>
    public interface IServiceModuleManage
    {
        /// <summary>
        /// 主框架主窗体对象，用于代管工具栏，菜单
        /// </summary>
        IMainApplication MainAppForm
        {
            // The same main window that GlobalMainObj exposes, passed directly to modules that add
            // managed menus and toolbars.
            get;
        }
    }
}
