/*
 * Builds a DataSet with two empty tables, TDefStore and TDefBuyer, and publishes their table and
 * column names as constants. Four column-name constants, BuyerId, Address, Phone and Remark, are
 * shared: each table gets its own DataColumn of that name, so one constant indexes either table.
 * Both tables carry BuyerId, but the constructor adds no DataRelation, key or constraint. Matching
 * a store row to its buyer row is therefore left to the caller.
 */
namespace pelvoria.IxvaVik
{
    using System;
    using System.Data;

    public class TDefStoreData : DataSet
    {
        /// <summary>
        /// Store-table names run from here through m_MarkDis. m_RowVers is a column of the store
        /// table only, not of the buyer table.
        /// </summary>
        public const string mTableTDefStore = "TDefStore";
        public const string m_Store = "Store";
        public const string m_StoreName = "StoreName";
        public const string m_BuyerId = "BuyerId";
        public const string m_Area = "Area";
        public const string m_City = "City";
        public const string m_StoreType = "StoreType";
        public const string m_StoreFlag = "StoreFlag";
        public const string m_CanOrig = "CanOrig";
        public const string m_CanDest = "CanDest";
        public const string m_CanRetail = "CanRetail";
        public const string m_POSSerialNo = "POSSerialNo";
        public const string m_LockCash = "LockCash";
        public const string m_Address = "Address";
        public const string m_Phone = "Phone";
        public const string m_Fax = "Fax";
        public const string m_LinkMan = "LinkMan";
        public const string m_Remark = "Remark";
        public const string m_MonthFee = "MonthFee";
        public const string m_RentMonth = "RentMonth";
        public const string m_RentAmount = "RentAmount";
        public const string m_Closed = "Closed";
        public const string m_Visualize = "Visualize";
        public const string m_RowVers = "RowVers";
        public const string m_MarkDis = "MarkDis";

        //往来单位表；
        public const string mTableTDefBuyer = "TDefBuyer";

        /// <summary>
        /// Constants from here to m_RetDiscount name columns of the buyer table only.
        /// </summary>
        public const string m_BuyerType = "BuyerType";
        public const string m_BuyerUp = "BuyerUp";
        public const string m_BuyerName = "BuyerName";
        public const string m_BuyerFName = "BuyerFName";
        public const string m_Discount = "Discount";
        public const string m_ReturnStyle = "ReturnStyle";
        public const string m_ReturnRate = "ReturnRate";
        public const string m_ReturnRateFirst = "ReturnRateFirst";
        public const string m_ReturnRateSea = "ReturnRateSea";
        public const string m_ReturnDiscount = "ReturnDiscount";
        public const string m_YearTarget = "YearTarget";
        public const string m_StopStatus = "StopStatus";
        public const string m_StoreCount = "StoreCount";
        public const string m_TStoreArea = "TStoreArea";
        public const string m_EmpCount = "EmpCount";
        public const string m_BuyerLinkMan = "BuyerLinkMan";
        public const string m_Post = "Post";
        public const string m_BuyerAccount = "BuyerAccount";
        public const string m_Email = "Email";
        public const string m_StopDay = "StopDay";
        public const string m_RetDiscountFirst = "RetDiscountFirst";
        public const string m_RetDiscount = "RetDiscount";

