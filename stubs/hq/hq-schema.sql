-- 总部替身的数据库结构（由 026 pos.ServerDataModel 的表与列导出，类型同 SQL Server 的列类型）。
-- RowVers/MinRow/MaxRow/CurrentRow 在此为整数行版本，由触发器从 TSysRowVers 计数器取号。

create table [TDefMsgTran] (
  [FlowNo] decimal(18,4),
  [MessageId] decimal(18,4),
  [Receiver] varchar(50),
  [Received] tinyint,
  [ReceiveTime] datetime
);
create table [TDefAttribDef] (
  [AttribDefId] smallint,
  [AttribDefName] varchar(50),
  [Length] int,
  [FreeCode] tinyint,
  [Level] smallint,
  [RowVers] bigint not null default 0,
  [Extend] smallint,
  [BrandNO] varchar(50),
  [TreeLevel] smallint,
  [SuperAttr] smallint,
  [IsFlow] tinyint,
  [FlowBuild] varchar(50),
  primary key ([AttribDefId])
);
create table [TDefAttrib] (
  [FlowNo] decimal(18,4),
  [AttribDefId] smallint,
  [AttribCode] varchar(50),
  [AttribName] varchar(50),
  [RowVers] bigint not null default 0,
  [BrandNO] varchar(50),
  [AssNo] varchar(50)
);
create table [TBusAdj] (
  [MasterId] varchar(50),
  [BillDate] varchar(50),
  [Store] varchar(50),
  [AdjType] smallint,
  [Opr] varchar(50),
  [OpDate] datetime,
  [Checker] varchar(50),
  [CheckDate] datetime,
  [Accepter] varchar(50),
  [AcceptDate] datetime,
  [Charger] varchar(50),
  [ChargeDate] datetime,
  [Checked] tinyint default 0,
  [Accepted] tinyint default 0,
  [Charged] tinyint default 0,
  [Abolished] tinyint default 0,
  [Remark] varchar(50),
  [TransState] smallint,
  [RefNo] varchar(50),
  [Picker] varchar(50),
  [PickDate] datetime,
  [Picked] tinyint,
  primary key ([MasterId])
);
create table [TBusAdjDt] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [Sku] varchar(50),
  [Qty] int,
  [Fob] float,
  [Cost] float
);
create table [TBusSale] (
  [MasterId] varchar(50),
  [NewDate] varchar(50),
  [BillDate] varchar(50),
  [SaleType] smallint,
  [Orig] varchar(50),
  [Dest] varchar(50),
  [Opr] varchar(50),
  [OpDate] datetime,
  [Checker] varchar(50),
  [CheckDate] datetime,
  [Accepter] varchar(50),
  [AcceptDate] datetime,
  [Charger] varchar(50),
  [ChargeDate] datetime,
  [Checked] tinyint default 0,
  [Accepted] tinyint default 0,
  [Charged] tinyint default 0,
  [Abolished] tinyint default 0,
  [Remark] varchar(50),
  [TransState] smallint,
  [Picker] varchar(50),
  [PickDate] datetime,
  [Picked] tinyint,
  [Manager] varchar(50),
  [InDate] varchar(50),
  [Carrier] varchar(50),
  [Carrier_Services] varchar(50),
  [Carrier_No] varchar(50),
  [ModBillDate] varchar(50),
  [otheramount] decimal(18,4),
  [Alloter] varchar(50),
  [AllotDate] datetime,
  [Alloted] tinyint,
  [Tasked] tinyint,
  [Tasker] varchar(50),
  [Taskdate] datetime,
  [Auto_calc] tinyint,
  [preqty] int,
  [qtyout] int,
  [qtyin] int,
  [prefamount] decimal(18,4),
  [famountout] decimal(18,4),
  [famountin] decimal(18,4),
  [Status] int,
  [printed] tinyint,
  [printer] varchar(50),
  [printdate] datetime,
  [printQty] int,
  [BoxID] varchar(50),
  [FinaChker] varchar(50),
  [FinaChkDate] datetime,
  [FinaChk] tinyint,
  [Currbalance] decimal(18,4),
  primary key ([MasterId])
);
create table [TBusSaleDt] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [Sku] varchar(50),
  [PreQty] int,
  [QtyOut] int,
  [QtyIn] int,
  [FobOut] float,
  [CostOut] float,
  [FobIn] float,
  [CostIn] float,
  [DPrice] float,
  [FPrice] float,
  [PreFAmount] float,
  [FAmountOut] float,
  [FAmountIn] float,
  [Diff] smallint,
  [OrderNo] varchar(50)
);
create table [TSysTrans] (
  [Store] varchar(50),
  [MinRow] bigint not null default 0,
  [MaxRow] bigint not null default 0,
  [CurrentRow] bigint not null default 0,
  [LastDate] datetime,
  [TransState] tinyint,
  [IsSetup] tinyint,
  [LastUp] datetime,
  [StyleCondition] varchar(50),
  [SkuCondition] varchar(50),
  [SkuState] tinyint,
  [StyleState] tinyint,
  [PriceState] tinyint,
  [VipState] tinyint,
  primary key ([Store])
);
create table [TDefPosDis] (
  [FlowNo] decimal(18,4),
  [PosDisName] varchar(50),
  [Describe] varchar(50),
  [DisType] smallint,
  [VipCondition] varchar(50),
  [SkuCondition] varchar(50),
  [ExeType] smallint,
  [ExeContent] varchar(50),
  [Message] varchar(50),
  [DateBegin] varchar(50),
  [DateEnd] varchar(50),
  [Store] varchar(50),
  [NoVipDisc] tinyint,
  [Creater] varchar(50),
  [CreateTime] datetime,
  [ConditionDes] varchar(50),
  [RowVers] bigint not null default 0,
  [Abolished] tinyint,
  [IsPrstVouch] tinyint,
  [VouchBatchId] varchar(50),
  [VouchParValue] decimal(18,4),
  [SendAmt] decimal(18,4),
  [TimeBegin] varchar(50),
  [TimeEnd] varchar(50),
  [status] smallint,
  [DisTypeForCustomer] smallint,
  [IsManType] smallint,
  [MonthDay] varchar(50),
  [Weeks] varchar(50),
  [KouMaxAmt] decimal(18,4),
  [IsOneVouch] tinyint,
  primary key ([FlowNo])
);
create table [TDefPosDisRel] (
  [FlowNo] decimal(18,4),
  [Store] varchar(50),
  [Abolished] tinyint,
  [RowVers] bigint not null default 0
);
create table [TDefDateWea] (
  [FlowNo] decimal(18,4),
  [SysDate] varchar(50),
  [Store] varchar(50),
  [Weather] smallint,
  [Tempera] smallint,
  [LowTempera] smallint,
  [HighTempera] smallint
);
create table [TBusBeSpeak] (
  [MasterId] varchar(50),
  [BillDate] varchar(50),
  [Orig] varchar(50),
  [Dest] varchar(50),
  [Opr] varchar(50),
  [OpDate] datetime,
  [Checker] varchar(50),
  [CheckDate] datetime,
  [Accepter] varchar(50),
  [AcceptDate] datetime,
  [Charger] varchar(50),
  [ChargeDate] datetime,
  [Checked] tinyint default 0,
  [Accepted] tinyint default 0,
  [Charged] tinyint default 0,
  [Abolished] tinyint default 0,
  [Remark] varchar(50),
  [TransState] smallint,
  [OutDate] datetime,
  [Picker] varchar(50),
  [PickDate] datetime,
  [Picked] tinyint,
  primary key ([MasterId])
);
create table [TBusBeSpeakDt2] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [Sku] varchar(50),
  [Qty] int,
  [FPrice] float,
  [FAmount] float
);
create table [TDefClr] (
  [Clr] varchar(50),
  [ClrName] varchar(50),
  [IsClose] tinyint,
  primary key ([Clr])
);
create table [TDefVip] (
  [VipNo] varchar(50),
  [CardNo] varchar(50),
  [VipType] smallint,
  [IdNo] varchar(50),
  [VipName] varchar(50),
  [VipEName] varchar(50),
  [Score] varchar(50),
  [Sex] smallint,
  [Birthday] datetime,
  [Age] int,
  [ValidDate] datetime,
  [CreditRemain] float,
  [BuyerId] varchar(50),
  [Country] varchar(50),
  [LiveCity] varchar(50),
  [Address] varchar(50),
  [Post] varchar(50),
  [Phone] varchar(50),
  [Mobil] varchar(50),
  [Email] varchar(50),
  [password] varchar(50),
  [SectionName] varchar(50),
  [RowVers] bigint not null default 0,
  [Store] varchar(50),
  [Checker] varchar(50),
  [CheckDate] datetime,
  [valid] int,
  [MasterId] varchar(50),
  [FromBrand] varchar(50),
  [VipOccupation] varchar(50),
  [VipDegree] varchar(50),
  [LikedClothClr] varchar(50),
  [LikedClr] varchar(50),
  [LikedClothType] varchar(50),
  [VipClothSize] varchar(50),
  [IsAcpNewInfo] tinyint,
  [IsConPhone] tinyint,
  [IsConSms] tinyint,
  [IsConEMail] tinyint,
  [ShangZhuangSize] varchar(50),
  [XiaZhuangSize] varchar(50),
  [KuChangSize] varchar(50),
  [XiuChangSize] varchar(50),
  [YaoWeiSize] varchar(50),
  [IsTry] bit,
  [Saler] varchar(50),
  [CardDate] datetime,
  [VIPEx1] varchar(50),
  [VIPEx2] varchar(50),
  [VIPEx3] varchar(50),
  [VIPEx4] varchar(50),
  [VIPEx5] varchar(50),
  [VIPEx6] varchar(50),
  [VIPEx7] varchar(50),
  [VIPEx8] varchar(50),
  [VIPEx9] varchar(50),
  [VIPEx10] varchar(50),
  [VIPEx11] varchar(50),
  [VIPEx12] varchar(50),
  [VIPEx13] varchar(50),
  [VIPEx14] varchar(50),
  [VIPEx15] varchar(50),
  [VIPEx16] varchar(50),
  [VIPEx17] varchar(50),
  [VIPEx18] varchar(50),
  [VIPEx19] varchar(50),
  [VIPEx20] varchar(50),
  [ScoreUsed] decimal(18,4),
  [VipTypeId] smallint,
  primary key ([VipNo])
);
create table [TDefVipDis] (
  [VipDisId] int,
  [VipType] smallint,
  [Brand] varchar(50),
  [NormalDis] decimal(18,4),
  [TwiceDis] decimal(18,4),
  [RowVers] bigint not null default 0,
  primary key ([VipDisId])
);
create table [TDefVipType] (
  [VipType] smallint,
  [VipTypeName] varchar(50),
  [RowVers] bigint not null default 0,
  [Grade] smallint,
  [IsActive] tinyint,
  [IsDefineCard] tinyint,
  primary key ([VipType])
);
create table [TDefVipUpRule] (
  [FlowNo] decimal(18,4),
  [VipType] smallint,
  [UpAmount] float,
  [UpDay] int
);
create table [TBusService] (
  [MasterId] varchar(50),
  [BillDate] varchar(50),
  [TryoutDate] varchar(50),
  [ReturnDate] varchar(50),
  [Store] varchar(50),
  [DeptId] varchar(50),
  [Service] varchar(50),
  [CardNO] varchar(50),
  [Stature] varchar(50),
  [IsSelfStuff] tinyint,
  [Sku] varchar(50),
  [PriStuff] varchar(50),
  [SubStff] varchar(50),
  [TestResult] varchar(50),
  [CarFee] float,
  [PrePay] float,
  [Price] float,
  [Qty] int,
  [Amount] float,
  [Surveyor] varchar(50),
  [Recorder] varchar(50),
  [Remark] varchar(50),
  [State] smallint,
  primary key ([MasterId])
);
create table [TBusPand] (
  [MasterId] varchar(50),
  [BillDate] varchar(50),
  [Store] varchar(50),
  [PandType] smallint,
  [Opr] varchar(50),
  [OpDate] datetime,
  [Checker] varchar(50),
  [CheckDate] datetime,
  [Accepter] varchar(50),
  [AcceptDate] datetime,
  [Charger] varchar(50),
  [ChargeDate] datetime,
  [Checked] tinyint default 0,
  [Accepted] tinyint default 0,
  [Charged] tinyint default 0,
  [Abolished] tinyint default 0,
  [Remark] varchar(50),
  [TransState] smallint,
  [RefNo] varchar(50),
  [Picker] varchar(50),
  [PickDate] datetime,
  [Picked] tinyint,
  primary key ([MasterId])
);
create table [TBusPandDt] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [Sku] varchar(50),
  [Style] varchar(50),
  [PreQty] int,
  [DocQty] int,
  [AdjQty] int,
  [Qty] int,
  [Fob] float
);
create table [VDefSaleRetType] (
  [RetType] int,
  [RetTypeName] varchar(50),
  [IsSystem] int
);
create table [TDefSku] (
  [Sku] varchar(50),
  [Style] varchar(50),
  [Clr] varchar(50),
  [Size] varchar(50),
  [PName] varchar(50),
  [ForCode] varchar(50),
  [SkuOut] varchar(50),
  [PrintSku] varchar(50),
  [RowVers] bigint not null default 0,
  primary key ([Sku])
);
create table [TDefStyle] (
  [Style] varchar(50),
  [StyleName] varchar(50),
  [DPrice] float,
  [Unit] varchar(50),
  [ClrGId] varchar(50),
  [SizeGId] varchar(50),
  [SerialNo] varchar(50),
  [OuterNo] varchar(50),
  [AssNo] varchar(50),
  [Remark] varchar(50),
  [RuleId] smallint,
  [Attrib1] varchar(50),
  [Attrib2] varchar(50),
  [Attrib3] varchar(50),
  [Attrib4] varchar(50),
  [Attrib5] varchar(50),
  [Attrib6] varchar(50),
  [Attrib7] varchar(50),
  [Attrib8] varchar(50),
  [Attrib9] varchar(50),
  [Attrib10] varchar(50),
  [Attrib11] varchar(50),
  [Attrib12] varchar(50),
  [Attrib13] varchar(50),
  [Attrib14] varchar(50),
  [Attrib15] varchar(50),
  [Attrib16] varchar(50),
  [Attrib17] varchar(50),
  [Attrib18] varchar(50),
  [Attrib19] varchar(50),
  [Attrib20] varchar(50),
  [Brand] varchar(50),
  [Sea] varchar(50),
  [Series] varchar(50),
  [Breed] varchar(50),
  [RowVers] bigint not null default 0,
  [TempletId] varchar(50),
  [Attrib0] varchar(50),
  primary key ([Style])
);
create table [TDefSize] (
  [Size] varchar(50),
  [SizeName] varchar(50),
  [SizeGId] varchar(50),
  [MatrixCol] int
);
create table [TAccStock] (
  [FlowNo] decimal(18,4),
  [Store] varchar(50),
  [Sku] varchar(50),
  [OrderInRed] int,
  [OrderIn] int,
  [OrderPurChk] int,
  [OrderPur] int,
  [PurChk] int,
  [Pur] int,
  [OrderTranInChk] int,
  [OrderTranIn] int,
  [OrderInRem] int,
  [PurRetChk] int,
  [PurRet] int,
  [OrderOutRed] int,
  [OrderOut] int,
  [OrderSaleChk] int,
  [OrderSale] int,
  [SaleChk] int,
  [Sale] int,
  [OrderTranOutChk] int,
  [OrderTranOut] int,
  [OrderOutRem] int,
  [SaleRetChk] int,
  [SaleRet] int,
  [TranOutChk] int,
  [TranOut] int,
  [TranInChk] int,
  [Tranin] int,
  [PandChk] int,
  [Pand] int,
  [AdjChk] int,
  [Adj] int,
  [Retail] int,
  [Qty] int,
  [QtyOut] int,
  [QtyIn] int,
  [PreQty] int,
  [OrderLimit] int,
  [CurrCanSupply] int,
  [CurrCanTake] int,
  [LastOutDate] datetime,
  [RowVers] bigint not null default 0
);
create table [TDefWeather] (
  [Weather] smallint,
  [Remark] varchar(50)
);
create table [TDefTempera] (
  [Tempera] smallint,
  [Remark] varchar(50)
);
-- 每日客流（025 TCntCustCnt 与 029 TCustCntListForm 的语句）：一店一天一条。
create table [TCntCustCnt] (
  [Store] varchar(50),
  [SysDate] varchar(50),
  [CustCnt] int
);
create table [TDefStoreMTarget] (
  [FlowNo] decimal(18,4),
  [Store] varchar(50),
  [Month] varchar(50),
  [Target] float
);
create table [TSysUser] (
  [UserId] varchar(50),
  [UserName] varchar(50),
  [Password] varchar(50),
  [RowVers] bigint not null default 0,
  primary key ([UserId])
);
create table [TDefEmp] (
  [EmpId] varchar(50),
  [BuyerId] varchar(50),
  [EmpName] varchar(50),
  [IsSaler] tinyint,
  [Store] varchar(50),
  [EnterDate] datetime,
  [HasOff] tinyint,
  [IdNo] varchar(50),
  [Sex] smallint,
  [Birthday] datetime,
  [WorkAge] int,
  [Age] int,
  [Department] varchar(50),
  [Duty] varchar(50),
  [Address] varchar(50),
  [Phone] varchar(50),
  [Mobil] varchar(50),
  [Post] varchar(50),
  [Email] varchar(50),
  [Remark] varchar(50),
  [PosDis] decimal(18,4),
  [RowVers] bigint not null default 0,
  primary key ([EmpId])
);
create table [TBusSalRet] (
  [MasterId] varchar(50),
  [BillDate] varchar(50),
  [ReturnType] smallint,
  [Orig] varchar(50),
  [Dest] varchar(50),
  [Opr] varchar(50),
  [OpDate] datetime,
  [Checker] varchar(50),
  [CheckDate] datetime,
  [Accepter] varchar(50),
  [AcceptDate] datetime,
  [Charger] varchar(50),
  [ChargeDate] datetime,
  [Checked] tinyint,
  [Accepted] tinyint,
  [Charged] tinyint,
  [Abolished] tinyint,
  [Remark] varchar(50),
  [TransState] smallint,
  [Picker] varchar(50),
  [PickDate] datetime,
  [Picked] tinyint,
  [Manager] varchar(50),
  [IsExchange] bit,
  [ExchangeNo] varchar(50),
  [InDate] varchar(50),
  primary key ([MasterId])
);
create table [TBusSalRetDt] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [Sku] varchar(50),
  [PreQty] int,
  [QtyOut] int,
  [QtyIn] int,
  [CanRetQty] int,
  [CanRetAmt] float,
  [FobIn] float,
  [CostIn] float,
  [FobOut] float,
  [CostOut] float,
  [DPrice] float,
  [FPrice] float,
  [PreFAmount] float,
  [FAmountOut] float,
  [FAmountIn] float,
  [Diff] smallint
);
create table [TAccVip] (
  [VipNo] varchar(50),
  [EnterDate] datetime,
  [TAmount] float,
  [TAmountReal] float,
  [AverDis] float,
  [AverMAmount] float,
  [TTimes] int,
  [AmountTimes] float,
  [AverMTimes] int,
  [TQty] int,
  [AverMQty] int,
  [AmountQty] float,
  [LastDate] datetime,
  [LastAmount] float,
  [ScoreAmount] float,
  [VipTypeName] varchar(50),
  primary key ([VipNo])
);
create table [TBusRetail] (
  [MasterId] varchar(50),
  [BillDate] varchar(50),
  [Store] varchar(50),
  [VipNo] varchar(50),
  [PayWay] smallint,
  [PayAmount] float,
  [TicketAmount] float,
  [TPayAmount] float,
  [HangUp] tinyint,
  [Opr] varchar(50),
  [OpDate] datetime,
  [Checker] varchar(50),
  [CheckDate] datetime,
  [Accepter] varchar(50),
  [AcceptDate] datetime,
  [Charger] varchar(50),
  [ChargeDate] datetime,
  [Checked] tinyint,
  [Accepted] tinyint,
  [Charged] tinyint,
  [Abolished] tinyint,
  [Remark] varchar(50),
  [TransState] smallint,
  [RefNo] varchar(50),
  [TicketFAmount] float,
  [DisModified] smallint,
  [MyHour] varchar(50),
  [MyMinute] varchar(50),
  [MySecond] varchar(50),
  [Manager] varchar(50),
  [flag] smallint,
  [CardNO] varchar(50),
  [Ext1] varchar(50),
  [Ext2] varchar(50),
  [Ext3] varchar(50),
  [Ext4] varchar(50),
  [Ext5] varchar(50),
  primary key ([MasterId])
);
create table [TBusRetailDt] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [Sku] varchar(50),
  [Qty] int,
  [Fob] float,
  [DPrice] float,
  [Price] float,
  [FPrice] float,
  [Cost] float,
  [DAmount] float,
  [Amount] float,
  [FAmount] float,
  [Sales] varchar(50),
  [RetailPrice] float,
  [RetailDiscount] float,
  [SkuLine] int,
  [SkuStatus] int,
  [NorDis] tinyint,
  [NorDisValue] float,
  [SingleDis] tinyint,
  [SingleDisId] int,
  [SingleDisType] tinyint,
  [SingleDisContent] varchar(50),
  [SingleDisResultValue] float,
  [VipDis] tinyint,
  [VipDisVipNo] varchar(50),
  [VipDisValue] float,
  [VipDisResultValue] float,
  [MultiDis] tinyint,
  [MultiDisId] int,
  [MultiDisType] tinyint,
  [MultiDisContent] varchar(50),
  [MultiDisResultValue] float,
  [TotalDis] tinyint,
  [TotalDisId] int,
  [TotalDisType] tinyint,
  [TotalDisContent] varchar(50),
  [TotalDisResultValue] float,
  [TicketDisc] decimal(18,4),
  [Ext1] varchar(50),
  [Ext2] varchar(50),
  [Ext3] varchar(50),
  [Ext4] varchar(50),
  [Ext5] varchar(50)
);
create table [TBusRetailDtPw] (
  [FlowNo] float,
  [MasterId] varchar(50),
  [Line] int,
  [PayWay] smallint,
  [PayAmount] float,
  [PrePayId] varchar(50)
);
create table [TBusVouchersUse] (
  [MasterId] varchar(50),
  [VouchNo] varchar(50),
  [BatchID] varchar(50),
  [VouchName] varchar(50),
  [ParValue] decimal(18,4),
  [useType] smallint,
  [useTypeName] varchar(50),
  [UsedAmt] decimal(18,4),
  [Creator] varchar(50),
  [CustName] varchar(50),
  [SendDate] datetime,
  [SendResult] varchar(50),
  [Checked] varchar(50),
  [CheckDate] datetime,
  [TranState] int,
  [PosDisId] int
);
create table [TBusRetailDtUser] (
  [FlowNo] int,
  [MasterId] varchar(50),
  [UserID] varchar(50),
  [Ex1] varchar(50),
  [Ex2] varchar(50),
  [Ex3] varchar(50),
  [Ex4] varchar(50),
  [Ex5] varchar(50),
  [Amt1] decimal(18,4),
  [Amt2] decimal(18,4),
  [Amt3] decimal(18,4),
  [Amt4] decimal(18,4),
  [Amt5] decimal(18,4)
);
create table [TSysParm] (
  [ParmId] varchar(50),
  [ParmName] varchar(50),
  [ParmValue] varchar(50),
  [ValueType] smallint,
  [IsSystem] tinyint,
  [ParmType] varchar(50),
  [RowVers] bigint not null default 0,
  primary key ([ParmId])
);
create table [TDefPayWay] (
  [PayWay] smallint,
  [PayWayName] varchar(50),
  [RowVers] bigint not null default 0,
  primary key ([PayWay])
);
create table [TDefMsg] (
  [MessageId] varchar(50),
  [Sender] varchar(50),
  [SendTime] datetime,
  [Title] varchar(50),
  [Content] varchar(50),
  [Files] varchar(50),
  [FileSize] int,
  primary key ([MessageId])
);
create table [TDefDescrib] (
  [FlowNo] decimal(18,4),
  [DescribeType] varchar(50),
  [Line] int,
  [Describe] varchar(50),
  [RowVers] bigint not null default 0
);
create table [TBusTran] (
  [MasterId] varchar(50),
  [NewDate] varchar(50),
  [BillDate] varchar(50),
  [TranType] smallint,
  [Orig] varchar(50),
  [Dest] varchar(50),
  [Opr] varchar(50),
  [OpDate] datetime,
  [Checker] varchar(50),
  [CheckDate] datetime,
  [Accepter] varchar(50),
  [AcceptDate] datetime,
  [Charger] varchar(50),
  [ChargeDate] datetime,
  [Checked] tinyint,
  [Accepted] tinyint,
  [Charged] tinyint,
  [Abolished] tinyint,
  [Remark] varchar(50),
  [TransState] smallint,
  [RefNo] varchar(50),
  [InDate] varchar(50),
  [Carrier] varchar(50),
  [Carrier_Services] varchar(50),
  [Carrier_No] varchar(50),
  [Picker] varchar(50),
  [PickDate] datetime,
  [Picked] tinyint,
  primary key ([MasterId])
);
create table [TBusTranDt] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [Sku] varchar(50),
  [QtyTran] int,
  [QtyOut] int,
  [QtyIn] int,
  [Fob] float,
  [CostOut] float,
  [CostIn] float,
  [Diff] smallint
);
create table [TBusBox] (
  [MasterId] varchar(50),
  [BoxId] varchar(50),
  [SendAddress] varchar(50),
  [BoxCount] int,
  [Opr] varchar(50),
  [OpDate] datetime,
  [Remark] varchar(50),
  primary key ([MasterId])
);
create table [TBusBoxDt] (
  [DetailId] decimal(18,4),
  [MasterId] varchar(50),
  [BoxNo] int,
  [Sku] varchar(50),
  [Qty] int,
  [QtyIn] int
);
create table [TAccStylePrice] (
  [FlowNo] decimal(18,4),
  [Style] varchar(50),
  [BuyerId] varchar(50),
  [Fob] float,
  [FPrice] float,
  [DPrice] float,
  [Price] float,
  [Discount] decimal(18,4),
  [ReturnRateFirst] decimal(18,4),
  [ReturnRate] decimal(18,4),
  [TTimes] int,
  [TotalIn] int,
  [AllowRet] decimal(18,4),
  [TotRet] int,
  [CanRet] decimal(18,4),
  [StopDate] datetime,
  [AllotState] smallint,
  [RowVers] bigint not null default 0,
  [DateFirst] datetime,
  [StopDay] int,
  [RetDiscountFirst] decimal(18,4),
  [RetDiscount] decimal(18,4),
  [RetFprice] float
);
create table [TDefStoreDTarget] (
  [FlowNo] decimal(18,4),
  [Store] varchar(50),
  [Date] varchar(50),
  [Target] float,
  [RowVers] bigint not null default 0
);
create table [TDefStore] (
  [Store] varchar(50),
  [StoreName] varchar(50),
  [BuyerId] varchar(50),
  [Area] varchar(50),
  [City] varchar(50),
  [StoreType] smallint,
  [StoreFlag] smallint,
  [CanOrig] tinyint,
  [CanDest] tinyint,
  [CanRetail] tinyint,
  [POSSerialNo] varchar(50),
  [LockCash] float,
  [Address] varchar(50),
  [Phone] varchar(50),
  [Fax] varchar(50),
  [LinkMan] varchar(50),
  [Remark] varchar(50),
  [MonthFee] float,
  [RentMonth] int,
  [RentAmount] float,
  [Closed] tinyint,
  [Visualize] smallint,
  [RowVers] bigint not null default 0,
  [MarkDis] decimal(18,4),
  [ScoreStart] datetime,
  [ScoreEnd] datetime,
  [Center] tinyint,
  [Filiale] tinyint,
  [Dest] tinyint,
  primary key ([Store])
);
create table [TDefBuyer] (
  [BuyerId] varchar(50),
  [BuyerType] smallint,
  [BuyerUp] varchar(50),
  [BuyerName] varchar(50),
  [BuyerFName] varchar(50),
  [Discount] decimal(18,4),
  [ReturnStyle] smallint,
  [ReturnRate] decimal(18,4),
  [ReturnRateFirst] decimal(18,4),
  [ReturnRateSea] decimal(18,4),
  [ReturnDiscount] decimal(18,4),
  [YearTarget] float,
  [StopStatus] tinyint,
  [StoreCount] int,
  [TStoreArea] int,
  [EmpCount] int,
  [BuyerLinkMan] varchar(50),
  [Phone] varchar(50),
  [Address] varchar(50),
  [Post] varchar(50),
  [BuyerAccount] varchar(50),
  [Email] varchar(50),
  [Remark] varchar(50),
  [StopDay] int,
  [RetDiscountFirst] decimal(18,4),
  [RetDiscount] decimal(18,4),
  primary key ([BuyerId])
);
create table [TDefSizeGroup] (
  [SizeGId] varchar(50),
  [SizeGName] varchar(50),
  primary key ([SizeGId])
);
create table [TDefSizeRel] (
  [FlowNo] decimal(18,4),
  [SizeGId] varchar(50),
  [Size] varchar(50),
  [MatrixCol] int,
  [RalTimes] int
);
create table [VDefSex] (
  [Sex] int,
  [SexName] varchar(50)
);
create table [VDefTranType] (
  [TranType] int,
  [TranTypeName] varchar(50),
  [IsSystem] int
);
create table [VDefAdjType] (
  [AdjType] int,
  [AdjTypeName] varchar(50),
  [IsSystem] int
);

