-- 总部替身的初始数据：一家可零售的门店、用户与员工、款色码、价格、付款方式、会员、促销、参数、券和几张单据。
-- 启动时 (start.sh) 删除旧库，先执行 hq-schema.sql 再执行本文件。

insert into TDefBuyer (BuyerId,BuyerType,BuyerUp,BuyerName,BuyerFName,Discount,StopStatus,BuyerLinkMan,Phone,Address) values
 ('B001',1,'00000','上海直营','上海直营公司',1.0,0,'王经理','021-55550001','上海市黄浦区南京东路100号'),
 ('B002',1,'00000','北京直营','北京直营公司',1.0,0,'赵经理','010-55550002','北京市东城区王府井大街8号');

-- POSSerialNo：总部替身不发放任何门店序列号。值以空格开头且长于序列号输入框的 50 个字符，没有可输入的序列号与之相同（hq-schema.sql 的触发器在每次写入时保持如此）。
insert into TDefStore (Store,StoreName,BuyerId,Area,City,StoreType,StoreFlag,CanOrig,CanDest,CanRetail,POSSerialNo,LockCash,Address,Phone,LinkMan,Remark,Closed,Visualize,MarkDis,ScoreStart,ScoreEnd,Center,Filiale,Dest) values
 ('S001','上海南京路店','B001','华东','上海',1,1,1,1,1,' '||hex(randomblob(32)),0,'上海市黄浦区南京东路100号','021-55551001','李店长','旗舰店',0,1,1.0,'2020-01-01','2099-12-31',0,1,1),
 ('S002','北京王府井店','B002','华北','北京',1,1,1,1,1,' '||hex(randomblob(32)),0,'北京市东城区王府井大街8号','010-55551002','周店长','',0,1,1.0,'2020-01-01','2099-12-31',0,1,1),
 ('S009','上海仓库','B001','华东','上海',2,1,1,1,0,' '||hex(randomblob(32)),0,'上海市闵行区仓储路9号','021-55551009','钱主管','总仓',0,1,1.0,null,null,1,1,1);

insert into TSysTrans (Store,MinRow,MaxRow,CurrentRow,LastDate,TransState,IsSetup,LastUp,StyleCondition,SkuCondition,SkuState,StyleState,PriceState,VipState) values
 ('S001',0,0,0,null,1,0,null,'','',0,0,0,0),
 ('S002',0,0,0,null,1,0,null,'','',0,0,0,0),
 ('S009',0,0,0,null,1,0,null,'','',0,0,0,0);

insert into TDefEmp (EmpId,BuyerId,EmpName,IsSaler,Store,EnterDate,HasOff,IdNo,Sex,Birthday,Department,Duty,Phone,Mobil,PosDis) values
 ('E001','B001','李店长',1,'S001','2019-03-01',0,'310101198001010011',1,'1980-01-01','零售部','店长','021-55551001','13800000001',800),
 ('E002','B001','张小红',1,'S001','2021-07-15',0,'310101199505050022',0,'1995-05-05','零售部','营业员','021-55551001','13800000002',900),
 ('E003','B001','王明',1,'S001','2022-02-20',0,'310101199808080033',1,'1998-08-08','零售部','营业员','021-55551001','13800000003',950),
 ('E004','B002','周店长',1,'S002','2018-09-01',0,'110101198202020044',0,'1982-02-02','零售部','店长','010-55551002','13800000004',800);

insert into TSysUser (UserId,UserName,Password) values
 ('E001','李店长','123'),
 ('E002','张小红','123'),
 ('E003','王明','123'),
 ('E004','周店长','123');

