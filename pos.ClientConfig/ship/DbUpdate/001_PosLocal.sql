-- 店铺POS 本地数据库结构 (SQLite, 经 ODBC 数据源 PosLocal 访问)
-- DbUpdateManager.RunSql 在新建的本地数据库上按文件名顺序执行 DbUpdate 目录下的脚本,
-- 每条语句以行尾的 ';' 结束, '--' 开头的行是注释。
-- 文本键列用 COLLATE NOCASE, 与 Access 的不区分大小写比较一致。

-- 系统参数
create table sys_parm (
   pid          varchar(20) COLLATE NOCASE not null,
   pname        varchar(100),
   pvalue       varchar(255),
   pupdate      tinyint default 0,
   valuetype    smallint default 0
);

-- 操作员
create table sys_user (
   user_id      varchar(20) COLLATE NOCASE not null,
   user_name    varchar(50),
   [password]   varchar(50),
   abolished    integer default 0
);

-- 临时参数档
create table W_LocalParm (
   parmid       integer not null,
   parmname     varchar(100),
   parmvalue    varchar(255)
);

-- 门店
create table tc_store (
   store        varchar(20) COLLATE NOCASE not null,
   st_name      varchar(100),
   renshu       smallint,
   mianj        smallint,
   pxmb         decimal(18,2),
   rxmb         decimal(18,2),
   lockcash     decimal(18,2),
   sflag        varchar(10),
   dist_prop    decimal(18,4),
   st_address   varchar(255),
   tel          varchar(50),
   fax          varchar(50),
   link_man     varchar(50),
   remark       varchar(255),
   buyer_id     varchar(20),
   abolished    integer default 0,
   Manager      varchar(50),
   PosDiscrib   varchar(255)
);

-- 员工(营业员)
create table tc_stuff (
   emp_id       varchar(20) COLLATE NOCASE not null,
   emp_name     varchar(50),
   emp_ename    varchar(50),
   id_no        varchar(20),
   sex          varchar(1),
   duty         varchar(20),
   address      varchar(255),
   phone        varchar(255),
   post         varchar(255),
   remark       varchar(255),
   posdis       decimal(18,4),
   abolished    integer default 0
);

-- 付款方式
create table tc_payway (
   payway       varchar(10) COLLATE NOCASE not null,
   describ      varchar(50),
   abolished    integer default 0
);

-- 款式
create table tc_style (
   style        varchar(30) COLLATE NOCASE not null primary key,
   style_name   varchar(255),
   price        decimal(18,2),
   unit         varchar(20),
   remark       varchar(255),
   attrib1      varchar(50),
   attrib2      varchar(50),
   attrib3      varchar(50),
   attrib4      varchar(50),
   attrib5      varchar(50),
   attrib6      varchar(50),
   attrib7      varchar(50),
   attrib8      varchar(50),
   attrib9      varchar(50),
   attrib10     varchar(50),
   attrib11     varchar(50),
   attrib12     varchar(50),
   attrib13     varchar(50),
   attrib14     varchar(50),
   attrib15     varchar(50),
   attrib16     varchar(50),
   attrib17     varchar(50),
   attrib18     varchar(50),
   attrib19     varchar(50),
   attrib20     varchar(50),
   clrg_id      varchar(20),
   sizeg_id     varchar(20),
   abolished    integer default 0,
   Brand        varchar(20),
   Attrib0      varchar(50)
);

-- 条码(款式+颜色+尺码)
create table tc_sku (
   sku          varchar(30) COLLATE NOCASE not null primary key,
   style        varchar(30) COLLATE NOCASE not null,
   clr          varchar(20) COLLATE NOCASE,
   [size]       varchar(20) COLLATE NOCASE,
   pname        varchar(100),
   fcode        varchar(30) COLLATE NOCASE,
   skuout       varchar(30) COLLATE NOCASE,
   printsku     varchar(30) COLLATE NOCASE,
   abolished    integer default 0
);
create index ix_tc_sku_style on tc_sku (style);

-- 门店款式价格
create table tc_styleprice (
   store        varchar(20) COLLATE NOCASE not null,
   style        varchar(30) COLLATE NOCASE not null,
   fprice       decimal(18,2),
   convip       smallint default 0,
   pot          decimal(18,4),
   fob          decimal(18,2),
   abolished    integer default 0
);

