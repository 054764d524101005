/*
 * Builds the navigation tree from the menu rows that the shipped schema puts into the fixture's
 * database. It then checks that the sale entries PA100010 and PA100030 name forms in POS.exe, and
 * that no branch under the root is left empty.
 */
using System.Data;
using System.Windows.Forms;
using EldaLor.CommonConfig;
using pos.ClientDataModel;
using pos.UIAccess;
using Xunit;

namespace DataTests
{
    [Collection("LocalDb")]
    public class NavigationTests
    {
        /// <summary>
        /// The LocalDbFixture parameter is unused, but asking for it makes xUnit build the shared
        /// database before any test here runs.
        /// </summary>
        public NavigationTests(LocalDbFixture db) { }

        /// <summary>
        /// A depth-first search that checks each node's Tag before its children and returns the
        /// first match. It returns null when the id is absent, so a missing entry makes the next
        /// member access throw and fail the test.
        /// </summary>
        private static SysTreeItemData Find(TreeNodeCollection nodes, string dirId)
        {
            foreach (TreeNode n in nodes)
            {
                SysTreeItemData it = n.Tag as SysTreeItemData;
                if (it != null && it.DirId == dirId) return it;
                SysTreeItemData found = Find(n.Nodes, dirId);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void NavigationTree_FromShippedRows_OpensTheSaleScreen()
        {
            // Roots are read for subsystem 8, and exactly one root is expected.
            CommonGlobal.CurrentSubSystem = 8;
            DataView roots = MenuTreeHelper.GetTreeRoots();
            Assert.Equal(1, roots.Count);

            TreeView tv = new TreeView();
            Assert.True(MenuTreeHelper.GenerateSystemTree(tv, roots[0]["DirId"].ToString()));
            SysTreeItemData sale = Find(tv.Nodes, "PA100010");
            Assert.True(sale.IsNode);
            Assert.Equal("POS.exe", sale.DllFile);
            Assert.Equal("pos.WinFacade.MainFormCommon", sale.RunObj);
            Assert.Equal("pos.WinFacade.MainForm", Find(tv.Nodes, "PA100030").RunObj);
            // Every branch kept under the root leads to at least one function.
            foreach (TreeNode branch in tv.Nodes[0].Nodes)
                Assert.True(branch.Nodes.Count > 0 || ((SysTreeItemData)branch.Tag).IsNode);
        }
    }
}
