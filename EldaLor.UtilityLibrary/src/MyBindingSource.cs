namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的数据绑定源MyBindingSource
    /// </summary>
    public class MyBindingSource : System.Windows.Forms.BindingSource
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base BindingSource.
        /// </summary>
        public MyBindingSource()
            : base()
        {
        }
    }
}