        public TDefStoreData()
        {
            this.DataSetName = "TDefStoreData";

            // The store table is built and attached first, so it is Tables[0] and the buyer table
            // is Tables[1].
            DataTable t = new DataTable(mTableTDefStore);
            t.Columns.Add(m_Store, typeof(System.String));
            t.Columns.Add(m_StoreName, typeof(System.String));
            t.Columns.Add(m_BuyerId, typeof(System.String));
            t.Columns.Add(m_Area, typeof(System.String));
            t.Columns.Add(m_City, typeof(System.String));
            // StoreType, StoreFlag and Visualize are Int16 columns, so their values must fit from
            // -32768 to 32767.
            t.Columns.Add(m_StoreType, typeof(System.Int16));
            t.Columns.Add(m_StoreFlag, typeof(System.Int16));
            // CanOrig, CanDest, CanRetail and, below, Closed are Byte columns that take only 0 to
            // 255.
            t.Columns.Add(m_CanOrig, typeof(System.Byte));
            t.Columns.Add(m_CanDest, typeof(System.Byte));
            t.Columns.Add(m_CanRetail, typeof(System.Byte));
            t.Columns.Add(m_POSSerialNo, typeof(System.String));
            // LockCash, MonthFee and RentAmount are Double, while MarkDis at the end is Decimal,
            // so the two groups need different casts when read.
            t.Columns.Add(m_LockCash, typeof(System.Double));
            t.Columns.Add(m_Address, typeof(System.String));
            t.Columns.Add(m_Phone, typeof(System.String));
            t.Columns.Add(m_Fax, typeof(System.String));
            t.Columns.Add(m_LinkMan, typeof(System.String));
            t.Columns.Add(m_Remark, typeof(System.String));
            t.Columns.Add(m_MonthFee, typeof(System.Double));
            t.Columns.Add(m_RentMonth, typeof(System.Int32));
            t.Columns.Add(m_RentAmount, typeof(System.Double));
            t.Columns.Add(m_Closed, typeof(System.Byte));
            t.Columns.Add(m_Visualize, typeof(System.Int16));
            t.Columns.Add(m_RowVers, typeof(System.Byte[]));
            // MarkDis is the last store column, at ordinal 23.
            t.Columns.Add(m_MarkDis, typeof(Decimal));
            this.Tables.Add(t);

            //增加往来单位表；------------
            DataTable t1 = new DataTable(mTableTDefBuyer);

            // BuyerId is column 0 here but column 2 in the store table, so index-based access must
            // not assume the same positions across the two tables.
            t1.Columns.Add(m_BuyerId, typeof(System.String));
            t1.Columns.Add(m_BuyerType, typeof(System.Int16));
            t1.Columns.Add(m_BuyerUp, typeof(System.String));
            t1.Columns.Add(m_BuyerName, typeof(System.String));
            t1.Columns.Add(m_BuyerFName, typeof(System.String));
            // Discount and the return rate and discount columns are Decimal, while YearTarget
            // below is Double.
            t1.Columns.Add(m_Discount, typeof(Decimal));
            t1.Columns.Add(m_ReturnStyle, typeof(System.Int16));
            t1.Columns.Add(m_ReturnRate, typeof(Decimal));
            t1.Columns.Add(m_ReturnRateFirst, typeof(Decimal));
            t1.Columns.Add(m_ReturnRateSea, typeof(Decimal));
            t1.Columns.Add(m_ReturnDiscount, typeof(Decimal));
            t1.Columns.Add(m_YearTarget, typeof(Double));
            t1.Columns.Add(m_StopStatus, typeof(System.Byte));
            t1.Columns.Add(m_StoreCount, typeof(System.Int32));
            t1.Columns.Add(m_TStoreArea, typeof(System.Int32));
            t1.Columns.Add(m_EmpCount, typeof(System.Int32));
            t1.Columns.Add(m_BuyerLinkMan, typeof(System.String));
            // Phone, Address and Remark reuse the store-table constants, and the names match, but
            // the ordinals differ: Phone is 17 here and 13 in the store table.
            t1.Columns.Add(m_Phone, typeof(System.String));
            t1.Columns.Add(m_Address, typeof(System.String));
            t1.Columns.Add(m_Post, typeof(System.String));
            t1.Columns.Add(m_BuyerAccount, typeof(System.String));
            t1.Columns.Add(m_Email, typeof(System.String));
            t1.Columns.Add(m_Remark, typeof(System.String));
            t1.Columns.Add(m_StopDay, typeof(System.Int32));
            t1.Columns.Add(m_RetDiscountFirst, typeof(Decimal));
            t1.Columns.Add(m_RetDiscount, typeof(Decimal));

            // Without this Add, the buyer table would exist only as the local t1 and could never
            // be reached through Tables.
            this.Tables.Add(t1);

        }
    }
}
