/*
 * Builds an empty two-table schema for a sales movement from an origin to a destination. The
 * master table holds bill, route and audit fields, carrier text, and stored quantity and amount
 * totals. The line table holds per-SKU planned, outgoing and incoming quantities, costs and
 * amounts. Table and column names come from the constants, except the carrier columns, which are
 * added by literal names. The totals are plain columns without expressions, so they are never
 * recomputed from the line rows and must be set by the code that fills the set.
 */
using System;
using System.Data;

namespace pos.ServerDataModel
{
	/// <summary>
	/// Gets, sets or updates data sources used by the application.
	/// </summary>
	[Serializable]
	[global::System.ComponentModel.ToolboxItem(true)]
	public class TBusSaleData : DataSet
	{
		#region TBusSale
		// Name constants for TBusSale table and columns
		public const string _TBusSale="TBusSale";
		public const string m_MasterId="MasterId";
		/// <summary>
		/// NewDate, BillDate and InDate are text columns, while OpDate and the step dates are
		/// DateTime, so date comparisons on them work on strings.
		/// </summary>
		public const string m_NewDate="NewDate";
		public const string m_BillDate="BillDate";
		public const string m_SaleType="SaleType";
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
		public const string m_Picker="Picker";
		public const string m_PickDate="PickDate";
		public const string m_Picked="Picked";
		public const string m_Manager="Manager";
		public const string m_InDate="InDate";
		public const string m_OrigName="OrigName";
		public const string m_DestName="DestName";
		public const string m_OprName="OprName";
		public const string m_CheckerName="CheckerName";
		public const string m_ChargerName="ChargerName";
		public const string m_AccepterName="AccepterName";
		public const string m_SaleTypeName="SaleTypeName";
		public const string m_AbolishedText="AbolishedText";
		
		/// <summary>
		/// TPreQty, TQtyOut and TQtyIn are named after the line columns PreQty, QtyOut and QtyIn,
		/// and TPreFAmount, TFAmountOut and TFAmountIn after the matching amount columns. The
		/// TDAmount totals have no DAmount column in the line table.
		/// </summary>
		public const string m_TPreQty="TPreQty";
		public const string m_TQtyOut="TQtyOut";
		public const string m_TQtyIn="TQtyIn";
		public const string m_TDAmount="TDAmount";
		public const string m_TDAmountOut="TDAmountOut";
		public const string m_TDAmountIn="TDAmountIn";
		public const string m_TPreFAmount="TPreFAmount";
		public const string m_TFAmountOut="TFAmountOut";
		public const string m_TFAmountIn="TFAmountIn";
		#endregion end TBusSale 

