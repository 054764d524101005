/*
 * Defines the schema of a style purchase-price table as a DataSet whose constructor creates one
 * DataTable, mTableTAccStylePrice, with 23 typed columns named by the constants above it. The
 * price columns Fob, FPrice, DPrice, Price and RetFprice are double. Discount, the return rates,
 * AllowRet, CanRet and the return discounts are decimal, so arithmetic mixing the two kinds needs
 * an explicit cast in C#.
 */
using System;
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TAccStylePriceData :DataSet
    {
        public const string mTableTAccStylePrice = "TAccStylePrice";
        public const string m_FlowNo = "FlowNo";
        public const string m_Style = "Style";
        public const string m_BuyerId = "BuyerId";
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

        public TAccStylePriceData()
        {
            this.DataSetName = "TAccStylePriceData";
    
            #region 款式进价表
            DataTable table = new DataTable(mTableTAccStylePrice);
            // FlowNo is decimal; Style and BuyerId are the only string columns.
            table.Columns.Add(m_FlowNo, typeof(decimal));
            table.Columns.Add(m_Style, typeof(string));
            table.Columns.Add(m_BuyerId, typeof(string));
            // double columns hold binary floating point, so a price such as 0.1 is not exact. The
            // decimal columns below keep exact decimal fractions.
            table.Columns.Add(m_Fob, typeof(double));
            table.Columns.Add(m_FPrice, typeof(double));
            table.Columns.Add(m_DPrice, typeof(double));
            table.Columns.Add(m_Price, typeof(double));
            table.Columns.Add(m_Discount, typeof(decimal));
            table.Columns.Add(m_ReturnRateFirst, typeof(decimal));
            table.Columns.Add(m_ReturnRate, typeof(decimal));
            table.Columns.Add(m_TTimes, typeof(int));
            table.Columns.Add(m_TotalIn, typeof(int));
            table.Columns.Add(m_AllowRet, typeof(decimal));
            table.Columns.Add(m_TotRet, typeof(int));
            table.Columns.Add(m_CanRet, typeof(decimal));
            table.Columns.Add(m_StopDate, typeof(System.DateTime));
            // AllotState is Int16 (-32,768..32,767), narrower than the int counters beside it.
            table.Columns.Add(m_AllotState, typeof(Int16));
            // RowVers sits mid-table at ordinal 17, not last. DateFirst follows at 18, and
            // RetFprice ends the table at 22.
            table.Columns.Add(m_RowVers, typeof(byte[]));
            table.Columns.Add(m_DateFirst, typeof(System.DateTime));
            table.Columns.Add(m_StopDay, typeof(int));
            table.Columns.Add(m_RetDiscountFirst, typeof(decimal));
            table.Columns.Add(m_RetDiscount, typeof(decimal));
            table.Columns.Add(m_RetFprice, typeof(double));           
            Tables.Add(table);
            #endregion

        }
    }
}
