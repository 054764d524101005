/*
 * Defines a typed DataSet for trial VIP records: a single table whose columns are named by the
 * public m_ constants. The constants are the only way to reach a value, since the row type adds no
 * properties. TryVipEntity walks Table.Columns in the order they are added here to build its
 * insert and update statements. TryID is added as Int64 but is neither a key nor auto-increment in
 * memory, so a new row keeps DBNull there until the row is read back from the database.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    /// <summary>
    /// 体验VIP(TDefTryVip)的强类型数据集，TryID 由本地数据库自动编号
    /// </summary>
    public class TryVipData : DataSet
    {
        /// <summary>
        /// Table name used by the constructor and as the fill target in TryVipEntity.
        /// </summary>
        public const string mTableTDefTryVip = "TDefTryVip";
        /// <summary>
        /// Column name constants. The same strings become bracketed SQL column names in
        /// TryVipEntity, so each one must match a column of the local TDefTryVip table exactly.
        /// </summary>
        public const string m_TryID = "TryID";
        public const string m_VipNo = "VipNo";
        public const string m_CardNo = "CardNo";
        public const string m_VipType = "VipType";
        public const string m_IdNo = "IdNo";
        public const string m_VipName = "VipName";
        public const string m_VipEName = "VipEName";
        public const string m_Sex = "Sex";
        public const string m_Birthday = "Birthday";
        public const string m_ValidDate = "ValidDate";
        public const string m_CreditRemain = "CreditRemain";
        public const string m_Country = "Country";
        public const string m_LiveCity = "LiveCity";
        public const string m_Address = "Address";
        public const string m_Post = "Post";
        public const string m_Phone = "Phone";
        public const string m_Mobil = "Mobil";
        public const string m_Email = "Email";
        public const string m_Store = "Store";
        public const string m_Checker = "Checker";
        public const string m_CheckDate = "CheckDate";
        public const string m_MasterId = "MasterId";
        public const string m_VipOccupation = "VipOccupation";
        public const string m_VipDegree = "VipDegree";
        public const string m_LikedClothClr = "LikedClothClr";
        public const string m_LikedClr = "LikedClr";
        public const string m_LikedClothType = "LikedClothType";
        public const string m_VipClothSize = "VipClothSize";
        public const string m_IsAcpNewInfo = "IsAcpNewInfo";
        public const string m_IsConPhone = "IsConPhone";
        public const string m_IsConSms = "IsConSms";
        public const string m_IsConEmail = "IsConEmail";
        public const string m_FromBrand = "FromBrand";
        public const string m_ShangZhuangSize = "ShangZhuangSize";
        public const string m_XiaZhuangSize = "XiaZhuangSize";
        public const string m_KuChangSize = "KuChangSize";
        public const string m_XiuChangSize = "XiuChangSize";
        public const string m_YaoWeiSize = "YaoWeiSize";
        public const string m_SectionName = "SectionName";
        public const string m_CardContent = "CardContent";
        public const string m_CardAmount = "CardAmount";
        public const string m_IsGrpCard = "IsGrpCard";
        public const string m_GrpCorp = "GrpCorp";
        public const string m_IsTry = "IsTry";
        public const string m_Saler = "Saler";
        public const string m_CardDate = "CardDate";
        public const string m_IsTransfered = "IsTransfered";
        public const string m_EnterDate = "EnterDate";

        private TDefTryVipDataTable _tableTDefTryVip;

        public TryVipData()
        {
            this.DataSetName = "TryVipData";
            _tableTDefTryVip = new TDefTryVipDataTable();
            this.Tables.Add(_tableTDefTryVip);
        }

        public TDefTryVipDataTable TDefTryVip
        {
            get { return _tableTDefTryVip; }
        }

        /// <summary>
        /// 表 TDefTryVip
        /// </summary>
        public class TDefTryVipDataTable : DataTable
        {
            public TDefTryVipDataTable()
                : base(mTableTDefTryVip)
            {
                // The order of this list is the order of columns in the generated insert and
                // update statements. A column added here is written by them automatically; TryID
                // is the one column they skip or move to the where clause.
                Columns.Add(m_TryID, typeof(Int64));
                Columns.Add(m_VipNo, typeof(String));
                Columns.Add(m_CardNo, typeof(String));
                Columns.Add(m_VipType, typeof(Int32));
                Columns.Add(m_IdNo, typeof(String));
                Columns.Add(m_VipName, typeof(String));
                Columns.Add(m_VipEName, typeof(String));
                Columns.Add(m_Sex, typeof(Int32));
                Columns.Add(m_Birthday, typeof(DateTime));
                Columns.Add(m_ValidDate, typeof(DateTime));
                // Decimal columns such as CreditRemain and CardAmount are sent to the database as
                // Double by TryVipEntity.AddParm.
                Columns.Add(m_CreditRemain, typeof(Decimal));
                Columns.Add(m_Country, typeof(String));
                Columns.Add(m_LiveCity, typeof(String));
                Columns.Add(m_Address, typeof(String));
                Columns.Add(m_Post, typeof(String));
                Columns.Add(m_Phone, typeof(String));
                Columns.Add(m_Mobil, typeof(String));
                Columns.Add(m_Email, typeof(String));
                Columns.Add(m_Store, typeof(String));
                Columns.Add(m_Checker, typeof(String));
                Columns.Add(m_CheckDate, typeof(DateTime));
                Columns.Add(m_MasterId, typeof(String));
                Columns.Add(m_VipOccupation, typeof(String));
                Columns.Add(m_VipDegree, typeof(String));
                Columns.Add(m_LikedClothClr, typeof(String));
                Columns.Add(m_LikedClr, typeof(String));
                Columns.Add(m_LikedClothType, typeof(String));
                Columns.Add(m_VipClothSize, typeof(String));
                // Boolean columns become Bit parameters, and DateTime columns become DateTime
                // parameters, when TryVipEntity writes them.
                Columns.Add(m_IsAcpNewInfo, typeof(Boolean));
                Columns.Add(m_IsConPhone, typeof(Boolean));
                Columns.Add(m_IsConSms, typeof(Boolean));
                Columns.Add(m_IsConEmail, typeof(Boolean));
                Columns.Add(m_FromBrand, typeof(Boolean));
                Columns.Add(m_ShangZhuangSize, typeof(String));
                Columns.Add(m_XiaZhuangSize, typeof(String));
                Columns.Add(m_KuChangSize, typeof(String));
                Columns.Add(m_XiuChangSize, typeof(String));
                Columns.Add(m_YaoWeiSize, typeof(String));
                Columns.Add(m_SectionName, typeof(String));
                Columns.Add(m_CardContent, typeof(String));
                Columns.Add(m_CardAmount, typeof(Decimal));
                Columns.Add(m_IsGrpCard, typeof(Boolean));
                Columns.Add(m_GrpCorp, typeof(String));
                Columns.Add(m_IsTry, typeof(Boolean));
                Columns.Add(m_Saler, typeof(String));
                Columns.Add(m_CardDate, typeof(DateTime));
                Columns.Add(m_IsTransfered, typeof(Boolean));
                Columns.Add(m_EnterDate, typeof(DateTime));
            }

            public TDefTryVipRow this[int index]
            {
                get { return (TDefTryVipRow)this.Rows[index]; }
            }

            /// <summary>
            /// Returns a detached typed row. It still knows its table, so TryVipEntity can read
            /// row.Table.Columns without the row being added first.
            /// </summary>
            public TDefTryVipRow NewTDefTryVipRow()
            {
                return (TDefTryVipRow)this.NewRow();
            }

            /// <summary>
            /// Makes NewRow and fills produce TDefTryVipRow, which both the indexer and
            /// NewTDefTryVipRow cast to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TDefTryVipRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TDefTryVipRow);
            }
        }

        /// <summary>
        /// TDefTryVip 的一行，按列名(m_*)读写
        /// </summary>
        public class TDefTryVipRow : DataRow
        {
            internal TDefTryVipRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }
    }
}
