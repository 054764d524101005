namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyNumericUpDown
    /// </summary>
    public class MyNumericUpDown : System.Windows.Forms.NumericUpDown
    {
        /// <summary>
        /// Adds no behaviour, so this acts exactly like the base NumericUpDown.
        /// </summary>
        public MyNumericUpDown()
            : base()
        {
        }
    }
}
