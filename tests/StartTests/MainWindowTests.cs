/*
 * Checks MainAppForm's navigation tree and document opening against TSysDir rows written for
 * sub-system 8. TestDocForm is the DockContent class that a tree node loads through DllFile and
 * RunObj. The test replaces TSysDir with a root, a folder holding two functions (one names a class
 * that does not exist) and an empty folder. It then opens nodes by DirId and counts the documents
 * in MainPanel.
 */
using System.Windows.Forms;
using EldaLor.ModuleServiceFramework;
using EldaLor.UIFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// A document the navigation tree opens (DllFile StartTests.dll, RunObj StartTests.TestDocForm).
    /// </summary>
    public class TestDocForm : DockContent
    {
        public TestDocForm()
        {
            // The form can dock only as a document in the main panel.
            DockAreas = DockAreas.Document;
        }
    }

    [Collection("Start")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowBuildsTreeAndOpensNodeAsDocument()
        {
            // Clearing the table first leaves only the rows below to build the tree from.
            StartFixture.Exec("delete from TSysDir");
            StartFixture.Exec("insert into TSysDir (DirId,SubSys,DirName,DllFile,RunObj,DirLevel,ParentDir,IsNode,ShowOrder) values ('ZT',8,'店铺POS','','',0,'',0,0)");
            StartFixture.Exec("insert into TSysDir (DirId,SubSys,DirName,DllFile,RunObj,DirLevel,ParentDir,IsNode,ShowOrder) values ('ZT10',8,'零售','','',1,'ZT',0,1)");
            StartFixture.Exec("insert into TSysDir (DirId,SubSys,DirName,DllFile,RunObj,DirLevel,ParentDir,IsNode,ShowOrder) values ('ZT1001',8,'测试单据','StartTests.dll','StartTests.TestDocForm',2,'ZT10',1,1)");
            StartFixture.Exec("insert into TSysDir (DirId,SubSys,DirName,DllFile,RunObj,DirLevel,ParentDir,IsNode,ShowOrder) values ('ZT1002',8,'没有的功能','StartTests.dll','StartTests.NoSuchForm',2,'ZT10',1,2)");
            StartFixture.Exec("insert into TSysDir (DirId,SubSys,DirName,DllFile,RunObj,DirLevel,ParentDir,IsNode,ShowOrder) values ('ZT20',8,'空目录','','',1,'ZT',0,2)");
            // The sub-system matches the SubSys value of 8 on every row inserted above.
            EldaLor.CommonConfig.CommonGlobal.CurrentSubSystem = 8;

            using (MainAppForm main = new MainAppForm())
            {
                main.Show();
                // DoEvents lets the messages queued by Show run before the tree is read.
                Application.DoEvents();
                Assert.Same(main, GlobalMainObj.MainObj);

                TreeView tree = (TreeView)StartFixture.Field(main, "tvNav");
                Assert.Equal("店铺POS", tree.Nodes[0].Text);
                // the folder without any function is pruned
                Assert.Equal(1, tree.Nodes[0].Nodes.Count);
                // Both function nodes are kept, even the one whose class does not exist.
                Assert.Equal(2, tree.Nodes[0].Nodes[0].Nodes.Count);

                Assert.True(main.OpenTreeItem("ZT1001"));
                // Opening the same node a second time still returns true but adds no second
                // document.
                Assert.True(main.OpenTreeItem("ZT1001"));
                Assert.Equal(1, main.MainPanel.DocumentsCount);
                Assert.IsType<TestDocForm>(main.MainPanel.ActiveDocument);
                Assert.Equal("测试单据", ((DockContent)main.MainPanel.ActiveDocument).TabText);

                // The missing class makes OpenTreeItem return false and leaves the documents
                // unchanged.
                Assert.False(main.OpenTreeItem("ZT1002"));
                Assert.Equal(1, main.MainPanel.DocumentsCount);
                main.Close();
            }
        }
    }
}
