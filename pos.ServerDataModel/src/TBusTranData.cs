/*
 * Builds an empty DataSet with a master table named by mTableBusTran and a detail table named by
 * mTableBusTranDt, both carrying a String MasterId. A master row holds a TranType, Orig and Dest
 * strings, the Opr, Checker, Accepter and Charger person and date pairs, byte flags, display
 * names, T-prefixed Int32 quantities and double amounts. A detail row holds a Sku, QtyTran, QtyOut
 * and QtyIn, with costs and prices. The constructor creates no DataRelation, key or expression, so
 * linking details to a master and keeping master figures in step with the details is left to the
 * code that fills the set.
 */
using System;
using System.Data;
namespace pos.ServerDataModel {
	public class TBusTranData : DataSet{

        public const String mTableBusTran = "TBusTran";
		public const String m_MasterId = "MasterId";

        public const String m_NewDate = "NewDate";
		public const string m_BillDate = "BillDate";
		public const string m_TranType = "TranType";

        public const string m_Orig = "Orig";
		public const string m_Dest = "Dest";
		public const string m_Opr = "Opr";

        public const string m_OpDate = "OpDate";
		public const string m_Checker = "Checker";
		public const string m_CheckDate = "CheckDate";
		public const string m_Accepter = "Accepter";

        public const string m_AcceptDate = "AcceptDate";
		public const string m_Charger = "Charger";
		public const string m_ChargeDate = "ChargeDate";

        public const string m_Checked = "Checked";
		public const string m_Accepted = "Accepted";

        public const string m_Charged = "Charged";
		public const string m_Abolished = "Abolished";
		public const string m_Remark = "Remark";
		public const string m_TransState = "TransState";

        public const string m_RefNo = "RefNo";

        /// <summary>
        /// TQtyTran, TQtyOut and TQtyIn are Int32, like the detail columns QtyTran, QtyOut and
        /// QtyIn, so values carry across without conversion.
        /// </summary>
        public const string m_TQtyTran = "TQtyTran";
        public const string m_TQtyOut = "TQtyOut";
        public const string m_TQtyIn = "TQtyIn";

        /// <summary>
        /// Price and TotalPrice are added to both tables under the same names.
        /// </summary>
        public const string m_Price = "Price";
        public const string m_TotalPrice = "TotalPrice";
        /// <summary>
        /// OutAmount and InAmount are used only in the detail table. The master table uses the
        /// differently ordered names AmountOut and AmountIn, so the two sets of constants are not
        /// interchangeable.
        /// </summary>
        public const string m_OutAmount = "OutAmount";
        public const string m_InAmount = "InAmount";

        public const String mTableBusTranDt = "TBusTranDt";
		public const String m_DetailId = "DetailId";

        public const String m_Sku = "Sku";
        public const String m_QtyTran = "QtyTran";
        public const String m_QtyOut = "QtyOut";
        public const String m_QtyIn = "QtyIn";

        public const String m_Fob = "Fob";
        public const String m_CostOut = "CostOut";
        public const String m_CostIn = "CostIn";

        /// <summary>
        /// Diff is an Int16 column in the detail table, unlike the Int32 quantity columns beside
        /// it.
        /// </summary>
        public const String m_Diff = "Diff";

        public const String m_OrigName = "OrigName";
        public const String m_DestName = "DestName";

        public const String m_TranTypeName = "TranTypeName";

        public const String m_OprName = "OprName";
        public const String m_CheckerName = "CheckerName";
        public const String m_ChargerName = "ChargerName";
        public const String m_AccepterName = "AccepterName";

        public const String m_AbolishedText = "AbolishedText";

        public const String m_AmountTran = "AmountTran";
        public const String m_AmountIn = "AmountIn";
        public const String m_AmountOut = "AmountOut";
        public const String m_InDate = "InDate";