insert into TDefClr (Clr,ClrName,IsClose) values ('01','白色',0),('02','黑色',0),('03','蓝色',0),('04','红色',0);
-- 尺码：同一尺码在两个尺码组里各占一行（SizeGId, MatrixCol 为其在组中的列）。
insert into TDefSize (Size,SizeName,SizeGId,MatrixCol) values ('S','小号','G1',1),('M','中号','G1',2),('L','大号','G1',3),('XL','加大号','G1',4),('M','中号','G2',1),('L','大号','G2',2);
insert into TDefSizeGroup (SizeGId,SizeGName) values ('G1','上衣尺码'),('G2','裤装尺码');
insert into TDefSizeRel (FlowNo,SizeGId,Size,MatrixCol,RalTimes) values
 (1,'G1','S',1,1),(2,'G1','M',2,1),(3,'G1','L',3,1),(4,'G1','XL',4,1),(5,'G2','M',1,1),(6,'G2','L',2,1);

insert into tdefbrand (BrandNO,BrandName) values ('01','雅衣'),('02','蓝湾');
insert into TDefAttribDef (AttribDefId,AttribDefName,Length,FreeCode,Level,Extend,BrandNO,TreeLevel,SuperAttr,IsFlow,FlowBuild) values
 (1,'年份',4,1,1,0,'',1,0,0,''),(2,'季节',2,2,1,0,'',1,0,0,''),(3,'品类',2,0,1,0,'',1,0,0,'');
insert into TDefAttrib (FlowNo,AttribDefId,AttribCode,AttribName,BrandNO,AssNo) values
 (1,1,'2026','2026年','',''),(2,2,'1','春季','',''),(3,2,'3','秋季','',''),(4,3,'01','衬衫','',''),(5,3,'02','连衣裙','',''),(6,3,'03','牛仔裤','','');

insert into TDefStyle (Style,StyleName,DPrice,Unit,ClrGId,SizeGId,SerialNo,OuterNo,AssNo,Remark,RuleId,Attrib1,Attrib2,Attrib3,Brand,Sea,Series,Breed,TempletId,Attrib0) values
 ('ST1001','男式纯棉衬衫',299,'件','C1','G1','SN1001','','','',0,'2026','1','01','01','春季','商务','衬衫','','01'),
 ('ST1002','女式碎花连衣裙',459,'件','C1','G1','SN1002','','','',0,'2026','1','02','01','春季','休闲','连衣裙','','01'),
 ('ST1003','直筒牛仔裤',359,'条','C1','G2','SN1003','','','',0,'2026','3','03','02','秋季','休闲','牛仔裤','','02');

insert into TDefSku (Sku,Style,Clr,Size,PName,ForCode,SkuOut,PrintSku) values
 ('ST100101S','ST1001','01','S','男式纯棉衬衫 白色 小号','6900000100101','ST100101S','ST100101S'),
 ('ST100101M','ST1001','01','M','男式纯棉衬衫 白色 中号','6900000100102','ST100101M','ST100101M'),
 ('ST100101L','ST1001','01','L','男式纯棉衬衫 白色 大号','6900000100103','ST100101L','ST100101L'),
 ('ST100103M','ST1001','03','M','男式纯棉衬衫 蓝色 中号','6900000100104','ST100103M','ST100103M'),
 ('ST100204S','ST1002','04','S','女式碎花连衣裙 红色 小号','6900000100201','ST100204S','ST100204S'),
 ('ST100204M','ST1002','04','M','女式碎花连衣裙 红色 中号','6900000100202','ST100204M','ST100204M'),
 ('ST100303M','ST1003','03','M','直筒牛仔裤 蓝色 中号','6900000100301','ST100303M','ST100303M'),
 ('ST100303L','ST1003','03','L','直筒牛仔裤 蓝色 大号','6900000100302','ST100303L','ST100303L');

insert into TAccStylePrice (FlowNo,Style,BuyerId,Fob,FPrice,DPrice,Price,Discount,TTimes,TotalIn,AllowRet,TotRet,CanRet,AllotState,DateFirst,StopDay,RetDiscountFirst,RetDiscount,RetFprice) values
 (1,'ST1001','B001',120,299,299,269,0.9,0,0,0,0,0,0,'2026-01-01',0,1,1,269),
 (2,'ST1002','B001',180,459,459,459,1.0,0,0,0,0,0,0,'2026-01-01',0,1,1,459),
 (3,'ST1003','B001',150,359,359,323,0.9,0,0,0,0,0,0,'2026-01-01',0,1,1,323),
 (4,'ST1001','B002',120,299,299,299,1.0,0,0,0,0,0,0,'2026-01-01',0,1,1,299);

