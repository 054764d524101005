/*
 * Builds WinForms menu trees from TSysDir rows, where each row's ParentDir names its parent's
 * DirId. A static constructor loads all rows into dirData and fills a shared ImageList with icons
 * keyed by ShowIco, which tree builds look up through GetTreeNodeImage. GenerateSystemTree and
 * GenerateSystemFullTree query rows, create root nodes and let the recursive MakeSysTreeNode
 * attach descendants; only the first then prunes empty branches with DeleteNotNodeNoChild. The
 * favourites tree and GetTreeRoots read the same table through other TSysDirDA queries.
 */
namespace pos.UIAccess {
    using System;
    using System.Data;
    using System.IO;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using pos.ClientDataModel;
    using pos.ClientDataAccess;
    using EldaLor.CommonConfig;
    
    public class MenuTreeHelper {
        /// <summary>
        /// Keys are ShowIco values; filled once by the static constructor and then assigned to each
        /// TreeView given to GenerateSystemTree.
        /// </summary>
        private static ImageList imgLst = new ImageList();
        private static bool IsUsingTreeAuthor = false;
        /// <summary>
        /// Replaced by whatever GetData returned in the static constructor, so it is set even when
        /// the icon folder is missing, and it is null if that result was not a MySysDirData.
        /// </summary>
        public static MySysDirData dirData = new MySysDirData();

        static MenuTreeHelper()
        {
            InitImageList();
        }

