/*
 * Defines an empty in-memory schema for a retail sale as five tables. The first is a master row
 * per sale with store, member, card, payment totals and audit fields. The second holds one line
 * per SKU with prices, costs, and the switch, type and result of each discount layer. The
 * remaining three hold payment-method lines, voucher usage rows, and a per-sale user table with
 * generic text and amount slots. The constructor adds the tables in a fixed order and takes nearly
 * every name from the constants. No keys or relations are declared, so MasterId links the tables
 * only through matching values that the filler must keep consistent.
 */
using System;
using System.Data;

namespace pos.ServerDataModel
{
	/// <summary>
	/// Gets, sets or updates data sources used by the application.
	/// </summary>
	public class TBusRetailData : DataSet
	{
		#region TBusRetail
		public const string mTableTBusRetail="TBusRetail";
		public const string m_MasterId="MasterId";
		public const string m_BillDate="BillDate";
		public const string m_Store="Store";
		public const string m_VipNo="VipNo";
		/// <summary>
		/// The column text is "CardNO" with a capital O. Use this constant rather than typing the
		/// name.
		/// </summary>
		public const string m_CardNo="CardNO";
		public const string m_PayWay="PayWay";
		public const string m_PayAmount="PayAmount";

		public const string m_TicketAmount="TicketAmount";
		public const string m_TPayAmount="TPayAmount";
		public const string m_HangUp="HangUp";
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

		public const string m_RefNo="RefNo";
		public const string m_TicketFAmount="TicketFAmount";
		public const string m_DisModified="DisModified";
		/// <summary>
		/// MyHour, MyMinute and MySecond are separate string columns with no expression tying them
		/// to OpDate, so they hold only what the filler writes.
		/// </summary>
		public const string mMYHOUR="MyHour";
		public const string mMYMINUTE="MyMinute";
		public const string mMYSECOND="MySecond";
		public const string mMANAGER="Manager";

		public const string m_StoreName="StoreName";
		public const string m_EmpName="EmpName";
		public const string m_ChargedFlag="ChargedFlag";
		public const string m_AbolishedFlag="AbolishedFlag";
        //Template特有项目删除用
        public const string flag = "flag";
		#endregion end TBusRetail 

		#region TBusRetailDt
		public const string mTableTBusRetailDt="TBusRetailDt";
		public const string m_DetailId="DetailId";
		public const string m_Sku="Sku";
		public const string m_Qty="Qty";
		public const string m_Fob="Fob";
		public const string m_DPrice="DPrice";
		public const string m_Price="Price";
		public const string m_FPrice="FPrice";
		public const string m_Cost="Cost";		
		public const string m_DAmount="DAmount";
		public const string m_Amount="Amount";
		public const string m_FAmount="FAmount";

        public const string m_Sales = "Sales";  //导购员
        public const string m_RETAILPRICE = "RetailPrice";   	//原价
        public const string m_RETAILDISCOUNT = "RetailDiscount";		//原价折扣

		//商品行税务处理分析用
		public const string m_SKULINE="SkuLine";					//货品行		0：Combo商品行；3：细码商品非折扣行；1：细码商品折扣行；
		public const string m_SKUSTATUS="SkuStatus";				//Combo状态		0：非Combo商品；1：Combo内的商品;2：常规Combo;3：止常价Combo(和常规Combo对应标签区分,BI报表区分)
		//商品行常规促销							
		public const string m_NORDIS="NorDis";						//常规促销状态		0：不使用；1：使用
		/// <summary>
		/// Each discount layer below follows one pattern: a byte switch, an id or member number, a
		/// byte type, text content and a double result value. The normal layer keeps only its
		/// switch and its value.
		/// </summary>
		public const string m_NORDISVALUE="NorDisValue";				//常规促销折扣		
		
