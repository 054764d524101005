/*
 * Builds an empty DataSet with a master table named by mTableTBusPand and a detail table named by
 * mTableTBusPandDT; both carry MasterId so detail rows can be matched to their master row. A
 * master row holds a Store, a PandType, person and date pairs for Opr, Checker, Accepter and
 * Charger, byte flags, display-name columns and T-prefixed counterparts of the detail quantity
 * columns. A detail row holds a Sku, four Int32 quantities and three double prices. No
 * DataRelation or key is created, so matching rows is left to the code that fills and reads the
 * tables.
 */
using System;
using System.Data;
namespace pos.ServerDataModel {
	public class TBusPandData : DataSet{

        public const String mTableTBusPand = "TBusPand";
		/// <summary>
		/// MasterId is a String in both tables, and this one constant names the column in each of
		/// them.
		/// </summary>
		public const String m_MasterId = "MasterId";

        public const String m_BillDate = "BillDate";
		public const string m_Store = "Store";
		public const string m_PandType = "PandType";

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

        public const string m_TPreQty = "TPreQty";
        public const string m_TDocQty = "TDocQty";
        public const string m_TAdjQty = "TAdjQty";
        public const string m_TQty = "TQty";
        public const string m_TMarginPrice = "TMarginPrice";

        public const String mTableTBusPandDT = "TBusPandDt";
		public const String m_DetailId = "DetailId";

        public const String m_Sku = "Sku";
        public const String m_Style = "Style";
        public const String m_PreQty = "PreQty";
        public const String m_DocQty = "DocQty";
        public const String m_AdjQty = "AdjQty";
        public const String m_Qty = "Qty";

        public const String m_Price = "Price";
        public const String m_Fob = "Fob";

        public const String m_MarginPrice = "MarginPrice";

        public const String m_PandStoreName = "PandStoreName";
        public const String m_PandTypeName = "PandTypeName";

        public const String m_OprName = "OprName";
        public const String m_CheckerName = "CheckerName";
        public const String m_ChargerName = "ChargerName";
        public const String m_AccepterName = "AccepterName";
        public const String m_AbolishedText = "AbolishedText";

        public TBusPandData():base() {
            DataSetName = "TBusPandData";

            DataTable dtTableTBusPand = new DataTable(mTableTBusPand);
            dtTableTBusPand.Columns.Add(m_MasterId,				typeof(String));
            // BillDate is stored as a String, while OpDate and the other date columns are
            // DateTime, so the table neither parses nor range-checks BillDate values.
            dtTableTBusPand.Columns.Add(m_BillDate,				typeof(String));
            dtTableTBusPand.Columns.Add(m_Store,				typeof(String));
            // PandType is Int16 here but Int32 in VDefPandTypeData, so a boxed value from one
            // table is not Equal to the same number from the other; convert the value before
            // comparing or copying it.
            dtTableTBusPand.Columns.Add(m_PandType,				typeof(Int16));

            dtTableTBusPand.Columns.Add(m_Opr,					typeof(String));
            dtTableTBusPand.Columns.Add(m_OpDate,				typeof(DateTime));
            dtTableTBusPand.Columns.Add(m_Checker,				typeof(String));
            dtTableTBusPand.Columns.Add(m_CheckDate,			typeof(DateTime));
            
			dtTableTBusPand.Columns.Add(m_Accepter,				typeof(String));
            dtTableTBusPand.Columns.Add(m_AcceptDate,			typeof(DateTime));
            dtTableTBusPand.Columns.Add(m_Charger,				typeof(String));
            dtTableTBusPand.Columns.Add(m_ChargeDate,			typeof(DateTime));
            
			// Checked, Accepted, Charged and Abolished are byte columns holding 0–255 or DBNull.
			dtTableTBusPand.Columns.Add(m_Checked,				typeof(byte));
            dtTableTBusPand.Columns.Add(m_Accepted,				typeof(byte));
            
			dtTableTBusPand.Columns.Add(m_Charged,				typeof(byte));
            dtTableTBusPand.Columns.Add(m_Abolished,			typeof(byte));
            dtTableTBusPand.Columns.Add(m_Remark,				typeof(String));
            dtTableTBusPand.Columns.Add(m_TransState,			typeof(Int16));
            
			dtTableTBusPand.Columns.Add(m_RefNo,				typeof(String));

            // PandStoreName through AbolishedText are plain String columns with no Expression, so
            // they hold only what the filling code writes into them.
            dtTableTBusPand.Columns.Add(m_PandStoreName,        typeof(String));
            dtTableTBusPand.Columns.Add(m_PandTypeName,         typeof(String));
            dtTableTBusPand.Columns.Add(m_OprName,				typeof(String));
            dtTableTBusPand.Columns.Add(m_CheckerName,			typeof(String));
            dtTableTBusPand.Columns.Add(m_ChargerName,			typeof(String));
            dtTableTBusPand.Columns.Add(m_AccepterName,			typeof(String));
			dtTableTBusPand.Columns.Add(m_AbolishedText,		typeof(String));

            // TPreQty through TQty are Int32 and TMarginPrice is double, matching PreQty through
            // Qty and MarginPrice in the detail table. They are ordinary columns, not expressions,
            // so they don't follow changes made to detail rows.
            dtTableTBusPand.Columns.Add(m_TPreQty, typeof(Int32));
            dtTableTBusPand.Columns.Add(m_TDocQty, typeof(Int32));
            dtTableTBusPand.Columns.Add(m_TAdjQty, typeof(Int32));
            dtTableTBusPand.Columns.Add(m_TQty, typeof(Int32));
            dtTableTBusPand.Columns.Add(m_TMarginPrice, typeof(double));

            Tables.Add(dtTableTBusPand);

            DataTable dtTableTBusPandDT = new DataTable(mTableTBusPandDT);
            // DetailId is Decimal, so a boxed cell unboxes only as decimal.
            dtTableTBusPandDT.Columns.Add(m_DetailId, typeof(Decimal));
            dtTableTBusPandDT.Columns.Add(m_MasterId, typeof(String));

            dtTableTBusPandDT.Columns.Add(m_Sku, typeof(String));
            dtTableTBusPandDT.Columns.Add(m_PreQty, typeof(Int32));
            dtTableTBusPandDT.Columns.Add(m_DocQty, typeof(Int32));
            dtTableTBusPandDT.Columns.Add(m_AdjQty, typeof(Int32));
            dtTableTBusPandDT.Columns.Add(m_Qty, typeof(Int32));

            dtTableTBusPandDT.Columns.Add(m_Price, typeof(double));
            dtTableTBusPandDT.Columns.Add(m_Fob, typeof(double));
            dtTableTBusPandDT.Columns.Add(m_MarginPrice, typeof(double));

            dtTableTBusPandDT.Columns.Add(m_Style, typeof(String));
            // StyleName, Clr, Size and fprice have no constants and are reached only through these
            // literal names.
            dtTableTBusPandDT.Columns.Add("StyleName", typeof(String));
            dtTableTBusPandDT.Columns.Add("Clr", typeof(String));
            dtTableTBusPandDT.Columns.Add("Size", typeof(String));
            dtTableTBusPandDT.Columns.Add("fprice", typeof(double));

            Tables.Add(dtTableTBusPandDT);
        }
	}
}
