/*
 * Builds a DataSet named TBusAdjData with a header table, TBusAdj, and a line table, TBusAdjDt,
 * which share the MasterId column name. No DataRelation, key or constraint is defined, so header
 * and line rows are matched only by equal MasterId values that callers write themselves. Besides
 * the stored fields, the header table gets text columns added by literal name, such as StoreName,
 * OprName and AbolishedText, for display values that callers supply. The constants give the column
 * names callers use for lookups, and they must stay identical to the names passed to Columns.Add.
 */
using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块:TBus
	// 功能:对TBusAdj,TBusAdjDt表的操作类
	//	
	//**********************************************
	/// <summary>
	/// TBusAdj
	/// </summary>
	public class TBusAdjData : DataSet
	{		
		//表对象名
		public const string mTableBusAdj = "TBusAdj";
		//列对象名
		public const string m_MasterId = "MasterId";
		public const string m_BillDate = "BillDate";
		public const string m_Store = "Store";
		public const string m_AdjType = "AdjType";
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
		public const string m_Picker = "Picker";
		public const string m_PickDate = "PickDate";
		public const string m_Picked = "Picked";

		//表对象名
		public const string mTableBusAdjDt = "TBusAdjDt";
		//列对象名		
		public const string m_DetailId = "DetailId";
		public const string m_Sku = "Sku";
		public const string m_Qty = "Qty";
		public const string m_Fob = "Fob";
		public const string m_Cost = "Cost";		
		public const string m_StoreName = "StoreName";
		/// <summary>
		/// Both tables are created and added in a fixed order, so Tables[0] is the header and
		/// Tables[1] is the lines, in case any caller reads them by index.
		/// </summary>
		public TBusAdjData()
		{
			this.DataSetName = "TBusAdjData" ;
			DataTable md = new DataTable(mTableBusAdj);
			//定义列
			md.Columns.Add(m_MasterId,typeof(String));
			// BillDate is a String column while OpDate and the other date columns are DateTime, so
			// sorting or filtering on BillDate compares text, not dates.
			md.Columns.Add(m_BillDate,typeof(String));
			md.Columns.Add(m_Store,typeof(String));
			md.Columns.Add(m_AdjType,typeof(Int16));
			md.Columns.Add(m_Opr,typeof(String));
			md.Columns.Add(m_OpDate,typeof(DateTime));
			md.Columns.Add(m_Checker,typeof(String));
			md.Columns.Add(m_CheckDate,typeof(DateTime));
			md.Columns.Add(m_Accepter,typeof(String));
			md.Columns.Add(m_AcceptDate,typeof(DateTime));
			md.Columns.Add(m_Charger,typeof(String));
			md.Columns.Add(m_ChargeDate,typeof(DateTime));
			// The status fields Checked, Accepted, Charged, Abolished and Picked are byte columns,
			// not bool, so readers must compare numeric values.
			md.Columns.Add(m_Checked,typeof(byte));
			md.Columns.Add(m_Accepted,typeof(byte));
			md.Columns.Add(m_Charged,typeof(byte));
			md.Columns.Add(m_Abolished,typeof(byte));
			md.Columns.Add(m_Remark,typeof(String));
			md.Columns.Add(m_TransState,typeof(Int16));
			md.Columns.Add(m_RefNo,typeof(String));
			md.Columns.Add(m_Picker,typeof(String));
			md.Columns.Add(m_PickDate,typeof(DateTime));
			md.Columns.Add(m_Picked,typeof(byte));

			
			// From here on, every column except StoreName is added by a literal name with no
			// constant, so callers must spell these names exactly when they read or set them.
			md.Columns.Add(m_StoreName,typeof(string));
			md.Columns.Add("AdjTypeName",typeof(string));
			md.Columns.Add("OprName",typeof(string));
			md.Columns.Add("CheckerName",typeof(string));
			md.Columns.Add("ChargerName",typeof(string));
			md.Columns.Add("AccepterName",typeof(string));
			md.Columns.Add("AbolishedText",typeof(string));
			//加入到DataSet
			this.Tables.Add(md);


			md=null;
			md = new DataTable(mTableBusAdjDt);
			//定义列
			md.Columns.Add(m_DetailId,typeof(decimal));
			md.Columns.Add(m_MasterId,typeof(String));
			md.Columns.Add(m_Sku,typeof(String));	
			md.Columns.Add(m_Qty,typeof(int));
			md.Columns.Add(m_Fob,typeof(double));
			md.Columns.Add(m_Cost,typeof(double));


			// Style, StyleName, Clr and Size are also added by literal name with no constant, so
			// lookups must use these exact strings.
			md.Columns.Add("Style",typeof(string));
			md.Columns.Add("StyleName",typeof(string));
			md.Columns.Add("Clr",typeof(string));
			md.Columns.Add("Size",typeof(string));
			//加入到DataSet
			this.Tables.Add(md);
		}		
	}
}
