/*
 * Builds one bill detail row from the local product record of a barcode, which the base class
 * looks up from the sku and store id it is given. When the base reports the barcode exists, a
 * one-row table with the columns Sku, Style, Clr, Size, Price and Fob is filled from SkuRow and
 * its row is kept. Otherwise TranDtSkuRow stays null.
 */
using System;
using System.Data;
using pos.Win32UIOnOperate.ServerAccessEntity;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 按条码从本地商品资料取一行单据明细 (Sku、Style、Clr、Size、Price、Fob), 价格取本店的零售价和吊牌价.
    /// </summary>
    public class BusTranInputSkuNewLocal : LocalSkuPandNewInfo
    {
        /// <summary>
        /// Stays null unless the barcode was found.
        /// </summary>
        private DataRow _trandtrow = null;

        public BusTranInputSkuNewLocal(string sku, string storeid) : base(sku, storeid)
        {
            // IsSkuExist and SkuRow come from the base constructor, which has already run with sku
            // and storeid before this body.
            if (IsSkuExist)
            {
                DataTable dt = new DataTable("TranDtSku");
                dt.Columns.Add("Sku", typeof(string));
                dt.Columns.Add("Style", typeof(string));
                dt.Columns.Add("Clr", typeof(string));
                dt.Columns.Add("Size", typeof(string));
                dt.Columns.Add("Price", typeof(decimal));
                dt.Columns.Add("Fob", typeof(decimal));
                DataRow r = dt.NewRow();
                r["Sku"] = SkuRow["sku"];
                r["Style"] = SkuRow["style"];
                r["Clr"] = SkuRow["clr"];
                r["Size"] = SkuRow["size"];
                // A database null becomes 0 instead of failing the decimal conversion, so a record
                // with no fprice gives Price = 0.
                r["Price"] = SkuRow["fprice"] == DBNull.Value ? 0m : Convert.ToDecimal(SkuRow["fprice"]);
                r["Fob"] = SkuRow["fob"] == DBNull.Value ? 0m : Convert.ToDecimal(SkuRow["fob"]);
                // The row is added to dt before it is kept, so TranDtSkuRow belongs to a table
                // with this column schema.
                dt.Rows.Add(r);
                _trandtrow = r;
            }
        }

        /// <summary>
        /// 条码对应的明细行; 条码不存在时为 null.
        /// </summary>
        public DataRow TranDtSkuRow
        {
            get { return _trandtrow; }
        }
    }
}
