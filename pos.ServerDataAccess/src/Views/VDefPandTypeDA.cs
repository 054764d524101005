/*
 * Reads every row and column of the VDefPandType view into a typed VDefPandTypeData dataset
 * through the base class's FillDataSet helper.
 */
namespace pos.ServerDataAccess.Views
{
    using System.Data.SqlClient;
    using pos.ServerDataModel.Views;

    /// <summary>
    /// Loads the full VDefPandType view.
    /// </summary>
    public class VDefPandTypeDA : _DABase
    {
        private const string mgetDataAll = "select * from VDefPandType";

        /// <summary>
        /// Parameterless construction passes true as the base isFill flag.
        /// </summary>
        public VDefPandTypeDA() : base(true)
        {
        }

        public VDefPandTypeDA(bool isFill) : base(isFill)
        {
        }

        public VDefPandTypeData DataAll()
        {
            // Rows go into the table named by VDefPandTypeData.mTableVDefPandType, and the base
            // result is cast back to the typed dataset.
            return (VDefPandTypeData) this.FillDataSet(new VDefPandTypeData(), "select * from VDefPandType", VDefPandTypeData.mTableVDefPandType);
        }
    }
}
