/*
 * Creates a data set with one table, TDefStoreDTarget, of five columns named by the public
 * constants and attached in the constructor.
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
    public class TDefStoreDTargetData : System.Data.DataSet
    {			


        #region 表TDefStoreDTarget的列变量

       public  const string mTableTDefStoreDTarget = "TDefStoreDTarget";
       public  const string m_FlowNo = "FlowNo";

       public  const string m_Store = "Store";

       public  const string m_Date = "Date";

       public  const string m_Target = "Target";
       public  const string m_RowVers = "RowVers";
        #endregion
		
		public TDefStoreDTargetData()
		{
			this.DataSetName = "TDefStoreDTargetData";

			#region 初始化表格TDefStoreDTarget的列
            DataTable table = new DataTable(mTableTDefStoreDTarget);
            table.Columns.Add(m_FlowNo,typeof(System.Decimal));
            table.Columns.Add(m_Store, typeof(System.String));
            // Date is a text column, so filters and sorts compare characters and "10" orders
            // before "9". Target is Double, and RowVers is a byte array that reads as DBNull.Value
            // when unset.
            table.Columns.Add(m_Date, typeof(System.String));
            table.Columns.Add(m_Target, typeof(System.Double));
            table.Columns.Add(m_RowVers, typeof(System.Byte[]));
            this.Tables.Add(table);  
            #endregion
		}
	}
}
