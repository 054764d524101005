namespace EldaLor.ModuleServiceFramework
{
    /// <summary>
    /// 模块对象接口
    /// </summary>
    public interface ISingleModule
    {
        /// <summary>
        /// The shell sets this before calling Load, so the module can reach menus, toolbars and
        /// docking.
        /// </summary>
        IMainApplication MainAppForm
        {
            get;
            set;
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// 模块描述
        /// </summary>
        string Description { get; set; }
        
        /// <summary>
        /// 模块是否已经被加载，操作加载之后需要将此值设置为true.
        /// </summary>
        bool IsLoaded { get; set; }
        
        /// <summary>
        /// 处理模块的加载.每个模块只加载一次
        /// </summary>
        void Load();

        /// <summary>
        /// 模块的卸载
        /// </summary>
        void UnLoad();
    }
}
