/*
 * Builds an empty DataSet holding one table, TBusVouchersUse, with seventeen columns, each named
 * by one of the public constants below. Callers fill and read rows through those constants. The
 * constructor names the set, creates the table, adds each column with a fixed CLR type and then
 * attaches the table. No key, constraint or default is set, so every column accepts DBNull and the
 * table accepts duplicate rows.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class TBusVouchersUseData : DataSet
    {
        /// <summary>
        /// Name given to the created table and the key that Tables[...] lookups must use; the class
        /// has no typed property for the table.
        /// </summary>
        public const string TableName = "TBusVouchersUse";

        public const string MasterId = "MasterId";
        public const string VouchNo = "VouchNo";
        public const string BatchID = "BatchID";
        public const string VouchName = "VouchName";
        public const string ParValue = "ParValue";
        public const string useType = "useType";
        public const string useTypeName = "useTypeName";
        public const string UsedAmt = "UsedAmt";
        public const string Creator = "Creator";
        public const string CustName = "CustName";
        public const string SendDate = "SendDate";
        public const string SendResult = "SendResult";
        public const string Checked = "Checked";
        public const string CheckDate = "CheckDate";
        public const string TranState = "TranState";
        public const string Sku = "Sku";
        public const string PosDisId = "PosDisId";

        public TBusVouchersUseData()
        {

            this.DataSetName = "TBusVouchersUseData";

            DataTable table = new DataTable(TableName);

            table.Columns.Add(MasterId, typeof(String));
            table.Columns.Add(VouchNo, typeof(String));
            table.Columns.Add(BatchID, typeof(String));
            table.Columns.Add(VouchName, typeof(String));
            table.Columns.Add(ParValue, typeof(Decimal));
            // useType is an Int16 column, so a stored value must fit in -32768..32767; a larger
            // integer is rejected when it is assigned.
            table.Columns.Add(useType, typeof(Int16));
            table.Columns.Add(useTypeName, typeof(String));
            table.Columns.Add(UsedAmt, typeof(decimal));
            table.Columns.Add(Creator, typeof(String));
            table.Columns.Add(CustName, typeof(String));
            table.Columns.Add(SendDate, typeof(DateTime));
            table.Columns.Add(SendResult, typeof(String));
            table.Columns.Add(Checked, typeof(String));
            table.Columns.Add(CheckDate, typeof(DateTime));
            table.Columns.Add(TranState, typeof(Int32));

            table.Columns.Add(Sku, typeof(String));
            table.Columns.Add(PosDisId, typeof(Int32));
            this.Tables.Add(table);

        }

    }
}
