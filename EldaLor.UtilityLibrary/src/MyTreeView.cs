/*
 * TreeView subclass whose static AddContextMenu hands any TreeView, not only this subclass, to
 * TreeViewContextMenu to add a context menu.
 */
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 继承System.Windows.Forms.TreeView，添加了几个方法．
    /// </summary>
    public class MyTreeView : System.Windows.Forms.TreeView
    {
        public bool IsCheckStateIncChild = true;
        /// <summary>
        /// 为TreeView添加右键菜单.
        /// </summary>
        /// <param name="tv">要添加菜单的TreeView</param>
        public static void AddContextMenu(TreeView tv)
        {
            // Static, so it uses no instance state.
            TreeViewContextMenu.AddTreeViewContextMenu(tv);
        }
        public MyTreeView()
            : base()
        {
        }

    }
}
