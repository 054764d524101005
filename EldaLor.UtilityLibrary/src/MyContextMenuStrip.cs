namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的右键菜单MyContextMenuStrip
    /// </summary>
    public class MyContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base ContextMenuStrip.
        /// </summary>
        public MyContextMenuStrip()
            : base()
        {
        }
    }
}
