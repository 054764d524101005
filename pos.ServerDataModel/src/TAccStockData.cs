/*
 * Builds an empty DataSet with a single table named by mTableTAccStock. Its rows carry a Store and
 * Sku, a long run of Int32 counters, the quantity columns Qty, QtyOut, QtyIn and PreQty, and
 * descriptive string columns such as Style, Clr, Size and StoreName. Constants cover most columns,
 * but AttribCode, AttribName, AttribDefName, StyleName and Fob are added only by literal name.
 */
using System;
using System.Data;
namespace pos.ServerDataModel {
	public class TAccStockData : DataSet{

        public const String mTableTAccStock = "TAccStock";

		/// <summary>
		/// Each constant's value is its own name without the m_ prefix, in the casing shown;
		/// callers use these as keys for row[...] lookups.
		/// </summary>
		public const String m_FlowNo            = "FlowNo";
		public const String m_Store             = "Store";
		public const String m_Sku               = "Sku";

		public const String m_OrderInRed        = "OrderInRed";
		public const String m_OrderIn           = "OrderIn";
		public const String m_OrderPurChk       = "OrderPurChk";
		public const String m_OrderPur          = "OrderPur";
		public const String m_PurChk            = "PurChk";

		public const String m_Pur               = "Pur";
		public const String m_OrderTranInChk    = "OrderTranInChk";
		public const String m_OrderTranIn       = "OrderTranIn";
		public const String m_OrderInRem        = "OrderInRem";
		public const String m_PurRetChk         = "PurRetChk";

		public const String m_PurRet            = "PurRet";
		public const String m_OrderOutRed       = "OrderOutRed";
		public const String m_OrderOut          = "OrderOut";
		public const String m_OrderSaleChk      = "OrderSaleChk";
		public const String m_OrderSale         = "OrderSale";

		public const String m_SaleChk           = "SaleChk";
		public const String m_Sale              = "Sale";
		public const String m_OrderTranOutChk   = "OrderTranOutChk";
		public const String m_OrderTranOut      = "OrderTranOut";
		public const String m_OrderOutRem       = "OrderOutRem";

		public const String m_SaleRetChk        = "SaleRetChk";
		public const String m_SaleRet           = "SaleRet";
		public const String m_TranOutChk        = "TranOutChk";
		public const String m_TranOut           = "TranOut";
		public const String m_TranInChk         = "TranInChk";

		public const String m_Tranin            = "Tranin";
		public const String m_PandChk           = "PandChk";
		public const String m_Pand              = "Pand";
		public const String m_AdjChk            = "AdjChk";
		public const String m_Adj               = "Adj";
		public const String m_Retail            = "Retail";

		public const String m_Qty               = "Qty";
		public const String m_QtyOut            = "QtyOut";
		public const String m_QtyIn             = "QtyIn";
		public const String m_PreQty            = "PreQty";
		public const String m_OrderLimit        = "OrderLimit";

		public const String m_CurrCanSupply     = "CurrCanSupply";
		public const String m_CurrCanTake       = "CurrCanTake";
		public const String m_LastOutDate       = "LastOutDate";
		public const String m_RowVers           = "RowVers";

		public const String m_Style             = "Style";
		public const String m_Clr               = "Clr";
		public const String m_Size              = "Size";
		public const String m_PName             = "PName";
		public const String m_Selected          = "Selected";
        public const String m_AttribDefName2 = "AttribDefName2";
        public const String m_ClrName = "ClrName";
        public const String m_SizeName = "SizeName";
        public const String m_SerialNo = "SerialNo";
        public const String m_StoreName = "StoreName";

