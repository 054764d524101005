namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyCheckedListBox
    /// </summary>
    public class MyCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base CheckedListBox.
        /// </summary>
        public MyCheckedListBox()
            : base()
        {
        }
    }
}
