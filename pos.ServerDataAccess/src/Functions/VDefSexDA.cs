/*
 * Reads every row of the VDefSex view into a new VDefSexData through the inherited FillDataSet,
 * naming the filled table VDefSex.
 */
namespace pos.ServerDataAccess.Functions
{
    using System.Data.SqlClient;
    using pos.ServerDataModel.Functions;

    public class VDefSexDA : _DABase
    {
        private const string mGetSexName = "select * from VDefSex";

        public VDefSexDA() : base(true)
        {
        }

        public VDefSexDA(bool isFill) : base(isFill)
        {
        }

        public VDefSexData GetSexName()
        {
            return (VDefSexData) this.FillDataSet(new VDefSexData(), "select * from VDefSex", "VDefSex");
        }
    }
}
