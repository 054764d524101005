/*
 * Holds the SQL text for creating two local tables in the SQL dialect used through OleDb (counter,
 * Text, Memo, Money and bit types), plus the seed rows for one of them. Each table has a name
 * constant paired with a CREATE statement, and the gender rows are built once by the static
 * constructor into a shared list that callers run after creating TDefGender.
 */
using System.Collections.Generic;
using System.Data.OleDb;
namespace pos.ClientConfig
{
    public class CrtSQLText
    {
        #region  TDefTryVip
        /// <summary>
        /// Table name kept apart from the CREATE text so callers can test for or refer to the table
        /// by name without parsing the statement.
        /// </summary>
        public const string TBL_TDefTryVip = "TDefTryVip";
        /// <summary>
        /// TryID is an auto-numbered counter and the only primary key column, so inserts leave it
        /// out; each line ends in CR LF and the whole statement ends with a semicolon and a final
        /// line break.
        /// </summary>
        public const string CRT_TDefTryVip = "create table TDefTryVip (\r\n" +
"   TryID                counter,\r\n" +
"   VipNo                Text(50)               not null,\r\n" +
"   CardNo               Text(20)               not null,\r\n" +
"   VipType              INTEGER                not null,\r\n" +
"   IdNo                 Text(20)               null,\r\n" +
"   VipName              Text         null default '',\r\n" +
"   VipEName             Text(20)               null,\r\n" +
"   Sex                  INTEGER                not null,\r\n" +
"   Birthday             DATETIME        null,\r\n" +
"   ValidDate            DATETIME        null,\r\n" +
"   CreditRemain         Money           null,\r\n" +
"   Country              Text(20)               null,\r\n" +
"   LiveCity             Text           null,\r\n" +
"   Address              Text           null,\r\n" +
"   Post                 Text           null,\r\n" +
"   Phone                Text           null,\r\n" +
"   Mobil                Text           null,\r\n" +
"   Email                Text           null,\r\n" +
"   Store                Text(20)               not null,\r\n" +
"   Checker              Text(20)               null,\r\n" +
"   CheckDate            DATETIME        null,\r\n" +
"   MasterId             Text(20)               null,\r\n" +
"   VipOccupation        Text       null,\r\n" +
"   VipDegree            Text       null,\r\n" +
"   LikedClothClr        Text       null,\r\n" +
"   LikedClr             Text       null,\r\n" +
"   LikedClothType       Text       null,\r\n" +
"   VipClothSize         Text       null,\r\n" +
"   IsAcpNewInfo         bit        null,\r\n" +
"   IsConPhone           bit        null,\r\n" +
"   IsConSms             bit        null,\r\n" +
"   IsConEmail           bit        null,\r\n" +
"   FromBrand            bit        null,\r\n" +
"   ShangZhuangSize      Text        null,\r\n" +
"   XiaZhuangSize        Text        null,\r\n" +
"   KuChangSize          Text       null,\r\n" +
"   XiuChangSize         Text        null,\r\n" +
"   YaoWeiSize           Text        null,\r\n" +
"   SectionName          Text(50)          null default '',       \r\n" +
"   CardContent          Memo        null default '',\r\n" +
"   CardAmount           Money                null default 0,\r\n" +
"   IsGrpCard            bit                  not null default 0,\r\n" +
"   GrpCorp              Text(10)          null default '',\r\n" +
"   IsTry                bit                  not null default 0,\r\n" +
"   Saler                Text(20)          null,\r\n" +
"   CardDate             datetime             null,\r\n" +
"   IsTransfered         bit           not null default 0,\r\n" +
"   EnterDate            DATETIME      null,\r\n" +
"   CONSTRAINT pk_tdeflocalvip primary key (TryID)\r\n" +
");\r\n";
        #endregion
        #region  TDefGender
        public const string TBL_TDefGender = "TDefGender";
        /// <summary>
        /// Two-column lookup with no key or unique constraint, so running the inserts twice stores
        /// duplicate genders.
        /// </summary>
        public const string CRT_TDefGender = "create table TDefGender\r\n" +
"(\r\n" +
"Gender int not null default 0,\r\n" +
"GenderName Text(20) not null default ''\r\n" +
");\r\n";
        /// <summary>
        /// Public mutable list filled by the static constructor; callers can add to it or replace
        /// it, which changes what every later reader runs.
        /// </summary>
        public static List<string> INSERT_TDefGender;
        #endregion
        /// <summary>
        /// Runs before the first use of INSERT_TDefGender. The const fields are compiled into their
        /// callers, so reading them does not trigger this constructor.
        /// </summary>
        static CrtSQLText()
        {
            // 性别
            INSERT_TDefGender = new List<string>();
            INSERT_TDefGender.Clear();
            // Gender code 0 matches the column default in CRT_TDefGender, so a row inserted
            // without a gender gets this code; the Chinese names are the display text.
            INSERT_TDefGender.Add("Insert into TDefGender(Gender,GenderName) values(0,'女');");
            INSERT_TDefGender.Add("Insert into TDefGender(Gender,GenderName) values(1,'男');");
        }
    }
}
