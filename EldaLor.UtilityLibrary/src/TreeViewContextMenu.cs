/*
 * Gives a TreeView a right-click menu with expand all and collapse all, plus check all and uncheck
 * all. The anonymous handlers capture the tree, and an Opening handler shows the check items only
 * while the tree has check boxes. SetChecked walks the whole node tree recursively.
 */
using System;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// TreeView的右键菜单：全部展开、全部折叠，有复选框时还有全部选中、全部取消.
    /// </summary>
    public class TreeViewContextMenu
    {
        /// <summary>
        /// 为TreeView添加右键菜单
        /// </summary>
        /// <param name="tv">要添加菜单的TreeView</param>
        public static void AddTreeViewContextMenu(TreeView tv)
        {
            // Each call builds a new menu and replaces any ContextMenuStrip the tree already had.
            MyContextMenuStrip menu = new MyContextMenuStrip();
            ToolStripMenuItem menuExpand = new ToolStripMenuItem("全部展开");
            ToolStripMenuItem menuCollapse = new ToolStripMenuItem("全部折叠");
            ToolStripMenuItem menuCheckAll = new ToolStripMenuItem("全部选中");
            ToolStripMenuItem menuUncheckAll = new ToolStripMenuItem("全部取消");
            menuExpand.Click += delegate(object sender, EventArgs e) { tv.ExpandAll(); };
            menuCollapse.Click += delegate(object sender, EventArgs e) { tv.CollapseAll(); };
            menuCheckAll.Click += delegate(object sender, EventArgs e) { SetChecked(tv.Nodes, true); };
            menuUncheckAll.Click += delegate(object sender, EventArgs e) { SetChecked(tv.Nodes, false); };
            menu.Items.AddRange(new ToolStripItem[] { menuExpand, menuCollapse, new ToolStripSeparator(), menuCheckAll, menuUncheckAll });
            // The check items are offered only while the tree shows check boxes.
            menu.Opening += delegate(object sender, System.ComponentModel.CancelEventArgs e)
            {
                menuCheckAll.Visible = tv.CheckBoxes;
                menuUncheckAll.Visible = tv.CheckBoxes;
                // Items[2] is the separator, by the AddRange order above. Reordering the items
                // means changing this index.
                menu.Items[2].Visible = tv.CheckBoxes;
            };
            tv.ContextMenuStrip = menu;
        }

        /// <summary>
        /// Sets every node, collapsed ones included, depth-first. The recursion depth equals the
        /// tree depth, and each assignment can raise the tree's check events.
        /// </summary>
        private static void SetChecked(TreeNodeCollection nodes, bool value)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked = value;
                SetChecked(node.Nodes, value);
            }
        }
    }
}