-- 颜色
create table tdefclr (
   clr          varchar(20) COLLATE NOCASE not null,
   clrname      varchar(50),
   isclose      smallint default 0
);

-- 尺码
create table tdefsize (
   [size]       varchar(20) COLLATE NOCASE not null,
   sizename     varchar(50),
   sizegid      varchar(20),
   matrixcol    smallint
);

-- 品牌
create table tdefbrand (
   BrandNO      varchar(20) COLLATE NOCASE not null,
   BrandName    varchar(50)
);

-- 属性定义
create table TDefAttribDef (
   AttribDefId  integer not null,
   AttribDefName varchar(50),
   Length       integer,
   FreeCode     integer,
   [Level]      integer,
   Extend       integer,
   BrandNO      varchar(20),
   TreeLevel    integer,
   SuperAttr    integer,
   IsFlow       integer,
   FlowBuild    varchar(50)
);

-- 属性值
create table TDefAttrib (
   AttribDefId  integer not null,
   BrandNO      varchar(20),
   AttribCode   varchar(20) COLLATE NOCASE not null,
   AttribName   varchar(50),
   AssNo        varchar(20)
);

-- 库存
create table tp_stock (
   store        varchar(20) COLLATE NOCASE,
   sku          varchar(30) COLLATE NOCASE,
   style        varchar(30) COLLATE NOCASE,
   clr          varchar(20) COLLATE NOCASE,
   [size]       varchar(20) COLLATE NOCASE,
   qty          integer default 0
);

-- VIP 级别
create table tc_vip (
   disc_type    smallint not null,
   type_name    varchar(50),
   up_amount    decimal(18,2),
   abolished    integer default 0
);

-- VIP 级别品牌折扣
create table tc_custlevelbrand (
   disc_type    smallint not null,
   brand        varchar(20) COLLATE NOCASE,
   discount1    decimal(18,4),
   discount2    decimal(18,4),
   abolished    integer default 0
);

-- VIP 顾客
create table tc_customer (
   vipno        varchar(30) COLLATE NOCASE not null,
   disc_type    smallint,
   card_no      varchar(30) COLLATE NOCASE,
   id_no        varchar(30),
   vip_name     varchar(50),
   vip_ename    varchar(50),
   sex          varchar(2),
   birthday     varchar(20),
   country      varchar(50),
   live_city    varchar(50),
   vip_address  varchar(255),
   post         varchar(20),
   phone        varchar(50),
   enter_date   datetime,
   valid_date   datetime,
   credit       decimal(18,2),
   email        varchar(100),
   fax          varchar(50),
   career_type  varchar(50),
   remark       varchar(255),
   [password]   varchar(50),
   abolished    integer default 0,
   Store        varchar(20) COLLATE NOCASE,
   Checker      varchar(20),
   CheckDate    datetime,
   Valid        smallint default 1,
   MasterId     varchar(30),
   FromBrand    varchar(20),
   VipOccupation varchar(50),
   VipDegree    varchar(50)
);

-- 体验 VIP
create table TDefTryVip (
   TryID        integer primary key autoincrement,
   VipNo        varchar(50) not null,
   CardNo       varchar(20) not null,
   VipType      integer not null,
   IdNo         varchar(20),
   VipName      varchar(255) default '',
   VipEName     varchar(20),
   Sex          integer not null,
   Birthday     datetime,
   ValidDate    datetime,
   CreditRemain decimal(18,2),
   Country      varchar(20),
   LiveCity     varchar(255),
   Address      varchar(255),
   Post         varchar(255),
   Phone        varchar(255),
   Mobil        varchar(255),
   Email        varchar(255),
   Store        varchar(20) not null,
   Checker      varchar(20),
   CheckDate    datetime,
   MasterId     varchar(20),
   VipOccupation varchar(255),
   VipDegree    varchar(255),
   LikedClothClr varchar(255),
   LikedClr     varchar(255),
   LikedClothType varchar(255),
   VipClothSize varchar(255),
   IsAcpNewInfo bit,
   IsConPhone   bit,
   IsConSms     bit,
   IsConEmail   bit,
   FromBrand    bit,
   ShangZhuangSize varchar(255),
   XiaZhuangSize varchar(255),
   KuChangSize  varchar(255),
   XiuChangSize varchar(255),
   YaoWeiSize   varchar(255),
   SectionName  varchar(50) default '',
   CardContent  text default '',
   CardAmount   decimal(18,2) default 0,
   IsGrpCard    bit not null default 0,
   GrpCorp      varchar(10) default '',
   IsTry        bit not null default 0,
   Saler        varchar(20),
   CardDate     datetime,
   IsTransfered bit not null default 0,
   EnterDate    datetime
);

