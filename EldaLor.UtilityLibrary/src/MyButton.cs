namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyButton
    /// </summary>
    public class MyButton : System.Windows.Forms.Button
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base Button.
        /// </summary>
        public MyButton()
            : base()
        {
        }
    }
}