insert into TAccStock (FlowNo,Store,Sku,Qty,QtyOut,QtyIn,PreQty,Retail) values
 (1,'S001','ST100101S',10,0,10,10,0),(2,'S001','ST100101M',12,0,14,14,2),(3,'S001','ST100101L',8,0,8,8,0),(4,'S001','ST100103M',5,0,5,5,0),
 (5,'S001','ST100204S',6,0,6,6,0),(6,'S001','ST100204M',6,0,6,6,0),(7,'S001','ST100303M',9,0,9,9,0),(8,'S001','ST100303L',7,0,7,7,0);

insert into TDefPayWay (PayWay,PayWayName) values (1,'现金'),(2,'银行卡'),(3,'储值卡'),(4,'会员卡'),(5,'代金券');

insert into VDefSex (Sex,SexName) values (0,'女'),(1,'男');
insert into TDefVipType (VipType,VipTypeName,Grade,IsActive,IsDefineCard) values (1,'普通会员',1,1,0),(2,'金卡会员',2,1,0);
insert into TDefVipDis (VipDisId,VipType,Brand,NormalDis,TwiceDis) values (1,1,'01',0.95,0.95),(2,2,'01',0.85,0.9),(3,2,'02',0.88,0.9);
insert into TDefVipUpRule (FlowNo,VipType,UpAmount,UpDay) values (1,2,5000,365);
insert into TDefVip (VipNo,CardNo,VipType,IdNo,VipName,VipEName,Score,Sex,Birthday,ValidDate,CreditRemain,BuyerId,Address,Phone,Mobil,Email,Store,Checker,CheckDate,valid,MasterId,Saler,CardDate,ScoreUsed) values
 ('S0010001','C0001',1,'310101199001010055','陈静','','120',0,'1990-01-01','2099-12-31',0,'B001','上海市静安区南京西路1号','','13900000001','chenjing@example.com','S001','E001','2025-01-01',1,'','E002','2025-01-01',0),
 ('S0010002','C0002',2,'310101198506060066','刘洋','','860',1,'1985-06-06','2099-12-31',0,'B001','上海市徐汇区淮海中路2号','','13900000002','','S001','E001','2025-03-01',1,'','E003','2025-03-01',0),
 ('S0020001','C0101',1,'110101199212120077','孙丽','','40',0,'1992-12-12','2026-12-31',0,'B002','北京市朝阳区建国路3号','','13900000003','','S002','E004','2025-05-01',1,'','E004','2025-05-01',0);
insert into TAccVip (VipNo,EnterDate,TAmount,TTimes) values ('S0010001','2025-01-01',1200,3),('S0010002','2025-03-01',5600,9),('S0020001','2025-05-01',300,1);
insert into TDefCard (CardNo,BaseAmt,status,StartDate,EndDate) values ('C0001',500,2,'2025-01-01','2099-12-31'),('C0002',2000,2,'2025-03-01','2099-12-31');
insert into TBusDeposit (CustomerNo,CustomerName,Amount,UseAmount,Status) values ('D0001','陈静',1000,200,1);
-- 储值卡的两笔消费（同 MainFormCommon 的 POS消费 记录），合计为已用的 200。
insert into TBusDepositLog (CardNo,LogDate,Active,Creater,CreateDate,Memo,Amt) values
 ('D0001','2026-11-20 15:30:00','POS消费','E002','2026-11-20 15:30:00','储值卡[D0001][2026-11-20 15:30:00]在[上海南京路店]消费刷卡金额[120]',120),
 ('D0001','2026-12-01 10:15:00','POS消费','E002','2026-12-01 10:15:00','储值卡[D0001][2026-12-01 10:15:00]在[上海南京路店]消费刷卡金额[80]',80);

