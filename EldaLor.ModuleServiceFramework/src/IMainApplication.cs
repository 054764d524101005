using System.ComponentModel.Design;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EldaLor.ModuleServiceFramework
{
    /// <summary>
    /// Contract for the shell's main window. Because it extends IServiceContainer, modules can
    /// register and look up services through it as well as reach its controls.
    /// </summary>
    public interface IMainApplication
        : IServiceContainer
    {
        /// <summary>
        /// Docking host that navigation trees and the output pane are added to.
        /// </summary>
        DockPanel MainPanel
        {
            get;
        }

        MenuStrip MainMenuTop
        {
            get;
        }

        ToolStrip MainToolBarTop
        {
            get;
        }

        /// <summary>
        /// The shell's top-level form, for use as the owner of dialogs a module shows.
        /// </summary>
        Form ParentMainForm
        {
            get;
        }

        /// <summary>
        /// 用于在状态栏上显示文本
        /// </summary>
        /// <param name="text"></param>
        void ShowStatusText(string text);

        /// <summary>
        /// 用于显示消息文本
        /// </summary>
        /// <param name="text"></param>
        void ShowMsgText(string text);

        /// <summary>
        /// 用于显示消息文本
        /// </summary>
        /// <param name="text"></param>
        /// <param name="secs">显示的时间(秒)</param>
        void ShowMsgText(string text, double secs);

        /// <summary>
        /// 默认的进度条事件
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        void SetProgressBarValue(int minValue, int maxValue);
        
        /// <summary>
        /// 设置进度条的当前值
        /// </summary>
        /// <param name="value">当前值</param>
        void SetProgressBarCurrValue(int value);
    }
}
