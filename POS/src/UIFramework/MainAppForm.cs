/*
 * The shell window holds a DockPanel, a menu, a toolbar, a status bar and a docked navigation
 * tree. The constructor registers the window in a private ServiceContainer as IMainApplication and
 * IServiceNavTree and publishes it through GlobalMainObj.MainObj, so modules can reach the shell.
 * On Load the navigation pane is built and docked left. On Shown the FirstDirId function is
 * opened, which works only because the tree already exists by then. Opening a node resolves its
 * RunObj type, reactivates a document of that type if one is open, or else creates a new one.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using EldaLor.ModuleServiceFramework;
using EldaLor.CommonConfig;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.UIAccess;

namespace EldaLor.UIFramework
{
    /// <summary>
    /// 主窗口: 停靠面板、主菜单、工具栏、状态栏和导航树(TSysDir).
    /// 导航树上的功能节点按 DllFile/RunObj 创建窗体, 作为文档窗口打开.
    /// </summary>
    public class MainAppForm : Form, IMainApplication, IServiceNavTree
    {
        /// <summary>
        /// 启动后先打开的功能(零售主界面)
        /// </summary>
        public const string FirstDirId = "PA100010";

        /// <summary>
        /// All IServiceContainer members forward to this container, so services added by modules
        /// sit alongside the two the constructor registers.
        /// </summary>
        private ServiceContainer _services;
        private DockPanel dockPanel;
        private MenuStrip menuMain;
        private ToolStripMenuItem menuSystem;
        private ToolStripMenuItem menuNavTree;
        private ToolStripMenuItem menuExit;
        private ToolStripMenuItem menuWindow;
        private ToolStripMenuItem menuCloseAll;
        private ToolStrip toolMain;
        private ToolStripButton toolNavTree;
        private ToolStripButton toolExit;
        private StatusStrip statusMain;
        private ToolStripStatusLabel lblStatus;
        private ToolStripStatusLabel lblMsg;
        private ToolStripProgressBar progressBar;
        private Timer msgTimer;
        private DockContent navForm;
        private TreeView tvNav;

        public MainAppForm()
        {
            _services = new ServiceContainer();
            InitializeComponent();

            _services.AddService(typeof(IMainApplication), this);
            _services.AddService(typeof(IServiceNavTree), this);
            GlobalMainObj.MainObj = this;

            // Reads the store and user values from CommonGlobal, so these must already be filled
            // in when the window is constructed. UIApp constructs it only after a successful
            // login.
            this.Text = "POS系统 - " + CommonGlobal.StoreName + " [" + CommonGlobal.UserName + "]";
            ShowStatusText("店铺:" + CommonGlobal.StoreId + " " + CommonGlobal.StoreName + "    用户:" + CommonGlobal.UserId + " " + CommonGlobal.UserName);
        }

        private void InitializeComponent()
        {
            this.dockPanel = new DockPanel();
            this.menuMain = new MenuStrip();
            this.menuSystem = new ToolStripMenuItem();
            this.menuNavTree = new ToolStripMenuItem();
            this.menuExit = new ToolStripMenuItem();
            this.menuWindow = new ToolStripMenuItem();
            this.menuCloseAll = new ToolStripMenuItem();
            this.toolMain = new ToolStrip();
            this.toolNavTree = new ToolStripButton();
            this.toolExit = new ToolStripButton();
            this.statusMain = new StatusStrip();
            this.lblStatus = new ToolStripStatusLabel();
            this.lblMsg = new ToolStripStatusLabel();
            this.progressBar = new ToolStripProgressBar();
            this.msgTimer = new Timer();
            this.SuspendLayout();
            //
            // menuMain
            //
            this.menuSystem.Text = "系统(&S)";
            this.menuNavTree.Text = "导航栏(&N)";
            this.menuNavTree.Click += new EventHandler(this.menuNavTree_Click);
            this.menuExit.Text = "退出(&X)";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);
            this.menuSystem.DropDownItems.AddRange(new ToolStripItem[] { this.menuNavTree, new ToolStripSeparator(), this.menuExit });
            this.menuWindow.Text = "窗口(&W)";
            this.menuWindow.DropDownOpening += new EventHandler(this.menuWindow_DropDownOpening);
            this.menuCloseAll.Text = "关闭所有窗口(&C)";
            this.menuCloseAll.Click += new EventHandler(this.menuCloseAll_Click);
            this.menuWindow.DropDownItems.Add(this.menuCloseAll);
            this.menuMain.Items.AddRange(new ToolStripItem[] { this.menuSystem, this.menuWindow });
            this.menuMain.Name = "menuMain";
            this.menuMain.Font = new Font("宋体", 9F);
            //
            // toolMain
            //
            this.toolNavTree.Text = "导航栏";
            this.toolNavTree.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolNavTree.Click += new EventHandler(this.menuNavTree_Click);
            this.toolExit.Text = "退出";
            this.toolExit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolExit.Click += new EventHandler(this.menuExit_Click);
            this.toolMain.Items.AddRange(new ToolStripItem[] { this.toolNavTree, new ToolStripSeparator(), this.toolExit });
            this.toolMain.Name = "toolMain";
            this.toolMain.Font = new Font("宋体", 9F);
            //
            // statusMain
            //
            this.lblStatus.Spring = false;
            this.lblMsg.Spring = true;
            this.lblMsg.TextAlign = ContentAlignment.MiddleLeft;
            this.progressBar.Visible = false;
            this.statusMain.Items.AddRange(new ToolStripItem[] { this.lblStatus, this.lblMsg, this.progressBar });
            this.statusMain.Name = "statusMain";
            this.statusMain.Font = new Font("宋体", 9F);
            //
            // msgTimer
            //
            this.msgTimer.Tick += new EventHandler(this.msgTimer_Tick);
            //
            // dockPanel
            //
            this.dockPanel.Dock = DockStyle.Fill;
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Theme = new PosDockTheme();
            this.dockPanel.DocumentStyle = DocumentStyle.DockingWindow;
            //
            // MainAppForm
            //
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.toolMain);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.statusMain);
            this.MainMenuStrip = this.menuMain;
            this.IsMdiContainer = false;
            this.Name = "MainAppForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.MainAppForm_Load);
            this.Shown += new EventHandler(this.MainAppForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region IMainApplication
        public DockPanel MainPanel
        {
            get { return dockPanel; }
        }

        public MenuStrip MainMenuTop
        {
            get { return menuMain; }
        }

        public ToolStrip MainToolBarTop
        {
            get { return toolMain; }
        }

        public Form ParentMainForm
        {
            get { return this; }
        }

        public void ShowStatusText(string text)
        {
            lblStatus.Text = text;
        }

        /// <summary>
        /// Stopping the timer keeps a pending timeout from an earlier timed message from clearing
        /// this new, untimed one.
        /// </summary>
        public void ShowMsgText(string text)
        {
            msgTimer.Stop();
            lblMsg.Text = text;
        }

        /// <summary>
        /// The seconds are converted to milliseconds. For example, 2.5 gives 2500 and 0.0001
        /// truncates to 0, which is raised to 1. A value of 0 or less leaves the message showing
        /// until it is replaced.
        /// </summary>
        public void ShowMsgText(string text, double secs)
        {
            ShowMsgText(text);
            if (secs > 0)
            {
                msgTimer.Interval = Math.Max(1, (int)(secs * 1000));
                msgTimer.Start();
            }
        }

        /// <summary>
        /// The bar is shown only for a non-empty range. For example, (0, 0) hides it and (0, 100)
        /// shows it at 0.
        /// </summary>
        public void SetProgressBarValue(int minValue, int maxValue)
        {
            progressBar.Minimum = minValue;
            progressBar.Maximum = maxValue;
            progressBar.Value = minValue;
            progressBar.Visible = maxValue > minValue;
        }

        public void SetProgressBarCurrValue(int value)
        {
            // Clamping avoids the exception ProgressBar.Value throws when given a value outside
            // its range. With a range of 0–100, 150 becomes 100 and -5 becomes 0.
            progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value));
        }
        #endregion

        #region IServiceContainer
        public void AddService(Type serviceType, object serviceInstance)
        {
            _services.AddService(serviceType, serviceInstance);
        }

        public void AddService(Type serviceType, object serviceInstance, bool promote)
        {
            _services.AddService(serviceType, serviceInstance, promote);
        }

        public void AddService(Type serviceType, ServiceCreatorCallback callback)
        {
            _services.AddService(serviceType, callback);
        }

        public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote)
        {
            _services.AddService(serviceType, callback, promote);
        }

        public void RemoveService(Type serviceType)
        {
            _services.RemoveService(serviceType);
        }

        public void RemoveService(Type serviceType, bool promote)
        {
            _services.RemoveService(serviceType, promote);
        }

        /// <summary>
        /// Implemented explicitly, so callers reach GetService only through an IServiceProvider
        /// reference.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            return _services.GetService(serviceType);
        }
        #endregion

        #region IServiceNavTree
        public void AddNavTree()
        {
            AddNavTree(DockState.DockLeft);
        }

        /// <summary>
        /// The pane and tree are built once. HideOnClose makes closing the pane hide it, so later
        /// calls just show the same pane again in the requested state. A disposed pane is rebuilt
        /// and reloaded.
        /// </summary>
        public void AddNavTree(DockState state)
        {
            if (navForm == null || navForm.IsDisposed)
            {
                navForm = new DockContent();
                navForm.Text = "导航";
                navForm.TabText = "导航";
                navForm.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
                navForm.HideOnClose = true;
                tvNav = new TreeView();
                tvNav.Dock = DockStyle.Fill;
                tvNav.Font = new Font("宋体", 10.5F);
                tvNav.HideSelection = false;
                tvNav.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvNav_NodeMouseDoubleClick);
                tvNav.KeyDown += new KeyEventHandler(this.tvNav_KeyDown);
                navForm.Controls.Add(tvNav);
                LoadNavTree();
            }
            navForm.Show(dockPanel, state);
        }

        /// <summary>
        /// 按子系统的根节点生成导航树
        /// </summary>
        private void LoadNavTree()
        {
            // Only the first root's DirId is used to build the tree, and any further roots are
            // ignored. With no roots the tree stays empty and a message is shown.
            DataView roots = MenuTreeHelper.GetTreeRoots();
            if (roots == null || roots.Count == 0)
            {
                ShowMsgText("没有可用的功能菜单.");
                return;
            }
            string rootId = roots[0]["DirId"].ToString();
            if (!MenuTreeHelper.GenerateSystemTree(tvNav, rootId))
            {
                ShowMsgText("读取功能菜单出错.");
            }
        }
        #endregion

        #region 打开功能
        /// <summary>
        /// 在导航树中找到该功能节点并打开
        /// </summary>
        public bool OpenTreeItem(string dirId)
        {
            // tvNav is null until AddNavTree has run. The Load handler runs it, so the call made
            // on Shown can find nodes.
            if (tvNav == null)
                return false;
            TreeNode node = FindNode(tvNav.Nodes, dirId);
            if (node == null)
            {
                ShowMsgText("找不到功能: " + dirId);
                return false;
            }
            tvNav.SelectedNode = node;
            return OpenTreeItem(node.Tag as SysTreeItemData);
        }

        /// <summary>
        /// Searches depth-first, checking each node before its children, and returns the first
        /// match. If a DirId appears more than once, tree order decides which node is opened.
        /// </summary>
        private static TreeNode FindNode(TreeNodeCollection nodes, string dirId)
        {
            foreach (TreeNode node in nodes)
            {
                SysTreeItemData item = node.Tag as SysTreeItemData;
                if (item != null && item.DirId == dirId)
                    return node;
                TreeNode found = FindNode(node.Nodes, dirId);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// 创建节点的窗体(DllFile 程序集中的 RunObj 类), 停靠窗体作为文档打开, 已打开的激活
        /// </summary>
        public bool OpenTreeItem(SysTreeItemData item)
        {
            // Opens nothing when the item's IsNode is false or its RunObj is blank.
            if (item == null || !item.IsNode || item.RunObj.Trim().Length == 0)
                return false;

            Type formType = GetRunObjType(item);
            if (formType == null)
            {
                ShowMsgText("找不到功能: " + item.DirName + " (" + item.DllFile + " " + item.RunObj + ")");
                return false;
            }

            // Allows only one docked document per form type, matched by exact runtime type. Forms
            // shown as plain windows are not in Documents, so opening one of those again creates
            // another instance.
            foreach (IDockContent doc in dockPanel.Documents)
            {
                if (doc.GetType() == formType)
                {
                    doc.DockHandler.Activate();
                    return true;
                }
            }

            // The finally block restores the cursor even if the constructor throws. The exception
            // still reaches the caller.
            Cursor = Cursors.WaitCursor;
            try
            {
                object obj = Activator.CreateInstance(formType);
                DockContent content = obj as DockContent;
                if (content != null)
                {
                    // A tab text that the form sets itself is kept; only a blank one is replaced
                    // by the menu name.
                    if (String.IsNullOrEmpty(content.TabText))
                        content.TabText = item.DirName;
                    content.Show(dockPanel, DockState.Document);
                    ShowMsgText(item.DirName, 5);
                    return true;
                }
                // Showing the form with this window as owner keeps it above the main window and
                // closes it when the main window closes.
                Form form = obj as Form;
                if (form != null)
                {
                    form.Show(this);
                    ShowMsgText(item.DirName, 5);
                    return true;
                }
                ShowMsgText("不是窗体: " + item.RunObj);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// An empty DllFile, or one naming this assembly's own file, makes the search use this
        /// assembly. Any other DllFile is loaded from XmlAppConfig.MainExePath, and a missing file
        /// gives null. The type name is matched ignoring case, and an unknown name returns null
        /// rather than throwing.
        /// </summary>
        private static Type GetRunObjType(SysTreeItemData item)
        {
            Assembly asm = typeof(MainAppForm).Assembly;
            string dll = item.DllFile.Trim();
            if (dll.Length > 0 && !String.Equals(dll, Path.GetFileName(asm.Location), StringComparison.OrdinalIgnoreCase))
            {
                string path = Path.Combine(XmlAppConfig.MainExePath, dll);
                if (!File.Exists(path))
                    return null;
                asm = Assembly.LoadFrom(path);
            }
            return asm.GetType(item.RunObj.Trim(), false, true);
        }
        #endregion

        #region 事件
        private void MainAppForm_Load(object sender, EventArgs e)
        {
            AddNavTree(DockState.DockLeft);
        }

        private void MainAppForm_Shown(object sender, EventArgs e)
        {
            OpenTreeItem(FirstDirId);
        }

        private void tvNav_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OpenTreeItem(e.Node.Tag as SysTreeItemData);
        }

        private void tvNav_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && tvNav.SelectedNode != null)
            {
                OpenTreeItem(tvNav.SelectedNode.Tag as SysTreeItemData);
                e.Handled = true;
            }
        }

        private void menuNavTree_Click(object sender, EventArgs e)
        {
            AddNavTree(DockState.DockLeft);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuWindow_DropDownOpening(object sender, EventArgs e)
        {
            // Item 0, the close-all entry, is kept, and the rest is rebuilt on every opening. The
            // separator is added only when at least one document exists, and the active document
            // is shown checked.
            while (menuWindow.DropDownItems.Count > 1)
                menuWindow.DropDownItems.RemoveAt(1);
            bool first = true;
            foreach (IDockContent doc in dockPanel.Documents)
            {
                if (first)
                {
                    menuWindow.DropDownItems.Add(new ToolStripSeparator());
                    first = false;
                }
                ToolStripMenuItem item = new ToolStripMenuItem(doc.DockHandler.TabText);
                item.Tag = doc;
                item.Checked = doc == dockPanel.ActiveDocument;
                item.Click += new EventHandler(this.menuWindowItem_Click);
                menuWindow.DropDownItems.Add(item);
            }
        }

        private void menuWindowItem_Click(object sender, EventArgs e)
        {
            IDockContent doc = ((ToolStripMenuItem)sender).Tag as IDockContent;
            if (doc != null)
                doc.DockHandler.Activate();
        }

        private void menuCloseAll_Click(object sender, EventArgs e)
        {
            // The documents are copied into an array first, because closing a document changes the
            // collection being enumerated.
            IDockContent[] docs = new IDockContent[dockPanel.DocumentsCount];
            int i = 0;
            foreach (IDockContent doc in dockPanel.Documents)
                docs[i++] = doc;
            foreach (IDockContent doc in docs)
                doc.DockHandler.Close();
        }

        /// <summary>
        /// Works as a one-shot timer: it stops itself and clears only the message label, leaving
        /// the status label as it is.
        /// </summary>
        private void msgTimer_Tick(object sender, EventArgs e)
        {
            msgTimer.Stop();
            lblMsg.Text = string.Empty;
        }
        #endregion
    }
}