		//商品行单品促销
		public const string m_SINGLEDIS="SingleDis";					//单品促销状态		0：不使用；1：使用
		public const string m_SINGLEDISID="SingleDisId";				//单品促销ID
		public const string m_SINGLEDISTYPE="SingleDisType";					//单品促销种类		1：组合数量；2：捆绑价格
		public const string m_SINGLEDISCONTENT="SingleDisContent";			
		public const string m_SINGLEDISRESULTVALUE="SingleDisResultValue";		//结果值
		//商品行会员
		public const string m_VIPDIS="VipDis";					//会员打折		0：不使用；1：使用
		public const string m_VIPDISVIPNO="VipDisVipNo";
		public const string m_VIPDISVALUE="VipDisValue";		
		public const string m_VIPDISRESULTVALUE="VipDisResultValue";		//结果值
		//商品行组合促销							
		public const string m_MULTIDIS="MultiDis";						//组合促销		0：不使用；1：使用
		public const string m_MULTIDISID="MultiDisId";		
		public const string m_MULTIDISTYPE="MultiDisType";						//组合促销种类	1：组合数量；2：捆绑价格		
		public const string m_MULTIDISCONTENT="MultiDisContent";			
		public const string m_MULTIDISRESULTVALUE="MultiDisResultValue";	//结果值
		//商品行临时整单折扣
		public const string m_TOTALDIS="TotalDis";						//临时整单折扣		0：不使用；1：使用
		public const string m_TOTALDISID="TotalDisId";		
		public const string m_TOTALDISTYPE="TotalDisType";						//临时整单折扣种类	1：组合数量；2：捆绑价格
		public const string m_TOTALDISCONTENT="TotalDisContent";			
		public const string m_TOTALDISRESULTVALUE="TotalDisResultValue";	//结果值
		/// <summary>
		/// TicketDisc is the only decimal amount in the line table, while the other prices and
		/// amounts are double. Arithmetic that mixes them needs an explicit conversion in C#.
		/// </summary>
		public const string TicketDisc="TicketDisc";

		#endregion TBusRetailDt
		#region TBusRetailDtPw
		//TBusRetailDtPw付款方式明细
		public const string mTableTBusRetailDtPw="TBusRetailDtPw";
		/// <summary>
		/// FlowNo is a double in the payment-method table but an Int32 in TBusRetailDtUser, so the
		/// same name reads back as a different type depending on the table.
		/// </summary>
		public const string m_FlowNo="FlowNo";
		public const string m_Line="Line";
		/// <summary>
		/// MasterId, Checked and CheckDate have the same text as m_MasterId, m_Checked and
		/// m_CheckDate. In the voucher table Checked is a string column, whereas in the master
		/// table it is a byte.
		/// </summary>
		public const string MasterId="MasterId";
		public const string VouchNo="VouchNo";
		public const string BatchID="BatchID";
		public const string VouchName="VouchName";
		public const string ParValue="ParValue";
		public const string useType="useType";
		public const string useTypeName="useTypeName";
		public const string UsedAmt="UsedAmt";
		public const string Creator="Creator";
		public const string CustName="CustName";
		public const string SendDate="SendDate";
		public const string SendResult="SendResult";
		public const string Checked="Checked";
		public const string CheckDate="CheckDate";
		public const string TranState="TranState";
		
		//老代金券处理用
		public const string TBusVouchersUseName="TBusVouchersUse";
		public const string Sku="Sku";
		public const string PrePayId="PrePayId";
		public const string PosDisId="PosDisId";
		//其他费用
		public const string  Ext1="Ext1";
		/// <summary>
		/// Ext1 to Ext5 sit in this region, but they are added as string columns to the master and
		/// line tables, not to the payment or voucher tables.
		/// </summary>
		public const string  Ext2="Ext2";
		public const string  Ext3="Ext3";
		public const string  Ext4="Ext4";
		public const string  Ext5="Ext5";
		#endregion

