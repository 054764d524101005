/*
 * Builds an empty in-memory schema of two tables for one kind of bill. The first is a master table
 * keyed by MasterId, with origin, destination, operator, and the checker, accepter, charger and
 * picker audit fields. The second is a line table that holds SKU, quantity and price for each
 * MasterId. The constructor builds every table name and most column names from the public
 * constants, so the constants are the names code should use to reach them. No key, constraint or
 * relation is declared, so matching line rows to a master row is left to whoever fills the tables.
 */
using System;
using System.Data;

namespace pos.ServerDataModel
{
	/// <summary>
	/// Gets, sets or updates data sources used by the application.
	/// </summary>
	public class TBusBeSpeakData : DataSet
	{
		#region TBusBeSpeak
		public const string mTableTBusBeSpeak="TBusBeSpeak";
		public const string m_MasterId="MasterId";
		public const string m_BillDate="BillDate";
		public const string m_Orig="Orig";
		public const string m_Dest="Dest";
		public const string m_Opr="Opr";
		public const string m_OpDate="OpDate";
		public const string m_Checker="Checker";
		public const string m_CheckDate="CheckDate";
		public const string m_Accepter="Accepter";
		public const string m_AcceptDate="AcceptDate";
		public const string m_Charger="Charger";
		public const string m_ChargeDate="ChargeDate";
		public const string m_Checked="Checked";
		public const string m_Accepted="Accepted";
		public const string m_Charged="Charged";
		public const string m_Abolished="Abolished";
		public const string m_Remark="Remark";
		public const string m_TransState="TransState";
		public const string m_OutDate="OutDate";
		public const string m_Picker="Picker";
		public const string m_PickDate="PickDate";
		public const string m_Picked="Picked";
		public const string m_OrigName="OrigName";
		public const string m_DestName="DestName";
		public const string m_OprName="OprName";
		public const string m_CheckerName="CheckerName";
		public const string m_ChargerName="ChargerName";
		public const string m_AccepterName="AccepterName";
		public const string m_AbolishedText="AbolishedText";
		#endregion end TBusBeSpeak 

		#region TBusBeSpeakDt
		/// <summary>
		/// The table name ends in 2, so it differs from the region label. Code that looks the table
		/// up must use this constant, because Tables with any other name returns null.
		/// </summary>
		public const string mTBusBeSpeakDt="TBusBeSpeakDt2";
		public const string m_DetailId="DetailId";
		public const string m_Sku="Sku";
		public const string m_Qty="Qty";
		public const string m_FPrice="FPrice";
		public const string m_FAmount="FAmount";
		#endregion end TBusBeSpeakDt
		public TBusBeSpeakData() 
		{
			DataSetName = "TBusBeSpeakData";

			DataTable Tab1=new DataTable(mTableTBusBeSpeak);
			Tab1.Columns.Add(m_MasterId,typeof(string));
			// BillDate is held as text, while OpDate and the other step dates are DateTime, so
			// sorting or comparing bill dates works on the string form.
			Tab1.Columns.Add(m_BillDate,typeof(string));
			Tab1.Columns.Add(m_Orig,typeof(string));
			Tab1.Columns.Add(m_Dest,typeof(string));
			Tab1.Columns.Add(m_Opr,typeof(string));
			Tab1.Columns.Add(m_OpDate,typeof(DateTime));
			Tab1.Columns.Add(m_Checker,typeof(string));
			Tab1.Columns.Add(m_CheckDate,typeof(DateTime));
			Tab1.Columns.Add(m_Accepter,typeof(string));
			Tab1.Columns.Add(m_AcceptDate,typeof(DateTime));
			Tab1.Columns.Add(m_Charger,typeof(string));
			Tab1.Columns.Add(m_ChargeDate,typeof(DateTime));
			// Checked, Accepted, Charged, Abolished and, further down, Picked are byte columns
			// that sit beside the matching person and date columns of each step.
			Tab1.Columns.Add(m_Checked,typeof(byte));
			Tab1.Columns.Add(m_Accepted,typeof(byte));
			Tab1.Columns.Add(m_Charged,typeof(byte));
			Tab1.Columns.Add(m_Abolished,typeof(byte));
			Tab1.Columns.Add(m_Remark,typeof(string));
			Tab1.Columns.Add(m_TransState,typeof(short));
			Tab1.Columns.Add(m_OutDate,typeof(DateTime));
			Tab1.Columns.Add(m_Picker,typeof(string));
			Tab1.Columns.Add(m_PickDate,typeof(DateTime));
			Tab1.Columns.Add(m_Picked,typeof(System.Byte));	
			Tab1.Columns.Add(m_OrigName,typeof(string));
			Tab1.Columns.Add(m_DestName,typeof(string));
			Tab1.Columns.Add(m_OprName,typeof(string));
			Tab1.Columns.Add(m_CheckerName,typeof(string));
			Tab1.Columns.Add(m_ChargerName,typeof(string));
			Tab1.Columns.Add(m_AccepterName,typeof(string));
			Tab1.Columns.Add(m_AbolishedText,typeof(string));
		

			// The master table must be added before Tab1 is reassigned to the line table. After
			// that, the first table is reachable only through Tables.
			Tables.Add(Tab1);
			Tab1=new DataTable(mTBusBeSpeakDt);
			// DetailId is decimal, and MasterId repeats the master column's string type so line
			// rows can be matched to a master row by value.
			Tab1.Columns.Add(m_DetailId,typeof(decimal));
			Tab1.Columns.Add(m_MasterId,typeof(string));
			Tab1.Columns.Add(m_Sku,typeof(string));
			Tab1.Columns.Add(m_Qty,typeof(Int32));
			Tab1.Columns.Add(m_FPrice,typeof(double));
			Tab1.Columns.Add(m_FAmount,typeof(double));
			// Style, StyleName, Clr and Size are added by literal names with no constants, so they
			// must be referenced by these exact strings.
			Tab1.Columns.Add("Style",typeof(string));
			Tab1.Columns.Add("StyleName",typeof(string));
			Tab1.Columns.Add("Clr",typeof(string));
			Tab1.Columns.Add("Size",typeof(string));
			Tables.Add(Tab1);

		}

		
	}
}
