/*
 * Sealed holder of compile-time string constants shared by these controls; no instance is needed
 * to use them.
 */
using System.Windows.Forms;
using System.Data.OleDb;


namespace pos.PSWinControls
{
    public sealed class Constants
    {
        public Constants() { }

        //-----------------------------
        // Category for all design time properties
        //-----------------------------
        public const string DesignCategory = "NorriLio";
        
  }
}
