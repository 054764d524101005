/*
 * Creates an empty DataSet with one table, TAccStylePrice, of 29 typed columns. The public
 * constants give callers the table and column names, so they can read rows by name instead of by
 * position.
 */
namespace pos.ServerDataModel
{
    using System;
    using System.Data;

    public class TAccStylePriceData : DataSet
    {
        /// <summary>
        /// Each constant's value equals the literal used in the constructor, but the constructor
        /// does not read the constants, so renaming a column means editing both places.
        /// </summary>
        public const string _TableName = "TAccStylePrice";
        public const string m_FlowNo = "FlowNo";
        public const string _Style = "Style";
        public const string _BuyerId = "BuyerId";
        public const string m_Fob = "Fob";
        public const string m_FPrice = "FPrice";
        public const string m_DPrice = "DPrice";
        public const string m_Price = "Price";
        public const string m_Discount = "Discount";
        public const string m_ReturnRateFirst = "ReturnRateFirst";
        public const string m_ReturnRate = "ReturnRate";
        public const string m_TTimes = "TTimes";
        public const string m_TotalIn = "TotalIn";
        public const string m_AllowRet = "AllowRet";
        public const string m_TotRet = "TotRet";
        public const string m_CanRet = "CanRet";
        public const string m_StopDate = "StopDate";
        public const string m_AllotState = "AllotState";
        public const string m_RowVers = "RowVers";
        public const string m_DateFirst = "DateFirst";
        public const string m_StopDay = "StopDay";
        public const string m_RetDiscountFirst = "RetDiscountFirst";
        public const string m_RetDiscount = "RetDiscount";
        public const string m_RetFprice = "RetFprice";
        public const string m_SerialNo = "SerialNo";
        public const string m_StyleName = "StyleName";
        public const string m_Sku = "Sku";
        public const string m_Size = "Size";
        public const string m_Clr = "Clr";
        public const string m_MyRetPrice = "MyRetPrice";

        public TAccStylePriceData()
        {
            this.DataSetName = "TAccStylePriceData";
            // Columns are added in this order, which fixes their indexes: FlowNo is 0, Style is 1,
            // and MyRetPrice, the last, is 28.
            DataTable table = new DataTable("TAccStylePrice");
            // FlowNo is a decimal, while the price columns from Fob through Price are doubles, so
            // each value a row supplies must convert to its column's declared type.
            table.Columns.Add("FlowNo", typeof(decimal));
            table.Columns.Add("Style", typeof(string));
            table.Columns.Add("BuyerId", typeof(string));
            table.Columns.Add("Fob", typeof(double));
            table.Columns.Add("FPrice", typeof(double));
            table.Columns.Add("DPrice", typeof(double));
            table.Columns.Add("Price", typeof(double));
            // Discount, the return rates and the return discounts are decimals, not doubles, so C#
            // arithmetic that mixes them with the double price columns needs an explicit
            // conversion.
            table.Columns.Add("Discount", typeof(decimal));
            table.Columns.Add("ReturnRateFirst", typeof(decimal));
            table.Columns.Add("ReturnRate", typeof(decimal));
            table.Columns.Add("TTimes", typeof(int));
            table.Columns.Add("TotalIn", typeof(int));
            table.Columns.Add("AllowRet", typeof(decimal));
            table.Columns.Add("TotRet", typeof(int));
            table.Columns.Add("CanRet", typeof(decimal));
            // StopDate and DateFirst are DateTime columns, while StopDay is a plain int.
            table.Columns.Add("StopDate", typeof(DateTime));
            table.Columns.Add("AllotState", typeof(short));
            table.Columns.Add("RowVers", typeof(byte[]));
            table.Columns.Add("DateFirst", typeof(DateTime));
            table.Columns.Add("StopDay", typeof(int));
            table.Columns.Add("RetDiscountFirst", typeof(decimal));
            table.Columns.Add("RetDiscount", typeof(decimal));
            table.Columns.Add("RetFprice", typeof(double));
            table.Columns.Add("SerialNo", typeof(string));
            table.Columns.Add("StyleName", typeof(string));
            table.Columns.Add("Sku", typeof(string));
            table.Columns.Add("Size", typeof(string));
            table.Columns.Add("Clr", typeof(string));
            // MyRetPrice is a string column, unlike the other price columns, so code that reads it
            // as a number must parse the value itself.
            table.Columns.Add("MyRetPrice", typeof(string));
            this.Tables.Add(table);
        }
    }
}
