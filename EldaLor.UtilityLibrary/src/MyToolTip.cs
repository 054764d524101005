namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyToolTip
    /// </summary>
    public class MyToolTip : System.Windows.Forms.ToolTip
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base ToolTip.
        /// </summary>
        public MyToolTip()
            : base()
        {
        }
    }
}