-- 性别
create table TDefGender (
   Gender       int not null default 0,
   GenderName   varchar(20) not null default ''
);
insert into TDefGender(Gender,GenderName) values(0,'女');
insert into TDefGender(Gender,GenderName) values(1,'男');

-- 促销政策
create table tc_posdiscount (
   id           integer not null,
   name         varchar(255),
   [Describe]   varchar(255),
   [Type]       tinyint,
   Vipcondition text,
   Skucondition text,
   Exestyle     tinyint,
   Execontent   varchar(255),
   Message      varchar(255),
   Datebegin    varchar(10),
   Dateend      varchar(10),
   Store        varchar(20) COLLATE NOCASE,
   Novipdiscount tinyint,
   Creater      varchar(20),
   Createtime   datetime,
   ConditionDes text,
   abolished    integer default 0,
   IsPrstVouch  tinyint default 0,
   VouchBatchId varchar(20),
   SendAmt      decimal(18,2),
   VouchParValue decimal(18,2),
   TypeNew      integer,
   ExeTypeNew   integer,
   MonthDay     varchar(255),
   Weeks        varchar(50),
   KouMaxAmt    double,
   IsOneVouch   integer
);

-- 代金券定义
create table TDefVouchers (
   BatchID      varchar(20) COLLATE NOCASE not null,
   Prefix       varchar(10),
   FlowLen      integer,
   StartNo      varchar(30),
   EndNo        varchar(30),
   VouchName    varchar(50),
   VouchType    tinyint,
   StartDate    datetime,
   EndDate      datetime,
   ParValue     decimal(18,2),
   Store        varchar(20) COLLATE NOCASE,
   IsLimit      tinyint,
   Status       tinyint,
   Remark       varchar(255),
   Creator      varchar(20),
   CreateDate   datetime,
   Enabler      varchar(20),
   EnableDate   datetime,
   LimitType    integer,
   AmtLimit     decimal(18,2),
   Discount     decimal(18,4),
   Ext1         varchar(50),
   Ext2         varchar(50),
   Ext3         varchar(50)
);

-- 代金券使用
create table TBusVouchersUse (
   MasterId     varchar(30) COLLATE NOCASE,
   VouchNo      varchar(30) COLLATE NOCASE,
   BatchID      varchar(20) COLLATE NOCASE,
   VouchName    varchar(50),
   ParValue     decimal(18,2),
   useType      smallint,
   useTypeName  varchar(20),
   UsedAmt      decimal(18,2),
   Creator      varchar(20),
   CustName     varchar(50),
   SendDate     datetime,
   SendResult   varchar(255),
   Checked      varchar(10),
   CheckDate    datetime,
   TranState    integer default 0,
   Sku          varchar(30),
   PosDisId     integer
);

-- 零售单
create table td_saled (
   ref_no       varchar(30) COLLATE NOCASE not null,
   op_date      datetime,
   store        varchar(20) COLLATE NOCASE,
   vipno        varchar(30) COLLATE NOCASE,
   disc_type    smallint,
   t_qty        integer,
   t_amount     decimal(18,2),
   opr          varchar(20),
   checker      varchar(20),
   check_date   datetime,
   charger      varchar(20),
   post_date    varchar(10),
   state        smallint,
   remark       varchar(255),
   flag         smallint default 0,
   ref_box      varchar(30),
   transstate   smallint default 0,
   t_preqty     integer,
   payway       varchar(10),
   payamount    decimal(18,2),
   ticketamount decimal(18,2),
   ticketfamount decimal(18,2),
   DisModified  smallint default 0,
   MyHour       varchar(2),
   MyMinute     varchar(2),
   MySecond     varchar(2),
   Manager      varchar(20),
   HelpTranstate bit default 0,
   Ext1         varchar(50),
   Ext2         varchar(50),
   Ext3         varchar(50),
   Ext4         varchar(50),
   Ext5         varchar(50)
);
create index ix_td_saled_ref_no on td_saled (ref_no);