-- 促销：全场（$ALL）九折（NoVipDisc 2：会员折扣在促销之后另算），S001 另有满 500 减 50。
insert into TDefPosDis (FlowNo,PosDisName,Describe,DisType,VipCondition,SkuCondition,ExeType,ExeContent,Message,DateBegin,DateEnd,Store,NoVipDisc,Creater,CreateTime,ConditionDes,Abolished,IsPrstVouch,VouchBatchId,VouchParValue,SendAmt,TimeBegin,TimeEnd,status,DisTypeForCustomer,IsManType,MonthDay,Weeks,KouMaxAmt,IsOneVouch) values
 (1,'春季全场九折','全场商品九折',1,'','select sku from tc_sku where 1=1',1,'0.9','春季全场九折','2026-01-01','2026-12-31','$ALL',2,'E001','2026-01-01','全场',0,0,'',0,0,'2026-01-01','2026-12-31',2,0,0,'','',0,0),
 (2,'满500减50','单票满500元减50元',3,'','td_saled.t_amount >= 500',3,'50','满500减50','2026-01-01','2026-12-31','S001',0,'E001','2026-01-01','单票金额满500',0,0,'',0,0,'2026-01-01','2026-12-31',2,0,0,'','',0,0),
 (3,'旧促销（已停用）','',1,'','',1,'0.5','','2025-01-01','2025-02-01','$ALL',0,'E001','2025-01-01','',1,0,'',0,0,'2025-01-01','2025-02-01',3,0,0,'','',0,0);
insert into TDefPosDisRel (FlowNo,Store,Abolished) values (2,'S001',0);

insert into TSysParm (ParmId,ParmName,ParmValue,ValueType,IsSystem,ParmType) values
 ('P001','系统名称','雅衣零售',0,1,'系统'),
 ('P004','会员积分比例','1',1,1,'会员'),
 ('P005','会员生日折扣','0.8',1,1,'会员'),
 ('P006','会员卡有效月数','12',1,1,'会员'),
 ('P011','发送短信','NO',0,1,'系统'),
 ('1801','进销存移动月','2026-12',0,1,'进销存');

insert into TDefVouchers (BatchID,StartNo,EndNo,VouchName,VouchType,StartDate,EndDate,ParValue,Store,IsLimit,Status,Remark,Creator,CreateDate,Enabler,EnableDate,prefix,flowlen,LimitType,AmtLimit,Discount,Ext1,Ext2,Ext3,IsStoreSent) values
 ('VB2026001','0001','0500','五十元代金券',1,'2026-01-01','2099-12-31',50,'$ALL',0,'1','满200可用','E001','2026-01-01','E001','2026-01-01','VB',4,1,200,1,'','','',0),
 ('VB2025009','0001','0100','过期券',1,'2025-01-01','2025-06-30',20,'$ALL',0,'1','','E001','2025-01-01','E001','2025-01-01','VX',4,1,0,1,'','','',0);
-- 已向顾客发出(领用)的一张代金券, 可在销售中使用.
insert into TBusVouchersUse (MasterId,VouchNo,BatchID,VouchName,ParValue,useType,useTypeName,UsedAmt,Creator,TranState,PosDisId) values ('K0000','0001','VB2026001','五十元代金券',50,1,'发送',0,'E001',1,0);
insert into TPersnWorkClass (ClassID,ClassName,StoreID,BeginTime,EndTime) values ('1','早班','S001','09:00','15:00'),('2','晚班','S001','15:00','22:00');
insert into TDefCustEx (ExId,CustType,ExName,ValueType,ShowOrder) values (1,1,'职业',1,1),(2,1,'喜好风格',1,2),(3,1,'备注',0,3);
insert into TDefCustExTxt (ExId,CustType,TxtId,TxtName) values (1,1,'01','教师'),(1,1,'02','工程师'),(2,1,'01','休闲');

