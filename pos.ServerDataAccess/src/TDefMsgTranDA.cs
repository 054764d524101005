/*
 * Declares a data-access class that has only the two base-class constructors and no queries.
 */
namespace pos.ServerDataAccess
{
    public class TDefMsgTranDA : _DABase
    {
        public TDefMsgTranDA() : base(true)
        {
        }

        public TDefMsgTranDA(bool isFill) : base(isFill)
        {
        }
    }
}