        public TBusTranData():base() {
            DataSetName = "TBusTranData";

            DataTable dtTableTBusTran = new DataTable(mTableBusTran);
            dtTableTBusTran.Columns.Add(m_MasterId,				typeof(String));
            // NewDate, BillDate and InDate are String columns, while OpDate, CheckDate, AcceptDate
            // and ChargeDate are DateTime.
            dtTableTBusTran.Columns.Add(m_NewDate,				typeof(String));
            dtTableTBusTran.Columns.Add(m_BillDate,				typeof(String));
            // TranType is Int16 here but Int32 in VDefTranTypeData; a boxed Int16 never equals a
            // boxed Int32 holding the same number, so convert before comparing rows from the two
            // tables.
            dtTableTBusTran.Columns.Add(m_TranType,				typeof(Int16));

            dtTableTBusTran.Columns.Add(m_Orig,					typeof(String));
            dtTableTBusTran.Columns.Add(m_Dest,					typeof(String));
            dtTableTBusTran.Columns.Add(m_Opr,					typeof(String));

            dtTableTBusTran.Columns.Add(m_OpDate,				typeof(DateTime));
            dtTableTBusTran.Columns.Add(m_Checker,				typeof(String));
            dtTableTBusTran.Columns.Add(m_CheckDate,			typeof(DateTime));
            dtTableTBusTran.Columns.Add(m_Accepter,				typeof(String));

            dtTableTBusTran.Columns.Add(m_AcceptDate,			typeof(DateTime));
            dtTableTBusTran.Columns.Add(m_Charger,				typeof(String));
            dtTableTBusTran.Columns.Add(m_ChargeDate,			typeof(DateTime));

            // Checked, Accepted, Charged and Abolished are byte columns holding 0–255 or DBNull.
            dtTableTBusTran.Columns.Add(m_Checked,				typeof(byte));
            dtTableTBusTran.Columns.Add(m_Accepted,				typeof(byte));

            dtTableTBusTran.Columns.Add(m_Charged,				typeof(byte));
            dtTableTBusTran.Columns.Add(m_Abolished,			typeof(byte));
            dtTableTBusTran.Columns.Add(m_Remark,				typeof(String));
            dtTableTBusTran.Columns.Add(m_TransState,			typeof(Int16));

            dtTableTBusTran.Columns.Add(m_RefNo,				typeof(String));

            dtTableTBusTran.Columns.Add(m_OrigName,				typeof(String));
            dtTableTBusTran.Columns.Add(m_DestName,				typeof(String));
            dtTableTBusTran.Columns.Add(m_TranTypeName,			typeof(String));

            dtTableTBusTran.Columns.Add(m_OprName,				typeof(String));
            dtTableTBusTran.Columns.Add(m_CheckerName,			typeof(String));
            dtTableTBusTran.Columns.Add(m_ChargerName,			typeof(String));
            dtTableTBusTran.Columns.Add(m_AccepterName,			typeof(String));
            
			dtTableTBusTran.Columns.Add(m_AbolishedText,		typeof(String));

            dtTableTBusTran.Columns.Add(m_TQtyTran,             typeof(Int32));
            dtTableTBusTran.Columns.Add(m_TQtyOut,              typeof(Int32));
            dtTableTBusTran.Columns.Add(m_TQtyIn,               typeof(Int32));

            dtTableTBusTran.Columns.Add(m_Price, typeof(double));
            dtTableTBusTran.Columns.Add(m_TotalPrice, typeof(double));
            // AmountTran, AmountIn and AmountOut are declared near the end of the constants but
            // added here, after Price and TotalPrice; column positions follow the Add order, not
            // the declaration order.
            dtTableTBusTran.Columns.Add(m_AmountTran, typeof(double));
            dtTableTBusTran.Columns.Add(m_AmountIn, typeof(double));
            dtTableTBusTran.Columns.Add(m_AmountOut, typeof(double));
            dtTableTBusTran.Columns.Add(m_InDate, typeof(String));

            // Status, AcceptedText and the three Carrier columns have no constants and are reached
            // only through these literal names.
            dtTableTBusTran.Columns.Add("Status", typeof(String));
            dtTableTBusTran.Columns.Add("AcceptedText",typeof(String));

            
			dtTableTBusTran.Columns.Add("Carrier",						typeof(string));
            dtTableTBusTran.Columns.Add("Carrier_Services",				typeof(string));
			dtTableTBusTran.Columns.Add("Carrier_No",					typeof(string));			
			// The master table is added before the detail table is built, so Tables[0] is the
			// master and Tables[1] is the detail.
			Tables.Add(dtTableTBusTran);

            DataTable dtTableTBusTranDt = new DataTable(mTableBusTranDt);
            dtTableTBusTranDt.Columns.Add(m_DetailId, typeof(Decimal));
            dtTableTBusTranDt.Columns.Add(m_MasterId, typeof(String));

            dtTableTBusTranDt.Columns.Add(m_Sku, typeof(String));
            dtTableTBusTranDt.Columns.Add(m_QtyTran, typeof(Int32));
            dtTableTBusTranDt.Columns.Add(m_QtyOut, typeof(Int32));
            dtTableTBusTranDt.Columns.Add(m_QtyIn, typeof(Int32));

            dtTableTBusTranDt.Columns.Add(m_Fob, typeof(double));
            dtTableTBusTranDt.Columns.Add(m_CostOut, typeof(double));
            dtTableTBusTranDt.Columns.Add(m_CostIn, typeof(double));
            dtTableTBusTranDt.Columns.Add(m_Diff, typeof(Int16));

            dtTableTBusTranDt.Columns.Add("Style", typeof(String));
            dtTableTBusTranDt.Columns.Add("StyleName", typeof(String));
            dtTableTBusTranDt.Columns.Add("Clr", typeof(String));
            dtTableTBusTranDt.Columns.Add("Size", typeof(String));

            dtTableTBusTranDt.Columns.Add(m_Price, typeof(double));
            dtTableTBusTranDt.Columns.Add(m_TotalPrice, typeof(double));
            dtTableTBusTranDt.Columns.Add(m_OutAmount, typeof(double));
            dtTableTBusTranDt.Columns.Add(m_InAmount, typeof(double));

            // DPrice, FPrice and MyRetPrice are double columns with literal names and no
            // constants.
            dtTableTBusTranDt.Columns.Add("DPrice", typeof(double));
            dtTableTBusTranDt.Columns.Add("FPrice", typeof(double));
            dtTableTBusTranDt.Columns.Add("MyRetPrice", typeof(double));

            Tables.Add(dtTableTBusTranDt);
		}
    }
}