-- 几张单据：一张已记账的零售单，一张调整单，两张调拨单（发往本店的一张，本店发出、待出库记账的一张），一张配货单，一张盘点单，一张装箱单，一条消息。
insert into TBusRetail (MasterId,BillDate,Store,VipNo,PayWay,PayAmount,TicketAmount,TPayAmount,HangUp,Opr,OpDate,Checked,Accepted,Charged,Abolished,Remark,TransState,RefNo,TicketFAmount,DisModified,MyHour,MyMinute,MySecond,Manager,flag,CardNO,Ext1) values
 ('S001R00000001','2026-12-01','S001','S0010001',1,538,0,538,0,'E002','2026-12-01 10:15:00',1,1,1,0,'',1,'R20261201001',0,0,'10','15','00','E001',0,'C0001','');
insert into TBusRetailDt (DetailId,MasterId,Sku,Qty,Fob,DPrice,Price,FPrice,DAmount,Amount,FAmount,Sales,RetailPrice,RetailDiscount,SkuLine,TicketDisc) values
 (1,'S001R00000001','ST100101M',2,120,299,269,269,598,538,538,'E002',269,0.9,1,0);
insert into TBusRetailDtPw (FlowNo,MasterId,Line,PayWay,PayAmount,PrePayId) values (1,'S001R00000001',1,1,538,'');

insert into VDefAdjType (AdjType,AdjTypeName,IsSystem) values (1,'盘盈调整',1),(2,'报损',1);
insert into VDefPandType (PandType,PandTypeName) values (1,'全盘'),(2,'抽盘'),(4,'部分盘点');
insert into VDefTranType (TranType,TranTypeName,IsSystem) values (1,'补货调拨',1),(2,'退仓调拨',1);
insert into VDefSaleRetType (RetType,RetTypeName,IsSystem) values (1,'质量退货',1),(2,'滞销退货',1);
insert into VDefSaleType (SaleType,SaleTypeName,IsSystem) values (1,'新品配货',1),(2,'补货配货',1);
insert into TBusAdj (MasterId,BillDate,Store,AdjType,Opr,OpDate,Checked,Accepted,Charged,Abolished,Remark,TransState) values
 ('S001A00000001','2026-12-02','S001',2,'E001','2026-12-02 09:00:00',0,0,0,0,'破损报损',0);
insert into TBusAdjDt (DetailId,MasterId,Sku,Qty,Fob,Cost) values (1,'S001A00000001','ST100204S',-1,180,180);

insert into TBusTran (MasterId,NewDate,BillDate,TranType,Orig,Dest,Opr,OpDate,Checked,Accepted,Charged,Abolished,Remark,TransState) values
 ('S001T00000001','2026-12-10','2026-12-10',1,'S001','S002','E001','2026-12-10 09:30:00',1,0,0,0,'北京店补货调拨',0),
 ('S009T00000001','2026-12-03','2026-12-03',1,'S009','S001','E001','2026-12-03 14:00:00',1,0,1,0,'补货调拨',0);
insert into TBusTranDt (DetailId,MasterId,Sku,QtyTran,QtyOut,QtyIn,Fob) values (1,'S009T00000001','ST100303M',10,10,0,150),
 (2,'S001T00000001','ST100101S',2,0,0,120),(3,'S001T00000001','ST100204M',1,0,0,180);

insert into TBusSale (MasterId,NewDate,BillDate,SaleType,Orig,Dest,Opr,OpDate,Checker,CheckDate,Charger,ChargeDate,Checked,Accepted,Charged,Abolished,Remark,TransState) values
 ('S009S00000001','2026-12-04','2026-12-04',1,'S009','S001','E001','2026-12-04 11:00:00','E001','2026-12-04 11:30:00','E001','2026-12-04 16:00:00',1,0,1,0,'春季新品配货',0),
 ('S001S00000001','2026-12-07','2026-12-07',2,'S001','S002','E001','2026-12-07 10:00:00','E001','2026-12-07 10:30:00',null,null,1,0,0,0,'北京店补货',0);
