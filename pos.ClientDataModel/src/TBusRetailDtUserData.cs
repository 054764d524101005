/*
 * Builds an empty DataSet with one TBusRetailDtUser table: an Int32 FlowNo, text MasterId and
 * UserID, five text columns Ex1 to Ex5 and five Decimal columns Amt1 to Amt5. The constructor adds
 * the columns in that order, so Ex1 is ordinal 3 and Amt1 is ordinal 8.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///零售用户数据表
    ///</summary>
    public class TBusRetailDtUserData : DataSet
    {

        public const string TableName = "TBusRetailDtUser";

        /// <summary>
        /// FlowNo is the only integer column, and no key or auto-increment is set on it, so callers
        /// supply every value.
        /// </summary>
        public const string FlowNo = "FlowNo";
        public const string MasterId = "MasterId";
        public const string UserID = "UserID";
        public const string Ex1 = "Ex1";
        public const string Ex2 = "Ex2";
        public const string Ex3 = "Ex3";
        public const string Ex4 = "Ex4";
        public const string Ex5 = "Ex5";
        public const string Amt1 = "Amt1";
        public const string Amt2 = "Amt2";
        public const string Amt3 = "Amt3";
        public const string Amt4 = "Amt4";
        public const string Amt5 = "Amt5";

        public TBusRetailDtUserData()
        {

            this.DataSetName = "TBusRetailDtUserData";

            DataTable table = new DataTable(TableName);

            table.Columns.Add(FlowNo, typeof(Int32));
            table.Columns.Add(MasterId, typeof(String));
            table.Columns.Add(UserID, typeof(String));
            table.Columns.Add(Ex1, typeof(String));
            table.Columns.Add(Ex2, typeof(String));
            table.Columns.Add(Ex3, typeof(String));
            table.Columns.Add(Ex4, typeof(String));
            table.Columns.Add(Ex5, typeof(String));
            table.Columns.Add(Amt1, typeof(decimal));
            table.Columns.Add(Amt2, typeof(decimal));
            table.Columns.Add(Amt3, typeof(decimal));
            table.Columns.Add(Amt4, typeof(decimal));
            table.Columns.Add(Amt5, typeof(decimal));

            this.Tables.Add(table);
        }
    }
}
