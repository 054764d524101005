/*
 * Shows the wait cursor on a form while an instance lives, for use in a using block: the
 * constructor sets it, and Dispose or the finalizer restores the arrow. A null form makes both do
 * nothing.
 */
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 光标等待类
    /// </summary>
    public class WaitingCursor : System.IDisposable
    {
        /// <summary>
        /// 光标所在窗口
        /// </summary>
        private Form frm = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="inputForm">光标所在窗口</param>
        public WaitingCursor(Form inputForm)
        {
            frm = inputForm;

            if (null != frm)
            {
                frm.Cursor = Cursors.WaitCursor;
            }
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        ~WaitingCursor()
        {
            DisposeFunction();
        }
        private bool disposed = false;

        #region IDisposable 成员

        public void Dispose()
        {
            DisposeFunction();
            System.GC.SuppressFinalize(true);
        }

        private void DisposeFunction()
        {
            // The disposed flag stops a second call from resetting the cursor again.
            if (false == disposed)
            {
                if (null != frm)
                {
                    // Restores Arrow, not whatever cursor the form had before.
                    frm.Cursor = Cursors.Arrow;
                }
            }
            disposed = true;
        }
        #endregion
    }

}
