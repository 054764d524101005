/*
 * Declares a public class that has no members, state or behavior.
 */
using pos.ClientDataModel;


namespace pos.WinFacade
{
    public class GlobalWinFacade
    {
    }
}
