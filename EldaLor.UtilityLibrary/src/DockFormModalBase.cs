/*
 * Base class for a docked child form that reports back to the DockFormBase stored in
 * ModalParentForm when it closes. While closing, it calls that form's ParentFormCallBack unless
 * IsNeedCallBack is false, then clears the parent's ModalChildForm link and activates the parent.
 * FormClosed repeats the unlink-and-activate step, so the parent is still released if an override
 * of InvokeParentCallBack leaves it out.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EldaLor.UtilityLibrary
{
    public partial class DockFormModalBase : DockFormBase
    {
        /// <summary>
        /// Null means no parent, and both close handlers then skip all parent work.
        /// </summary>
        public DockFormBase ModalParentForm = null;
        public bool IsNeedCallBack = true;

        public BillOperationState CurrentState = BillOperationState.View;

        public DockFormModalBase()
        {
            InitializeComponent();
            
        }

        public virtual void InvokeParentCallBack()
        {
            if (null == ModalParentForm)
                return;

            if (IsNeedCallBack)
            {
                ModalParentForm.ParentFormCallBack();
            }

            ModalParentForm.ModalChildForm = null;
            ModalParentForm.Activate();
        }

        private void DockFormModalBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            InvokeParentCallBack();
        }

        private void DockFormModalBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (null != ModalParentForm)
            {
                ModalParentForm.ModalChildForm = null;
                ModalParentForm.Activate();
            }
        }
    }
}
