/*
 * Defines a serializable data set holding a header table and a detail table, each named through
 * public constants, with more columns added by literal string. The constructor builds and attaches
 * the header table first, then reuses the same local variable to build and attach the detail
 * table. Both tables carry a MasterId column, but no primary key, constraint or DataRelation is
 * declared. The data set therefore accepts repeated MasterId values, and it also accepts detail
 * rows whose MasterId matches no header row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[Serializable()]
	[ToolboxItem(true)]
    public class TBusSalRetData : System.Data.DataSet
    {	
		
		#region 变量
		#region 表：TBusSalRet的列变量

		/// <summary>
		/// These are the header table's constants. The detail table's name constant is
		/// _TBusSalRetDt, and the detail table reuses m_MasterId from this group.
		/// </summary>
		public const string mTableTBusSalRet = "TBusSalRet";
		public const string m_MasterId="MasterId";
		public const string m_BillDate="BillDate";
		public const string m_ReturnType="ReturnType";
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
		public const string m_IsExchange="IsExchange";
		public const string m_ExchangeNo="ExchangeNo";
		public const string m_InDate="InDate";
		public const string m_TPreQty="TPreQty";
		public const string m_TQtyOut="TQtyOut";
		public const string m_TQtyIn="TQtyIn";
		public const string m_TDAmount="TDAmount";
		public const string m_TDAmountOut="TDAmountOut";
		public const string m_TDAmountIn="TDAmountIn";
		public const string m_TPreFAmount="TPreFAmount";
		public const string m_TFAmountOut="TFAmountOut";
		public const string m_TFAmountIn="TFAmountIn";
		#endregion
		#region 表：TBusSalRetDt的列变量

		/// <summary>
		/// The detail table has no constants for its Style, StyleName, Clr, Size and Price columns;
		/// the constructor adds those by literal string.
		/// </summary>
		public const string _TBusSalRetDt = "TBusSalRetDt";
		public const string m_DetailId="DetailId";
		public const string m_Sku="Sku";
		public const string m_PreQty="PreQty";
		public const string m_QtyOut="QtyOut";
		public const string m_QtyIn="QtyIn";
		public const string m_CanRetQty="CanRetQty";
		public const string m_CanRetAmt="CanRetAmt";
		public const string m_FobIn="FobIn";
		public const string m_CostIn="CostIn";
		public const string m_FobOut="FobOut";
		public const string m_CostOut="CostOut";
		public const string m_DPrice="DPrice";
		public const string m_FPrice="FPrice";
		public const string m_PreFAmount="PreFAmount";
		public const string m_FAmountOut="FAmountOut";
		public const string m_FAmountIn="FAmountIn";
		public const string m_Diff="Diff";
		#endregion
		#endregion

		#region 构造函数
		public TBusSalRetData()
		{
			this.DataSetName = "TBusSalRetData";
			#region 初始化表格TBusSalRet的列
			// Columns.Add(name, type) creates and adds a column in one call. Header ordinals
			// follow this order, from MasterId 0 to AbolishedText 42.
			DataTable table = new DataTable(mTableTBusSalRet);
			table.Columns.Add(m_MasterId,typeof(System.String));
			// BillDate and InDate are text, while OpDate, CheckDate and the other date columns are
			// DateTime. Sorting or filtering on BillDate therefore compares strings character by
			// character, not by date.
			table.Columns.Add(m_BillDate,typeof(System.String));
			// ReturnType is an Int16 column, so values outside -32768 to 32767 cannot be stored.
			table.Columns.Add(m_ReturnType,typeof(System.Int16));
			table.Columns.Add(m_Orig,typeof(System.String));
			table.Columns.Add(m_Dest,typeof(System.String));
			table.Columns.Add(m_Opr,typeof(System.String));
			table.Columns.Add(m_OpDate,typeof(System.DateTime));
			table.Columns.Add(m_Checker,typeof(System.String));
			table.Columns.Add(m_CheckDate,typeof(System.DateTime));
			table.Columns.Add(m_Accepter,typeof(System.String));
			table.Columns.Add(m_AcceptDate,typeof(System.DateTime));
			table.Columns.Add(m_Charger,typeof(System.String));
			table.Columns.Add(m_ChargeDate,typeof(System.DateTime));
			// The four status flags are Byte columns holding 0 to 255. An unset flag reads as
			// DBNull.Value, not 0, so reading code must test for DBNull before casting.
			table.Columns.Add(m_Checked,typeof(System.Byte));
			table.Columns.Add(m_Accepted,typeof(System.Byte));
			table.Columns.Add(m_Charged,typeof(System.Byte));
			table.Columns.Add(m_Abolished,typeof(System.Byte));
			table.Columns.Add(m_Remark,typeof(System.String));
			table.Columns.Add(m_TransState,typeof(System.Int16));
			table.Columns.Add(m_Picker,typeof(System.String));
			table.Columns.Add(m_PickDate,typeof(System.DateTime));
			table.Columns.Add(m_Picked,typeof(System.Byte));
			table.Columns.Add(m_Manager,typeof(System.String));
			// IsExchange is Boolean, unlike the Byte flags above, so it takes true or false rather
			// than a number.
			table.Columns.Add(m_IsExchange,typeof(System.Boolean));
			table.Columns.Add(m_ExchangeNo,typeof(System.String));
			table.Columns.Add(m_InDate,typeof(System.String));
			table.Columns.Add(m_TPreQty,typeof(System.Int32));
			table.Columns.Add(m_TQtyOut,typeof(System.Int32));
			table.Columns.Add(m_TQtyIn,typeof(System.Int32));
			// The amount totals are Double, which is binary floating point, so summing 0.1 and 0.2
			// gives 0.30000000000000004 rather than 0.3.
			table.Columns.Add(m_TDAmount,typeof(System.Double));
			table.Columns.Add(m_TDAmountOut,typeof(System.Double));
			table.Columns.Add(m_TDAmountIn,typeof(System.Double));
			table.Columns.Add(m_TPreFAmount,typeof(System.Double));
			table.Columns.Add(m_TFAmountOut,typeof(System.Double));
			table.Columns.Add(m_TFAmountIn,typeof(System.Double));
			// The eight columns from here to the end of the header table have no constants, so
			// code that reads them must use these same literal names.
			table.Columns.Add("OrigName",typeof(System.String));
			table.Columns.Add("DestName",typeof(System.String));
			table.Columns.Add("OprName",typeof(System.String));
			table.Columns.Add("CheckerName",typeof(System.String));
			table.Columns.Add("ChargerName",typeof(System.String));
			table.Columns.Add("AccepterName",typeof(System.String));
			table.Columns.Add("SaleTypeName",typeof(System.String));
			table.Columns.Add("AbolishedText",typeof(System.String));
			// The header table is attached before the local variable is reassigned, so the
			// reassignment below does not lose it.
			this.Tables.Add(table);   
			#endregion
			#region 初始化表格TBusSalRetDt的列
			// Detail ordinals run from DetailId 0 to Price 22. DetailId is Decimal, so it can hold
			// whole numbers beyond the Int64 range.
			table = new DataTable(_TBusSalRetDt);
			table.Columns.Add(m_DetailId,typeof(System.Decimal));
			table.Columns.Add(m_MasterId,typeof(System.String));
			table.Columns.Add(m_Sku,typeof(System.String));
			table.Columns.Add(m_PreQty,typeof(System.Int32));
			table.Columns.Add(m_QtyOut,typeof(System.Int32));
			table.Columns.Add(m_QtyIn,typeof(System.Int32));
			table.Columns.Add(m_CanRetQty,typeof(System.Int32));
			table.Columns.Add(m_CanRetAmt,typeof(System.Double));
			table.Columns.Add(m_FobIn,typeof(System.Double));
			table.Columns.Add(m_CostIn,typeof(System.Double));
			table.Columns.Add(m_FobOut,typeof(System.Double));
			table.Columns.Add(m_CostOut,typeof(System.Double));
			table.Columns.Add(m_DPrice,typeof(System.Double));
			table.Columns.Add(m_FPrice,typeof(System.Double));
			table.Columns.Add(m_PreFAmount,typeof(System.Double));
			table.Columns.Add(m_FAmountOut,typeof(System.Double));
			table.Columns.Add(m_FAmountIn,typeof(System.Double));
			table.Columns.Add(m_Diff,typeof(System.Int16));
			table.Columns.Add("Style",typeof(System.String));
			table.Columns.Add("StyleName",typeof(System.String));
			table.Columns.Add("Clr",typeof(System.String));
			table.Columns.Add("Size",typeof(System.String));
			// Price is a string column, separate from the Double DPrice and FPrice columns, so
			// arithmetic on it needs an explicit parse first.
			table.Columns.Add("Price",typeof(System.String));
			this.Tables.Add(table);   
			#endregion
		}
		#endregion 
	}
}
