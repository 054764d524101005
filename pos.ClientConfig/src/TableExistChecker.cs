/*
 * Keeps a shared list of table descriptions and makes sure each table exists in the local
 * database. The static constructor registers two tables through RegisterTable before any member of
 * TableExistChecker is first used, so callers can only add tables after them. DoCheck then goes
 * through the list in registration order. For each table it probes with a one-row select through
 * OleDbHelp, and when that probe fails it runs the stored create script and then the item's seed
 * inserts. TableCheckerItem holds one table's name, its create SQL and its insert statements.
 */
using System;
using System.Collections.Generic;


namespace pos.ClientConfig
{
     /// <summary>
     /// LstTables is public and static, so entries added to or removed from it directly skip the
     /// duplicate-name check in RegisterTable but are still visited by DoCheck.
     /// </summary>
     public  class TableExistChecker
    {

         //先定义一个对象泛型列表变量存放
         public static List<TableCheckerItem> LstTables = new List<TableCheckerItem>();


         //static 构造函数，加入相应表的建立数据
         static TableExistChecker()
         {
             //创建表TDefTryVip
             RegisterTable("TDefTryVip", "create table TDefTryVip (\r\n   TryID                counter,\r\n   VipNo                Text(50)               not null,\r\n   CardNo               Text(20)               not null,\r\n   VipType              INTEGER                not null,\r\n   IdNo                 Text(20)               null,\r\n   VipName              Text         null default '',\r\n   VipEName             Text(20)               null,\r\n   Sex                  INTEGER                not null,\r\n   Birthday             DATETIME        null,\r\n   ValidDate            DATETIME        null,\r\n   CreditRemain         Money           null,\r\n   Country              Text(20)               null,\r\n   LiveCity             Text           null,\r\n   Address              Text           null,\r\n   Post                 Text           null,\r\n   Phone                Text           null,\r\n   Mobil                Text           null,\r\n   Email                Text           null,\r\n   Store                Text(20)               not null,\r\n   Checker              Text(20)               null,\r\n   CheckDate            DATETIME        null,\r\n   MasterId             Text(20)               null,\r\n   VipOccupation        Text       null,\r\n   VipDegree            Text       null,\r\n   LikedClothClr        Text       null,\r\n   LikedClr             Text       null,\r\n   LikedClothType       Text       null,\r\n   VipClothSize         Text       null,\r\n   IsAcpNewInfo         bit        null,\r\n   IsConPhone           bit        null,\r\n   IsConSms             bit        null,\r\n   IsConEmail           bit        null,\r\n   FromBrand            bit        null,\r\n   ShangZhuangSize      Text        null,\r\n   XiaZhuangSize        Text        null,\r\n   KuChangSize          Text       null,\r\n   XiuChangSize         Text        null,\r\n   YaoWeiSize           Text        null,\r\n   SectionName          Text(50)          null default '',       \r\n   CardContent          Memo        null default '',\r\n   CardAmount           Money                null default 0,\r\n   IsGrpCard            bit                  not null default 0,\r\n   GrpCorp              Text(10)          null default '',\r\n   IsTry                bit                  not null default 0,\r\n   Saler                Text(20)          null,\r\n   CardDate             datetime             null,\r\n   IsTransfered         bit           not null default 0,\r\n   EnterDate            DATETIME      null,\r\n   CONSTRAINT pk_tdeflocalvip primary key (TryID)\r\n);\r\n", null);

             //会员管理系统 添加性别位数表 TDefGender
             RegisterTable("TDefGender", "create table TDefGender\r\n(\r\nGender int not null default 0,\r\nGenderName Text(20) not null default ''\r\n);\r\n", CrtSQLText.INSERT_TDefGender);
         }


