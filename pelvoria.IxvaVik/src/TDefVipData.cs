/*
 * Builds a DataSet of three empty tables for member records, member discounts and member types,
 * and publishes the table and column names as constants. The constructor reuses one local
 * DataTable variable for all three tables and adds each one to Tables before creating the next.
 * VipType and RowVers appear in all three tables under the same constants with the same CLR types.
 * No DataRelation, key or constraint links them, so callers join rows on VipType themselves.
 */
namespace pelvoria.IxvaVik
{
	using System;
	using System.Data;
	
	public class TDefVipData : DataSet
	{
        public const string mTableTDefVip = "TDefVip";
        public const string m_VipNo = "VipNo";
        public const string m_CardNo = "CardNo";
        /// <summary>
        /// m_VipType names a column in each of the three tables built below, and each of those
        /// columns is typed Int16.
        /// </summary>
        public const string m_VipType = "VipType";
        public const string m_IdNo = "IdNo";
        public const string m_VipName = "VipName";
        public const string m_VipEName = "VipEName";
        public const string m_Sex = "Sex";
        public const string m_Birthday = "Birthday";
        public const string m_Age = "Age";
        public const string m_ValidDate = "ValidDate";
        public const string m_CreditRemain = "CreditRemain";
        public const string m_BuyerId = "BuyerId";
        public const string m_Country = "Country";
        public const string m_LiveCity = "LiveCity";
        public const string m_Address = "Address";
        public const string m_Post = "Post";
        public const string m_Phone = "Phone";
        public const string m_Mobil = "Mobil";
        public const string m_Email = "Email";
        /// <summary>
        /// m_RowVers is shared by all three tables, and each table gets its own byte array column
        /// of this name.
        /// </summary>
        public const string m_RowVers = "RowVers";
        public const string m_Store = "Store";
        public const string m_Checker = "Checker";
        public const string m_CheckDate = "CheckDate";
        public const string m_valid = "valid";
        public const string m_valid2 = "valid2";
        //修改会员编号
        public const string m_MasterId = "MasterId";
        //会员绑定
        public const string m_FromBrand = "FromBrand";
        //会员字段增加
        public const string mVIPOCCUPATION = "VipOccupation";
        public const string mVIPDEGREE = "VipDegree";
        public const string mLIKEDCLOTHCLR = "LikedClothClr";
        public const string mLIKEDCLR = "LikedClr";
        public const string mLIKEDCLOTHTYPE = "LikedClothType";
        public const string mVIPCLOTHSIZE = "VipClothSize";
        public const string mISACPNEWINFO = "IsAcpNewInfo";
        public const string mISCONPHONE = "IsConPhone";
        public const string mISCONSMS = "IsConSms";
        public const string mISCONEMAIL = "IsConEMail";
        public const string mSHANGZHUANGSIZE = "ShangZhuangSize";
        public const string mXIAZHUANGSIZE = "XiaZhuangSize";
        public const string mKUCHANGSIZE = "KuChangSize";
        public const string mXIUCHANGSIZE = "XiuChangSize";
        public const string mYAOWEISIZE = "YaoWeiSize";
        //附加
        public const string m_StoreName = "StoreName";
        public const string m_SexName = "SexName";
        //sp_Ex_QueryVip 
        public const string m_validText = "validText";

        //会员折扣表；
        public const string mTableTDefVipDis = "TDefVipDis";
        public const string m_VipDisId = "VipDisId";
        public const string m_Brand = "Brand";
        public const string m_NormalDis = "NormalDis";
        public const string m_TwiceDis = "TwiceDis";

        //会员类型表；
        public const string mTableTDefVipType = "TDefVipType";
        public const string m_VipTypeName = "VipTypeName";
        public const string m_Grade = "Grade";

        //统计用会员表；
        public const string m_TableTotalVip = "TotalVip";

        //会员的升级规则表；
        public const string mTableTDefVipUpRule = "TDefVipUpRule";
        public const string m_FlowNo = "FlowNo";
        public const string m_UpAmount = "UpAmount";
        public const string m_UpDay = "UpDay";
        public const string m_IsTry = "IsTry";

        //附加
        public const string m_Saler = "Saler";
        public const string m_CardDate = "CardDate";


		/// <summary>
		/// Tables are added in the order TDefVip, TDefVipDis, TDefVipType, which gives them
		/// ordinals 0, 1 and 2.
		/// </summary>
		public TDefVipData()
		{
			this.DataSetName = "TDefVipData";

			//会员；
			DataTable t = new DataTable(mTableTDefVip);
			// VipNo is column 0, and the order of these Add calls fixes every ordinal, ending with
			// valid at 23 and MasterId at 24.
			t.Columns.Add(m_VipNo , typeof(string));
			t.Columns.Add(m_CardNo , typeof(string));
			t.Columns.Add(m_VipType , typeof(Int16));
			t.Columns.Add(m_IdNo , typeof(string));
			t.Columns.Add(m_VipName , typeof(string));
			t.Columns.Add(m_VipEName , typeof(string));
			t.Columns.Add(m_Sex , typeof(Int16));
			t.Columns.Add(m_Birthday , typeof(DateTime));
			t.Columns.Add(m_Age , typeof(Int32));
			t.Columns.Add(m_ValidDate , typeof(DateTime));
			// CreditRemain is Double, not Decimal like the discount columns below, so it needs a
			// double cast when read.
			t.Columns.Add(m_CreditRemain , typeof(Double));
			t.Columns.Add(m_BuyerId , typeof(string));
			t.Columns.Add(m_Country , typeof(string));
			t.Columns.Add(m_LiveCity , typeof(string));
			t.Columns.Add(m_Address , typeof(string));
			t.Columns.Add(m_Post , typeof(string));
			t.Columns.Add(m_Phone , typeof(string));
			t.Columns.Add(m_Mobil , typeof(string));
			t.Columns.Add(m_Email , typeof(string));
			t.Columns.Add(m_RowVers , typeof(System.Byte[]));
			t.Columns.Add(m_Store , typeof(string));
			t.Columns.Add(m_Checker , typeof(string));
			t.Columns.Add(m_CheckDate , typeof(DateTime));
			// valid is an Int32 column, so reads must cast to int rather than bool.
			t.Columns.Add(m_valid , typeof(Int32));
            t.Columns.Add(m_MasterId, typeof(string));
            // The table is added before t is reassigned, and the DataSet keeps its own reference,
            // so the member table survives the reuse of the variable.
            this.Tables.Add(t);

            //会员折扣；
            t = new DataTable(mTableTDefVipDis);

            t.Columns.Add(m_VipDisId, typeof(Int32));
            // Int16 here matches VipType in the member and type tables, so the values compare
            // equal across them without conversion.
            t.Columns.Add(m_VipType, typeof(Int16));
            t.Columns.Add(m_Brand, typeof(string));
            // NormalDis and TwiceDis are Decimal, so reads need a decimal cast.
            t.Columns.Add(m_NormalDis, typeof(Decimal));
            t.Columns.Add(m_TwiceDis, typeof(Decimal));
            t.Columns.Add(m_RowVers, typeof(System.Byte[]));
            this.Tables.Add(t);

            //会员类型表；
            t = new DataTable(mTableTDefVipType);

            t.Columns.Add(m_VipType, typeof(Int16));
            t.Columns.Add(m_VipTypeName, typeof(string));
            t.Columns.Add(m_RowVers, typeof(System.Byte[]));
            // Grade follows RowVers, so its ordinal is 3, and it is Int16 like VipType.
            t.Columns.Add(m_Grade,typeof(Int16));
            this.Tables.Add(t);
		}
	}
}
