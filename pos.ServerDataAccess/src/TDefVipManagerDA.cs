/*
 * Reads and writes VIP member records in SQL Server: the TDefVip member row, its TAccVip account
 * row, the related type, discount and upgrade-rule tables, and card rows in TDefCard. A save runs
 * the base class's shared insert and update commands and data adapter inside one transaction. The
 * TDefVip table is written first and the TAccVip table second, with the command parameters cleared
 * and rebuilt between the two. Queries either bind values through SqlParameter arrays or build SQL
 * text with values passed through EscapeSql, and then fill a TDefVipData dataset under a named
 * table. Several readers switch their SQL on IsUseVIP, which checks one system parameter row.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using pos.ServerConfig;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess
{
    /// <summary>
    /// Data-access class over the VIP tables. Every query result comes back as a TDefVipData filled
    /// by the base class's FillDataSet, under one of its table names such as _TDefVip, _TotalVip,
    /// or the VipType, VipDis and VipUpRule tables.
    /// </summary>
    public class TDefVipManagerDA : _DABase
    {
        #region Sql语	

        private const string m_insertRetail =
            @"Insert into TDefVip(VipNo,CardNo,VipType,IdNo,VipName,VipEName,Sex,SectionName,Birthday,ValidDate,Country,LiveCity,Address,Post,Phone,Mobil,Email,buyerid,Store,Checker,CheckDate,MasterId,CreditRemain,FromBrand,VipOccupation,VipDegree,LikedClothClr,LikedClr,LikedClothType,VipClothSize,IsAcpNewInfo,IsConPhone,IsConSms,IsConEMail,ShangZhuangSize,XiaZhuangSize,KuChangSize,XiuChangSize,YaoWeiSize,VIPEx1,VIPEx2,VIPEx3,VIPEx4,VIPEx5,VIPEx6,VIPEx7,VIPEx8,VIPEx9,VIPEx10,VIPEx11,VIPEx12,VIPEx13,VIPEx14,VIPEx15,VIPEx16,VIPEx17,VIPEx18,VIPEx19,VIPEx20)  
                Values(@VipNo,@CardNo,@VipType,@IdNo,@VipName,@VipEName,@Sex,@SectionName,@Birthday,@ValidDate,@Country,@LiveCity,@Address,@Post,@Phone,@Mobil,@Email,@buyerid,@Store,@Checker,@CheckDate,@MasterId,@CreditRemain,@FromBrand,@VipOccupation,@VipDegree,@LikedClothClr,@LikedClr,@LikedClothType,@VipClothSize,@IsAcpNewInfo,@IsConPhone,@IsConSms,@IsConEMail,@ShangZhuangSize,@XiaZhuangSize,@KuChangSize,@XiuChangSize,@YaoWeiSize,@VIPEx1,@VIPEx2,@VIPEx3,@VIPEx4,@VIPEx5,@VIPEx6,@VIPEx7,@VIPEx8,@VIPEx9,@VIPEx10,@VIPEx11,@VIPEx12,@VIPEx13,@VIPEx14,@VIPEx15,@VIPEx16,@VIPEx17,@VIPEx18,@VIPEx19,@VIPEx20) ";

        /// <summary>
        /// Update used by SaveData for modified rows. It rewrites every listed column and finds the
        /// row by VipNo, so VipNo itself is never changed by this statement. If no row has that
        /// VipNo, the statement affects nothing, and DataAdapter.Update then raises
        /// DBConcurrencyException.
        /// </summary>
        private const string m_updateRetail =
            @"Update TDefVip Set CardNo=@CardNo,VipType=@VipType,IdNo=@IdNo,VipName=@VipName,VipEName=@VipEName,Sex=@Sex,Birthday=@Birthday,ValidDate=@ValidDate,Country=@Country,LiveCity=@LiveCity,Address=@Address,Post=@Post,Phone=@Phone,Mobil=@Mobil,Email=@Email,BuyerId = @buyerid,Store=@Store,Checker=@Checker,CheckDate=@CheckDate,MasterId=@MasterId ,SectionName = @SectionName,CreditRemain = @CreditRemain,FromBrand=@FromBrand ,VipOccupation=@VipOccupation,VipDegree=@VipDegree,LikedClothClr=@LikedClothClr,LikedClr=@LikedClr,LikedClothType=@LikedClothType,VipClothSize=@VipClothSize,IsAcpNewInfo=@IsAcpNewInfo,IsConPhone=@IsConPhone,IsConSms=@IsConSms,IsConEMail=@IsConEMail,ShangZhuangSize=@ShangZhuangSize,XiaZhuangSize=@XiaZhuangSize,KuChangSize=@KuChangSize,XiuChangSize=@XiuChangSize,YaoWeiSize=@YaoWeiSize,VIPEx1=@VIPEx1,VIPEx2=@VIPEx2,VIPEx3=@VIPEx3,VIPEx4=@VIPEx4,VIPEx5=@VIPEx5,VIPEx6=@VIPEx6,VIPEx7=@VIPEx7,VIPEx8=@VIPEx8,VIPEx9=@VIPEx9,VIPEx10=@VIPEx10,VIPEx11=@VIPEx11,VIPEx12=@VIPEx12,VIPEx13=@VIPEx13,VIPEx14=@VIPEx14,VIPEx15=@VIPEx15,VIPEx16=@VIPEx16,VIPEx17=@VIPEx17,VIPEx18=@VIPEx18,VIPEx19=@VIPEx19,VIPEx20=@VIPEx20  where VipNo=@VipNo";

        /// <summary>
        /// Creates the account row with only the key and EnterDate. The other TAccVip columns that
        /// the full-info queries read get their column defaults or NULL.
        /// </summary>
        private const string m_insertAccVip =
            @"Insert into TAccVip(VipNo,EnterDate) values(@VipNo,@EnterDate)";

        /// <summary>
        /// The account update changes only EnterDate, matched by VipNo.
        /// </summary>
        private const string m_updateAccVip =
            @"update TAccVip set EnterDate=@EnterDate where VipNo=@VipNo ";
      
        /// <summary>
        /// Unfiltered read of every discount row, used by GetAllVipDis.
        /// </summary>
        private const string m_getVipDisAll =
            @"select * from TDefVipDis ";
      
        /// <summary>
        /// Unfiltered read of every type row, used by GetAllVipType.
        /// </summary>
        private const string m_getVipTypeAll =
            @"select * from TDefVipType ";
      
        /// <summary>
        /// Used by GetAllVips when IsUseVIP is true: valid2 is the TDefCard status of the member's
        /// card. The left join keeps members whose card number has no TDefCard row, and their
        /// valid2 is NULL.
        /// </summary>
        private const string m_getVipAll =
            @"select a.*,b.status valid2
from tdefvip a
left join tdefcard b on a.cardno = b.cardno";

        /// <summary>
        /// Used when IsUseVIP is false: valid2 is derived from TDefVip.valid instead of the card
        /// table. For example, valid 1 gives 2, while valid 0, 2 or NULL falls to the ELSE branch
        /// and gives 4.
        /// </summary>
        private const string m_getVipAllNotUseVIP =
          @"select a.*,case when valid=1 then 2 else 4 end  valid2 from tdefvip a ";

        private const string m_getVipOne =
            @"select * from TDefVip where VipNo=@VipNo ";

        /// <summary>
        /// Full member view for one card number. The inner joins to TDefVipType and TAccVip drop a
        /// member that lacks a type row or an account row. The left join to TDefVipDis can return
        /// one row per matching discount row, and isnull sets NormalDis and TwiceDis to 1 when no
        /// discount row matches.
        /// </summary>
        private const string m_getVipByCardNo =
            @"select a.*,b.VipTypeName,b.Grade,c.Brand,isnull(c.NormalDis,1) as NormalDis,isnull(c.TwiceDis,1) as TwiceDis, d.EnterDate,d.TAmount,d.TAmountReal,d.AverDis,d.AverMAmount, d.TTimes,d.AmountTimes,d.AverMTimes,d.TQty,d.AverMQty,d.AmountQty,d.LastDate,d.LastAmount,d.ScoreAmount  ,  e.SexName  from TDefVip a  inner join TDefVipType b on a.VipType=b.VipType  inner join TAccVip d on a.VipNo=d.VipNo   left join TDefVipDis c on a.VipType=c.VipType   left outer join VDefSex e on e.Sex=a.Sex   where a.CardNo=@CardNo";

        /// <summary>
        /// Same joins and columns as m_getVipByCardNo but with no card filter, so it returns every
        /// member that has both a type row and an account row.
        /// </summary>
        private const string m_getVipFullInfo =
            @"select a.*,b.VipTypeName,b.Grade,c.Brand,isnull(c.NormalDis,1) as NormalDis,isnull(c.TwiceDis,1) as TwiceDis, d.EnterDate,d.TAmount,d.TAmountReal,d.AverDis,d.AverMAmount, d.TTimes,d.AmountTimes,d.AverMTimes,d.TQty,d.AverMQty,d.AmountQty,d.LastDate,d.LastAmount,d.ScoreAmount  ,  e.SexName  from TDefVip a  inner join TDefVipType b on a.VipType=b.VipType  inner join TAccVip d on a.VipNo=d.VipNo   left join TDefVipDis c on a.VipType=c.VipType   left outer join VDefSex e on e.Sex=a.Sex";

        /// <summary>
        /// Incremental read for one store. A TDefVip row qualifies when its RowVers, converted to
        /// bigint, is at least the MinRow of a TSysTrans row for that store. distinct collapses the
        /// duplicates produced when several TSysTrans rows for the store match the same member, and
        /// valid2 comes from the card status as in m_getVipAll.
        /// </summary>
        private const string m_getTDefVipIncre =
            @"select distinct a.*,b.status valid2
from tdefvip a
left join tdefcard b on a.cardno = b.cardno
join TSysTrans c on convert(bigint,a.RowVers) >= convert(bigint,c.MinRow)
where c.Store=@Store";
        /// <summary>
        /// Incremental form of m_getVipAllNotUseVIP. It uses the same RowVers-against-MinRow filter
        /// and distinct, and computes valid2 from a.valid (1 gives 2, anything else gives 4).
        /// </summary>
        private const string m_getTDefVipIncreNotUseVIP =
            @"select distinct a.* ,case when a.valid=1 then 2 else 4 end  valid2
from tdefvip a 
join TSysTrans c on convert(bigint,a.RowVers) >= convert(bigint,c.MinRow)
where c.Store=@Store";

        /// <summary>
        /// Incremental read of type rows for a store, using the same RowVers rule. There is no
        /// distinct here, so a type row repeats once for each TSysTrans row of that store it
        /// passes.
        /// </summary>
        private const string m_getVipTypeIncre =
            @"select a.* from TDefVipType a,TSysTrans b  where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow)  and b.Store=@Store";

        /// <summary>
        /// Incremental read of discount rows, using the same RowVers rule and the same repetition
        /// when the store has several matching TSysTrans rows.
        /// </summary>
        private const string m_getVipDisIncre =
            @"select a.* from TDefVipDis a,TSysTrans b  where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow)  and b.Store=@Store";

        private const string m_getVipFullIncre =
            @"select a.*,b.VipTypeName,b.Grade,c.Brand,isnull(c.NormalDis,1) as NormalDis,isnull(c.TwiceDis,1) as TwiceDis, d.EnterDate,d.TAmount,d.TAmountReal,d.AverDis,d.AverMAmount, d.TTimes,d.AmountTimes,d.AverMTimes,d.TQty,d.AverMQty,d.AmountQty,d.LastDate,d.LastAmount,d.ScoreAmount  ,  e.SexName  from TDefVip a  inner join TDefVipType b on a.VipType=b.VipType  inner join TAccVip d on a.VipNo=d.VipNo   left join TDefVipDis c on a.VipType=c.VipType   left outer join VDefSex e on e.Sex=a.Sex inner join TSysTrans h on convert(bigint,a.RowVers) >= convert(bigint,h.MinRow)   and h.Store=@Store ";

        #endregion Sql语	


        /// <summary>
        /// Default constructor; passes true to the base constructor.
        /// </summary>
        public TDefVipManagerDA()
            : base(true)
        {
        }

        /// <summary>
        /// Passes isFill to the base constructor unchanged; its effect is defined there.
        /// </summary>
        public TDefVipManagerDA(bool isFill)
            : base(isFill)
        {
        }

        /// <summary>
        /// Helper instance used by IsUseVIP for its scalar query. SaveData's activation step
        /// declares its own local helper of the same type instead.
        /// </summary>
        TTDbHelper bll = new TTDbHelper();

        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal by doubling each
        /// apostrophe, so it's becomes it''s and the quote stays part of the text. A null stays
        /// null, which both string concatenation and string.Format render as nothing, so the
        /// literal becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves one member edit from two datasets. dtdata must hold a tdefvip table whose first
        /// row is the member, and accdata must hold a TAccVip table. Both adapter updates run in
        /// one transaction, TDefVip first and TAccVip second, and the commit comes only after the
        /// second succeeds. On null input or any caught exception the method returns false, after a
        /// rollback and a log entry. After the commit, a newly added member also gets the
        /// activation and card steps.
        /// </summary>
        public bool SaveData(DataSet dtdata, DataSet accdata)
        {
            // Null datasets return false before any transaction is begun, so there is nothing to
            // roll back.
            if (dtdata == null || accdata == null)
                return false;

            //Get datarow from dataset
            System.Data.DataRow datarow = dtdata.Tables["tdefvip"].Rows[0];
            //判断操作类型 新增/编辑
            bool isAdd = false;
            // The first row's RowState is read before the adapter update because Update accepts
            // changes and resets an Added row to Unchanged by default. This flag later decides
            // whether the activation and card steps run.
            if (datarow.RowState == DataRowState.Added)
            {
                isAdd = true;
            }
            // Values are copied out now for the post-commit SQL. Convert.ToString turns a DBNull
            // column into an empty string, while Convert.ToInt32 on viptype throws for DBNull, and
            // that happens before the transaction is begun.
            string vipno = Convert.ToString(datarow["vipno"]);
            string cardno = Convert.ToString(datarow["cardno"]);
            string checker = Convert.ToString(datarow["checker"]);
            string checkdate = Convert.ToString(datarow["checkdate"]);
            string password = Convert.ToString(datarow["password"]);
            int viptype = Convert.ToInt32(datarow["viptype"]);

            // The transaction starts here. The catch blocks below roll it back on failure, and the
            // commit happens only after the TAccVip update.
            BeginTransaction();
            // The three commands are members that outlive this call, so their parameter
            // collections are emptied before this save attaches its own set.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            // Points the insert command at m_insertRetail. In the array below, each parameter's
            // last constructor argument is its source column, which ties it to the DataRow column
            // of that name.
            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertRetail;
            SqlParameter[] insectsqlparms1 = {
									   new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNo"),
									   new SqlParameter("@CardNo", DBCustomType.String.type , DBCustomType.String.length, "CardNo"),
									   new SqlParameter("@VipType", DBCustomType.Small.type, DBCustomType.Small.length, "VipType"),
									   new SqlParameter("@IdNo", DBCustomType.String.type ,DBCustomType.String.length, "IdNo"),
									   new SqlParameter("@VipName", DBCustomType.String.type, DBCustomType.String.length, "VipName"),
									   new SqlParameter("@VipEName", DBCustomType.String.type, DBCustomType.String.length, "VipEName"),
									   new SqlParameter("@Sex", DBCustomType.Small.type, DBCustomType.Small.length, "Sex"),
                                       new SqlParameter("@SectionName",DBCustomType.String.type , DBCustomType.String.length, "SectionName"),
									   new SqlParameter("@Birthday", DBCustomType.DateNoDefault.type, DBCustomType.DateNoDefault.length, "Birthday"),
									   new SqlParameter("@ValidDate", DBCustomType.DateNoDefault.type, DBCustomType.DateNoDefault.length, "ValidDate"),
									   new SqlParameter("@Country", DBCustomType.String.type, DBCustomType.String.length, "Country"),
									   new SqlParameter("@LiveCity", DBCustomType.LongString.type, DBCustomType.LongString.length, "LiveCity"),
									   new SqlParameter("@Address", DBCustomType.LongString.type, DBCustomType.LongString.length, "Address"),
									   new SqlParameter("@Post", DBCustomType.LongString.type, DBCustomType.LongString.length, "Post"),
									   new SqlParameter("@Phone", DBCustomType.LongString.type,  DBCustomType.LongString.length, "Phone"),
									   new SqlParameter("@Mobil", DBCustomType.LongString.type, DBCustomType.LongString.length, "Mobil"),
									   new SqlParameter("@Email", DBCustomType.LongString.type, DBCustomType.LongString.length, "Email"),
									   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
                                       new SqlParameter("@buyerid", DBCustomType.String.type, DBCustomType.String.length, "Buyerid"),
									   new SqlParameter("@Checker", DBCustomType.String.type, DBCustomType.String.length, "Checker"),
									   new SqlParameter("@CheckDate", DBCustomType.DateNoDefault.type, DBCustomType.DateNoDefault.length, "CheckDate"),
									   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
									   new SqlParameter("@CreditRemain", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "CreditRemain"),
                                       new SqlParameter("@FromBrand", SqlDbType.VarChar, 20, "FromBrand"),
                                       new SqlParameter("@VipOccupation", SqlDbType.VarChar, 100, "VipOccupation"),
                                       new SqlParameter("@VipDegree", SqlDbType.VarChar, 100, "VipDegree"),
                                       new SqlParameter("@LikedClothClr", SqlDbType.VarChar, 100, "LikedClothClr"),
                                       new SqlParameter("@LikedClr", SqlDbType.VarChar, 100, "LikedClr"),
                                       new SqlParameter("@LikedClothType", SqlDbType.VarChar, 100, "LikedClothType"),
                                       new SqlParameter("@VipClothSize", SqlDbType.VarChar, 100, "VipClothSize"),
                                       new SqlParameter("@IsAcpNewInfo", SqlDbType.TinyInt, 1, "IsAcpNewInfo"),
                                       new SqlParameter("@IsConPhone", SqlDbType.TinyInt, 1, "IsConPhone"),
                                       new SqlParameter("@IsConSms", SqlDbType.TinyInt, 1, "IsConSms"),
                                       new SqlParameter("@IsConEMail", SqlDbType.TinyInt, 1, "IsConEMail"),
                                       new SqlParameter("@ShangZhuangSize", SqlDbType.VarChar, 50, "ShangZhuangSize"),
                                       new SqlParameter("@XiaZhuangSize", SqlDbType.VarChar, 50, "XiaZhuangSize"),
                                       new SqlParameter("@KuChangSize", SqlDbType.VarChar, 20, "KuChangSize"),
                                       new SqlParameter("@XiuChangSize", SqlDbType.VarChar, 20, "XiuChangSize"),
                                       new SqlParameter("@YaoWeiSize", SqlDbType.VarChar, 20, "YaoWeiSize"),
                        #region 添加VIP扩展信息字段
                                       new SqlParameter("@VIPEx1", SqlDbType.VarChar, 20, "VIPEx1"),
                                       new SqlParameter("@VIPEx2", SqlDbType.VarChar, 20, "VIPEx2"),
                                       new SqlParameter("@VIPEx3", SqlDbType.VarChar, 20, "VIPEx3"),
                                       new SqlParameter("@VIPEx4", SqlDbType.VarChar, 20, "VIPEx4"),
                                       new SqlParameter("@VIPEx5", SqlDbType.VarChar, 20, "VIPEx5"),
                                       new SqlParameter("@VIPEx6", SqlDbType.VarChar, 20, "VIPEx6"),
                                       new SqlParameter("@VIPEx7", SqlDbType.VarChar, 20, "VIPEx7"),
                                       new SqlParameter("@VIPEx8", SqlDbType.VarChar, 20, "VIPEx8"),
                                       new SqlParameter("@VIPEx9", SqlDbType.VarChar, 20, "VIPEx9"),
                                       new SqlParameter("@VIPEx10", SqlDbType.VarChar, 20, "VIPEx10"),
                                       new SqlParameter("@VIPEx11", SqlDbType.VarChar, 20, "VIPEx11"),
                                       new SqlParameter("@VIPEx12", SqlDbType.VarChar, 20, "VIPEx12"),
                                       new SqlParameter("@VIPEx13", SqlDbType.VarChar, 20, "VIPEx13"),
                                       new SqlParameter("@VIPEx14", SqlDbType.VarChar, 20, "VIPEx14"),
                                       new SqlParameter("@VIPEx15", SqlDbType.VarChar, 20, "VIPEx15"),
                                       new SqlParameter("@VIPEx16", SqlDbType.VarChar, 20, "VIPEx16"),
                                       new SqlParameter("@VIPEx17", SqlDbType.VarChar, 20, "VIPEx17"),
                                       new SqlParameter("@VIPEx18", SqlDbType.VarChar, 20, "VIPEx18"),
                                       new SqlParameter("@VIPEx19", SqlDbType.VarChar, 20, "VIPEx19"),
                                       new SqlParameter("@VIPEx20", SqlDbType.VarChar, 20, "VIPEx20")
                        #endregion
                                   };
            AddCommandParms(DBInsertCommand, insectsqlparms1);

            // Points the update command at m_updateRetail. Its @VipNo feeds the WHERE clause, and
            // the other parameters become the new column values.
            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateRetail;
            // A second set of new SqlParameter objects is built for the update command because a
            // SqlParameter already held by one command's collection cannot be added to another.
            SqlParameter[] updatesqlparms1 = {		new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNo"),
									new SqlParameter("@CardNo",DBCustomType.String.type , DBCustomType.String.length, "CardNo"),
									new SqlParameter("@VipType",DBCustomType.Small.type , DBCustomType.Small.length, "VipType"),
									new SqlParameter("@IdNo", DBCustomType.String.type , DBCustomType.String.length, "IdNo"),
									new SqlParameter("@VipName", DBCustomType.String.type , DBCustomType.String.length, "VipName"),
									new SqlParameter("@VipEName", DBCustomType.String.type , DBCustomType.String.length, "VipEName"),
									new SqlParameter("@Sex", DBCustomType.Small.type , DBCustomType.Small.length, "Sex"),
                                    new SqlParameter("@SectionName",DBCustomType.String.type , DBCustomType.String.length, "SectionName"),
									new SqlParameter("@Birthday", DBCustomType.DateNoDefault.type , DBCustomType.DateNoDefault.length, "Birthday"),
									new SqlParameter("@ValidDate", DBCustomType.DateNoDefault.type , DBCustomType.DateNoDefault.length, "ValidDate"),
									new SqlParameter("@Country", DBCustomType.String.type , DBCustomType.String.length, "Country"),
									new SqlParameter("@LiveCity", DBCustomType.LongString.type , DBCustomType.LongString.length, "LiveCity"),
									new SqlParameter("@Address", DBCustomType.LongString.type , DBCustomType.LongString.length, "Address"),
									new SqlParameter("@Post", DBCustomType.LongString.type , DBCustomType.LongString.length, "Post"),
									new SqlParameter("@Phone", DBCustomType.LongString.type , DBCustomType.LongString.length, "Phone"),
									new SqlParameter("@Mobil", DBCustomType.LongString.type , DBCustomType.LongString.length, "Mobil"),
									new SqlParameter("@Email", DBCustomType.LongString.type , DBCustomType.LongString.length, "Email"),
									new SqlParameter("@Store", DBCustomType.String.type , DBCustomType.String.length, "Store"),
				                    new SqlParameter("@Buyerid", DBCustomType.String.type , DBCustomType.String.length, "Buyerid"),
									new SqlParameter("@Checker", DBCustomType.String.type , DBCustomType.String.length, "Checker"),
									new SqlParameter("@CheckDate", DBCustomType.DateNoDefault.type , DBCustomType.DateNoDefault.length, "CheckDate"),
									new SqlParameter("@MasterId", DBCustomType.String.type , DBCustomType.String.length, "MasterId"),
									new SqlParameter("@CreditRemain", DBCustomType.RealNumber.type , DBCustomType.RealNumber.length, "CreditRemain"),
                                    new SqlParameter("@FromBrand", SqlDbType.VarChar, 20, "FromBrand"),
                                    new SqlParameter("@VipOccupation", SqlDbType.VarChar, 100, "VipOccupation"),
                                    new SqlParameter("@VipDegree", SqlDbType.VarChar, 100, "VipDegree"),
                                    new SqlParameter("@LikedClothClr", SqlDbType.VarChar, 100, "LikedClothClr"),
                                    new SqlParameter("@LikedClr", SqlDbType.VarChar, 100, "LikedClr"),
                                    new SqlParameter("@LikedClothType", SqlDbType.VarChar, 100, "LikedClothType"),
                                    new SqlParameter("@VipClothSize", SqlDbType.VarChar, 100, "VipClothSize"),
                                    new SqlParameter("@IsAcpNewInfo", SqlDbType.TinyInt, 1, "IsAcpNewInfo"),
                                    new SqlParameter("@IsConPhone", SqlDbType.TinyInt, 1, "IsConPhone"),
                                    new SqlParameter("@IsConSms", SqlDbType.TinyInt, 1, "IsConSms"),
                                    new SqlParameter("@IsConEMail", SqlDbType.TinyInt, 1, "IsConEMail"),
                                    new SqlParameter("@ShangZhuangSize", SqlDbType.VarChar, 50, "ShangZhuangSize"),
                                    new SqlParameter("@XiaZhuangSize", SqlDbType.VarChar, 50, "XiaZhuangSize"),
                                    new SqlParameter("@KuChangSize", SqlDbType.VarChar, 20, "KuChangSize"),
                                    new SqlParameter("@XiuChangSize", SqlDbType.VarChar, 20, "XiuChangSize"),
                                    new SqlParameter("@YaoWeiSize", SqlDbType.VarChar, 20, "YaoWeiSize"),
                        #region 添加VIP扩展信息字段
                                    new SqlParameter("@VIPEx1", SqlDbType.VarChar, 20, "VIPEx1"),
                                    new SqlParameter("@VIPEx2", SqlDbType.VarChar, 20, "VIPEx2"),
                                    new SqlParameter("@VIPEx3", SqlDbType.VarChar, 20, "VIPEx3"),
                                    new SqlParameter("@VIPEx4", SqlDbType.VarChar, 20, "VIPEx4"),
                                    new SqlParameter("@VIPEx5", SqlDbType.VarChar, 20, "VIPEx5"),
                                    new SqlParameter("@VIPEx6", SqlDbType.VarChar, 20, "VIPEx6"),
                                    new SqlParameter("@VIPEx7", SqlDbType.VarChar, 20, "VIPEx7"),
                                    new SqlParameter("@VIPEx8", SqlDbType.VarChar, 20, "VIPEx8"),
                                    new SqlParameter("@VIPEx9", SqlDbType.VarChar, 20, "VIPEx9"),
                                    new SqlParameter("@VIPEx10", SqlDbType.VarChar, 20, "VIPEx10"),
                                    new SqlParameter("@VIPEx11", SqlDbType.VarChar, 20, "VIPEx11"),
                                    new SqlParameter("@VIPEx12", SqlDbType.VarChar, 20, "VIPEx12"),
                                    new SqlParameter("@VIPEx13", SqlDbType.VarChar, 20, "VIPEx13"),
                                    new SqlParameter("@VIPEx14", SqlDbType.VarChar, 20, "VIPEx14"),
                                    new SqlParameter("@VIPEx15", SqlDbType.VarChar, 20, "VIPEx15"),
                                    new SqlParameter("@VIPEx16", SqlDbType.VarChar, 20, "VIPEx16"),
                                    new SqlParameter("@VIPEx17", SqlDbType.VarChar, 20, "VIPEx17"),
                                    new SqlParameter("@VIPEx18", SqlDbType.VarChar, 20, "VIPEx18"),
                                    new SqlParameter("@VIPEx19", SqlDbType.VarChar, 20, "VIPEx19"),
                                    new SqlParameter("@VIPEx20", SqlDbType.VarChar, 20, "VIPEx20")
                        #endregion
                                 };
            AddCommandParms(DBUpdateCommand, updatesqlparms1);

            try
            {
                // Opens the connection only when it is not already open, so a connection opened by
                // earlier work is used as it stands.
                if (DBConnection.State != ConnectionState.Open)
                    DBOpen();
                // Sends each changed row of dtdata's TDefVip table through the adapter's commands.
                // An added row runs the insert statement and a modified row runs the update
                // statement, each filled from that row's columns.
                DBDataAdapter.Update(dtdata, "TDefVip");
            }
            catch (System.Data.SqlClient.SqlException SQLEx)
            {
                // A SQL failure on the member table rolls back, logs through the SQL-specific
                // logger and returns false, so the TAccVip step is never attempted.
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteSQLError(SQLEx);
                return false;
            }
            catch (System.Exception ex)
            {
                // Any other exception takes the same path through the general logger. This
                // includes DBConcurrencyException when the update statement matches no row.
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteError(ex);
                return false;
            }

            // Cleared again so the account statements below carry only their own two parameters.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            // The same shared commands are now pointed at the TAccVip statements, each taking
            // VipNo and EnterDate from the account row.
            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertAccVip;
            SqlParameter[] insectsqlparms2 = {
									  new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNO"),
									  new SqlParameter("@EnterDate", DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length, "EnterDate")
							   };
            AddCommandParms(DBInsertCommand, insectsqlparms2);

            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateAccVip;
            // Separate parameter objects again, for the same reason as the member update array.
            SqlParameter[] updatesqlparms2 = {		 new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNO"),
										 new SqlParameter("@EnterDate", DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length, "EnterDate")
							  };
            AddCommandParms(DBUpdateCommand, updatesqlparms2);

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    DBOpen();
                // Writes the account table from accdata. The commit that follows makes the member
                // and account changes durable together.
                DBDataAdapter.Update(accdata, "TAccVip");
                CommitTransaction();
            }
            catch (System.Data.SqlClient.SqlException SQLEx)
            {
                // A failure here rolls back the transaction begun before the member update. No
                // commit happened between the two steps, so the TDefVip writes are discarded along
                // with the account writes.
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteSQLError(SQLEx);
                return false;
            }
            catch (System.Exception ex)
            {
                // Same rollback and false result for non-SQL exceptions, logged through the
                // general logger.
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteError(ex);
                return false;
            }
         
            //如果是新建会员需要：
            //1.查找会员资格是否激活
            //2.激活，更新TDefVip的状态，同时更新TDefCard相应数据
            if (isAdd)
            {
                // Local helper that hides the class field inside this block. Its statements run
                // after the commit, outside the adapter transaction, and their results are not
                // checked before the method returns true.
                TTDbHelper bll = new TTDbHelper();


                // Reads IsActive for the member's type. viptype is an int formatted inside quotes,
                // and SQL Server converts the literal when comparing it with VipType.
                object obj_isactive = bll.ExecuteScalar(string.Format("SELECT IsActive FROM TDefVipType WHERE VipType = '{0}'", viptype));
                // A missing type row or a NULL setting is treated as "0", so no activation
                // happens.
                if (obj_isactive == null || obj_isactive == DBNull.Value)
                {
                    //兼容之前没有这个设置的版本
                    obj_isactive = "0";
                }
                // Second lookup on the same type row, this time for IsDefineCard.
                object isDefineCard = bll.ExecuteScalar(string.Format("SELECT IsDefineCard FROM TDefVipType WHERE VipType = '{0}'", viptype));
                // A missing or NULL value defaults to "1", which skips the card insert below.
                if (isDefineCard == null || isDefineCard == DBNull.Value)
                {
                    //兼容之前没有这个设置的版本
                    isDefineCard = "1";
                }
                //查找会员资格是否激活
                int vipState = 1;
                // When IsActive reads "1", vipState becomes 2 and one batch sets Status 2 on both
                // the member row and the TDefCard row for its card. The batch also stamps checker,
                // checkdate and UpdateDownDate on the card. The format slots are vipno, cardno,
                // checker and checkdate, in that order, each escaped first.
                if (obj_isactive.ToString() == "1")
                {
                    vipState = 2;
                    bll.ExecuteNonQuery(string.Format("UPDATE TDefVip SET Status = '2' WHERE VipNo = '{0}';UPDATE TDefCard SET Status = '2',checker='{2}',checkdate='{3}',UpdateDownDate=getdate() WHERE CardNo = '{1}';", EscapeSql(vipno), EscapeSql(cardno), EscapeSql(checker), EscapeSql(checkdate)));
                }
                // When IsDefineCard reads "0", a TDefCard row is created from the member row if
                // that card number has none. Trace for a new card with IsActive 1 and IsDefineCard
                // 0: the card status update above matches nothing yet, then this insert creates
                // the card with Status 2. With IsActive 0 the card gets Status 1. The card copies
                // cardno into both CardNo and RandCardNo, sets isProAdd 1 and baseamt 0, uses
                // store for MakeStore and BaseStore, uses checker for CreateUser, Checker and
                // Carder, and stores password as pwd.
                if (isDefineCard.ToString() == "0")
                {
                    bll.ExecuteNonQuery(string.Format(@"
IF NOT EXISTS(SELECT 1 FROM tdefcard WHERE cardno = '{0}')
insert into TDefCard(CardNo,RandCardNo,TypeID,BegDate,EndDate,isProAdd,Status,VipNo,VipName,Birthday,
MakeStore,BaseStore,CreateDate,CreateUser,Checker,CheckDate,CardDate,Carder,baseamt,pwd)
select cardno,cardno,viptype,GETDATE(),validdate,1,{1},vipno,vipname,birthday,
store,store,getdate(),checker,checker,checkdate,GETDATE(),checker,0,'{2}'
from TDefVip where CardNo ='{0}'", EscapeSql(cardno), vipState, EscapeSql(password)));
                }
            }

            // Reached only after the commit. For a new member, the follow-up statements above have
            // also been issued by this point.
            return true;
        }

        /// <summary>
        /// Same two-step transactional save as SaveData, but with a different member column set.
        /// The member statements add IsTry, Saler and CardDate and leave out SectionName and the
        /// VIPEx columns. No activation or card step follows the commit, and no row is read from
        /// the datasets beforehand.
        /// </summary>
        public bool SaveDataNew(DataSet dtdata, DataSet accdata)
        {
            // Null datasets return false before the transaction starts.
            if (dtdata == null || accdata == null)
                return false;

            // Same transaction start and shared-command reset as SaveData, since these commands
            // may still hold parameters from a previous call.
            BeginTransaction();
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();
            #region 新增会员
            // Insert text built for each call. Each @name needs a parameter of the same name in
            // the array below, including @IsTry, @Saler and @CardDate, which m_insertRetail does
            // not have.
            string insertSql = @"Insert into TDefVip(VipNo,CardNo,VipType,IdNo,VipName,VipEName,Sex,Birthday,ValidDate,Country,LiveCity,Address,Post,Phone,Mobil,Email,BuyerId,Store,Checker,CheckDate,MasterId,CreditRemain,FromBrand,VipOccupation,VipDegree,LikedClothClr,LikedClr,LikedClothType,VipClothSize,IsAcpNewInfo,IsConPhone,IsConSms,IsConEMail,ShangZhuangSize,XiaZhuangSize,KuChangSize,XiuChangSize,YaoWeiSize,IsTry,Saler,CardDate)  
                Values(@VipNo,@CardNo,@VipType,@IdNo,@VipName,@VipEName,@Sex,@Birthday,@ValidDate,@Country,@LiveCity,@Address,@Post,@Phone,@Mobil,@Email,@buyerid,@Store,@Checker,@CheckDate,@MasterId,@CreditRemain,@FromBrand,@VipOccupation,@VipDegree,@LikedClothClr,@LikedClr,@LikedClothType,@VipClothSize,@IsAcpNewInfo,@IsConPhone,@IsConSms,@IsConEMail,@ShangZhuangSize,@XiaZhuangSize,@KuChangSize,@XiuChangSize,@YaoWeiSize,@IsTry,@Saler,@CardDate) ";
            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = insertSql;
            SqlParameter[] insectsqlparms1 = {
									   new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNo"),
									   new SqlParameter("@CardNo",DBCustomType.String.type , DBCustomType.String.length, "CardNo"),
									   new SqlParameter("@VipType", DBCustomType.Small.type, DBCustomType.Small.length, "VipType"),
									   new SqlParameter("@IdNo",DBCustomType.String.type ,DBCustomType.String.length, "IdNo"),
									   new SqlParameter("@VipName", DBCustomType.String.type, DBCustomType.String.length, "VipName"),
									   new SqlParameter("@VipEName", DBCustomType.String.type, DBCustomType.String.length, "VipEName"),
                                       new SqlParameter("@Sex", DBCustomType.Small.type, DBCustomType.Small.length, "Sex"),
									   new SqlParameter("@Birthday", DBCustomType.DateNoDefault.type, DBCustomType.DateNoDefault.length, "Birthday"),
									   new SqlParameter("@ValidDate", DBCustomType.DateNoDefault.type, DBCustomType.DateNoDefault.length, "ValidDate"),
									   new SqlParameter("@Country", DBCustomType.String.type, DBCustomType.String.length, "Country"),
									   new SqlParameter("@LiveCity", DBCustomType.LongString.type, DBCustomType.LongString.length, "LiveCity"),
									   new SqlParameter("@Address", DBCustomType.LongString.type, DBCustomType.LongString.length, "Address"),
									   new SqlParameter("@Post", DBCustomType.LongString.type, DBCustomType.LongString.length, "Post"),
									   new SqlParameter("@Phone", DBCustomType.LongString.type,  DBCustomType.LongString.length, "Phone"),
									   new SqlParameter("@Mobil", DBCustomType.LongString.type, DBCustomType.LongString.length, "Mobil"),
									   new SqlParameter("@Email", DBCustomType.LongString.type, DBCustomType.LongString.length, "Email"),
									   new SqlParameter("@Buyerid", DBCustomType.String.type, DBCustomType.String.length, "BuyerId"),
									   new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
                                       new SqlParameter("@Checker", DBCustomType.String.type, DBCustomType.String.length, "Checker"),
									   new SqlParameter("@CheckDate", DBCustomType.DateNoDefault.type, DBCustomType.DateNoDefault.length, "CheckDate"),
									   new SqlParameter("@MasterId", DBCustomType.String.type, DBCustomType.String.length, "MasterId"),
									   new SqlParameter("@CreditRemain", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "CreditRemain"),
                                       new SqlParameter("@FromBrand", SqlDbType.VarChar, 20, "FromBrand"),
                                       new SqlParameter("@VipOccupation", SqlDbType.VarChar, 100, "VipOccupation"),
                                       new SqlParameter("@VipDegree", SqlDbType.VarChar, 100, "VipDegree"),
                                       new SqlParameter("@LikedClothClr", SqlDbType.VarChar, 100, "LikedClothClr"),
                                       new SqlParameter("@LikedClr", SqlDbType.VarChar, 100, "LikedClr"),
                                       new SqlParameter("@LikedClothType", SqlDbType.VarChar, 100, "LikedClothType"),
                                       new SqlParameter("@VipClothSize", SqlDbType.VarChar, 100, "VipClothSize"),
                                       new SqlParameter("@IsAcpNewInfo", SqlDbType.TinyInt, 1, "IsAcpNewInfo"),
                                       new SqlParameter("@IsConPhone", SqlDbType.TinyInt, 1, "IsConPhone"),
                                       new SqlParameter("@IsConSms", SqlDbType.TinyInt, 1, "IsConSms"),
                                       new SqlParameter("@IsConEMail", SqlDbType.TinyInt, 1, "IsConEMail"),
                                       new SqlParameter("@ShangZhuangSize", SqlDbType.VarChar, 50, "ShangZhuangSize"),
                                       new SqlParameter("@XiaZhuangSize", SqlDbType.VarChar, 50, "XiaZhuangSize"),
                                       new SqlParameter("@KuChangSize", SqlDbType.VarChar, 20, "KuChangSize"),
                                       new SqlParameter("@XiuChangSize", SqlDbType.VarChar, 20, "XiuChangSize"),
                                       new SqlParameter("@YaoWeiSize", SqlDbType.VarChar, 20, "YaoWeiSize"),
                                       new SqlParameter("@IsTry", SqlDbType.Bit, 1, "IsTry"),
                                       new SqlParameter("@Saler", SqlDbType.VarChar, 20, "Saler"),
                                       new SqlParameter("@CardDate", SqlDbType.DateTime, 8, "CardDate")
                                   };
            AddCommandParms(DBInsertCommand, insectsqlparms1);

            #endregion

            #region 编辑会员
            // Update matched by VipNo that rewrites every listed column, including the three extra
            // ones, and leaves SectionName and the VIPEx columns untouched.
            string updateSql = @"Update TDefVip Set CardNo=@CardNo,VipType=@VipType,IdNo=@IdNo,VipName=@VipName,VipEName=@VipEName,Sex=@Sex,Birthday=@Birthday,ValidDate=@ValidDate,Country=@Country,LiveCity=@LiveCity,Address=@Address,Post=@Post,Phone=@Phone,Mobil=@Mobil,Email=@Email, BuyerId = @buyerid,Store=@Store,Checker=@Checker,CheckDate=@CheckDate,MasterId=@MasterId ,CreditRemain = @CreditRemain,FromBrand=@FromBrand ,VipOccupation=@VipOccupation,VipDegree=@VipDegree,LikedClothClr=@LikedClothClr,LikedClr=@LikedClr,LikedClothType=@LikedClothType,VipClothSize=@VipClothSize,IsAcpNewInfo=@IsAcpNewInfo,IsConPhone=@IsConPhone,IsConSms=@IsConSms,IsConEMail=@IsConEMail,ShangZhuangSize=@ShangZhuangSize,XiaZhuangSize=@XiaZhuangSize,KuChangSize=@KuChangSize,XiuChangSize=@XiuChangSize,YaoWeiSize=@YaoWeiSize ,IsTry=@IsTry, Saler=@Saler, CardDate=@CardDate where VipNo=@VipNo";

            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = updateSql;
            // New parameter objects are needed because the insert array's objects already belong
            // to the insert command.
            SqlParameter[] updatesqlparms1 = {		new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNo"),
									new SqlParameter("@CardNo",DBCustomType.String.type , DBCustomType.String.length, "CardNo"),
									new SqlParameter("@VipType",DBCustomType.Small.type , DBCustomType.Small.length, "VipType"),
									new SqlParameter("@IdNo", DBCustomType.String.type , DBCustomType.String.length, "IdNo"),
									new SqlParameter("@VipName", DBCustomType.String.type , DBCustomType.String.length, "VipName"),
									new SqlParameter("@VipEName", DBCustomType.String.type , DBCustomType.String.length, "VipEName"),
									new SqlParameter("@Sex", DBCustomType.Small.type , DBCustomType.Small.length, "Sex"),
									new SqlParameter("@Birthday", DBCustomType.DateNoDefault.type , DBCustomType.DateNoDefault.length, "Birthday"),
									new SqlParameter("@ValidDate", DBCustomType.DateNoDefault.type , DBCustomType.DateNoDefault.length, "ValidDate"),
									new SqlParameter("@Country", DBCustomType.String.type , DBCustomType.String.length, "Country"),
									new SqlParameter("@LiveCity", DBCustomType.LongString.type , DBCustomType.LongString.length, "LiveCity"),
									new SqlParameter("@Address", DBCustomType.LongString.type , DBCustomType.LongString.length, "Address"),
									new SqlParameter("@Post", DBCustomType.LongString.type , DBCustomType.LongString.length, "Post"),
									new SqlParameter("@Phone", DBCustomType.LongString.type , DBCustomType.LongString.length, "Phone"),
									new SqlParameter("@Mobil", DBCustomType.LongString.type , DBCustomType.LongString.length, "Mobil"),
									new SqlParameter("@Email", DBCustomType.LongString.type , DBCustomType.LongString.length, "Email"),
				                    new SqlParameter("@Buyerid", DBCustomType.String.type , DBCustomType.String.length, "Buyerid"),
									new SqlParameter("@Store", DBCustomType.String.type , DBCustomType.String.length, "Store"),
									new SqlParameter("@Checker", DBCustomType.String.type , DBCustomType.String.length, "Checker"),
									new SqlParameter("@CheckDate", DBCustomType.DateNoDefault.type , DBCustomType.DateNoDefault.length, "CheckDate"),
									new SqlParameter("@MasterId", DBCustomType.String.type , DBCustomType.String.length, "MasterId"),
									new SqlParameter("@CreditRemain", DBCustomType.RealNumber.type , DBCustomType.RealNumber.length, "CreditRemain"),
                                    new SqlParameter("@FromBrand", SqlDbType.VarChar, 20, "FromBrand"),
                                    new SqlParameter("@VipOccupation", SqlDbType.VarChar, 100, "VipOccupation"),
                                    new SqlParameter("@VipDegree", SqlDbType.VarChar, 100, "VipDegree"),
                                    new SqlParameter("@LikedClothClr", SqlDbType.VarChar, 100, "LikedClothClr"),
                                    new SqlParameter("@LikedClr", SqlDbType.VarChar, 100, "LikedClr"),
                                    new SqlParameter("@LikedClothType", SqlDbType.VarChar, 100, "LikedClothType"),
                                    new SqlParameter("@VipClothSize", SqlDbType.VarChar, 100, "VipClothSize"),
                                    new SqlParameter("@IsAcpNewInfo", SqlDbType.TinyInt, 1, "IsAcpNewInfo"),
                                    new SqlParameter("@IsConPhone", SqlDbType.TinyInt, 1, "IsConPhone"),
                                    new SqlParameter("@IsConSms", SqlDbType.TinyInt, 1, "IsConSms"),
                                    new SqlParameter("@IsConEMail", SqlDbType.TinyInt, 1, "IsConEMail"),
                                    new SqlParameter("@ShangZhuangSize", SqlDbType.VarChar, 50, "ShangZhuangSize"),
                                    new SqlParameter("@XiaZhuangSize", SqlDbType.VarChar, 50, "XiaZhuangSize"),
                                    new SqlParameter("@KuChangSize", SqlDbType.VarChar, 20, "KuChangSize"),
                                    new SqlParameter("@XiuChangSize", SqlDbType.VarChar, 20, "XiuChangSize"),
                                    new SqlParameter("@YaoWeiSize", SqlDbType.VarChar, 20, "YaoWeiSize"),
                                    new SqlParameter("@IsTry", SqlDbType.Bit, 1, "IsTry"),
                                    new SqlParameter("@Saler", SqlDbType.VarChar, 20, "Saler"),
                                    new SqlParameter("@CardDate", SqlDbType.DateTime, 8, "CardDate")
                                 };
            AddCommandParms(DBUpdateCommand, updatesqlparms1);
            #endregion

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    DBOpen();
                // Member rows go first. On failure the catches below roll back and return false
                // without touching TAccVip.
                DBDataAdapter.Update(dtdata, "TDefVip");
            }
            catch (System.Data.SqlClient.SqlException SQLEx)
            {
                // SQL errors are logged separately from other exceptions, but both roll back and
                // return false.
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteSQLError(SQLEx);
                return false;
            }
            catch (System.Exception ex)
            {
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteError(ex);
                return false;
            }

            // Cleared before the account statements, as in SaveData.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();

            #region 新增会员账户
            // The account statements and parameters are identical to those in SaveData.
            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = m_insertAccVip;
            SqlParameter[] insectsqlparms2 = {
									  new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNO"),
									  new SqlParameter("@EnterDate", DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length, "EnterDate")
							   };
            AddCommandParms(DBInsertCommand, insectsqlparms2);

            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText = m_updateAccVip;
            SqlParameter[] updatesqlparms2 = {		 new SqlParameter("@VipNo",DBCustomType.String.type , DBCustomType.String.length, "VipNO"),
										 new SqlParameter("@EnterDate", DBCustomType.DateCurrent.type , DBCustomType.DateCurrent.length, "EnterDate")
							  };
            AddCommandParms(DBUpdateCommand, updatesqlparms2);
            #endregion

            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    DBOpen();
                // Account write followed by the commit, so either both tables keep their changes
                // or the rollback below discards both.
                DBDataAdapter.Update(accdata, "TAccVip");
                CommitTransaction();
            }
            catch (System.Data.SqlClient.SqlException SQLEx)
            {
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteSQLError(SQLEx);
                return false;
            }
            catch (System.Exception ex)
            {
                RollbackTransaction();
                pos.ServerConfig.LogManager.WriteError(ex);
                return false;
            }
            // Returns true only after a successful commit.
            return true;
        }

        /// <summary>
        /// 根据卡号判断是否重复
        /// </summary>
        /// <param name="cardno"></param>
        public bool IsHasSameCardNo(string cardno)
        {
            // True when any TDefVip row has this card number, including the member's own row once
            // it is saved. A null cardno becomes '' and matches only rows whose CardNo is the
            // empty string.
            string strsql = "select * from TDefVip where CardNo= '" + EscapeSql(cardno) + "'";
            DataSet ds = new pos.ServerDataModel.TDefVipData();
            ds = (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), strsql, TDefVipData._TDefVip);
            // FillDataSet's result is checked for null and for the named table before rows are
            // counted.
            if (ds != null && ds.Tables[TDefVipData._TDefVip] != null && ds.Tables[TDefVipData._TDefVip].Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 根据证件号判断是否重复
        /// </summary>
        /// <param name="masterid"></param>
        public bool IsHasSameMasterId(string masterid)
        {
            // Same duplicate test on MasterId, with the same sense: true when a row is found.
            string strsql = "select * from TDefVip where MasterId = '" + EscapeSql(masterid) + "'";
            DataSet ds = new pos.ServerDataModel.TDefVipData();
            ds = (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), strsql, TDefVipData._TDefVip);
            if (ds != null && ds.Tables[TDefVipData._TDefVip] != null && ds.Tables[TDefVipData._TDefVip].Rows.Count > 0)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Whole discount table, under the VipDis table name.
        /// </summary>
        public TDefVipData GetAllVipDis()
        {
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipDisAll, TDefVipData.mTableTDefVipDis);
        }

        /// <summary>
        /// Whole type table, under the VipType table name.
        /// </summary>
        public TDefVipData GetAllVipType()
        {
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipTypeAll, TDefVipData.mTableTDefVipType);
        }
        /// <summary>
        /// Reads the tsysparm row whose parmid is 'P009', with isnull turning a NULL value into an
        /// empty string. A missing row, a NULL value or an empty value gives false, and any other
        /// text gives true; for example, "0" still gives true.
        /// </summary>
        public bool IsUseVIP()
        {
            object o = bll.ExecuteScalar(string.Format("select isnull(parmvalue,'') parmvalue from tsysparm where parmid = 'P009'"));
            if (o == null || o == DBNull.Value || Convert.ToString(o) == "") return false;
            return true;
        }
        /// <summary>
        /// Chooses between the card-status form and the valid-derived form of valid2. The parameter
        /// lookup runs again on every call.
        /// </summary>
        public TDefVipData GetAllVips()
        {
            string sql = m_getVipAll;
            if (!IsUseVIP())
                sql = m_getVipAllNotUseVIP;

            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Looks up one member by VipNo into the _TotalVip table. The value is bound as a parameter
        /// rather than placed in the SQL text, so it needs no escaping.
        /// </summary>
        public TDefVipData GetVipByVipNo(string vipno)
        {
            SqlParameter[] para = new SqlParameter[]{
                                  new SqlParameter("@VipNo", DBCustomType.String.type, DBCustomType.String.length,"VipNo")                             
                       };
            para[0].Value = vipno;

            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipOne, para, TDefVipData._TotalVip);
        }

        /// <summary>
        /// Same test and same sense as IsHasSameCardNo: true when a row with this card number
        /// exists.
        /// </summary>
        public bool CheckSameCardNo(string cardno)
        {
            string strsql = "select * from TDefVip where CardNo= '" + EscapeSql(cardno) + "'";
            DataSet ds = new pos.ServerDataModel.TDefVipData();
            ds = (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), strsql, TDefVipData._TDefVip);
            if (ds != null && ds.Tables[TDefVipData._TDefVip].Rows.Count > 0 && ds.Tables[TDefVipData._TDefVip] != null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Opposite sense to IsHasSameMasterId: returns false when some row already has this
        /// MasterId and true when none does. For example, an id not yet used gives true.
        /// </summary>
        public bool CheckSameMasterId(string masterid)
        {
            string strsql = "select * from TDefVip where MasterId = '" + EscapeSql(masterid) + "'";
            DataSet ds = new pos.ServerDataModel.TDefVipData();
            ds = (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), strsql, TDefVipData._TDefVip);
            if (ds != null && ds.Tables[TDefVipData._TDefVip] != null && ds.Tables[TDefVipData._TDefVip].Rows.Count > 0)
            {
                return false;
            }
            else
                return true;

        }

        /// <summary>
        /// Upgrade rules for one type. viptype arrives as text and is quoted into the SQL after
        /// escaping.
        /// </summary>
        public TDefVipData GetVipUpRuleByType(string viptype)
        {
            string strsql = "select * from TDefVipUpRule where VipType = '" + EscapeSql(viptype) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), strsql, TDefVipData.mTableTDefVipUpRule);
        }

        /// <summary>
        /// Full joined view for one card, bound by parameter. A member missing a type row or an
        /// account row comes back as an empty table because of the inner joins.
        /// </summary>
        public TDefVipData GetVipByCardNo(string cardno)
        {
            SqlParameter[] para = new SqlParameter[]{
                                  new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length,"CardNo")                             
                       };
            para[0].Value = cardno;

            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipByCardNo, para, TDefVipData._TotalVip);
        }

        /// <summary>
        /// Members of one store with type name, grade, sex name and a validText label computed by
        /// CASE from Valid 0, 1 or 2. Any other Valid value gives a NULL label. The valid argument
        /// picks the filter, and its numbers differ from the Valid values they select.
        /// </summary>
        public TDefVipData GetVIPMainData(string store, int valid)
        {
            string sql = String.Empty;
            // Mapping: 0 returns every member, 1 returns Valid 1, 2 returns Valid 0, 3 returns
            // Valid 2, and anything else returns Valid other than 2. For example, valid = 2
            // returns only members whose Valid is 0. The last case also leaves out rows whose
            // Valid is NULL, because NULL fails the inequality.
            switch (valid)
            {
                // No Valid filter: every member of the store that has a type row.
                case 0:
                    sql = " select a.*,b.VipTypeName,b.Grade, e.SexName , case a.valid when 0 then '未生效' when 1 then '有效' when 2 then '失效' end as validText " +
                    " from TDefVip a " +
                    " inner join TDefVipType b on a.VipType=b.VipType " +
                    " left outer join VDefSex e on e.Sex=a.Sex " +
                    "  where a.Store = '" + EscapeSql(store) + "' ";
                    break;
                // Keeps only Valid 1.
                case 1:
                    sql = " select a.*,b.VipTypeName,b.Grade, e.SexName , case a.valid when 0 then '未生效' when 1 then '有效' when 2 then '失效' end as validText " +
                    " from TDefVip a " +
                    " inner join TDefVipType b on a.VipType=b.VipType " +
                    " left outer join VDefSex e on e.Sex=a.Sex " +
                    " where a.Store = '" + EscapeSql(store) + "'and a.Valid = '1' ";
                    break;
                // Keeps only Valid 0.
                case 2:
                    sql = " select a.*,b.VipTypeName,b.Grade, e.SexName , case a.valid when 0 then '未生效' when 1 then '有效' when 2 then '失效' end as validText " +
                    " from TDefVip a " +
                    " inner join TDefVipType b on a.VipType=b.VipType " +
                    " left outer join VDefSex e on e.Sex=a.Sex " +
                    " where a.Store = '" + EscapeSql(store) + "' and a.Valid = '0'";
                    break;
                // Keeps only Valid 2.
                case 3:
                    sql = " select a.*,b.VipTypeName,b.Grade, e.SexName , case a.valid when 0 then '未生效' when 1 then '有效' when 2 then '失效' end as validText " +
                    " from TDefVip a " +
                    " inner join TDefVipType b on a.VipType=b.VipType " +
                    " left outer join VDefSex e on e.Sex=a.Sex " +
                    " where a.Store = '" + EscapeSql(store) + "' and a.Valid = '2'";
                    break;
                // Any other argument, such as -1 or 4, excludes Valid 2.
                default:
                    sql = " select a.*,b.VipTypeName,b.Grade, e.SexName , case a.valid when 0 then '未生效' when 1 then '有效' when 2 then '失效' end as validText " +
                    " from TDefVip a " +
                    " inner join TDefVipType b on a.VipType=b.VipType " +
                    " left outer join VDefSex e on e.Sex=a.Sex " +
                    " where a.Store = '" + EscapeSql(store) + "'and a.Valid<>'2' ";
                    break;
            }

            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        public TDefVipData GetVipDt(string vipno)
        {
            // One member's row with its store name. The inner joins mean that a member whose Store
            // has no TDefStore row, or whose type has no TDefVipType row, is not returned.
            string sql = @"select a.*,b.VipTypeName,b.Grade, d.StoreName,  e.SexName , case a.valid when 0 then '未生效' when 1 then '有效' when 2 then '失效' end as validText " +
                    " from TDefVip a " +
            " inner join TDefStore d on a.Store = d.Store " +
                    " inner join TDefVipType b on a.VipType=b.VipType " +
                    " left outer join VDefSex e on e.Sex=a.Sex " +
                    "  where a.VipNo = '" + EscapeSql(vipno) + "' ";

            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Returns the greatest VipNo that starts with the store code, compared as text. For store
        /// S01 with VipNo values S0109 and S011, max gives S011 because '1' sorts after '0' at the
        /// fourth character. With no match, isnull yields 0, returned as "0", and a null scalar
        /// result gives an empty string.
        /// </summary>
        public string GetStoreMaxVipNo(string store)
        {
            //如果原始VIP为空也会抛出异常,要增加一个判断
            string strsql = "select isnull(max(vipno),0) as vipno from tdefvip where vipno like '" + EscapeSql(store) + "%'";
            Object obj = sExecuteScalar(strsql);
            string vipno = string.Empty;
            if (obj != null)
            {
                vipno = obj.ToString();
            }

            return vipno;
        }

        /// <summary>
        /// Every member with type, account, discount and sex columns, into the _TotalVip table.
        /// </summary>
        public TDefVipData GetVipFullInfo()
        {
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipFullInfo, TDefVipData._TotalVip);
        }

        /// <summary>
        /// Incremental member rows for a store, bound by parameter. IsUseVIP picks between the
        /// card-status query and the valid-derived query.
        /// </summary>
        public TDefVipData GetTDefVipIncre(string store)
        {
            SqlParameter[] para = new SqlParameter[]{
                                  new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store")                             
                       };
            para[0].Value = store;
            string sql = m_getTDefVipIncre;
            if (!IsUseVIP())
                sql = m_getTDefVipIncreNotUseVIP;
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, para, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Incremental type rows for a store, under the VipType table name.
        /// </summary>
        public TDefVipData GetTDefVipTypeIncre(string store)
        {
            SqlParameter[] para = new SqlParameter[]{
                                  new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store")                             
                       };
            para[0].Value = store;
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipTypeIncre, para, TDefVipData.mTableTDefVipType);
        }

        /// <summary>
        /// Incremental discount rows for a store, under the VipDis table name.
        /// </summary>
        public TDefVipData GetTDefVipDisIncre(string store)
        {
            SqlParameter[] para = new SqlParameter[]{
                                  new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store")                             
                       };
            para[0].Value = store;
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipDisIncre, para, TDefVipData.mTableTDefVipDis);
        }


        /// <summary>
        /// Incremental full-info rows for a store, into _TotalVip.
        /// </summary>
        public TDefVipData GetVipFullInfoIncre(string store)
        {
            SqlParameter[] para = new SqlParameter[]{
                                  new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length,"Store")                             
                       };
            para[0].Value = store;
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), m_getVipFullIncre, para, TDefVipData._TotalVip);
        }

        /// <summary>
        /// Exact-match lookup on VipName, returning type and sex names. The inner join drops
        /// members with no type row. The lookups below differ only in the column compared.
        /// </summary>
        public TDefVipData GetMessageFromName(string name)
        {
            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                               + " inner join TDefVipType b on a.VipType=b.VipType "
                               + " left outer join VDefSex e on e.Sex=a.Sex"
                               + "  where VipName = '" + EscapeSql(name) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Exact match on VipEName.
        /// </summary>
        public TDefVipData GetMessageFromEName(string ename)
        {
            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                               + " inner join TDefVipType b on a.VipType=b.VipType "
                               + " left outer join VDefSex e on e.Sex=a.Sex"
                               + " where a.VipEName = '" + EscapeSql(ename) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Exact match on Address, with no partial matching.
        /// </summary>
        public TDefVipData GetMessageFromAddress(string address)
        {
            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                               + " inner join TDefVipType b on a.VipType=b.VipType "
                               + " left outer join VDefSex e on e.Sex=a.Sex"
                               + " where a.Address = '" + EscapeSql(address) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Exact match on Phone.
        /// </summary>
        public TDefVipData GetMessageFromPhone(string phone)
        {
            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                               + " inner join TDefVipType b on a.VipType=b.VipType "
                               + " left outer join VDefSex e on e.Sex=a.Sex"
                               + " where a.Phone = '" + EscapeSql(phone) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Exact match on the Mobil column.
        /// </summary>
        public TDefVipData GetMessageFromMobile(string mobile)
        {
            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                               + " inner join TDefVipType b on a.VipType=b.VipType "
                               + " left outer join VDefSex e on e.Sex=a.Sex"
                               + " where a.Mobil = '" + EscapeSql(mobile) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Exact match on Email.
        /// </summary>
        public TDefVipData GetMessageFromEmail(string email)
        {
            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                               + " inner join TDefVipType b on a.VipType=b.VipType "
                               + " left outer join VDefSex e on e.Sex=a.Sex"
                               + " where a.Email = '" + EscapeSql(email) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }

        /// <summary>
        /// Exact match on IdNo.
        /// </summary>
        public TDefVipData GetMessageFromIDCard(string idcard)
        {
            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                               + " inner join TDefVipType b on a.VipType=b.VipType "
                               + " left outer join VDefSex e on e.Sex=a.Sex"
                               + " where a.IdNo = '" + EscapeSql(idcard) + "'";
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }


        /// <summary>
        /// Filters members by up to six conditions, each added only when its argument is set. Empty
        /// strings skip age, city, post and sex. joindate and enddate are skipped only when they
        /// equal the literal "1952-05-05"; otherwise they are compared with CheckDate (at or after)
        /// and ValidDate (at or before). Each condition begins with "and", so it depends on the
        /// WHERE clause set up above it.
        /// </summary>
        public TDefVipData GetMessageFromMulti(string age, string city, string post, string sex,string joindate,string enddate)
        {

            string sql = " select a.*, b.VipTypeName,e.SexName from TDefVip a "
                             + " inner join TDefVipType b on a.VipType=b.VipType "
                             + " left outer join VDefSex e on e.Sex=a.Sex ";
            // For the group client type, every query gets the base condition isgrpcard = 0
            // whatever the arguments, and the filters are appended to it.
            if (pos.ServerConfig.ConfigManager.CfgClientType == pos.ServerConfig.EnumClientType.Group)
            {
                sql += " where isgrpcard = 0 ";
            }
            else
            {
                // Outside the group client type, the WHERE clause is left off only when every text
                // filter is empty and both dates equal today's date in yyyy-MM-dd form. Any other
                // input starts the clause with 1=1 so each filter can begin with "and". Trace: age
                // "30" with both dates "1952-05-05" yields "where 1=1 and a.Age= '30'".
                if (age == string.Empty && city == string.Empty && post == string.Empty && sex == string.Empty && joindate==DateTime.Now.ToString("yyyy-MM-dd") && enddate == DateTime.Now.ToString("yyyy-MM-dd"))
                {
                    //do nothing...
                }
                else
                {
                    sql += " where 1=1 ";
                }
            }
            // Age is compared as quoted text for equality, so "30" matches an Age of 30 but not a
            // range.
            if (age != string.Empty)
            {
                sql += " and a.Age= '" + EscapeSql(age) + "' ";
            }
            if (city != string.Empty)
            {
                sql += " and a.LiveCity = '" + EscapeSql(city) + "' ";
            }
            if (post != string.Empty)
            {
                sql += " and a.Post = '" + EscapeSql(post) + "' ";
            }
            if (sex != string.Empty)
            {
                // The sex filter matches the name from VDefSex rather than the Sex code, so when
                // sex is given, members with no VDefSex row are excluded.
                sql += " and e.SexName = '" + EscapeSql(sex) + "' ";
            }
            // Any joindate other than this exact literal adds the CheckDate bound, and SQL Server
            // converts the quoted text when comparing it with the column.
            if (joindate != "1952-05-05")
            {
                sql += " and a.CheckDate >= '" + EscapeSql(joindate) + "' ";
            }
            // The same literal check governs the ValidDate upper bound.
            if (enddate != "1952-05-05")
            {
                sql += " and a.ValidDate <= '" + EscapeSql(enddate) + "' ";
            }
             
            // The result lands in the _TDefVip table.
            return (TDefVipData)FillDataSet(new pos.ServerDataModel.TDefVipData(), sql, TDefVipData._TDefVip);
        }
    }
}