-- 下面几张表不在 026 的数据集里：客户端直传的 SQL 读写它们（券、班次、储值卡、会员卡、扩展项、品牌），TCntPandStock 是装箱单的点数。
create table [TDefVouchers] ([BatchID] varchar(50) primary key,[StartNo] varchar(50),[EndNo] varchar(50),[VouchName] varchar(50),[VouchType] smallint,[StartDate] datetime,[EndDate] datetime,[ParValue] decimal(18,4),[Store] varchar(50),[IsLimit] tinyint,[Status] varchar(10),[Remark] varchar(200),[Creator] varchar(50),[CreateDate] datetime,[Enabler] varchar(50),[EnableDate] datetime,[prefix] varchar(20),[flowlen] int,[LimitType] smallint,[AmtLimit] decimal(18,4),[Discount] decimal(18,4),[Ext1] varchar(50),[Ext2] varchar(50),[Ext3] varchar(50),[IsStoreSent] tinyint,[RowVers] bigint not null default 0);
create table [TPersnWorkClass] ([ClassID] varchar(20),[ClassName] varchar(50),[StoreID] varchar(50),[BeginTime] varchar(10),[EndTime] varchar(10));
create table [TBusDeposit] ([CustomerNo] varchar(50) primary key,[CustomerName] varchar(50),[Amount] decimal(18,4),[UseAmount] decimal(18,4),[Status] smallint);
create table [TBusDepositLog] ([CardNo] varchar(50),[LogDate] datetime,[Active] varchar(50),[Creater] varchar(50),[CreateDate] datetime,[Memo] varchar(500),[Amt] decimal(18,4));
create table [TDefCard] ([CardNo] varchar(50) primary key,[BaseAmt] decimal(18,4),[status] int,[StartDate] datetime,[EndDate] datetime);
create table [TDefCardLog] ([CardNo] varchar(50),[LogDate] datetime,[Active] varchar(50),[Creater] varchar(50),[CreateDate] datetime,[Memo] varchar(500));
create table [TDefCustEx] ([ExId] int,[CustType] int,[ExName] varchar(50),[ValueType] int,[ShowOrder] int);
create table [TDefCustExTxt] ([ExId] int,[CustType] int,[TxtId] varchar(20),[TxtName] varchar(50));
create table [tdefbrand] ([BrandNO] varchar(20) primary key,[BrandName] varchar(50));
create table [VDefPandType] ([PandType] int,[PandTypeName] varchar(50));
create table [VDefSaleType] ([SaleType] int,[SaleTypeName] varchar(50),[IsSystem] int);
create table [TCntPandStock] ([MasterId] varchar(50),[Sku] varchar(50),[Qty] int);
create view [tdefvipview] as select * from [TDefVip];

