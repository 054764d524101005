using WeifenLuo.WinFormsUI.Docking;

namespace EldaLor.ModuleServiceFramework
{
    /// <summary>
    /// 输出窗口的服务接口，提供命令执行窗体的输出功能
    /// </summary>
    public interface IServiceRTOutput
    {
        /// <summary>
        /// 设置菜单状态栏上显示的文本
        /// </summary>
        /// <param name="text"></param>
        void ShowStatusText(string text);

        /// <summary>
        /// 设置工具栏上进度条显示的值
        /// </summary>
        /// <param name="progressValue">当前进度的值</param>
        void ShowStatusProgress(int progressValue);

        /// <summary>
        /// 输出追加文本
        /// </summary>
        /// <param name="text"></param>
        void AppendOutputText(string text);

        /// <summary>
        /// 输出追加文本，并换行
        /// </summary>
        /// <param name="text"></param>
        void AppendOutputLine(string text);

        /// <summary>
        /// Shows the docked output pane given by OutputForm.
        /// </summary>
        void ShowOutputForm();

        /// <summary>
        /// Hides the pane rather than closing it, so later appended text still has a target.
        /// </summary>
        void HideOutputForm();

        DockContent OutputForm
        {
            get;
        }
    }
}
