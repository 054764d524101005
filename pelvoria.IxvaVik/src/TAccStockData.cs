/*
 * Defines the schema of a stock-balance table keyed by store and SKU, as a DataSet subclass whose
 * constructor builds one DataTable named by mTableTAccStock. It adds 43 typed columns, each named
 * by one of the string constants declared here. The public constants let other code reach the
 * table and its cells without repeating literals, e.g.
 * ds.Tables[TAccStockData.mTableTAccStock].Rows[0][TAccStockData.m_Qty]. No rows, keys or
 * constraints are set up, so a new instance is an empty table.
 */
using System;
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TAccStockData :DataSet
    {
        /// <summary>
        /// The same constant names the table when it is created and when it is looked up in Tables,
        /// so a lookup written as a literal breaks if this value changes.
        /// </summary>
        public const string mTableTAccStock = "TAccStock";
        /// <summary>
        /// FlowNo is decimal while every quantity column is int, so FlowNo can hold values outside
        /// the Int32 range.
        /// </summary>
        public const string m_FlowNo = "FlowNo";
        public const string m_Store = "Store";
        public const string m_Sku = "Sku";
        public const string m_OrderInRed = "OrderInRed";
        public const string m_OrderIn = "OrderIn";
        public const string m_OrderPurChk = "OrderPurChk";
        public const string m_OrderPur = "OrderPur";
        public const string m_PurChk = "PurChk";
        public const string m_Pur = "Pur";
        public const string m_OrderTranInChk = "OrderTranInChk";
        public const string m_OrderTranIn = "OrderTranIn";
        public const string m_OrderInRem = "OrderInRem";
        public const string m_PurRetChk = "PurRetChk";
        public const string m_PurRet = "PurRet";
        public const string m_OrderOutRed = "OrderOutRed";
        public const string m_OrderOut = "OrderOut";
        public const string m_OrderSaleChk = "OrderSaleChk";
        public const string m_OrderSale = "OrderSale";
        public const string m_SaleChk = "SaleChk";
        public const string m_Sale = "Sale";
        public const string m_OrderTranOutChk = "OrderTranOutChk";
        public const string m_OrderTranOut = "OrderTranOut";
        public const string m_OrderOutRem = "OrderOutRem";
        public const string m_SaleRetChk = "SaleRetChk";
        public const string m_SaleRet = "SaleRet";
        public const string m_TranOutChk = "TranOutChk";
        public const string m_TranOut = "TranOut";
        public const string m_TranInChk = "TranInChk";
        public const string m_Tranin = "Tranin";
        public const string m_PandChk = "PandChk";
        public const string m_Pand = "Pand";
        public const string m_AdjChk = "AdjChk";
        public const string m_Adj = "Adj";
        public const string m_Retail = "Retail";
        public const string m_Qty = "Qty";
        public const string m_QtyOut = "QtyOut";
        public const string m_QtyIn = "QtyIn";
        public const string m_PreQty = "PreQty";
        public const string m_OrderLimit = "OrderLimit";
        public const string m_CurrCanSupply = "CurrCanSupply";
        public const string m_CurrCanTake = "CurrCanTake";
        public const string m_LastOutDate = "LastOutDate";
        public const string m_RowVers = "RowVers";//施工列来锁定记录，
            
         /// <summary>
         /// Builds the schema eagerly, so every instance already has the table. Adding a table with
         /// the same name to this instance again would throw DuplicateNameException.
         /// </summary>
         public TAccStockData()
        {
            this.DataSetName = "TAccStockData";

            #region  库存余额表
            DataTable table = new DataTable(mTableTAccStock);
            // Columns are numbered in Add order: FlowNo is index 0, Store 1, Sku 2 and RowVers
            // last at index 42. Code that reads cells by ordinal depends on this order.
            table.Columns.Add(m_FlowNo, typeof(decimal));
            table.Columns.Add(m_Store, typeof(string));
            table.Columns.Add(m_Sku, typeof(string));
            // Every column from here to CurrCanTake is Int32, so values outside
            // -2,147,483,648..2,147,483,647 cannot be stored. A new row holds DBNull in each
            // column until it is assigned, because AllowDBNull defaults to true.
            table.Columns.Add(m_OrderInRed, typeof(int));
            table.Columns.Add(m_OrderIn, typeof(int));
            table.Columns.Add(m_OrderPurChk, typeof(int));
            table.Columns.Add(m_OrderPur, typeof(int));
            table.Columns.Add(m_PurChk, typeof(int));
            table.Columns.Add(m_Pur, typeof(int));
            table.Columns.Add(m_OrderTranInChk, typeof(int));
            table.Columns.Add(m_OrderTranIn, typeof(int));
            table.Columns.Add(m_OrderInRem, typeof(int));
            table.Columns.Add(m_PurRetChk, typeof(int));
            table.Columns.Add(m_PurRet, typeof(int));
            table.Columns.Add(m_OrderOutRed, typeof(int));
            table.Columns.Add(m_OrderOut, typeof(int));
            table.Columns.Add(m_OrderSaleChk, typeof(int));
            table.Columns.Add(m_OrderSale, typeof(int));
            table.Columns.Add(m_SaleChk, typeof(int));
            table.Columns.Add(m_Sale, typeof(int));
            table.Columns.Add(m_OrderTranOutChk, typeof(int));
            table.Columns.Add(m_OrderTranOut, typeof(int));
            table.Columns.Add(m_OrderOutRem, typeof(int));
            table.Columns.Add(m_SaleRetChk, typeof(int));
            table.Columns.Add(m_SaleRet, typeof(int));
            table.Columns.Add(m_TranOutChk, typeof(int));
            table.Columns.Add(m_TranOut, typeof(int));
            table.Columns.Add(m_TranInChk, typeof(int));
            table.Columns.Add(m_Tranin, typeof(int));
            table.Columns.Add(m_PandChk, typeof(int));
            table.Columns.Add(m_Pand, typeof(int));
            table.Columns.Add(m_AdjChk, typeof(int));
            table.Columns.Add(m_Adj, typeof(int));
            table.Columns.Add(m_Retail, typeof(int));
            table.Columns.Add(m_Qty, typeof(int));
            table.Columns.Add(m_QtyOut, typeof(int));
            table.Columns.Add(m_QtyIn, typeof(int));
            table.Columns.Add(m_PreQty, typeof(int));
            table.Columns.Add(m_OrderLimit, typeof(int));
            table.Columns.Add(m_CurrCanSupply, typeof(int));
            table.Columns.Add(m_CurrCanTake, typeof(int));
            // LastOutDate is the only DateTime column. Like every other column it may hold DBNull,
            // which has to be tested for before casting.
            table.Columns.Add(m_LastOutDate, typeof(System.DateTime));
            // Comparing two byte arrays with == in C# compares references, so checking whether two
            // RowVers values match needs a byte-by-byte comparison.
            table.Columns.Add(m_RowVers, typeof(byte[]));
            Tables.Add(table);

            #endregion
        }
            
    }
}
