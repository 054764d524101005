/*
 * Builds an empty DataSet with one table named by mTableBusService, where each row has a MasterId,
 * Store and DeptId strings, a Service code, item fields such as Sku, PriStuff and SubStff, double
 * money columns, an int Qty, an Int16 State and three display-text columns. Every column has a
 * constant; the upper-case constant names hold mixed-case values exactly as shown, such as CardNO
 * and SubStff.
 */
using System;
using System.Data;
namespace pos.ServerDataModel {
	public class TBusServiceData : DataSet{

        public const String mTableBusService = "TBusService";
		public const String m_MASTERID = "MasterId";
		public const String m_BILLDATE = "BillDate";
		public const string m_TRYOUTDATE = "TryoutDate";

        public const string m_RETURNDATE = "ReturnDate";
		public const string m_STORE = "Store";
		public const string m_DEPTID = "DeptId";

        public const string m_SERVICE = "Service";
        public const string m_CARDNO = "CardNO";
        public const string m_STATURE = "Stature";

        public const string m_ISSELFSTUFF = "IsSelfStuff";
        public const string m_SKU = "Sku";
        public const string m_PRISTUFF = "PriStuff";

        public const string m_SUBSTFF = "SubStff";
        public const string m_TESTRESULT = "TestResult";
        public const string m_CARFEE = "CarFee";
        public const string m_PREPAY = "PrePay";

        public const string m_PRICE = "Price";
        public const string m_QTY = "Qty";
        public const string m_AMOUNT = "Amount";

        public const string m_SURVEYOR = "Surveyor";
        public const string m_RECORDER = "Recorder";
        
        public const string m_REMARK = "Remark";
		public const string m_STATE = "State";

        public const string m_StoreName = "StoreName";
        public const string m_StateText = "StateText";
		public const string m_ServiceName = "ServiceName";

		public TBusServiceData() : base() {

			DataSetName = "TBusServiceData";

            DataTable dtTableTBusService = new DataTable(mTableBusService);

            dtTableTBusService.Columns.Add(m_MASTERID, typeof(String));
            // BillDate, TryoutDate and ReturnDate are String columns, so the table stores whatever
            // text is written, does no date parsing, and sorts them by text comparison.
            dtTableTBusService.Columns.Add(m_BILLDATE, typeof(String));
            dtTableTBusService.Columns.Add(m_TRYOUTDATE, typeof(String));
            dtTableTBusService.Columns.Add(m_RETURNDATE, typeof(String));
            dtTableTBusService.Columns.Add(m_STORE, typeof(String));

            dtTableTBusService.Columns.Add(m_DEPTID, typeof(String));
            dtTableTBusService.Columns.Add(m_SERVICE, typeof(String));
            dtTableTBusService.Columns.Add(m_CARDNO, typeof(String));
            dtTableTBusService.Columns.Add(m_STATURE, typeof(String));
            
            // IsSelfStuff is a byte column holding 0–255 or DBNull.
            dtTableTBusService.Columns.Add(m_ISSELFSTUFF, typeof(Byte));
            dtTableTBusService.Columns.Add(m_SKU, typeof(String));
            dtTableTBusService.Columns.Add(m_PRISTUFF, typeof(String));
            dtTableTBusService.Columns.Add(m_SUBSTFF, typeof(String));
            dtTableTBusService.Columns.Add(m_TESTRESULT, typeof(String));
            // CarFee, PrePay, Price and Amount are double, so sums can carry binary rounding
            // error. Amount is a plain column and is not computed from Price and Qty.
            dtTableTBusService.Columns.Add(m_CARFEE, typeof(double));
            dtTableTBusService.Columns.Add(m_PREPAY, typeof(double));
            dtTableTBusService.Columns.Add(m_PRICE, typeof(double));
            dtTableTBusService.Columns.Add(m_QTY, typeof(int));
            dtTableTBusService.Columns.Add(m_AMOUNT, typeof(double));

            dtTableTBusService.Columns.Add(m_SURVEYOR, typeof(String));
            dtTableTBusService.Columns.Add(m_RECORDER, typeof(String));
            dtTableTBusService.Columns.Add(m_REMARK, typeof(String));
            // State is Int16; StateText below is a separate String column that the table does not
            // derive from State.
            dtTableTBusService.Columns.Add(m_STATE, typeof(Int16));

            dtTableTBusService.Columns.Add(m_StoreName, typeof(String));
            dtTableTBusService.Columns.Add(m_StateText, typeof(String));
            dtTableTBusService.Columns.Add(m_ServiceName, typeof(String));


			this.Tables.Add(dtTableTBusService);
        }
    }
}
