/*
 * A docking-library document window with a tab context menu for closing itself or other
 * document-only tabs. A system minimize command is not carried out; it raises FormMinizing
 * instead. Setting Text also sets TabText. An optional ModalChildForm is opened as a document tab
 * in the same DockPanel, and whenever this form is activated, activation passes to that child.
 */
namespace EldaLor.UtilityLibrary
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using System;

    public class DockFormBase : DockContent
    {
        /// <summary>
        /// WndProc checks incoming messages for this system-command code with a WParam of
        /// SC_MINIMIZE.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_CLOSE = 0xf060;
        private const int SC_MINIMIZE = 0xf020;
        private const int SC_MAXIMIZE = 0xf030;

        public EventHandler FormMinizing;
        private MyContextMenuStrip myContextMenuStrip1;
        private ToolStripMenuItem menuClose;
        private ToolStripMenuItem menuCloseOthers;

        //是否只能Tab显示
        private bool _issingle = true;

        //是否模式窗体
        public bool IsAlwaysShow = false;

        //所有模式窗体的父窗体只有一个引用，通过 DockFormBase 类进行传递。
        public DockFormBase ModalChildForm = null;

        private System.ComponentModel.IContainer components = null;

        public DockFormBase()
        {
            this.InitializeComponent();

            // When DesignMode is true, the document-only dock area and the tab context menu are
            // not set.
            if (this.DesignMode)
                return;

            // The exact value Document also marks this form as a tab that menuCloseOthers on
            // another instance will close.
            this.DockAreas = DockAreas.Document;
            this.TabPageContextMenuStrip = this.myContextMenuStrip1;
        }

        /// <summary>
        /// 只能一个窗体Tab,其他收缩在图标中
        /// </summary>
        public bool IsSingle
        {
            set
            {
                _issingle = value;
            }
            get
            {
                return _issingle;
            }
        }

        /// <summary>
        /// 窗体tab页显示标题
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Copying Text into TabText keeps the tab caption the same as the window title.
                this.TabText = this.Text;
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        public virtual void ParentFormCallBack()
        {
            this.Activate();
        }

        /// <summary>
        /// 模式窗体
        /// </summary>
        /// <returns></returns>
        public DialogResult ModalFormShow()
        {
            // With no child, Ignore is returned and nothing is shown; otherwise the child opens as
            // a document tab and Retry is returned.
            if (null == ModalChildForm)
            {
                return DialogResult.Ignore;
            }
            else
            {
                this.ModalChildForm.Show(DockPanel, DockState.Document);

                return DialogResult.Retry;
            }
        }

        /// <summary>
        /// 显示模式窗体窗体时候，父窗体不可见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DockFormBase_Activated(object sender, EventArgs e)
        {
            // Activating this form passes activation to the child, so the child stays in front.
            if (null != ModalChildForm)
            {
                ModalChildForm.Activate();
            }
        }

        private void DockFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void RaiseFormMinizing()
        {
            if (null != FormMinizing)
            {
                // With no subscribers this does nothing.
                FormMinizing(this, new EventArgs());
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Returning without calling base.WndProc stops the minimize; subscribers decide what
            // happens instead.
            if (m.Msg == WM_SYSCOMMAND && m.WParam.ToInt32() == SC_MINIMIZE)
            {
                RaiseFormMinizing();
                return;
            }

            base.WndProc(ref m);
        }

        private void menuClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuCloseOthers_Click(object sender, EventArgs e)
        {
            if (null != this.DockPanel)
            {
                // The documents are copied into a new list because closing tabs while looping over
                // DockPanel.Documents would change that collection.
                foreach (IDockContent content in new List<IDockContent>(this.DockPanel.Documents))
                {
                    if (content == this)
                        continue;

                    // Only an exact Document match is closed, so a tab that also allows floating,
                    // such as Document plus Float, stays open.
                    if (content.DockHandler.DockAreas == DockAreas.Document)
                    {
                        content.DockHandler.Close();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.myContextMenuStrip1 = new MyContextMenuStrip();
            this.menuClose = new ToolStripMenuItem();
            this.menuCloseOthers = new ToolStripMenuItem();
            this.myContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myContextMenuStrip1
            // 
            this.myContextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuClose,
            this.menuCloseOthers});
            this.myContextMenuStrip1.Name = "myContextMenuStrip1";
            this.myContextMenuStrip1.Size = new System.Drawing.Size(185, 70);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(184, 22);
            this.menuClose.Text = "关闭(&C)";
            this.menuClose.Click += new EventHandler(this.menuClose_Click);
            // 
            // menuCloseOthers
            // 
            this.menuCloseOthers.Name = "menuCloseOthers";
            this.menuCloseOthers.Size = new System.Drawing.Size(184, 22);
            this.menuCloseOthers.Text = "除此之外全部关闭(&A)";
            this.menuCloseOthers.Click += new EventHandler(this.menuCloseOthers_Click);
            // 
            // DockFormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "DockFormBase";
            this.TabText = "DockFormBase";
            this.Text = "DockFormBase";
            this.FormClosed += new FormClosedEventHandler(this.DockFormBase_FormClosed);
            this.Activated += new EventHandler(this.DockFormBase_Activated);
            this.myContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