         /// <summary>
         /// 登记表
         /// </summary>
         public static  void RegisterTable(string inputName, string inputSql , List<string > inputInsert)
         {
             // Names are compared trimmed and case-insensitively; a second registration under the
             // same name is silently ignored, so the first SQL wins.
             for (int i = 0; i < LstTables.Count; i++)
             {
                 if (inputName.ToUpper().Trim() == LstTables[i].TableName.ToUpper().Trim())
                 {
                     return;
                 }
             }
             // A null inputInsert is allowed and yields an item with no seed rows, as with
             // TDefTryVip above, while TDefGender gets its rows from CrtSQLText.INSERT_TDefGender.
             TableCheckerItem item = new TableCheckerItem(inputName, inputSql, inputInsert);

             LstTables.Add(item);

         }

         /// <summary>
         /// 对列表进行检查
         /// </summary>
         public static void DoCheck()
         {
             int i;
             for (i = 0; i < LstTables.Count; i++)
             {
                 TableCheckerItem item = LstTables[i];
                 // Any failure of this probe is taken to mean the table does not exist, so the
                 // create script runs.
                 string sql = "select * from " + item.TableName + " limit 1";
                 System.Data.DataTable dt = new System.Data.DataTable();
                 // The boolean from N_FillData alone decides the branch: true skips the table, and
                 // the rows loaded into dt are never read.
                 bool isOpen = OleDbHelp.N_FillData(sql, dt);
                 #region 按查询语句执行
                 if (isOpen == true)
                 {
                     continue;
                 }
                 sql = item.CrtSql;
                 // An item with a null or empty create script is skipped as a whole, because this
                 // continue comes before the seed inserts, so its insert statements never run.
                 if (string.IsNullOrEmpty(sql))
                 {
                     continue;
                 }
                 // The result of the create is not checked, so seed inserts are attempted even if
                 // it failed.
                 OleDbHelp.N_ExecuteNonQuery(sql);
                 #endregion
                 #region 初始化表格数据
                 // Seed rows are inserted only right after the table is created here, never into a
                 // table that already exists.
                 if ( null == item.InsertSqlList )
                 {
                     // The constructors never leave InsertSqlList null, but the field is public
                     // and can be reassigned, so this guard keeps the loop below from failing on
                     // such an item.
                     continue; 
                 }
                 // Seed statements run one by one in list order, so an insert that relies on an
                 // earlier one must come after it in the list.
                 for (int j = 0; j < item.InsertSqlList.Count; j++)
                 {
                     sql = item.InsertSqlList[j];
                     // Null or empty entries in the list are skipped without stopping the
                     // remaining inserts.
                     if (string.IsNullOrEmpty(sql))
                     {
                         continue;
                     }
                     OleDbHelp.N_ExecuteNonQuery(sql);
                 }
                 #endregion
             }
         }
    }

     /// <summary>
     /// A plain holder with public fields, so any code may change the name, script or inserts after
     /// registration. DoCheck reads whatever values the fields hold when it runs.
     /// </summary>
     public class TableCheckerItem
     {
         public string TableName =string.Empty;

         public string CrtSql = string.Empty;

         /// <summary>
         /// Never null; the constructors copy entries from the input list, so later changes to the
         /// caller's list do not reach this item.
         /// </summary>
         public List<string> InsertSqlList = new List<string>(); 
         /// <summary>
         /// Builds an item that has no seed rows, which is the same result as passing null to the
         /// three-argument overload.
         /// </summary>
         public TableCheckerItem ( string inputName , string inputSql )
         {
             TableName  = inputName ;

             this.CrtSql = inputSql;

             InsertSqlList.Clear();
         }

         public TableCheckerItem(string inputName, string inputSql, List<string> inputInsert)
         {
             TableName = inputName;

             this.CrtSql = inputSql;

             InsertSqlList.Clear();

             // When inputInsert is null the list stays empty. Otherwise every entry, including
             // null or empty ones, is copied in order, and DoCheck skips the blank ones later.
             if (null != inputInsert)
             {
                 for (int i = 0; i < inputInsert.Count; i++)
                 {
                     InsertSqlList.Add(inputInsert[i]);
                 }
             }
         }
     }
}