		/// <summary>
		/// Tables receives the tables in this order: master, lines, payment methods, vouchers,
		/// user. Any index-based access depends on that sequence.
		/// </summary>
		public TBusRetailData() 
		{
			DataSetName = "TBusRetailData";

			DataTable Tab1=new DataTable(mTableTBusRetail);
			Tab1.Columns.Add(m_MasterId,typeof(string));
			Tab1.Columns.Add(m_BillDate,typeof(string));
			Tab1.Columns.Add(m_Store,typeof(string));
			Tab1.Columns.Add(m_VipNo,typeof(string));
			// PayWay is a short and PayAmount a double in both the master and the payment-method
			// table, so values copy between them without conversion.
			Tab1.Columns.Add(m_PayWay,typeof(short));
			Tab1.Columns.Add(m_PayAmount,typeof(double));
			Tab1.Columns.Add(m_TicketAmount,typeof(double));
			Tab1.Columns.Add(m_TPayAmount,typeof(double));
			Tab1.Columns.Add(m_HangUp,typeof(byte));
			Tab1.Columns.Add(m_Opr,typeof(string));
			Tab1.Columns.Add(m_OpDate,typeof(DateTime));
			Tab1.Columns.Add(m_Checker,typeof(string));
			// "CheckDate" and "Checked" are written as literals here and equal m_CheckDate and
			// m_Checked. Adding either name a second time to this table would throw
			// DuplicateNameException.
			Tab1.Columns.Add("CheckDate",typeof(DateTime));
			Tab1.Columns.Add(m_Accepter,typeof(string));
			Tab1.Columns.Add(m_AcceptDate,typeof(DateTime));
			Tab1.Columns.Add(m_Charger,typeof(string));
			Tab1.Columns.Add(m_ChargeDate,typeof(DateTime));
			Tab1.Columns.Add("Checked",typeof(byte));
			
			Tab1.Columns.Add(m_Accepted,typeof(byte));
			Tab1.Columns.Add(m_Charged,typeof(byte));
			Tab1.Columns.Add(m_Abolished,typeof(byte));
			Tab1.Columns.Add(m_Remark,typeof(string));
			Tab1.Columns.Add(m_TransState,typeof(short));
			Tab1.Columns.Add(m_RefNo,typeof(string));
			Tab1.Columns.Add(m_TicketFAmount,typeof(double));
			Tab1.Columns.Add(m_DisModified,typeof(short));
			Tab1.Columns.Add(mMYHOUR,typeof(string));
			Tab1.Columns.Add(mMYMINUTE,typeof(string));
			Tab1.Columns.Add(mMYSECOND,typeof(string));
			Tab1.Columns.Add(mMANAGER,typeof(string));
			Tab1.Columns.Add(m_StoreName,typeof(string));
			Tab1.Columns.Add(m_EmpName,typeof(string));
			Tab1.Columns.Add(m_ChargedFlag,typeof(string));
			Tab1.Columns.Add(m_AbolishedFlag,typeof(string));
            //Template特有项目删除用
            Tab1.Columns.Add(flag, typeof(short));

            //会员卡
            Tab1.Columns.Add(m_CardNo, typeof(string));

            // The Ext columns come after flag and CardNO, so they are the last master columns in
            // ordinal order.
            Tab1.Columns.Add(Ext1, typeof(string));
            Tab1.Columns.Add(Ext2, typeof(string));
            Tab1.Columns.Add(Ext3, typeof(string));
            Tab1.Columns.Add(Ext4, typeof(string));
            Tab1.Columns.Add(Ext5, typeof(string));

			Tables.Add(Tab1);
			// TBusRetailDt 	
			Tab1=new DataTable(mTableTBusRetailDt);
			// The line table's MasterId has the same name and string type as the master column.
			// Rows are joined by value only, since no DataRelation enforces the link.
			Tab1.Columns.Add(m_DetailId,typeof(decimal));
			Tab1.Columns.Add(m_MasterId,typeof(string));
			Tab1.Columns.Add(m_Sku,typeof(string));
			Tab1.Columns.Add(m_Qty,typeof(Int32));
			Tab1.Columns.Add(m_Fob,typeof(double));
			Tab1.Columns.Add(m_DPrice,typeof(double));
			Tab1.Columns.Add(m_Price,typeof(double));
			Tab1.Columns.Add(m_FPrice,typeof(double));
			Tab1.Columns.Add(m_Cost,typeof(double));
			Tab1.Columns.Add(m_DAmount,typeof(double));
			Tab1.Columns.Add(m_Amount,typeof(double));
			Tab1.Columns.Add(m_FAmount,typeof(double));
            Tab1.Columns.Add(m_Sales, typeof(string));
            Tab1.Columns.Add(m_RETAILPRICE, typeof(double));
            Tab1.Columns.Add(m_RETAILDISCOUNT, typeof(double));
			
			// SkuLine and SkuStatus are Int32, while the discount switches and types below are
			// bytes. Assigning an int to a byte column outside 0 to 255 fails on conversion.
			Tab1.Columns.Add(m_SKULINE,typeof(Int32));
			Tab1.Columns.Add(m_SKUSTATUS,typeof(Int32));
			Tab1.Columns.Add(m_NORDIS,typeof(byte));
			Tab1.Columns.Add(m_NORDISVALUE,typeof(double));
			Tab1.Columns.Add(m_SINGLEDIS,typeof(byte));
			Tab1.Columns.Add(m_SINGLEDISID,typeof(Int32));
			Tab1.Columns.Add(m_SINGLEDISTYPE,typeof(byte));
			Tab1.Columns.Add(m_SINGLEDISCONTENT,typeof(string));
			Tab1.Columns.Add(m_SINGLEDISRESULTVALUE,typeof(double));
			Tab1.Columns.Add(m_VIPDIS,typeof(byte));
			Tab1.Columns.Add(m_VIPDISVIPNO,typeof(string));
			Tab1.Columns.Add(m_VIPDISVALUE,typeof(double));
			Tab1.Columns.Add(m_VIPDISRESULTVALUE,typeof(double));
			Tab1.Columns.Add(m_MULTIDIS,typeof(byte));
			Tab1.Columns.Add(m_MULTIDISID,typeof(Int32));
			Tab1.Columns.Add(m_MULTIDISTYPE,typeof(byte));
			Tab1.Columns.Add(m_MULTIDISCONTENT,typeof(string));
			Tab1.Columns.Add(m_MULTIDISRESULTVALUE,typeof(double));
			Tab1.Columns.Add(m_TOTALDIS,typeof(byte));
			Tab1.Columns.Add(m_TOTALDISID,typeof(Int32));
			Tab1.Columns.Add(m_TOTALDISTYPE,typeof(byte));
			Tab1.Columns.Add(m_TOTALDISCONTENT,typeof(string));
			Tab1.Columns.Add(m_TOTALDISRESULTVALUE,typeof(double));

            Tab1.Columns.Add(TicketDisc, typeof(decimal));

            Tab1.Columns.Add(Ext1, typeof(string));
            Tab1.Columns.Add(Ext2, typeof(string));
            Tab1.Columns.Add(Ext3, typeof(string));
            Tab1.Columns.Add(Ext4, typeof(string));
            Tab1.Columns.Add(Ext5, typeof(string));

			Tables.Add(Tab1);
			//TBusRetailDtPw TBusRetailDt付款方式明细
			Tab1=new DataTable(mTableTBusRetailDtPw);
			Tab1.Columns.Add(m_FlowNo,typeof(double));
			Tab1.Columns.Add(m_MasterId,typeof(string));
			Tab1.Columns.Add(m_Line,typeof(Int32));
			Tab1.Columns.Add(m_PayWay,typeof(short));
			Tab1.Columns.Add(m_PayAmount,typeof(double));
			// PrePayId is the one voucher-related column placed in the payment table. The other
			// voucher constants are used only in TBusVouchersUse.
			Tab1.Columns.Add(PrePayId,typeof(string));
			Tables.Add(Tab1);
			//老代金券处理用
			Tab1=new DataTable(TBusVouchersUseName);	
			Tab1.Columns.Add(MasterId,typeof(string));	
			Tab1.Columns.Add(VouchNo,typeof(string));	
			Tab1.Columns.Add(BatchID,typeof(string));	
			Tab1.Columns.Add(VouchName,typeof(string));	
			// ParValue and UsedAmt are decimal, unlike the double amounts in the master, line and
			// payment tables.
			Tab1.Columns.Add(ParValue,typeof(decimal));	
			Tab1.Columns.Add(useType,typeof(Int16));	
			Tab1.Columns.Add(useTypeName,typeof(string));	
			Tab1.Columns.Add(UsedAmt,typeof(decimal));	
			Tab1.Columns.Add(Creator,typeof(string));	
			Tab1.Columns.Add(CustName,typeof(string));	
			Tab1.Columns.Add(SendDate,typeof(DateTime));	
			Tab1.Columns.Add(SendResult,typeof(string));	
			Tab1.Columns.Add(Checked,typeof(string));	
			Tab1.Columns.Add(CheckDate,typeof(DateTime));	
			Tab1.Columns.Add(TranState,typeof(Int32));	
			Tab1.Columns.Add(PosDisId,typeof(Int32));	
			Tables.Add(Tab1);
			//TBusRetailDtUser
			Tab1=new DataTable("TBusRetailDtUser");
			// TBusRetailDtUser and its UserID, Ex and Amt columns have no constants, so code must
			// spell these names exactly.
			Tab1.Columns.Add(m_FlowNo,typeof(Int32));
			Tab1.Columns.Add(m_MasterId,typeof(string));
			Tab1.Columns.Add("UserID",typeof(string));
			Tab1.Columns.Add("Ex1",typeof(string));
			Tab1.Columns.Add("Ex2",typeof(string));
			Tab1.Columns.Add("Ex3",typeof(string));
			Tab1.Columns.Add("Ex4",typeof(string));
			Tab1.Columns.Add("Ex5",typeof(string));
			Tab1.Columns.Add("Amt1",typeof(decimal));
			Tab1.Columns.Add("Amt2",typeof(decimal));
			Tab1.Columns.Add("Amt3",typeof(decimal));
			Tab1.Columns.Add("Amt4",typeof(decimal));
			Tab1.Columns.Add("Amt5",typeof(decimal));

			// After this last Add the constructor returns with five empty tables and no rows.
			Tables.Add(Tab1);
		}
	}
}
