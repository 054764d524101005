/*
 * Builds an empty DataSet with one table, VDefSex, whose rows pair an integer Sex value with a
 * string SexName.
 */
namespace pos.ServerDataModel.Functions
{
    using System.Data;

    public class VDefSexData : DataSet
    {
        public const string m_Sex = "Sex";
        public const string m_SexName = "SexName";
        public const string mTableVDefSex = "VDefSex";

        public VDefSexData()
        {
            this.DataSetName = "VDefSexData";
            // The table and column names are literals that match the constants above.
            DataTable table = new DataTable("VDefSex");
            table.Columns.Add("Sex", typeof(int));
            table.Columns.Add("SexName", typeof(string));
            this.Tables.Add(table);
        }
    }
}
