/*
 * Builds an empty DataSet with two tables. The first is keyed by Style and Store and has an Amount
 * column; the second is keyed by Store and Sku and adds Clr, Size and PName. Both end with the
 * same four Int32 quantity columns. Only the table names are exposed as constants, so columns are
 * reached through the literal names added here.
 */
using System;
using System.Data;

namespace pos.ServerDataModel.QueryData {
	public class StoreStockQueryData : DataSet{

        public const String mTableStoreStock = "TableStoreStock";

        public StoreStockQueryData()
            : base() {

            DataSetName = "StoreStockQueryData";

            DataTable dtTableStoreStock = new DataTable(mTableStoreStock);
            dtTableStoreStock.Columns.Add("Style", typeof(String));
            dtTableStoreStock.Columns.Add("StyleName", typeof(String));
            dtTableStoreStock.Columns.Add("Store", typeof(String));

            dtTableStoreStock.Columns.Add("StoreName", typeof(String));
            dtTableStoreStock.Columns.Add("Amount", typeof(double));
            dtTableStoreStock.Columns.Add("Qty", typeof(Int32));

            dtTableStoreStock.Columns.Add("QtyOut", typeof(Int32));
            dtTableStoreStock.Columns.Add("QtyIn", typeof(Int32));
            dtTableStoreStock.Columns.Add("PreQty", typeof(Int32));
            
            this.Tables.Add(dtTableStoreStock);

            // This table is created after the first one is added, so Tables[0] is the style-level
            // table and Tables[1] is this one; the constructor links the two with no relation.
            DataTable dtTableStoreStockDt = new DataTable(mTableStoreStockDt);

            dtTableStoreStockDt.Columns.Add("Store", typeof(String));
            dtTableStoreStockDt.Columns.Add("StoreName", typeof(String));
            dtTableStoreStockDt.Columns.Add("Sku", typeof(String));

            dtTableStoreStockDt.Columns.Add("Clr", typeof(String));
            dtTableStoreStockDt.Columns.Add("Size", typeof(String));
            dtTableStoreStockDt.Columns.Add("PName", typeof(String));

            dtTableStoreStockDt.Columns.Add("Qty", typeof(Int32));
            dtTableStoreStockDt.Columns.Add("QtyOut", typeof(Int32));
            dtTableStoreStockDt.Columns.Add("QtyIn", typeof(Int32));
            dtTableStoreStockDt.Columns.Add("PreQty", typeof(Int32));

            this.Tables.Add(dtTableStoreStockDt);
		}

        /// <summary>
        /// Because this is a const, the constructor above can use it even though it is declared
        /// later in the class.
        /// </summary>
        public const String mTableStoreStockDt = "TableStoreStockDt";
	}
}
