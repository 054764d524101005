/*
 * Holds one static IMainApplication reference shared process-wide, which any caller can read or
 * replace.
 */
using System.Windows.Forms;


namespace EldaLor.ModuleServiceFramework
{
    public class GlobalMainObj
    {
        /// <summary>
        /// Stays null until something assigns MainObj, so readers get null before then.
        /// </summary>
        private static IMainApplication _mainobj = null;

        public static IMainApplication MainObj
        {
            get
            {
                return _mainobj;
            }
            set
            {
                _mainobj = value;
            }
        }
    }
}
