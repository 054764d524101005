/*
 * Defines a data set of four tables, TDefVip, TDefVipDis, TDefVipType and TDefVipUpRule, which the
 * constructor creates and attaches in that order through one reused local variable. Column names
 * come from the public constants, except twenty extension columns, VIPEx1 to VIPEx20, added by
 * literal name. VipType appears in all four tables and RowVers in three, each time from the same
 * constant, so renaming a constant renames the column everywhere. No key, constraint or relation
 * links the tables, so a VipType value in one table need not exist in another.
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
    public class TDefVipData : System.Data.DataSet
    {		 	
        #region 表TDefVip的列变量

       public  const string _TDefVip = "TDefVip";
       public  const string m_VipNo = "VipNo";
       public  const string m_CardNo = "CardNo";
       public  const string m_VipType = "VipType";
       public  const string m_IdNo = "IdNo";
       public  const string m_VipName = "VipName";
       public  const string m_VipEName = "VipEName";
       public  const string m_Score = "Score";
       public  const string m_Sex = "Sex";	
       public  const string m_Birthday = "Birthday";
       public  const string m_Age = "Age";
       public  const string m_ValidDate = "ValidDate";
       public  const string m_CreditRemain = "CreditRemain";
       public  const string m_BuyerId = "BuyerId";
       public  const string m_Country = "Country";
       public  const string m_LiveCity = "LiveCity";
       public  const string m_Address = "Address";
       public  const string m_Post = "Post";
       public  const string m_Phone = "Phone";
       public  const string m_Mobil = "Mobil";
       public  const string m_Email = "Email";
       /// <summary>
       /// The identifier is m_Password, but the column name it holds is the lower-case string
       /// "password"; valid and valid2 below are lower-case too.
       /// </summary>
       public  const string m_Password = "password";
       public  const string m_SectionName = "SectionName";
       public  const string m_RowVers = "RowVers";
       public  const string m_Store = "Store";
       public  const string m_Checker = "Checker";
       public  const string m_CheckDate = "CheckDate";
       public  const string m_valid = "valid";
       public  const string m_valid2 = "valid2";
       public  const string m_MasterId = "MasterId";
       public  const string m_FromBrand = "FromBrand";
       /// <summary>
       /// The constants from here to mYAOWEISIZE have upper-case identifiers, but the column names
       /// they hold are the mixed-case strings on the right.
       /// </summary>
       public  const string mVIPOCCUPATION = "VipOccupation";
       public  const string mVIPDEGREE = "VipDegree";
       public  const string mLIKEDCLOTHCLR = "LikedClothClr";
       public  const string mLIKEDCLR = "LikedClr";
       public  const string mLIKEDCLOTHTYPE = "LikedClothType";
       public  const string mVIPCLOTHSIZE = "VipClothSize";	
       public  const string mISACPNEWINFO = "IsAcpNewInfo";	
       public  const string mISCONPHONE = "IsConPhone";	
       public  const string mISCONSMS = "IsConSms";
       public  const string mISCONEMAIL = "IsConEMail";	
       public  const string mSHANGZHUANGSIZE = "ShangZhuangSize";	
       public  const string mXIAZHUANGSIZE = "XiaZhuangSize";
       public  const string mKUCHANGSIZE = "KuChangSize";	
       public  const string mXIUCHANGSIZE = "XiuChangSize";	
       public  const string mYAOWEISIZE = "YaoWeiSize";	
       public  const string m_StoreName = "StoreName";	
       public  const string m_SexName = "SexName";	
       public  const string m_validText = "validText";	
       public  const string m_VipTypeName = "VipTypeName";	
       public  const string m_IsTry = "IsTry";	
       public  const string m_Saler = "Saler";	
       public  const string m_CardDate = "CardDate";
        #endregion
		
        #region 表TDefVipDis的列变量

       public  const string mTableTDefVipDis = "TDefVipDis";
       public  const string m_VipDisId = "VipDisId";
       public  const string m_Brand = "Brand";
       public  const string m_NormalDis = "NormalDis";
       public  const string m_TwiceDis = "TwiceDis";
        #endregion
		
        #region 表TDefVipType的列变量

       public  const string mTableTDefVipType = "TDefVipType";
       /// <summary>
       /// Grade is a column of TDefVipType only.
       /// </summary>
       public  const string m_Grade = "Grade";

       /// <summary>
       /// Only the name is declared here; the constructor never adds a TotalVip table, so
       /// Tables[_TotalVip] returns null unless some other code adds it.
       /// </summary>
       public  const string _TotalVip = "TotalVip";
        #endregion
		
        #region 表TDefVipUpRule的列变量

       public  const string mTableTDefVipUpRule = "TDefVipUpRule";
       /// <summary>
       /// FlowNo, UpAmount and UpDay belong to TDefVipUpRule, which also reuses m_VipType.
       /// </summary>
       public  const string m_FlowNo = "FlowNo";

       public  const string m_UpAmount = "UpAmount";

       public  const string m_UpDay = "UpDay";
        #endregion
		

		public TDefVipData()
		{
			this.DataSetName = "TDefVipData";
			#region 初始化表格TDefVip的列
            // Main table ordinals follow this Add order, from VipNo 0 to CardDate 51, then VIPEx1
            // at 52 through VIPEx20 at 71.
            DataTable table = new DataTable(_TDefVip);
            table.Columns.Add(m_VipNo,typeof(System.String));
            table.Columns.Add(m_CardNo, typeof(System.String));
            table.Columns.Add(m_VipType, typeof(System.Int16));
            table.Columns.Add(m_IdNo, typeof(System.String));
            table.Columns.Add(m_VipName, typeof(System.String));
            table.Columns.Add(m_VipEName, typeof(System.String));
            // Score is a text column, so sums or comparisons need parsing first, and text ordering
            // puts "100" before "20".
            table.Columns.Add(m_Score, typeof(System.String));
            table.Columns.Add(m_Sex, typeof(System.Int16));
            // Birthday is DateTime and Age is a separate Int32; Age is not computed from Birthday
            // here.
            table.Columns.Add(m_Birthday, typeof(System.DateTime));
            table.Columns.Add(m_Age, typeof(System.Int32));
            // ValidDate and CreditRemain are only stored; nothing in the data set checks a date
            // against ValidDate or reduces CreditRemain.
            table.Columns.Add(m_ValidDate, typeof(System.DateTime));
            table.Columns.Add(m_CreditRemain, typeof(System.Double));
            table.Columns.Add(m_BuyerId, typeof(System.String));
            table.Columns.Add(m_Country, typeof(System.String));
            table.Columns.Add(m_LiveCity, typeof(System.String));
            table.Columns.Add(m_Address, typeof(System.String));
            table.Columns.Add(m_Post, typeof(System.String));
            table.Columns.Add(m_Phone, typeof(System.String));
            table.Columns.Add(m_Mobil, typeof(System.String));
            table.Columns.Add(m_Email, typeof(System.String));
            table.Columns.Add(m_Password, typeof(System.String));
            table.Columns.Add(m_SectionName, typeof(System.String));
            table.Columns.Add(m_RowVers, typeof(System.Byte[]));
            table.Columns.Add(m_Store, typeof(System.String));
            table.Columns.Add(m_Checker, typeof(System.String));
            table.Columns.Add(m_CheckDate, typeof(System.DateTime));
            // valid and valid2 are Int32, while validText at ordinal 47 is a separate string
            // column, and the data set derives neither from the other.
            table.Columns.Add(m_valid, typeof(System.Int32));
            table.Columns.Add(m_valid2, typeof(System.Int32));
            table.Columns.Add(m_MasterId, typeof(System.String));
            table.Columns.Add(m_FromBrand, typeof(System.String));
            table.Columns.Add(mVIPOCCUPATION, typeof(System.String));
            table.Columns.Add(mVIPDEGREE, typeof(System.String));
            table.Columns.Add(mLIKEDCLOTHCLR, typeof(System.String));
            table.Columns.Add(mLIKEDCLR, typeof(System.String));
            table.Columns.Add(mLIKEDCLOTHTYPE, typeof(System.String));
            table.Columns.Add(mVIPCLOTHSIZE, typeof(System.String));
            // The four Is* preference columns here are Byte, while IsTry further down is Boolean,
            // so the two kinds take different values.
            table.Columns.Add(mISACPNEWINFO, typeof(System.Byte));
            table.Columns.Add(mISCONPHONE, typeof(System.Byte));
            table.Columns.Add(mISCONSMS, typeof(System.Byte));
            table.Columns.Add(mISCONEMAIL, typeof(System.Byte));
            table.Columns.Add(mSHANGZHUANGSIZE, typeof(System.String));
            table.Columns.Add(mXIAZHUANGSIZE, typeof(System.String));
            table.Columns.Add(mKUCHANGSIZE, typeof(System.String));
            table.Columns.Add(mXIUCHANGSIZE, typeof(System.String));
            table.Columns.Add(mYAOWEISIZE, typeof(System.String));
            // StoreName, SexName, validText and VipTypeName are text columns stored beside Store,
            // Sex, valid and VipType, and the data set keeps no link between each pair.
            table.Columns.Add(m_StoreName, typeof(System.String));
            table.Columns.Add(m_SexName, typeof(System.String));
            table.Columns.Add(m_validText, typeof(System.String));
            table.Columns.Add(m_VipTypeName, typeof(System.String));
            table.Columns.Add(m_IsTry, typeof(System.Boolean));
            table.Columns.Add(m_Saler, typeof(System.String));
            table.Columns.Add(m_CardDate, typeof(System.DateTime));
            // The twenty extension columns have no constants, so code that reads them must use
            // these same literal names.
            table.Columns.Add("VIPEx1", typeof(System.String));
            table.Columns.Add("VIPEx2", typeof(System.String));
            table.Columns.Add("VIPEx3", typeof(System.String));
            table.Columns.Add("VIPEx4", typeof(System.String));
            table.Columns.Add("VIPEx5", typeof(System.String));
            table.Columns.Add("VIPEx6", typeof(System.String));
            table.Columns.Add("VIPEx7", typeof(System.String));
            table.Columns.Add("VIPEx8", typeof(System.String));
            table.Columns.Add("VIPEx9", typeof(System.String));
            table.Columns.Add("VIPEx10", typeof(System.String));
            table.Columns.Add("VIPEx11", typeof(System.String));
            table.Columns.Add("VIPEx12", typeof(System.String));
            table.Columns.Add("VIPEx13", typeof(System.String));
            table.Columns.Add("VIPEx14", typeof(System.String));
            table.Columns.Add("VIPEx15", typeof(System.String));
            table.Columns.Add("VIPEx16", typeof(System.String));
            table.Columns.Add("VIPEx17", typeof(System.String));
            table.Columns.Add("VIPEx18", typeof(System.String));
            table.Columns.Add("VIPEx19", typeof(System.String));
            table.Columns.Add("VIPEx20", typeof(System.String));
            // Attaching the main table before the variable is reassigned keeps it in Tables; each
            // later table is attached the same way at the end of its block.
            this.Tables.Add(table);   
            #endregion
			#region 初始化表格TDefVipDis的列
			table = new DataTable(mTableTDefVipDis);
            // VipDisId is Int32. With VipType and Brand, each row pairs a type value with a brand
            // string and two discounts.
            table.Columns.Add(m_VipDisId,typeof(System.Int32));
            table.Columns.Add(m_VipType,typeof(System.Int16));
            table.Columns.Add(m_Brand,typeof(System.String));
            table.Columns.Add(m_NormalDis,typeof(System.Decimal));
            // NormalDis and TwiceDis are Decimal, so a discount such as 0.95 is held exactly,
            // without binary rounding.
            table.Columns.Add(m_TwiceDis,typeof(System.Decimal));
            table.Columns.Add(m_RowVers,typeof(System.Byte[]));
            this.Tables.Add(table);   
            #endregion
			#region 初始化表格TDefVipType的列
			table = new DataTable(mTableTDefVipType);
            // This block's Add order gives VipType ordinal 0 and places Grade at ordinal 3, after
            // the byte-array RowVers.
            table.Columns.Add(m_VipType,typeof(System.Int16));
            table.Columns.Add(m_VipTypeName,typeof(System.String));
            table.Columns.Add(m_RowVers,typeof(System.Byte[]));
            table.Columns.Add(m_Grade,typeof(System.Int16));
            this.Tables.Add(table);   
            #endregion
			#region 初始化表格TDefVipUpRule的列
			table = new DataTable(mTableTDefVipUpRule);
            // FlowNo is Decimal, UpAmount is Double and UpDay is Int32. The data set applies no
            // rule using them; it only stores the values.
            table.Columns.Add(m_FlowNo,typeof(System.Decimal));
            table.Columns.Add(m_VipType,typeof(System.Int16));
            table.Columns.Add(m_UpAmount,typeof(System.Double));
            table.Columns.Add(m_UpDay,typeof(System.Int32));
            this.Tables.Add(table);   
            #endregion
		}
	}
}
