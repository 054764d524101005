using pos.ServerDataAccess;
using Xunit;

namespace ServerTests
{
    public class ServerDataAccessTests
    {
        [Fact]
        public void ReadsReturnNullWhenHeadOfficeDatabaseCannotBeReached()
        {
            // The settings point the connection at a closed port on this machine; the DA logs
            // the SqlException and hands back null instead of throwing.
            Assert.Null(new TDefPayWayDA().GetData_All());
            Assert.Null(new TSpecCustDeliverDA().GetDataAll_TDefPayWay());
        }
    }
}
