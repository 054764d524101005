namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyFlowLayoutPanel
    /// </summary>
    public class MyFlowLayoutPanel : System.Windows.Forms.FlowLayoutPanel
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base FlowLayoutPanel.
        /// </summary>
        public MyFlowLayoutPanel()
            : base()
        {
        }
    }
}
