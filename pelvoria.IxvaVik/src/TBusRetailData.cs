/*
 * Defines the in-memory layout of a retail bill as one DataSet holding five DataTables: the bill
 * header TBusRetail, its item lines TBusRetailDt, its payment lines TBusRetailDtPw, voucher use
 * TBusVouchersUse, and TBusRetailDtUser. Every table carries a string MasterId column, the only
 * field they share for tying rows back to one header. The constructor defines no DataRelation,
 * primary key or constraint, so that matching, and any cascade on delete, happens outside this
 * class. Table and column names come from the public constants, except TBusRetailDtUser, whose
 * name and most columns are string literals.
 */
using System;
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TBusRetailData : DataSet
    {
        public const string mTableTBusRetail = "TBusRetail";
        /// <summary>
        /// m_MasterId and MasterId hold the same text. The constructor uses only MasterId, and
        /// adding both to one table would throw DuplicateNameException because the names collide.
        /// </summary>
        public const string m_MasterId = "MasterId";
        public const string m_BillDate = "BillDate";
        public const string m_Store = "Store";
        public const string m_VipNo = "VipNo";
        public const string m_PayWay = "PayWay";
        public const string m_PayAmount = "PayAmount";
        public const string m_TicketAmount = "TicketAmount";//小票金额
        public const string m_TPayAmount = "TPayAmount";
        public const string m_HangUp = "HangUp";
        public const string m_Opr = "Opr";
        public const string m_OpDate = "OpDate";
        public const string m_Checker = "Checker";
        public const string m_CheckDate = "CheckDate";
        public const string m_Accepter = "Accepter";
        public const string m_AcceptDate = "AcceptDate";
        public const string m_Charger = "Charger";
        public const string m_ChargeDate = "ChargeDate";
        public const string m_Checked = "Checked";
        public const string m_Accepted = "Accepted";
        public const string m_Charged = "Charged";
        public const string m_Abolished = "Abolished";
        public const string m_Remark = "Remark";
        public const string m_TransState = "TransState";
        public const string m_RefNo = "RefNo";
        public const string m_TicketFAmount = "TicketFAmount";
        public const string m_DisModified = "DisModified";
        /// <summary>
        /// flag has no m_ prefix but is added to the header table like the others, as an Int16.
        /// </summary>
        public const string flag = "flag";
        /*POS2012*/
        public const string mMYHOUR = "MyHour";
        public const string mMYMINUTE = "MyMinute";
        public const string mMYSECOND = "MySecond";
        public const string mMANAGER = "Manager";
        /*POS2012*/
        public const string mTableTBusRetailDt = "TBusRetailDt";
        /// <summary>
        /// DetailId is decimal, unlike the string MasterId that ties a detail row to its header.
        /// </summary>
        public const string m_DetailId = "DetailId";
        public const string m_Sku = "Sku";
        public const string m_Qty = "Qty";
        public const string m_Fob = "Fob";
        public const string m_DPrice = "DPrice";
        public const string m_Price = "Price";
        public const string m_FPrice = "FPrice";
        public const string m_Cost = "Cost";
        public const string m_DAmount = "DAmount";
        public const string m_Amount = "Amount";
        public const string m_FAmount = "FAmount";
        public const string m_Sales = "Sales";
        /// <summary>
        /// TicketDisc has no m_ prefix and is typed decimal in the detail table, while the other
        /// discount values there are double.
        /// </summary>
        public const string TicketDisc = "TicketDisc";
        public const string m_RETAILPRICE = "RetailPrice";
        public const string m_RETAILDISCOUNT = "RetailDiscount";
        public const string m_SKULINE = "SkuLine";
        public const string m_SKUSTATUS = "SkuStatus";
        public const string m_NORDIS = "NorDis";
        public const string m_NORDISVALUE = "NorDisValue";
        /// <summary>
        /// Single, Multi and Total discounts each use the same five columns: a byte flag, an int
        /// id, a byte type, a string content and a double result value. VIP and normal discounts
        /// carry fewer, so code iterating the kinds cannot assume one shape.
        /// </summary>
        public const string m_SINGLEDIS = "SingleDis";
        public const string m_SINGLEDISID = "SingleDisId";
        public const string m_SINGLEDISTYPE = "SingleDisType";
        public const string m_SINGLEDISCONTENT = "SingleDisContent";
        public const string m_SINGLEDISRESULTVALUE = "SingleDisResultValue";
        public const string m_VIPDIS = "VipDis";
        public const string m_VIPDISVIPNO = "VipDisVipNo";
        public const string m_VIPDISVALUE = "VipDisValue";
        public const string m_VIPDISRESULTVALUE = "VipDisResultValue";
        public const string m_MULTIDIS = "MultiDis";
        public const string m_MULTIDISID = "MultiDisId";
        public const string m_MULTIDISTYPE = "MultiDisType";
        public const string m_MULTIDISCONTENT = "MultiDisContent";
        public const string m_MULTIDISRESULTVALUE = "MultiDisResultValue";
        public const string m_TOTALDIS = "TotalDis";
        public const string m_TOTALDISID = "TotalDisId";
        public const string m_TOTALDISTYPE = "TotalDisType";
        public const string m_TOTALDISCONTENT = "TotalDisContent";
        public const string m_TOTALDISRESULTVALUE = "TotalDisResultValue";
        /*POS2012*/
        public const string mTableTBusRetailDtPw = "TBusRetailDtPw";
        public const string m_FlowNo = "FlowNo";
        public const string m_Line = "Line";
        /*POS2012*/
        public const string MasterId = "MasterId";
        /*代金券相关*/
        public const string VouchNo = "VouchNo";
        /// <summary>
        /// The constants from VouchNo down to CheckDate, with TBusVouchersUseName as the table
        /// name, serve the voucher table. Sku and PrePayId are used by the detail and payment
        /// tables instead.
        /// </summary>
        public const string BatchID = "BatchID";
        public const string VouchName = "VouchName";
        public const string ParValue = "ParValue";
        public const string useType = "useType";
        public const string useTypeName = "useTypeName";
        public const string UsedAmt = "UsedAmt";
        public const string Creator = "Creator";
        public const string CustName = "CustName";
        public const string SendDate = "SendDate";
        public const string SendResult = "SendResult";
        /// <summary>
        /// Checked and CheckDate repeat the text of m_Checked and m_CheckDate. In the header
        /// Checked is a byte, but in the voucher table it is a string, so the same column name
        /// needs a different read in each table.
        /// </summary>
        public const string Checked = "Checked";
        public const string CheckDate = "CheckDate";
        public const string TranState = "TranState";
        public const string TBusVouchersUseName = "TBusVouchersUse";
        public const string Sku = "Sku";
        public const string PrePayId = "PrePayId";
        /*预付卡*/
        public const string m_CardNo = "CardNO";
        public const string PosDisId = "PosDisId";
        /// <summary>
        /// Ext1..Ext5 are added as string columns to both the header and the detail table.
        /// </summary>
        public const string Ext1 = "Ext1";
        public const string Ext2 = "Ext2";
        public const string Ext3 = "Ext3";
        public const string Ext4 = "Ext4";
        public const string Ext5 = "Ext5";
        /// <summary>
        /// Adds the five tables in a fixed order: Tables[0] is the header, [1] detail lines, [2]
        /// payments, [3] voucher use and [4] TBusRetailDtUser. Code that indexes Tables by position
        /// depends on this order.
        /// </summary>
        public TBusRetailData()
        {
            #region 零售单据主表 TBusRetail
            this.DataSetName = "TBusRetailData";
            DataTable table1 = new DataTable(mTableTBusRetail);
            table1.Columns.Add(MasterId, typeof(string));
            // BillDate is a string, not a DateTime, so sorting or range filters on it compare text
            // unless the value is parsed first.
            table1.Columns.Add(m_BillDate, typeof(string));
            table1.Columns.Add(m_Store, typeof(string));
            table1.Columns.Add(m_VipNo, typeof(string));
            // PayWay is Int16 here and in the payment table, the same type as the key column of
            // TDefPayWayData. A PayWay value can therefore be matched against that lookup table
            // without conversion.
            table1.Columns.Add(m_PayWay, typeof(Int16));
            table1.Columns.Add(m_PayAmount, typeof(double));
            table1.Columns.Add(m_TicketAmount, typeof(double));
            table1.Columns.Add(m_TPayAmount, typeof(double));
            // HangUp, and the Checked, Accepted, Charged and Abolished columns below, are byte
            // rather than bool, so code tests them numerically.
            table1.Columns.Add(m_HangUp, typeof(byte));
            table1.Columns.Add(m_Opr, typeof(string));
            // Each of Opr, Checker, Accepter and Charger has its own DateTime column; each can be
            // DBNull until set.
            table1.Columns.Add(m_OpDate, typeof(System.DateTime));
            table1.Columns.Add(m_Checker, typeof(string));
            table1.Columns.Add(m_CheckDate, typeof(System.DateTime));
            table1.Columns.Add(m_Accepter, typeof(string));
            table1.Columns.Add(m_AcceptDate, typeof(System.DateTime));
            table1.Columns.Add(m_Charger, typeof(string));
            table1.Columns.Add(m_ChargeDate, typeof(System.DateTime));
            table1.Columns.Add(m_Checked, typeof(byte));
            table1.Columns.Add(m_Accepted, typeof(byte));
            table1.Columns.Add(m_Charged, typeof(byte));
            table1.Columns.Add(m_Abolished, typeof(byte));
            table1.Columns.Add(m_Remark, typeof(string));
            table1.Columns.Add(m_TransState, typeof(Int16));
            table1.Columns.Add(m_RefNo, typeof(string));
            table1.Columns.Add(m_TicketFAmount, typeof(double));
            table1.Columns.Add(m_DisModified, typeof(Int16));
            table1.Columns.Add(mMYHOUR, typeof(string));//POS2012
            table1.Columns.Add(mMYMINUTE, typeof(string));
            table1.Columns.Add(mMYSECOND, typeof(string));
            table1.Columns.Add(mMANAGER, typeof(string));
            table1.Columns.Add(flag, typeof(Int16));
            table1.Columns.Add(m_CardNo, typeof(string));
            table1.Columns.Add(Ext1, typeof(string));
            table1.Columns.Add(Ext2, typeof(string));
            table1.Columns.Add(Ext3, typeof(string));
            table1.Columns.Add(Ext4, typeof(string));
            table1.Columns.Add(Ext5, typeof(string));
            Tables.Add(table1);
            #endregion

            #region 零售单据明细表 TBusRetailDt
            DataTable table2 = new DataTable(mTableTBusRetailDt);
            table2.Columns.Add(m_DetailId, typeof(decimal));
            table2.Columns.Add(MasterId, typeof(string));
            table2.Columns.Add(Sku, typeof(string));
            table2.Columns.Add(m_Qty, typeof(int));        
            //开发票增加
            table2.Columns.Add(m_Fob, typeof(double));
            // All seven price and amount columns are double. The schema keeps no formula between
            // them or with Qty, so any derivation such as an amount from price and quantity is
            // done where rows are filled.
            table2.Columns.Add(m_DPrice, typeof(double));
            table2.Columns.Add(m_Price, typeof(double));
            table2.Columns.Add(m_FPrice, typeof(double));  
            table2.Columns.Add(m_Cost, typeof(double));
            table2.Columns.Add(m_DAmount, typeof(double));
            table2.Columns.Add(m_Amount, typeof(double));
            table2.Columns.Add(m_FAmount, typeof(double));
            // Sales is a plain string on each line, separate from the UserID rows kept in
            // TBusRetailDtUser.
            table2.Columns.Add(m_Sales, typeof(string));        
            //pos2012
            table2.Columns.Add(m_RETAILPRICE, typeof(double));
            table2.Columns.Add(m_RETAILDISCOUNT, typeof(double));
            // SkuLine and SkuStatus are int. SkuLine has no uniqueness constraint, so the table
            // accepts repeated line numbers within one bill.
            table2.Columns.Add(m_SKULINE, typeof(int));
            table2.Columns.Add(m_SKUSTATUS, typeof(int));
            table2.Columns.Add(m_NORDIS, typeof(byte));
            table2.Columns.Add(m_NORDISVALUE, typeof(double));
            table2.Columns.Add(m_SINGLEDIS, typeof(byte));
            table2.Columns.Add(m_SINGLEDISID, typeof(int));
            table2.Columns.Add(m_SINGLEDISTYPE, typeof(byte));
            table2.Columns.Add(m_SINGLEDISCONTENT, typeof(string));
            table2.Columns.Add(m_SINGLEDISRESULTVALUE, typeof(double));
            table2.Columns.Add(m_VIPDIS, typeof(byte));
            table2.Columns.Add(m_VIPDISVIPNO, typeof(string));
            table2.Columns.Add(m_VIPDISVALUE, typeof(double));
            table2.Columns.Add(m_VIPDISRESULTVALUE, typeof(double));
            table2.Columns.Add(m_MULTIDIS, typeof(byte));
            table2.Columns.Add(m_MULTIDISID, typeof(int));
            table2.Columns.Add(m_MULTIDISTYPE, typeof(byte));
            table2.Columns.Add(m_MULTIDISCONTENT, typeof(string));
            table2.Columns.Add(m_MULTIDISRESULTVALUE, typeof(double));
            table2.Columns.Add(m_TOTALDIS, typeof(byte));
            table2.Columns.Add(m_TOTALDISID, typeof(int));
            table2.Columns.Add(m_TOTALDISTYPE, typeof(byte));
            table2.Columns.Add(m_TOTALDISCONTENT, typeof(string));
            table2.Columns.Add(m_TOTALDISRESULTVALUE, typeof(double));
            table2.Columns.Add(TicketDisc, typeof(decimal));
            table2.Columns.Add(Ext1, typeof(string));
            table2.Columns.Add(Ext2, typeof(string));
            table2.Columns.Add(Ext3, typeof(string));
            table2.Columns.Add(Ext4, typeof(string));
            table2.Columns.Add(Ext5, typeof(string));
            Tables.Add(table2); 
            #endregion

            #region 零售单据收款方式表 TBusRetailDtPw
            DataTable table3 = new DataTable(mTableTBusRetailDtPw);
            // FlowNo is double here, int in TBusRetailDtUser and decimal in the other data sets,
            // so copying a FlowNo between them may need a conversion. A double keeps integers
            // exactly only up to 2^53.
            table3.Columns.Add(m_FlowNo, typeof(double));            
            table3.Columns.Add(MasterId, typeof(string));
            table3.Columns.Add(m_Line, typeof(int));
            table3.Columns.Add(m_PayWay, typeof(Int16));
            table3.Columns.Add(m_PayAmount, typeof(double));
            table3.Columns.Add(PrePayId, typeof(string));
            Tables.Add(table3);
            #endregion

            #region 代金券使用表 TBusVouchersUse
            // ParValue and UsedAmt are decimal, unlike the double amounts on the header, so
            // summing them with PayAmount needs a cast.
            DataTable table4 = new DataTable(TBusVouchersUseName);
            table4.Columns.Add(MasterId, typeof(string));
            table4.Columns.Add(VouchNo, typeof(string));
            table4.Columns.Add(BatchID, typeof(string));
            table4.Columns.Add(VouchName, typeof(string));
            table4.Columns.Add(ParValue, typeof(decimal));
            table4.Columns.Add(useType, typeof(Int16));
            table4.Columns.Add(useTypeName, typeof(string));
            table4.Columns.Add(UsedAmt, typeof(decimal));
            table4.Columns.Add(Creator, typeof(string));
            table4.Columns.Add(CustName, typeof(string));
            table4.Columns.Add(SendDate, typeof(System.DateTime));
            table4.Columns.Add(SendResult, typeof(string));
            table4.Columns.Add(Checked, typeof(string));
            table4.Columns.Add(CheckDate, typeof(System.DateTime));
            // PosDisId is the only int column in the voucher table; its other identifiers are
            // strings.
            table4.Columns.Add(PosDisId, typeof(int));
            Tables.Add(table4);
            #endregion

            #region 零售单据导购员表 TBusRetailDtUser
            // This table's name and its UserID, Ex1..Ex5 and Amt1..Amt5 columns are literals with
            // no constants, so code reading it must repeat the exact strings. These columns use
            // the prefix Ex, not the Ext of the other tables.
            DataTable tablenew = new DataTable("TBusRetailDtUser");
            tablenew.Columns.Add(m_FlowNo, typeof(int));
            tablenew.Columns.Add(MasterId, typeof(string));
            tablenew.Columns.Add("UserID", typeof(string));
            tablenew.Columns.Add("Ex1", typeof(string));
            tablenew.Columns.Add("Ex2", typeof(string));
            tablenew.Columns.Add("Ex3", typeof(string));
            tablenew.Columns.Add("Ex4", typeof(string));
            tablenew.Columns.Add("Ex5", typeof(string));
            tablenew.Columns.Add("Amt1", typeof(decimal));
            tablenew.Columns.Add("Amt2", typeof(decimal));
            tablenew.Columns.Add("Amt3", typeof(decimal));
            tablenew.Columns.Add("Amt4", typeof(decimal));
            tablenew.Columns.Add("Amt5", typeof(decimal));
            Tables.Add(tablenew);  
            #endregion

        }
    }
}
