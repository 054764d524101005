namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyGroupBox
    /// </summary>
    public class MyGroupBox : System.Windows.Forms.GroupBox
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base GroupBox.
        /// </summary>
        public MyGroupBox()
            : base()
        {
        }
    }
}