		public TAccStockData() : base() {

			// DataSetName becomes the root element name when the DataSet is written as XML, so any
			// reader expecting that root depends on this string.
			DataSetName = "TAccStockData";
            
            DataTable TAccStockTable = new DataTable(mTableTAccStock);
            // FlowNo is Decimal, so a cell read back is a boxed decimal; casting it directly to
            // int or long throws InvalidCastException, and Convert must be used instead.
            TAccStockTable.Columns.Add(m_FlowNo,			typeof(Decimal));
            TAccStockTable.Columns.Add(m_Store,				typeof(String));
			TAccStockTable.Columns.Add(m_Sku,				typeof(String));

            // All the counter columns from OrderInRed through CurrCanTake are Int32 with no
            // default, so a cell the filling code never sets is DBNull rather than 0 and must be
            // checked before conversion.
            TAccStockTable.Columns.Add(m_OrderInRed,		typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderIn,			typeof(Int32));
			TAccStockTable.Columns.Add(m_OrderPurChk,		typeof(Int32));
			TAccStockTable.Columns.Add(m_OrderPur,			typeof(Int32));
			TAccStockTable.Columns.Add(m_PurChk,			typeof(Int32));

            TAccStockTable.Columns.Add(m_Pur,				typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderTranInChk,	typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderTranIn,		typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderInRem,		typeof(Int32));
            TAccStockTable.Columns.Add(m_PurRetChk,			typeof(Int32));

            TAccStockTable.Columns.Add(m_PurRet,			typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderOutRed,		typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderOut,			typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderSaleChk,		typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderSale,			typeof(Int32));

            TAccStockTable.Columns.Add(m_SaleChk,			typeof(Int32));
            TAccStockTable.Columns.Add(m_Sale,				typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderTranOutChk,	typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderTranOut,		typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderOutRem,		typeof(Int32));

            TAccStockTable.Columns.Add(m_SaleRetChk,		typeof(Int32));
            TAccStockTable.Columns.Add(m_SaleRet,			typeof(Int32));
            TAccStockTable.Columns.Add(m_TranOutChk,		typeof(Int32));
            TAccStockTable.Columns.Add(m_TranOut,			typeof(Int32));
            TAccStockTable.Columns.Add(m_TranInChk,			typeof(Int32));

            TAccStockTable.Columns.Add(m_Tranin,			typeof(Int32));
            TAccStockTable.Columns.Add(m_PandChk,			typeof(Int32));
            TAccStockTable.Columns.Add(m_Pand,				typeof(Int32));
            TAccStockTable.Columns.Add(m_AdjChk,			typeof(Int32));
            TAccStockTable.Columns.Add(m_Adj,				typeof(Int32));
            TAccStockTable.Columns.Add(m_Retail,			typeof(Int32));

            // Qty, QtyOut, QtyIn and PreQty have the same names and Int32 type as the columns in
            // StoreStockQueryData's tables, so values can be copied across by name without
            // conversion.
            TAccStockTable.Columns.Add(m_Qty,				typeof(Int32));
            TAccStockTable.Columns.Add(m_QtyOut,			typeof(Int32));
            TAccStockTable.Columns.Add(m_QtyIn,				typeof(Int32));
            TAccStockTable.Columns.Add(m_PreQty,			typeof(Int32));
            TAccStockTable.Columns.Add(m_OrderLimit,		typeof(Int32));

            TAccStockTable.Columns.Add(m_CurrCanSupply,		typeof(Int32));
            TAccStockTable.Columns.Add(m_CurrCanTake,		typeof(Int32));
            // LastOutDate is the only DateTime column; an unset cell is DBNull, not
            // DateTime.MinValue.
            TAccStockTable.Columns.Add(m_LastOutDate, typeof(DateTime));
            // RowVers holds a byte array, so Equals or == on two cells compares array references,
            // not contents; testing whether two versions match needs a byte-by-byte comparison.
            TAccStockTable.Columns.Add(m_RowVers,			typeof(byte[]));

            TAccStockTable.Columns.Add(m_Style, typeof(String));
            TAccStockTable.Columns.Add(m_Clr, typeof(String));
            TAccStockTable.Columns.Add(m_Size, typeof(String));
            TAccStockTable.Columns.Add(m_PName, typeof(String));
            // Selected is the only Boolean column and holds true, false or DBNull.
            TAccStockTable.Columns.Add(m_Selected, typeof(Boolean));

            // These three attribute columns, plus StyleName and Fob below, have no constants, so
            // code reading them depends on these literal strings; only AttribDefName2 has a
            // constant.
            TAccStockTable.Columns.Add("AttribCode", typeof(String));
            TAccStockTable.Columns.Add("AttribName", typeof(String));
            TAccStockTable.Columns.Add("AttribDefName", typeof(String));
            TAccStockTable.Columns.Add(m_AttribDefName2, typeof(String));

            TAccStockTable.Columns.Add("StyleName", typeof(String));
            // Fob is the only floating-point column and is typed double.
            TAccStockTable.Columns.Add("Fob", typeof(double));
            TAccStockTable.Columns.Add(m_ClrName, typeof(String));
            TAccStockTable.Columns.Add(m_SizeName, typeof(String));
            TAccStockTable.Columns.Add(m_SerialNo, typeof(String));
            // Positional column indexes follow the order of the Add calls, so inserting a column
            // earlier in the list shifts every later index.
            TAccStockTable.Columns.Add(m_StoreName, typeof(String));

			this.Tables.Add(TAccStockTable);
		}
	}
}
