/*
 * Defines a single-table DataSet, TDefDescrib, whose rows hold a decimal FlowNo, a DescribeType
 * string, an int Line, the Describe text and a RowVers byte array, all named by the constants
 * above. No key is set, so the table accepts duplicate Line values within one DescribeType.
 */
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TDefDescribData :DataSet
    {
         public const string mTableTDefDescrib = "TDefDescrib";
         public const string m_FlowNo = "FlowNo";
         public const string m_DescribeType = "DescribeType";
         public const string m_Line = "Line";
         public const string m_Describe = "Describe";
         public const string m_RowVers = "RowVers";
            
         public TDefDescribData()
        {
            this.DataSetName = "TDefDescribData";

            #region
            DataTable table = new DataTable(mTableTDefDescrib);
            table.Columns.Add(m_FlowNo, typeof(decimal));
            table.Columns.Add(m_DescribeType, typeof(string));
            table.Columns.Add(m_Line, typeof(int));
            table.Columns.Add(m_Describe, typeof(string));
            table.Columns.Add(m_RowVers, typeof(byte[]));
            Tables.Add(table);
            #endregion

         }
            
    }
}