insert into TBusSaleDt (DetailId,MasterId,Sku,PreQty,QtyOut,QtyIn,DPrice) values (1,'S009S00000001','ST100204M',6,6,0,459),(2,'S001S00000001','ST100101M',3,0,0,299);

insert into TBusPand (MasterId,BillDate,Store,PandType,Opr,OpDate,Checked,Accepted,Charged,Abolished,Remark,TransState) values
 ('S001P00000001','2026-12-05','S001',1,'E001','2026-12-05 20:00:00',0,0,0,0,'月末盘点',0);
insert into TBusPandDt (DetailId,MasterId,Sku,PreQty,DocQty,AdjQty,Qty) values (1,'S001P00000001','ST100101S',9,10,0,-1),(2,'S001P00000001','ST100101M',12,12,0,0);

insert into TBusBox (MasterId,BoxId,SendAddress,BoxCount,Opr,OpDate,Remark) values ('S009T00000001','BX0001','上海南京路店',1,'E001','2026-12-03 15:00:00','');
insert into TBusBoxDt (DetailId,MasterId,BoxNo,Sku,Qty,QtyIn) values (1,'S009T00000001',1,'ST100303M',10,0);

insert into TDefMsg (MessageId,Sender,SendTime,Title,Content) values
 ('1','E004','2026-12-06 08:30:00','春季新品到店','请各店于本周内完成新品陈列。');
insert into TDefMsgTran (FlowNo,MessageId,Receiver,Received) values (1,'1','E001',0);

-- 团购：一个团购客户、合同、一张特殊卡及其订单，一张发货单，一张特殊调拨单。
insert into TSpecConsumer (ConsumerNo,ConsumerName,CorpPerson,TelNo,Address,Area) values ('K001','上海银行黄浦支行','吴行长','021-55556666','上海市黄浦区中山东一路12号','华东'),
 ('K002','钱多','钱多','13700000002','上海市静安区南京西路2号','华东'),
 ('K003','吴用','吴用','13700000003','上海市静安区南京西路3号','华东');
insert into TSpecPact (PactNo,PactDate,CurrYear,CurrSea,SelfCorp,ConsumerNo,ConsumerName,TaxRate,RetailAmt,FactAmt,Discount,PrePay,IsPay,Dept,EmpNo,EmpName) values ('HT2026001','2026-03-01','2026','1','上海直营公司','K001','上海银行黄浦支行',0.13,29900,20930,0.7,10000,1,'团购部','E001','李店长');
insert into TSpecPactDet (FlowNo,PactNo,Style,StyleName,Qty,RetailPrice,FactPrice,Discount,StartDate,EndDate) values (1,'HT2026001','ST1001','男式纯棉衬衫',100,299,209.3,0.7,'2026-03-01','2026-12-31');
insert into TSpecCard (ConsumerNo,PactNo,CardNo,CardName,Mobil,Dept,CardType,CardInfo,TotalAmount,Expenditure,SupDis,CanSaleProm,CanChange,IsSurvey,IsPrint,EndDate,MakeCard,MakeDate,Status,RemainAmount,Discount,ReceiveAmount,PayAmount,MarkDis) values
 ('K001','HT2026001','TK0001','赵敏','13700000001','营业部',1,'团购卡',1000,209.3,0.7,0,1,1,0,'2027-12-31','E001','2026-12-05',1,790.7,0.7,553.49,0,1),
 ('K002','HT2026001','TK0002','钱多','13700000002','营业部',2,'礼品卡',300,0,0.9,0,0,0,0,'2027-12-31','E001','2026-12-08',1,300,0.9,270,0,1),
 ('K003','HT2026001','TK0003','吴用','13700000003','营业部',2,'礼品卡',200,0,0.9,0,0,0,0,'2027-12-31','E001','2026-12-09',1,200,0.9,180,0,1);