        private static void InitImageList()
        {
            MySysDirData ds = new TSysDirDA().GetData() as MySysDirData;
            dirData = ds;
            if (ds == null || ds.Tables[0] == null)
            {
                return;
            }
            int icnNumber = ds.TSysDir.Count;
            Image[] icnImages = new Image[icnNumber];

            string iconDir = Path.Combine(Application.StartupPath, "TreeIconImages");
            string iconName = string.Empty;
            // Without a TreeIconImages folder under the startup path no icons load, every later
            // lookup returns -1, and nodes keep their default image index.
            if (!Directory.Exists(iconDir))
            {
                return;
            }
            imgLst.Images.Clear();
            foreach (MySysDirData.TSysDirRow row in ds.Tables[0].Rows)
            {
                // Extensions are tried in TreeNodeImageHelper order, so for ShowIco "cash" the
                // file cash.png wins over cash.ico; the break stops at the first file that exists.
                for (int ij = 0; ij < TreeNodeImageHelper.iconImageList.Count; ij++)
                {
                    iconName = Path.Combine(iconDir, row.ShowIco + "." + TreeNodeImageHelper.iconImageList[ij]);
                    if (File.Exists(iconName))
                    {
                        // A file that exists but cannot load as an image is skipped silently, and
                        // the break still prevents trying the next extension.
                        try
                        {
                            imgLst.Images.Add(row["ShowIco"].ToString(), Image.FromFile(iconName));
                        }
                        catch
                        {
                        }
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Returns the index of the image stored under icnName, or -1 when none was loaded under
        /// that name; callers set ImageIndex only for results that are not negative.
        /// </summary>
        private static int GetTreeNodeImage(string icnName)
        {
            int imageIndex = imgLst.Images.IndexOfKey(icnName);

            return imageIndex;
        }

        /// <summary>
        /// 生成完整的树
        /// </summary>
        public static bool GenerateSystemTree(TreeView tv, string rootId)
        {
            // Returns false for a missing TreeView or failed query; otherwise the view is replaced
            // by one root node whose DirId equals rootId, holding its visible descendants.
            if (null == tv)
                return false;

            tv.ImageList = imgLst;
            // Only rows flagged IsPosShow are read, so hidden directories and everything beneath
            // them drop out of this tree; ShowOrder then DirId sets sibling order.
            string strSql = "select * from TSysDir where IsPosShow = true  order by ShowOrder,DirId";
            MySysDirData al = new TSysDirDA().GetDataBySql(strSql);

            if (null == al || null == al.Tables[0])
            {
                return false;
            }

            TreeNode ss = new TreeNode();
            SysTreeItemData ss2;
            // If no row has DirId rootId, the root keeps no Tag or text, MakeSysTreeNode finds no
            // SysTreeItemData and adds nothing, and the view shows a single empty node.
            for (int i = 0; i < ((DataTable)al.TSysDir).Rows.Count; i++)
            {
                if (al.TSysDir[i].DirId == rootId)
                {
                    ss2 = new SysTreeItemData(al, i);
                    ss.Text = ss2.DirName;
                    ss.Tag = ss2;
                    int img = 0;
                    if (ss2.ShowIco.Trim().Length > 0)
                    {
                        img = GetTreeNodeImage(ss2.ShowIco.Trim());
                        if (img > -1) ss.ImageIndex = img;
                    }
                    break;
                }
            }

            MakeSysTreeNode(al, ss);


            // Children are visited from the last index down because DeleteNotNodeNoChild may
            // remove the current node, which would shift later indices in a forward loop.
            for (int jj = ss.Nodes.Count - 1; jj >= 0; jj--)
            {
                DeleteNotNodeNoChild(ss.Nodes[jj]);
            }

            tv.Nodes.Clear();
            tv.Nodes.Add(ss);
            ss.Expand();

            return true;
        }

        /// <summary>
        /// Removes directory nodes (IsNode false) that end up childless, bottom-up: if A holds only
        /// an empty directory B, B goes first, A is then empty and goes too. Nodes with IsNode true
        /// and nodes without SysTreeItemData are kept.
        /// </summary>
        private static void DeleteNotNodeNoChild(TreeNode tn)
        {
            SysTreeItemData hs = tn.Tag as SysTreeItemData;
            if (null == hs)
                return;

            if (hs.IsNode) return;
            if (tn.Nodes.Count == 0)
            {
                tn.Remove();
                return;
            }
            for (int i = tn.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteNotNodeNoChild(tn.Nodes[i]);
            }
            if (tn.Nodes.Count == 0)
            {
                tn.Remove();
            }
        }

        /// <summary>
        /// 根据子系统生成完整的菜单树
        /// </summary>
        /// <param name="tv">树控件</param>
        /// <param name="subsys">子系统代码</param>
        public static bool GenerateSystemFullTree(TreeView tv, int subsys)
        {
            // Each DirLevel 0 row of the subsystem becomes a top-level node with its whole
            // subtree; unlike GenerateSystemTree there is no IsPosShow filter, no pruning, no
            // ImageList assignment and no icon on top-level nodes.
            if (null == tv)
                return false;

            MySysDirData al = new TSysDirDA().GetDataBySql("select * from TSysDir where SubSys = '" + subsys.ToString() + "' Order by ShowOrder,DirId ");
            if (null == al || null == (object)(al.TSysDir)) 
            {
                return false;
            }

            DataView dv = ((DataTable)al.TSysDir).DefaultView;
            // The filter and sort affect only this DefaultView; MakeSysTreeNode indexes the table
            // rows directly, so children still follow query order.
            dv.RowFilter = al.TSysDir.DirLevelColumn.ColumnName + "=0";
            dv.Sort = al.TSysDir.ShowOrderColumn.ColumnName;
            tv.Nodes.Clear();
            foreach (DataRowView dr in dv)
            {

                string dirId = dr[al.TSysDir.DirIdColumn.ColumnName].ToString();

                TreeNode ss = new TreeNode();
                SysTreeItemData ss2;
                for (int i = 0; i < ((DataTable)al.TSysDir).Rows.Count; i++)
                {
                    if (al.TSysDir[i].DirId == dirId)
                    {
                        ss2 = new SysTreeItemData(al, i);
                        ss.Text = ss2.DirName;
                        ss.Tag = ss2;

                        break;
                    }
                }

                MakeSysTreeNode(al, ss);
                tv.Nodes.Add(ss);

            }

            return true;
        }

        /// <summary>
        /// For every row whose ParentDir equals the parent's DirId, adds a child node with its
        /// recursively built subtree, then returns parentNode. Each level rescans all rows, and a
        /// child is attached only after its own subtree is complete.
        /// </summary>
        private static TreeNode MakeSysTreeNode(MySysDirData data, TreeNode parentNode)
        {
            if (null == parentNode)
                return null;

            if (data == null || null == data.TSysDir)
            {
                return null;
            }
            // The direct cast throws if Tag holds another type; a null Tag yields null and ends
            // the recursion without adding children.
            SysTreeItemData pNode = (SysTreeItemData)parentNode.Tag;
            if (null == pNode)
                return null;
            for (int i = 0; i < ((DataTable)data.TSysDir).Rows.Count; i++)
            {
                if (data.TSysDir[i].ParentDir == pNode.DirId)
                {
                    TreeNode tn = new TreeNode();
                    SysTreeItemData tn1 = new SysTreeItemData(data, i);
                    tn.Text = tn1.DirName;
                    tn.Tag = tn1;
                    int img = 0;
                    if (tn1.ShowIco.Trim().Length > 0)
                    {
                        img = GetTreeNodeImage(tn1.ShowIco.Trim());
                        if (img > -1) tn.ImageIndex = img;
                    }
                    MakeSysTreeNode(data, tn);
                    parentNode.Nodes.Add(tn);
                }
            }
            return parentNode;
        }

        public static MySysDirData GetUserFavoriteData()
        {
            // Doubling single quotes keeps the user id inside the SQL string literal; rows follow
            // the user's favourite order rather than ShowOrder.
            MySysDirData ds = new TSysDirDA().GetDataBySql(string.Format(@"
               select a.* from TSysDir a,TSysFavorite b
               where a.dirid = b.treeid and b.userid = '{0}'
               order by b.showorder ", CommonGlobal.UserId.Trim().Replace("'", "''")));
            // An empty MySysDirData is returned instead of null when the query yields nothing.
            if (!(ds == null || null == (object)(ds.TSysDir)))
            {
                return ds;
            }
            else
            {
                ds = new MySysDirData();
                return ds;
            }
        }

        public static bool GenerateFavouriteTree(TreeView tv)
        {
            if (null == tv)
                return false;

            MySysDirData ds = GetUserFavoriteData();
            TreeNode tnp = new TreeNode();

            // A TreeView Tag, when set, supplies the root caption. Existing nodes are not cleared,
            // so each call adds another root.
            if (null == tv.Tag)
            {
                tnp.Text = "我的收藏夹";
            }
            else
            {
                tnp.Text = tv.Tag.ToString();
            }

            tv.Nodes.Add(tnp);
            // Favourites form a flat list directly under the root, without icons or recursion.
            for (int i = 0; i < ((DataTable)ds.TSysDir).Rows.Count; i++)
            {
                TreeNode tn = new TreeNode();
                SysTreeItemData it = new SysTreeItemData(ds, i);
                tn.Text = it.DirName;
                tn.Tag =  it;
                tnp.Nodes.Add(tn);
            }
            tv.ExpandAll();
            return true;
        }

        public static DataView GetTreeRoots()
        {
            // Returns null when the query yields no data set; otherwise the view shows only
            // DirLevel 0 rows, sorted by ShowOrder alone.
            MySysDirData al = new TSysDirDA().GetDataBySql("select * from TSysDir where SubSys = " + CommonGlobal.CurrentSubSystem.ToString() + " order by ShowOrder,DirId");
            DataView dv = null;
            if (!(null == al || null == (object)(al.TSysDir)))
            {
                dv = ((DataTable)al.TSysDir).DefaultView;
                dv.RowFilter = al.TSysDir.DirLevelColumn.ColumnName + "=0";
                dv.Sort = al.TSysDir.ShowOrderColumn.ColumnName;
            }
            return dv;
        }
    }

    class TreeNodeImageHelper
    {
        /// <summary>
        /// InitImageList tries extensions in list order, so png is preferred over ico.
        /// </summary>
        public static List<string> iconImageList = new List<string>();
        static TreeNodeImageHelper()
        {
            iconImageList.Clear();
            iconImageList.Add("png");
            iconImageList.Add("ico");
        }
    }
}