-- 行版本计数器：代替 SQL Server 的 rowversion / @@DBTS。
create table [TSysRowVers] ([CurrentRow] bigint not null);
insert into [TSysRowVers] values (0);

-- 团购（031）：发货单、特殊卡及其付款、合同、客户、团购订单、特殊调拨。026 只有这些表的片段，列取自其行类和 025 TSpecCustDeliverDA/TSpecTranMstrInDA 的语句。
create table [T_Cust_Deliver_Mstr] ([CustDlvNo] varchar(50) primary key,[DlvDate] varchar(20),[PactNo] varchar(50),[Prepay] decimal(18,4),[CarFee] decimal(18,4),[Store] varchar(50),[Creator] varchar(50),[CreateDate] datetime,[Opr] varchar(50),[OpDate] datetime,[Charger] varchar(50),[ChargeDate] varchar(20),[Canceler] varchar(50),[CancelDate] varchar(20),[Status] int,[Memo] varchar(200));
create table [T_Cust_Deliver_Det] ([CustDlvNo] varchar(50),[CardSku] varchar(50),[Cardno] varchar(50),[ConsumerName] varchar(50),[Sex] bit,[DeptId] varchar(50),[Sku] varchar(50),[Style] varchar(50),[Clr] varchar(50),[Size] varchar(50),[Fob] decimal(18,4),[Price] decimal(18,4),[Qty] int,[Amount] decimal(18,4) as ([Price]*[Qty]),primary key ([CustDlvNo],[CardSku]));
create table [TSpecCard] ([ConsumerNo] varchar(50),[PactNo] varchar(50),[CardNo] varchar(50) primary key,[CardName] varchar(50),[Mobil] varchar(50),[Dept] varchar(50),[CardType] tinyint,[CardInfo] varchar(200),[TotalAmount] decimal(18,4),[Expenditure] decimal(18,4),[SupDis] float,[CanSaleProm] bit,[CanChange] bit,[IsSurvey] bit,[IsPrint] bit,[ReadMe] varchar(200),[Addr] varchar(200),[EndDate] datetime,[MakeCard] varchar(50),[MakeDate] datetime,[Status] int,[RemainAmount] decimal(18,4),[Discount] decimal(18,4),[ReceiveAmount] decimal(18,4),[PayAmount] decimal(18,4),[MarkDis] decimal(18,4),[OrigCards] varchar(200));
create table [TSpecCardPay] ([CardNo] varchar(50),[CustNo] varchar(50),[PayWay] varchar(10),[PayAmount] decimal(18,4),[PayDate] datetime,[Store] varchar(50),[Sales] varchar(50),[Memo] varchar(200),primary key ([CardNo],[CustNo],[PayWay]));
create table [TSpecRetail] ([CardNo] varchar(50),[CustNo] varchar(50),[Discount] decimal(18,4),[DisAmount] decimal(18,4));
create table [TSpecConsumer] ([ConsumerNo] varchar(50) primary key,[ConsumerName] varchar(100),[CorpPerson] varchar(50),[ManageMan] varchar(50),[TelNo] varchar(50),[Fax] varchar(50),[PostNO] varchar(20),[Address] varchar(200),[BankName] varchar(100),[AccNo] varchar(50),[Area] varchar(50),[Calling] varchar(50),[ComeFrom] varchar(50));
create table [TSpecPact] ([PactNo] varchar(50) primary key,[PactDate] datetime,[CurrYear] varchar(10),[CurrSea] varchar(10),[CurrMonth] varchar(10),[SelfCorp] varchar(50),[ConsumerNo] varchar(50),[Trad] varchar(50),[Area] varchar(50),[Comefrom] varchar(50),[ConsumerName] varchar(100),[TaxRate] decimal(18,4),[RetailAmt] decimal(18,4),[FactAmt] decimal(18,4),[Discount] decimal(18,4),[PrePay] decimal(18,4),[IsPay] tinyint,[Dept] varchar(50),[DeptManager] varchar(50),[EmpNo] varchar(50),[EmpName] varchar(50));
create table [TSpecPactDet] ([FlowNo] int,[PactNo] varchar(50),[Style] varchar(50),[StyleName] varchar(100),[Qty] int,[RetailPrice] decimal(18,4),[FactPrice] decimal(18,4),[Discount] decimal(18,4),[StartDate] datetime,[EndDate] datetime);
create table [TSpecGrpOrder_Mstr] ([GrpOrderNo] varchar(50) primary key,[Status] varchar(10));
create table [TSpecGrpOrderStyle] ([GrpOrderNo] varchar(50),[CardNo] varchar(50),[CardSku] varchar(50),[OrigNo] varchar(50),[ConsumerName] varchar(50),[Sex] tinyint,[DeptName] varchar(50),[Require] varchar(200),[DeliveDate] varchar(20),[Surveyor] varchar(50),[Creator] varchar(50),[Sku] varchar(50),[Style] varchar(50),[Clr] varchar(50),[Size] varchar(50),[Price] decimal(18,4),[Qty] int,[Amount] decimal(18,4),[PlanQty] int,[InQty] int,[OutQty] int,[AccQty] int,[DeliverQty] int,[Status] int,[Design] varchar(200),[Memo] varchar(200),primary key ([GrpOrderNo],[CardSku]));
create table [TSpecOrdSize] ([GrpOrderNo] varchar(50),[CardSku] varchar(50),[RowNo] int,[SizeGId] varchar(50),[SpecNo] varchar(50),[Size] float,[OffSet] float);
create table [TSpecSpec] ([SizeGId] varchar(50),[SpecNo] varchar(50),[SpecName] varchar(50));
create table [TSysBillIdGen] ([BillType] varchar(20) primary key,[TypeName] varchar(50),[IdCol] varchar(50),[InTbl] varchar(50),[Format] varchar(20),[DateFormat] varchar(20),[NumLen] int,[memo] varchar(200));
create table [TSysGeneralCode] ([GrpCode] varchar(20),[CodeId] tinyint,[CodeDesc] varchar(50),[IsView] bit,[CanModify] bit,[Memo] varchar(200));
create table [VSpecCard_type] ([cardtype] int,[typename] varchar(50));
create table [VSpecCard_status] ([status] int,[descrpt] varchar(50));
create table [TSpecTranMstr] ([BillNo] varchar(50) primary key,[OutDate] varchar(20),[InDate] varchar(20),[Orig] varchar(50),[Dest] varchar(50),[Opr] varchar(50),[OpDate] datetime,[Checker] varchar(50),[CheckDate] datetime,[Accepter] varchar(50),[AcceptDate] datetime,[Charger] varchar(50),[ChargeDate] datetime,[Status] int,[Memo] varchar(200));
create table [TSpecTranDet] ([BillNo] varchar(50),[CardNo] varchar(50),[CardSku] varchar(50),[QtyOut] int,[QtyIn] int,[Fob] decimal(18,4),primary key ([BillNo],[CardNo],[CardSku]));
create trigger [TDefAttribDef_rv_insert] after insert on [TDefAttribDef] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefAttribDef] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefAttribDef_rv_update] after update on [TDefAttribDef] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefAttribDef] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefAttrib_rv_insert] after insert on [TDefAttrib] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefAttrib] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefAttrib_rv_update] after update on [TDefAttrib] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefAttrib] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefPosDis_rv_insert] after insert on [TDefPosDis] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefPosDis] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefPosDis_rv_update] after update on [TDefPosDis] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefPosDis] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefPosDisRel_rv_insert] after insert on [TDefPosDisRel] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefPosDisRel] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefPosDisRel_rv_update] after update on [TDefPosDisRel] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefPosDisRel] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVip_rv_insert] after insert on [TDefVip] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVip] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVip_rv_update] after update on [TDefVip] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVip] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVipDis_rv_insert] after insert on [TDefVipDis] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVipDis] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVipDis_rv_update] after update on [TDefVipDis] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVipDis] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVipType_rv_insert] after insert on [TDefVipType] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVipType] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVipType_rv_update] after update on [TDefVipType] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVipType] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefSku_rv_insert] after insert on [TDefSku] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefSku] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefSku_rv_update] after update on [TDefSku] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefSku] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefStyle_rv_insert] after insert on [TDefStyle] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefStyle] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefStyle_rv_update] after update on [TDefStyle] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefStyle] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TAccStock_rv_insert] after insert on [TAccStock] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TAccStock] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TAccStock_rv_update] after update on [TAccStock] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TAccStock] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TSysUser_rv_insert] after insert on [TSysUser] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TSysUser] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TSysUser_rv_update] after update on [TSysUser] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TSysUser] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefEmp_rv_insert] after insert on [TDefEmp] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefEmp] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefEmp_rv_update] after update on [TDefEmp] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefEmp] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TSysParm_rv_insert] after insert on [TSysParm] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TSysParm] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TSysParm_rv_update] after update on [TSysParm] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TSysParm] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefPayWay_rv_insert] after insert on [TDefPayWay] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefPayWay] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefPayWay_rv_update] after update on [TDefPayWay] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefPayWay] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefDescrib_rv_insert] after insert on [TDefDescrib] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefDescrib] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefDescrib_rv_update] after update on [TDefDescrib] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefDescrib] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TAccStylePrice_rv_insert] after insert on [TAccStylePrice] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TAccStylePrice] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TAccStylePrice_rv_update] after update on [TAccStylePrice] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TAccStylePrice] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefStoreDTarget_rv_insert] after insert on [TDefStoreDTarget] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefStoreDTarget] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefStoreDTarget_rv_update] after update on [TDefStoreDTarget] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefStoreDTarget] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefStore_rv_insert] after insert on [TDefStore] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefStore] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefStore_rv_update] after update on [TDefStore] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefStore] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVouchers_rv_insert] after insert on [TDefVouchers] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVouchers] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
create trigger [TDefVouchers_rv_update] after update on [TDefVouchers] begin update [TSysRowVers] set [CurrentRow]=[CurrentRow]+1; update [TDefVouchers] set [RowVers]=(select [CurrentRow] from [TSysRowVers]) where rowid=new.rowid; end;
-- 门店序列号：总部替身不发放任何序列号。客户端直传的 SQL 也写不进可匹配的值：每次插入、修改后，不以空格开头
-- 或不长于序列号输入框 50 个字符的 POSSerialNo（StoreSerialForm 与框中去掉首尾空白的文字相比）换成随机的不可匹配值。
create trigger [TDefStore_serial_insert] after insert on [TDefStore] when new.[POSSerialNo] is null or substr(new.[POSSerialNo],1,1)<>' ' or length(new.[POSSerialNo])<=50 begin update [TDefStore] set [POSSerialNo]=' '||hex(randomblob(32)) where rowid=new.rowid; end;
create trigger [TDefStore_serial_update] after update on [TDefStore] when new.[POSSerialNo] is null or substr(new.[POSSerialNo],1,1)<>' ' or length(new.[POSSerialNo])<=50 begin update [TDefStore] set [POSSerialNo]=' '||hex(randomblob(32)) where rowid=new.rowid; end;