-- 零售单明细
create table td_saled_dt (
   ref_no       varchar(30) COLLATE NOCASE not null,
   line         integer,
   sku          varchar(30) COLLATE NOCASE,
   style        varchar(30) COLLATE NOCASE,
   clr          varchar(20) COLLATE NOCASE,
   [size]       varchar(20) COLLATE NOCASE,
   qty          integer,
   price        decimal(18,2),
   discount     decimal(18,4),
   fprice       decimal(18,2),
   amount       decimal(18,2),
   spflag       tinyint,
   tflag        varchar(10),
   sales        varchar(20),
   iflock       tinyint,
   ifvipdeal    tinyint,
   ifspecial    tinyint,
   ifdiscount   tinyint,
   tprice       decimal(18,2),
   pre_qty      integer,
   skustatus    integer,
   MyStatus     integer,
   MyStatusText varchar(20),
   NorDis       integer,
   NorDisValue  double,
   SingleDis    integer,
   SingleDisId  integer,
   SingleDisType double,
   SingleDisContent varchar(255),
   SingleDisResultValue double,
   VipDis       integer,
   VipDisVipNo  varchar(30),
   VipDisValue  double,
   VipDisResultValue double,
   MultiDis     integer,
   MultiDisId   integer,
   MultiDisType double,
   MultiDisContent varchar(255),
   MultiDisResultValue double,
   TotalDis     integer,
   TotalDisId   integer,
   TotalDisType double,
   TotalDisContent varchar(255),
   TotalDisResultValue double,
   PinPaiBrand  varchar(20),
   VipPolicySingleType integer,
   VipPolicyMultiType integer,
   VipPolicyTotalType integer,
   Sku_Style_   varchar(60),
   TicketDisc   decimal(18,2),
   Ext1         varchar(50),
   Ext2         varchar(50),
   Ext3         varchar(50),
   Ext4         varchar(50),
   Ext5         varchar(50)
);
create index ix_td_saled_dt_ref_no on td_saled_dt (ref_no);

-- 零售单付款
create table td_saled_dt1 (
   ref_no       varchar(30) COLLATE NOCASE not null,
   line         integer,
   payway       varchar(10) COLLATE NOCASE,
   paynum       decimal(18,2),
   PrePayId     varchar(30)
);
create index ix_td_saled_dt1_ref_no on td_saled_dt1 (ref_no);

-- 零售单营业员分成
create table TBusRetailDtUser (
   FlowNo       integer primary key autoincrement,
   MasterId     varchar(30) COLLATE NOCASE,
   UserID       varchar(20) COLLATE NOCASE,
   Ex1          varchar(50),
   Ex2          varchar(50),
   Ex3          varchar(50),
   Ex4          varchar(50),
   Ex5          varchar(50),
   Amt1         decimal(18,2),
   Amt2         decimal(18,2),
   Amt3         decimal(18,2),
   Amt4         decimal(18,2),
   Amt5         decimal(18,2)
);

-- 班次
create table TPersnWorkClass (
   ClassID      integer,
   ClassName    varchar(50),
   StoreID      varchar(20) COLLATE NOCASE,
   BeginTime    varchar(20),
   EndTime      varchar(20)
);

-- 导航目录: 一行一个导航树节点(数据见 DbUpdate\002_TSysDir.sql)
create table TSysDir (
   DirId        varchar(20) COLLATE NOCASE not null primary key,
   SubSys       integer not null default 8,
   DirName      varchar(50) not null default '',
   ShowIco      varchar(50) not null default '',
   WinType      integer not null default 0,
   DllFile      varchar(100) not null default '',
   RunObj       varchar(255) not null default '',
   DirLevel     integer not null default 0,
   ParentDir    varchar(20) COLLATE NOCASE not null default '',
   IsNode       bit not null default 0,
   ShowOrder    integer not null default 0,
   Memo         varchar(255) not null default '',
   SqlText      varchar(255) not null default '',
   IsPosOnline  bit not null default 0,
   IsPosShow    bit not null default 1,
   TabVisible   varchar(50) not null default '',
   OpType       integer not null default 0
);

-- 用户收藏夹
create table TSysFavorite (
   UserId       varchar(20) COLLATE NOCASE not null,
   TreeId       varchar(20) COLLATE NOCASE not null,
   ShowOrder    integer default 0
);
