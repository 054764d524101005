using WeifenLuo.WinFormsUI.Docking;

namespace EldaLor.ModuleServiceFramework
{
    /// <summary>
    /// 主框架提供的在导航栏添加内容的服务接口
    /// </summary>
    public interface IServiceNavTree
    {
        /// <summary>
        /// 添加一个树状结构的视图
        /// </summary>
        void AddNavTree();

        /// <summary>
        /// 添加一个树状结构的视图
        /// </summary>
        /// <param name="state">停靠状态</param>
        void AddNavTree(DockState state);
    }
}
