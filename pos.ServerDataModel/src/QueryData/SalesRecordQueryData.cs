/*
 * Builds an empty DataSet with one table of per-employee rows: two string columns added by literal
 * name and two double columns whose names are exposed as constants.
 */
using System;
using System.Data;

namespace pos.ServerDataModel.QueryData {
	public class SalesRecordQueryData : DataSet{
        public const String mTableSalesRecord = "TableSalesRecord";

        public const string m_MAmount = "MAmount";
        public const string m_DAmount = "DAmount";

        public SalesRecordQueryData()
            : base() {

            DataSetName = "SalesRecordQueryData";

            DataTable dtTableSalesReeord = new DataTable(mTableSalesRecord);
            // EmpId and EmpName have no constants, so callers must read them through these literal
            // strings.
            dtTableSalesReeord.Columns.Add("EmpId", typeof(String));
            dtTableSalesReeord.Columns.Add("EmpName", typeof(String));
            dtTableSalesReeord.Columns.Add(m_MAmount, typeof(double));
            dtTableSalesReeord.Columns.Add(m_DAmount, typeof(double));

            this.Tables.Add(dtTableSalesReeord);
		}
	}
}
