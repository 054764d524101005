/*
 * Builds an empty DataSet with a single TDefVouchers table of eighteen typed columns, each named
 * by a public constant so callers need not repeat string literals. The constructor sets the set's
 * name, adds the columns in declaration order and then adds the table to Tables. StartNo and EndNo
 * are text while FlowLen is an integer, so any numbering arithmetic over them must parse the
 * strings itself. Nothing here checks that the values fit together.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class TDefVouchersData : DataSet
    {

        public const string TableName = "TDefVouchers";

        public const string BatchID = "BatchID";
        public const string Prefix = "Prefix";
        public const string FlowLen = "FlowLen";
        public const string StartNo = "StartNo";
        public const string EndNo = "EndNo";
        public const string VouchName = "VouchName";
        public const string VouchType = "VouchType";
        public const string StartDate = "StartDate";
        public const string EndDate = "EndDate";
        public const string ParValue = "ParValue";
        public const string Store = "Store";
        public const string IsLimit = "IsLimit";
        public const string Status = "Status";
        public const string Remark = "Remark";
        public const string Creator = "Creator";
        public const string CreateDate = "CreateDate";
        public const string Enabler = "Enabler";
        public const string EnableDate = "EnableDate";

        public TDefVouchersData()
        {

            this.DataSetName = "TDefVouchersData";

            DataTable table = new DataTable(TableName);

            table.Columns.Add(BatchID, typeof(String));
            table.Columns.Add(Prefix, typeof(String));
            table.Columns.Add(FlowLen, typeof(Int32));
            table.Columns.Add(StartNo, typeof(String));
            table.Columns.Add(EndNo, typeof(String));
            table.Columns.Add(VouchName, typeof(String));
            // VouchType, IsLimit and Status are byte columns, so stored values must lie in 0..255;
            // a negative value or one above 255 is rejected on assignment.
            table.Columns.Add(VouchType, typeof(byte));
            // StartDate and EndDate are independent DateTime columns; no constraint keeps EndDate
            // later than StartDate.
            table.Columns.Add(StartDate, typeof(DateTime));
            table.Columns.Add(EndDate, typeof(DateTime));
            table.Columns.Add(ParValue, typeof(Decimal));
            table.Columns.Add(Store, typeof(String));
            table.Columns.Add(IsLimit, typeof(byte));
            table.Columns.Add(Status, typeof(byte));
            table.Columns.Add(Remark, typeof(String));
            table.Columns.Add(Creator, typeof(String));
            table.Columns.Add(CreateDate, typeof(DateTime));
            table.Columns.Add(Enabler, typeof(String));
            table.Columns.Add(EnableDate, typeof(DateTime));

            this.Tables.Add(table);

        }

    }
}