		#region TBusSaleDt
		// Name constants for TBusSaleDt table and columns
		public const string _TBusSaleDt="TBusSaleDt";
		/// <summary>
		/// DetailId and MasterId have the same names as in the other data sets here, so code
		/// written against those line tables finds these columns too.
		/// </summary>
		public const string m_DetailId="DetailId";
		public const string m_Sku="Sku";
		public const string m_PreQty="PreQty";
		public const string m_QtyOut="QtyOut";
		public const string m_QtyIn="QtyIn";
		public const string m_FobOut="FobOut";
		public const string m_CostOut="CostOut";
		public const string m_FobIn="FobIn";
		public const string m_CostIn="CostIn";
		public const string m_DPrice="DPrice";
		public const string m_FPrice="FPrice";
		public const string m_PreFAmount="PreFAmount";
		public const string m_FAmountOut="FAmountOut";
		public const string m_FAmountIn="FAmountIn";
		/// <summary>
		/// Diff is a short column, and nothing in this class sets it.
		/// </summary>
		public const string m_Diff="Diff";
		public const string m_OrderNo="OrderNo";
		public const string m_Style="Style";
		public const string m_StyleName="StyleName";
		public const string m_Clr="Clr";
		public const string m_Size="Size";
		/// <summary>
		/// Price is added as a string column, unlike the double DPrice and FPrice, so numeric use
		/// needs parsing.
		/// </summary>
		public const string m_Price="Price";
		
		
		#endregion end
		public TBusSaleData() 
		{
			// DataSetName becomes the root element name when the set is written as XML.
			DataSetName = "TBusSaleData";
	
			DataTable Tab1 =new DataTable(_TBusSale);
			Tab1.Columns.Add(m_MasterId,typeof(string));
			Tab1.Columns.Add(m_NewDate,typeof(string));
			Tab1.Columns.Add(m_BillDate,typeof(string));
			Tab1.Columns.Add(m_SaleType,typeof(short));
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
			Tab1.Columns.Add(m_Checked,typeof(byte));
			Tab1.Columns.Add(m_Accepted,typeof(byte));
			Tab1.Columns.Add(m_Charged,typeof(byte));
			Tab1.Columns.Add(m_Abolished,typeof(byte));
			Tab1.Columns.Add(m_Remark,typeof(string));
			Tab1.Columns.Add(m_TransState,typeof(short));
			Tab1.Columns.Add(m_Picker,typeof(string));
			Tab1.Columns.Add(m_PickDate,typeof(DateTime));
			Tab1.Columns.Add(m_Picked,typeof(byte));
			Tab1.Columns.Add(m_Manager,typeof(string));
			Tab1.Columns.Add(m_InDate,typeof(string));
			Tab1.Columns.Add(m_OrigName,typeof(string));
			Tab1.Columns.Add(m_DestName,typeof(string));
			Tab1.Columns.Add(m_OprName,typeof(string));
			Tab1.Columns.Add(m_CheckerName,typeof(string));
			Tab1.Columns.Add(m_ChargerName,typeof(string));
			Tab1.Columns.Add(m_AccepterName,typeof(string));
			Tab1.Columns.Add(m_SaleTypeName,typeof(string));
			Tab1.Columns.Add(m_AbolishedText,typeof(string));
			// Carrier, Carrier_Services and Carrier_No have no constants and must be referenced by
			// these exact strings.
			Tab1.Columns.Add("Carrier",typeof(string));
			Tab1.Columns.Add("Carrier_Services",typeof(string));
			Tab1.Columns.Add("Carrier_No",typeof(string));
				
			// The quantity totals are Int32 like the line quantities, and the amount totals are
			// double like the line amounts, so sums copy across without conversion.
			Tab1.Columns.Add(m_TPreQty,typeof(Int32));
			Tab1.Columns.Add(m_TQtyOut,typeof(Int32));
			Tab1.Columns.Add(m_TQtyIn,typeof(Int32));
			Tab1.Columns.Add(m_TDAmount,typeof(double));
			Tab1.Columns.Add(m_TDAmountOut,typeof(double));
			Tab1.Columns.Add(m_TDAmountIn,typeof(double));
			Tab1.Columns.Add(m_TPreFAmount,typeof(double));
			Tab1.Columns.Add(m_TFAmountOut,typeof(double));
			Tab1.Columns.Add(m_TFAmountIn,typeof(double));

			Tables.Add(Tab1);
			// Reassigning Tab1 is harmless here because the master table is already held by
			// Tables.
			Tab1 =new DataTable(_TBusSaleDt);
			Tab1.Columns.Add(m_DetailId,typeof(decimal));
			Tab1.Columns.Add(m_MasterId,typeof(string));
			Tab1.Columns.Add(m_Sku,typeof(string));
			Tab1.Columns.Add(m_PreQty,typeof(Int32));
			Tab1.Columns.Add(m_QtyOut,typeof(Int32));
			Tab1.Columns.Add(m_QtyIn,typeof(Int32));
			Tab1.Columns.Add(m_FobOut,typeof(double));
			Tab1.Columns.Add(m_CostOut,typeof(double));
			Tab1.Columns.Add(m_FobIn,typeof(double));
			Tab1.Columns.Add(m_CostIn,typeof(double));
			Tab1.Columns.Add(m_DPrice,typeof(double));
			Tab1.Columns.Add(m_FPrice,typeof(double));
			Tab1.Columns.Add(m_PreFAmount,typeof(double));
			Tab1.Columns.Add(m_FAmountOut,typeof(double));
			Tab1.Columns.Add(m_FAmountIn,typeof(double));
			Tab1.Columns.Add(m_Diff,typeof(short));
			Tab1.Columns.Add(m_OrderNo,typeof(string));
			Tab1.Columns.Add(m_Style,typeof(string));
			Tab1.Columns.Add(m_StyleName,typeof(string));
			Tab1.Columns.Add(m_Clr,typeof(string));
			Tab1.Columns.Add(m_Size,typeof(string));
			Tab1.Columns.Add(m_Price,typeof(string));
			
			// The constructor ends with two empty tables, no rows and no relation between them.
			Tables.Add(Tab1);
			

		}

		
	}
}