insert into TSpecGrpOrder_Mstr (GrpOrderNo,Status) values ('GO2026001','100');
insert into TSpecGrpOrderStyle (GrpOrderNo,CardNo,CardSku,ConsumerName,Sex,DeptName,Surveyor,Creator,Sku,Style,Clr,Size,Price,Qty,Amount,PlanQty,InQty,OutQty,AccQty,DeliverQty,Status) values
 ('GO2026001','TK0001','TK0001-001','赵敏',0,'营业部','E001','E001','ST100101M','ST1001','01','M',209.3,2,418.6,2,2,0,0,1,100);
insert into TSpecSpec (SizeGId,SpecNo,SpecName) values ('G1','01','身高');
insert into TSpecOrdSize (GrpOrderNo,CardSku,RowNo,SizeGId,SpecNo,Size,OffSet) values ('GO2026001','TK0001-001',1,'G1','01',175,0);
insert into TSysBillIdGen (BillType,TypeName,IdCol,InTbl,Format,DateFormat,NumLen,memo) values
 ('A1414','团购发货单','CustDlvNo','T_Cust_Deliver_Mstr','FH','yyMMdd',4,''),
 ('A1414_1','团购发货明细（卡号-流水）','CardSku','T_Cust_Deliver_Det','-','',3,''),
 ('A1406','特殊卡','CardNo','TSpecCard','TK','',4,'');
insert into TSysGeneralCode (GrpCode,CodeId,CodeDesc,IsView,CanModify) values ('sex',0,'女',1,0),('sex',1,'男',1,0);
insert into VSpecCard_type (cardtype,typename) values (1,'团购卡'),(2,'礼品卡');
insert into VSpecCard_status (status,descrpt) values (0,'新建'),(1,'制卡'),(2,'已发卡'),(3,'停用');
insert into T_Cust_Deliver_Mstr (CustDlvNo,DlvDate,PactNo,Prepay,CarFee,Store,Creator,CreateDate,Opr,OpDate,Status,Memo) values ('FH2612050001','2026-12-05','HT2026001',0,0,'S001','E001','2026-12-05','E001','2026-12-05',100,'');
insert into T_Cust_Deliver_Det (CustDlvNo,CardSku,Cardno,ConsumerName,Sex,DeptId,Sku,Style,Clr,Size,Fob,Price,Qty) values ('FH2612050001','TK0001-001','TK0001','赵敏',0,'营业部','ST100101M','ST1001','01','M',120,209.3,1);
insert into TSpecTranMstr (BillNo,OutDate,Orig,Dest,Opr,OpDate,Status,Memo) values ('ZT2026001','2026-12-08','S009','S001','E001','2026-12-08',300,'团购货品调入');
insert into TSpecTranDet (BillNo,CardNo,CardSku,QtyOut,QtyIn,Fob) values ('ZT2026001','TK0001','TK0001-001',2,0,120);

-- 天气登记：天气种类、气温档次，本店登记过的一天；每日客流一天；一张发往本店的订货单。
insert into TDefWeather (Weather,Remark) values (1,'晴'),(2,'多云'),(3,'阴'),(4,'小雨'),(5,'大雨'),(6,'雪');
insert into TDefTempera (Tempera,Remark) values (1,'寒冷'),(2,'凉爽'),(3,'温暖'),(4,'炎热');
insert into TDefDateWea (FlowNo,SysDate,Store,Weather,Tempera) values (1,'2026-12-01','S001',2,8);
insert into TCntCustCnt (Store,SysDate,CustCnt) values ('S001','2026-12-01',326);
-- 本店当月（替身启动之日所在的月）的销售目标。
insert into TDefStoreMTarget (FlowNo,Store,[Month],Target) values (1,'S001',strftime('%Y-%m','now','localtime'),150000);
insert into TBusBeSpeak (MasterId,BillDate,Orig,Dest,Opr,OpDate,Checked,Accepted,Charged,Abolished,Remark,TransState) values
 ('S001B00000001','2026-12-05','S009','S001','E001','2026-12-05 10:00:00',0,0,0,0,'补货',0);
insert into TBusBeSpeakDt2 (DetailId,MasterId,Sku,Qty) values (1,'S001B00000001','ST100204M',4);
