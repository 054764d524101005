/*
 * Declares an empty public class with only a parameterless constructor.
 */
using System.Data.Odbc;

namespace pos.ClientDataAccess
{
    public class StoreSpecialHelper
    {
        public StoreSpecialHelper()
        {
        }
    }
}
