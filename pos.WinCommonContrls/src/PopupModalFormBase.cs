/*
 * Gives popup dialogs a shared window style: fixed dialog border, no maximize or minimize buttons,
 * no taskbar entry, and centred on the parent. These are set in the base constructor, so a derived
 * form's constructor runs later and can override any of them.
 */
using System.Windows.Forms;

namespace EldaLor.BaseModule
{
    /// <summary>
    /// 弹出式模式窗体基类：固定边框、无最大化/最小化按钮、不在任务栏显示、居中于父窗体.
    /// </summary>
    public class PopupModalFormBase : Form
    {
        public PopupModalFormBase()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
