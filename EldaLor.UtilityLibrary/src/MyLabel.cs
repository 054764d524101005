namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyLabel
    /// </summary>
    public class MyLabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base Label.
        /// </summary>
        public MyLabel()
            : base()
        {
        }
    }
}
