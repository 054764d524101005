namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyDateTimePicker
    /// </summary>
    public class MyDateTimePicker : System.Windows.Forms.DateTimePicker
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base DateTimePicker.
        /// </summary>
        public MyDateTimePicker()
            : base()
        {
        }
    }
}
