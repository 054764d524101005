/*
 * Creates a data set with one five-column table, TDefDescrib, whose names come from the public
 * constants. The constructor attaches the table, so a new instance can take rows at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
    /// <summary>
    ///		Represents a strongly typed in-memory cache of data.
    /// </summary>
    public class TDefDescribData : System.Data.DataSet
    {			


        #region 表TDefDescrib的列变量

       public  const string mTableTDefDescrib = "TDefDescrib";
       public  const string m_FlowNo = "FlowNo";
       public  const string m_DescribeType = "DescribeType";
       public  const string m_Line = "Line";
       public  const string m_Describe = "Describe";
       public  const string m_RowVers = "RowVers";


        #endregion
		
		public TDefDescribData()
		{
			this.DataSetName = "TDefDescribData";

			#region 初始化表格TDefDescrib的列
            DataTable table = new DataTable(mTableTDefDescrib);
            // FlowNo is Decimal and Line is Int32. The RowVers byte-array column reads as
            // DBNull.Value when unset, so it must be tested before casting to byte[].
            table.Columns.Add(m_FlowNo,typeof(System.Decimal));
            table.Columns.Add(m_DescribeType,typeof(System.String));
            table.Columns.Add(m_Line,typeof(System.Int32));
            table.Columns.Add(m_Describe,typeof(System.String));
            table.Columns.Add(m_RowVers,typeof(System.Byte[]));
            this.Tables.Add(table);   
            #endregion
		}
	}
}
