/*
 * Creates an empty DataSet holding one tc_posdiscount table of twenty-one typed columns, each
 * named by a public constant. All the constant names carry an m_ prefix except the last four,
 * which map to columns in the same way. The constructor sets the set name, builds the table in
 * declared order and adds it; callers fill the rows.
 */
namespace pelvoria.TorveNo
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_posdiscountData : DataSet
    {

        /// <summary>
        /// Name of the single table; pass it to Tables[...] to reach the table, since the set has
        /// no typed accessor.
        /// </summary>
        public const string mTablePosDis = "tc_posdiscount";

        public const string m_id = "id";
        public const string m_name = "name";
        public const string m_Describe = "Describe";
        public const string m_Type = "Type";
        public const string m_Vipcondition = "Vipcondition";
        public const string m_Skucondition = "Skucondition";
        public const string m_Exestyle = "Exestyle";
        public const string m_Execontent = "Execontent";
        public const string m_Message = "Message";
        public const string m_Datebegin = "Datebegin";
        public const string m_Dateend = "Dateend";
        public const string m_Store = "Store";
        public const string m_Novipdiscount = "Novipdiscount";
        public const string m_Creater = "Creater";
        public const string m_Createtime = "Createtime";
        public const string m_ConditionDes = "ConditionDes";
        public const string m_abolished = "abolished";
        public const string IsPrstVouch = "IsPrstVouch";
        public const string VouchBatchId = "VouchBatchId";
        public const string SendAmt = "SendAmt";
        public const string VouchParValue = "VouchParValue";

        public tc_posdiscountData()
        {

            this.DataSetName = "tc_posdiscountData";

            DataTable table = new DataTable(mTablePosDis);

            table.Columns.Add(m_id, typeof(Int32));
            table.Columns.Add(m_name, typeof(String));
            table.Columns.Add(m_Describe, typeof(String));
            // Type, Exestyle, Novipdiscount and IsPrstVouch are byte columns holding 0..255, while
            // abolished is an int.
            table.Columns.Add(m_Type, typeof(byte));
            table.Columns.Add(m_Vipcondition, typeof(string));
            table.Columns.Add(m_Skucondition, typeof(string));
            table.Columns.Add(m_Exestyle, typeof(byte));
            table.Columns.Add(m_Execontent, typeof(string));
            table.Columns.Add(m_Message, typeof(string));
            // Datebegin and Dateend are stored as text, not DateTime, so comparing them with a
            // date needs parsing first, and a plain string comparison orders them by date only if
            // every value uses the same fixed-width format.
            table.Columns.Add(m_Datebegin, typeof(String));
            table.Columns.Add(m_Dateend, typeof(String));
            table.Columns.Add(m_Store, typeof(string));
            table.Columns.Add(m_Novipdiscount, typeof(byte));
            table.Columns.Add(m_Creater, typeof(string));
            table.Columns.Add(m_Createtime, typeof(DateTime));
            table.Columns.Add(m_ConditionDes, typeof(string));
            table.Columns.Add(m_abolished, typeof(int));
            table.Columns.Add(IsPrstVouch, typeof(byte));
            table.Columns.Add(VouchBatchId, typeof(String));
            table.Columns.Add(SendAmt, typeof(Decimal));
            table.Columns.Add(VouchParValue, typeof(Decimal));

            this.Tables.Add(table);
        }
    }
}
