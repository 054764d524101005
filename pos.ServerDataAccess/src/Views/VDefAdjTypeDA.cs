/*
 * Reads adjustment types from the VDefAdjType view into a VDefAdjTypeData ordered by AdjType,
 * either all of them or only those with a given IsSystem value.
 */
namespace pos.ServerDataAccess.Views
{
    using System.Data.SqlClient;
    using pos.ServerDataModel.Views;

    public class VDefAdjTypeDA : _DABase
    {
        private const string mgetDataAll = "select * from VDefAdjType order by AdjType ";

        public VDefAdjTypeDA() : base(true)
        {
        }

        public VDefAdjTypeDA(bool isFill) : base(isFill)
        {
        }

        public VDefAdjTypeData GetDataAll()
        {
            return (VDefAdjTypeData) this.FillDataSet(new VDefAdjTypeData(), "select * from VDefAdjType order by AdjType ", "VDefAdjType");
        }

        public VDefAdjTypeData GetDataBySystem(int i)
        {
            // The int is inlined as a quoted literal, so i = 1 gives IsSystem='1'.
            string selectCommandText = "select * from VDefAdjType where IsSystem='" + i.ToString() + "' order by AdjType";
            return (VDefAdjTypeData) this.FillDataSet(new VDefAdjTypeData(), selectCommandText, "VDefAdjType");
        }
    }
}
