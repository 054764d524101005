namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyCheckBox
    /// </summary>
    public class MyCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base CheckBox.
        /// </summary>
        public MyCheckBox()
            : base()
        {
        }
    }
}
