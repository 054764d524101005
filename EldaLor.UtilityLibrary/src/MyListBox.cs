namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 继承对象ListBox
    /// </summary>
    public class MyListBox : System.Windows.Forms.ListBox
    {
        /// <summary>
        /// 构造全局的MyListBox
        /// </summary>
        public MyListBox()
            : base()
        {
        }
    }
}
