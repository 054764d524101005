/*
 * Defines a data set with two tables, TDefStore and TDefBuyer, which the constructor builds in
 * that order through one reused local variable. TDefBuyer reuses the BuyerId, Phone, Address and
 * Remark constants from the store group, so each of those names a column in both tables, and
 * renaming one changes both. The tables share BuyerId, but no key, constraint or relation is
 * declared. The data set therefore accepts buyers with no stores, and stores whose BuyerId matches
 * no buyer row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
    /// <summary>
    ///		Represents a strongly typed in-memory cache of data.
    /// </summary>
    public class TDefStoreData : System.Data.DataSet
    {
        #region 表TDefStore的列变量
        public const string mTableTDefStore = "TDefStore";
        /// <summary>
        /// The store id constant is _Store, without the m_ prefix used by the other columns; it
        /// names the store table's first column, at ordinal 0.
        /// </summary>
        public const string _Store = "Store";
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
        #endregion

        #region 表TDefBuyer的列变量
        /// <summary>
        /// This group declares only buyer-table names not already declared for TDefStore; the buyer
        /// table takes the shared names from the store group.
        /// </summary>
        public const string mTableTDefBuyer = "TDefBuyer";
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
        #endregion
		
		public TDefStoreData()
		{
			this.DataSetName = "TDefStoreData";
			#region 初始化表格TDefStore的列
			// Store table ordinals follow the Add order, from Store 0 to MarkDis 23.
			DataTable table = new DataTable(mTableTDefStore);

			table.Columns.Add(_Store, typeof(System.String));

			table.Columns.Add(m_StoreName, typeof(System.String));

			table.Columns.Add(m_BuyerId, typeof(System.String));

			table.Columns.Add(m_Area, typeof(System.String));

			table.Columns.Add(m_City, typeof(System.String));

            // StoreType and StoreFlag are Int16, and CanOrig, CanDest and CanRetail are Byte.
            // Numeric text such as "1" converts on assignment, while "yes" makes the assignment
            // throw.
            table.Columns.Add(m_StoreType, typeof(System.Int16));

            table.Columns.Add(m_StoreFlag, typeof(System.Int16));

            table.Columns.Add(m_CanOrig, typeof(System.Byte));

            table.Columns.Add(m_CanDest, typeof(System.Byte));

            table.Columns.Add(m_CanRetail, typeof(System.Byte));

			table.Columns.Add(m_POSSerialNo, typeof(System.String));

			// LockCash, MonthFee and RentAmount are Double, while MarkDis is Decimal. Adding or
			// comparing the two types in C# needs an explicit conversion.
			table.Columns.Add(m_LockCash, typeof(System.Double));

			table.Columns.Add(m_Address, typeof(System.String));

			table.Columns.Add(m_Phone, typeof(System.String));

			table.Columns.Add(m_Fax, typeof(System.String));

			table.Columns.Add(m_LinkMan, typeof(System.String));

			table.Columns.Add(m_Remark, typeof(System.String));

			table.Columns.Add(m_MonthFee, typeof(System.Double));

			table.Columns.Add(m_RentMonth, typeof(System.Int32));

			// RentMonth and RentAmount are separate stored columns; nothing here computes one from
			// the other or from MonthFee.
			table.Columns.Add(m_RentAmount, typeof(System.Double));

			table.Columns.Add(m_Closed, typeof(System.Byte));

			table.Columns.Add(m_Visualize, typeof(System.Int16));
			
			table.Columns.Add(m_RowVers, typeof(System.Byte[]));
			table.Columns.Add(m_MarkDis, typeof(System.Decimal));
            // The store table is attached before the variable is pointed at the buyer table, so
            // both tables end up in Tables.
            this.Tables.Add(table);  
            #endregion

			#region 初始化表格TDefBuyer的列
			table = new DataTable(mTableTDefBuyer);
			// Buyer table ordinals run from BuyerId 0 to RetDiscount 25. The shared Phone, Address
			// and Remark columns sit at 17, 18 and 22, set by this Add order rather than by the
			// order of the constants.
			table.Columns.Add(m_BuyerId,typeof(System.String));
			table.Columns.Add(m_BuyerType,typeof(System.Int16));
			table.Columns.Add(m_BuyerUp,typeof(System.String));
			table.Columns.Add(m_BuyerName,typeof(System.String));
			table.Columns.Add(m_BuyerFName,typeof(System.String));
			// Discount and the return rates are Decimal, which is exact in base ten, while
			// YearTarget is Double.
			table.Columns.Add(m_Discount,typeof(System.Decimal));
			table.Columns.Add(m_ReturnStyle,typeof(System.Int16));
			table.Columns.Add(m_ReturnRate,typeof(System.Decimal));
			table.Columns.Add(m_ReturnRateFirst,typeof(System.Decimal));
			table.Columns.Add(m_ReturnRateSea,typeof(System.Decimal));
			table.Columns.Add(m_ReturnDiscount,typeof(System.Decimal));
			table.Columns.Add(m_YearTarget,typeof(System.Double));
			table.Columns.Add(m_StopStatus,typeof(System.Byte));
			// StoreCount and EmpCount are stored Int32 values. The data set does not count
			// TDefStore rows to fill them, so they can differ from the rows actually present.
			table.Columns.Add(m_StoreCount,typeof(System.Int32));
			table.Columns.Add(m_TStoreArea,typeof(System.Int32));
			table.Columns.Add(m_EmpCount,typeof(System.Int32));
			table.Columns.Add(m_BuyerLinkMan,typeof(System.String));
			table.Columns.Add(m_Phone,typeof(System.String));
			table.Columns.Add(m_Address,typeof(System.String));
			table.Columns.Add(m_Post,typeof(System.String));
			table.Columns.Add(m_BuyerAccount,typeof(System.String));
			table.Columns.Add(m_Email,typeof(System.String));
			table.Columns.Add(m_Remark,typeof(System.String));
			table.Columns.Add(m_StopDay,typeof(System.Int32));
			table.Columns.Add(m_RetDiscountFirst,typeof(System.Decimal));
			table.Columns.Add(m_RetDiscount,typeof(System.Decimal));
			this.Tables.Add(table);   
			#endregion
		}
	}
}
