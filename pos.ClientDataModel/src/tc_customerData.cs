/*
 * Builds an empty DataSet with one tc_customer table of thirty-eight columns. The first thirty are
 * named by public constants. The last eight (Score, sumScore, LastDate, LastAmount, TAmount,
 * TAmountReal, TTimes and TQty) are added by string literal only. The constructor fills the table
 * in that order before attaching it, so column ordinals follow the add sequence.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;

    // <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class tc_customerData : DataSet
    {

        /// <summary>
        /// Table name and the key to pass to Tables[...], since the class has no typed accessor.
        /// </summary>
        public const string mTableTcCustomer = "tc_customer";

        public const string m_vipno = "vipno";
        public const string m_disc_type = "disc_type";
        public const string m_card_no = "card_no";
        public const string m_id_no = "id_no";
        public const string m_vip_name = "vip_name";
        public const string m_vip_ename = "vip_ename";
        public const string m_sex = "sex";
        public const string m_birthday = "birthday";
        public const string m_country = "country";
        public const string m_live_city = "live_city";
        public const string m_vip_address = "vip_address";
        public const string m_post = "post";
        public const string m_phone = "phone";
        public const string m_enter_date = "enter_date";
        public const string m_valid_date = "valid_date";
        public const string m_credit = "credit";
        public const string m_email = "email";
        public const string m_fax = "fax";
        public const string m_career_type = "career_type";
        public const string m_remark = "remark";
        public const string m_abolished = "abolished";
        public const string m_password = "password";
        public const string m_Store = "Store";
        public const string m_Checker = "Checker";
        public const string m_CheckDate = "CheckDate";
        public const string m_Valid = "Valid";
        public const string m_MasterId = "MasterId";
        public const string m_FromBrand = "FromBrand";
        public const string m_VipOccupation = "VipOccupation";
        public const string m_VipDegree = "VipDegree";

        public tc_customerData()
        {

            this.DataSetName = "tc_customerData";

            DataTable table = new DataTable(mTableTcCustomer);

            // No primary key is set, so vipno, card_no and id_no may each repeat across rows.
            table.Columns.Add(m_vipno, typeof(String));
            table.Columns.Add(m_disc_type, typeof(Int16));
            table.Columns.Add(m_card_no, typeof(String));
            table.Columns.Add(m_id_no, typeof(String));
            table.Columns.Add(m_vip_name, typeof(String));
            table.Columns.Add(m_vip_ename, typeof(String));
            table.Columns.Add(m_sex, typeof(String));
            // birthday is stored as text, while enter_date and valid_date are DateTime, so date
            // comparisons on birthday need parsing first.
            table.Columns.Add(m_birthday, typeof(String));
            table.Columns.Add(m_country, typeof(String));
            table.Columns.Add(m_live_city, typeof(String));
            table.Columns.Add(m_vip_address, typeof(String));
            table.Columns.Add(m_post, typeof(String));
            table.Columns.Add(m_phone, typeof(String));
            table.Columns.Add(m_enter_date, typeof(DateTime));
            table.Columns.Add(m_valid_date, typeof(DateTime));
            table.Columns.Add(m_credit, typeof(Decimal));
            table.Columns.Add(m_email, typeof(String));
            table.Columns.Add(m_fax, typeof(String));
            table.Columns.Add(m_career_type, typeof(String));
            table.Columns.Add(m_remark, typeof(String));
            table.Columns.Add(m_abolished, typeof(Int32));
            table.Columns.Add(m_password, typeof(String));
            table.Columns.Add(m_Store, typeof(String));
            table.Columns.Add(m_Checker, typeof(String));
            table.Columns.Add(m_CheckDate, typeof(DateTime));
            table.Columns.Add(m_Valid, typeof(Int16));
            table.Columns.Add(m_MasterId, typeof(String));
            table.Columns.Add(m_FromBrand, typeof(String));
            table.Columns.Add(m_VipOccupation, typeof(String));
            table.Columns.Add(m_VipDegree, typeof(String));

            // These eight columns have no constants, so callers must repeat each literal exactly;
            // a mismatch shows up only at run time as a missing column. Score, sumScore and the
            // amount columns are Decimal, LastDate is DateTime, and TTimes and TQty are int.
            table.Columns.Add("Score", typeof(decimal));
            table.Columns.Add("sumScore", typeof(decimal));
            table.Columns.Add("LastDate", typeof(DateTime));
            table.Columns.Add("LastAmount", typeof(decimal));
            table.Columns.Add("TAmount", typeof(decimal));
            table.Columns.Add("TAmountReal", typeof(decimal));
            table.Columns.Add("TTimes", typeof(int));
            table.Columns.Add("TQty", typeof(int));
            this.Tables.Add(table);
        }



    }
}
