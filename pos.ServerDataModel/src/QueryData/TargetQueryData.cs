/*
 * Builds a DataSet with one table whose rows pair a date, stored as a string, with three double
 * columns named by the public constants for target, amount and rate.
 */
using System;
using System.Data;

namespace pos.ServerDataModel.QueryData
{
	public class TargetQueryData : System.Data.DataSet
	{
		public const string m_Date			= "Date";
		public const string m_Target		= "Target";
		public const string m_Amount		= "Amount";
		public const string m_Rate			= "Rate";
		public const string mTableTargetQuery			= "TableTargetQuery";
 
		public TargetQueryData()
		{
			this.DataSetName = "TargetQueryData";

			DataTable table			= new DataTable(mTableTargetQuery);
			// The date column is plain text, so sorting or filtering on it compares strings rather
			// than dates.
			table.Columns.Add(m_Date,		typeof(System.String));
			table.Columns.Add(m_Target,	    typeof(System.Double));
			table.Columns.Add(m_Amount,	    typeof(System.Double));
			table.Columns.Add(m_Rate,		typeof(System.Double));
			this.Tables.Add(table);
        }

	 
	}
}
