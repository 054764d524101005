/*
 * Reads and writes customer delivery notes (a master table and a detail table), the cards their
 * lines name, the payments on those cards, and the lookup tables a card screen needs. Each reader
 * fills one named table of a TSpecCustDeliverData through the base class's FillDataSet. The
 * aggregate loaders call several readers into one dataset, and the card they find first drives the
 * remaining queries. The save methods rebuild the base class's shared insert, update and delete
 * commands, then write the changed rows with the adapter inside a transaction. A stored-procedure
 * helper reads a procedure's parameter list from the server and is used to generate new bill
 * numbers.
 */
using System;
using System.Data.SqlClient;
using pos.ServerConfig;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
using System.Data;

namespace pos.ServerDataAccess
{
    /// <summary>
    /// Every method works on the connection, transaction, command objects and adapter inherited
    /// from _DABase. The three save methods rewrite CommandText and the parameter lists of those
    /// same command objects. After a save, the commands keep that save's setup until the next save
    /// clears them.
    /// </summary>
    public class TSpecCustDeliverDA : _DABase
    {
        /// <summary>
        /// Loads delivery masters whose Status is 300 or lower, so a master with Status 301 or
        /// higher is left out. There is no ORDER BY, so row order is whatever the server returns.
        /// </summary>
        private const string mGetAll_Mstr = "select * from T_Cust_Deliver_Mstr where Status <= 300";
        /// <summary>
        /// Puts the card's TotalAmount and Expenditure in front of each detail line's own columns.
        /// Because it is a left join, a line whose CardNo has no card row still appears, with both
        /// card columns null.
        /// </summary>
        private const string mGetAll_Det = "select b.TotalAmount,b.Expenditure, a.* from T_Cust_Deliver_Det a Left join TSpecCard b on a.CardNo = b.CardNo";

        private const string mGetAllByNo_Mstr = "select * from T_Cust_Deliver_Mstr where CustDlvNo = @CustDlvNo";
        private const string mGetAllByNo_Det = "select * from T_Cust_Deliver_Det where CustDlvNo = @CustDlvNo";

        //名称	属性	列名
        //CustDlvNo	nvarchar	CustDlvNo
        //DlvDate	datetime	DlvDate
        //PactNo	nvarchar	PactNo
        //Prepay	money	Prepay
        //CarFee	money	CarFee
        //Store	nvarchar	Store
        //Creator	nvarchar	Creator
        //CreateDate	datetime	CreateDate
        //Opr	nvarchar	Opr
        //OpDate	datetime	OpDate
        //Charger	nvarchar	Charger
        //ChargeDate	datetime	ChargeDate
        //Canceler	nvarchar	Canceler
        //CancelDate	datetime	CancelDate
        //Status	int	Status
        //Memo	nvarchar	Memo
        private const string m_insertRetail = "Insert Into [T_Cust_Deliver_Mstr] (CustDlvNo,DlvDate,PactNo,Prepay,CarFee,Store,Creator,CreateDate,Opr,OpDate,Charger,ChargeDate,Canceler,CancelDate,Status,Memo) Values(@CustDlvNo,@DlvDate,@PactNo,@Prepay,@CarFee,@Store,@Creator,@CreateDate,@Opr,@OpDate,@Charger,@ChargeDate,@Canceler,@CancelDate,@Status,@Memo)";
        /// <summary>
        /// Keyed on CustDlvNo alone, which the SET list leaves untouched. Every other master
        /// column, CreateDate and Creator included, is overwritten with the row's current value, so
        /// a row that carries nulls in those columns writes nulls to the table.
        /// </summary>
        private const string m_updateRetail = "Update [T_Cust_Deliver_Mstr] set DlvDate=@DlvDate,PactNo=@PactNo,Prepay=@Prepay,CarFee=@CarFee,Store=@Store,Creator=@Creator,CreateDate=@CreateDate,Opr=@Opr,OpDate=@OpDate,Charger=@Charger,ChargeDate=@ChargeDate,Canceler=@Canceler,CancelDate=@CancelDate,Status=@Status,Memo=@Memo where CustDlvNo=@CustDlvNo ";
        //名称	属性	列名
        //CustDlvNo	nvarchar	CustDlvNo
        //CardSku	nvarchar	CardSku
        //CardNo	nvarchar	CardNo
        //ConsumerName	nvarchar	ConsumerName
        //Sex	char	Sex
        //DeptId	nvarchar	DeptId
        //Sku	nvarchar	Sku
        //Style	nvarchar	Style
        //Clr	nvarchar	Clr
        //Size	nvarchar	Size
        //Fob	money	Fob
        //Price	money	Price
        //Qty	int	Qty
        //Amount	money	Amount
        //AmountFob	money	AmountFob
        private const string m_insertRetailDt = "Insert Into [T_Cust_Deliver_Det] (CustDlvNo,CardSku,Cardno,ConsumerName,Sex,DeptId,Sku,Style,Clr,Size,Fob,Price,Qty) Values(@CustDlvNo,@CardSku,@Cardno,@ConsumerName,@Sex,@DeptId,@Sku,@Style,@Clr,@Size,@Fob,@Price,@Qty)";
        /// <summary>
        /// Detail lines are identified by the pair CustDlvNo and CardSku, and neither is in the SET
        /// list. The WHERE uses the row's current values, so these key columns must keep their
        /// loaded values in a modified row.
        /// </summary>
        private const string m_updateRetailDt = "Update [T_Cust_Deliver_Det] set Cardno=@Cardno,ConsumerName=@ConsumerName,Sex=@Sex,DeptId=@DeptId,Sku=@Sku,Style=@Style,Clr=@Clr,Size=@Size,Fob=@Fob,Price=@Price,Qty=@Qty where CustDlvNo=@CustDlvNo and CardSku=@CardSku ";
        /// <summary>
        /// Deletes by the same pair. For a deleted DataRow the adapter reads parameter values from
        /// the original row version, so the key loaded from the table is the one matched.
        /// </summary>
        private const string m_deleteRetailDt = "Delete from [T_Cust_Deliver_Det] where CustDlvNo=@CustDlvNo and CardSku=@CardSku ";
        //名称	属性	列名
        //PactNo	nvarchar	履约编号
        //CustomerId	nvarchar	客户编号
        //PactDate	datetime	签约日期
        //TotalAmount	money	合约总额
        //TotalPay	money	已交总金额
        //StartDate	datetime	合约起始日
        //EndDate	datetime	合约终止日
        //IsReturn	ntext	退订情况
        //Status	int	状态
        //CustomerContact	nvarchar	联系人
        //CustomerPhone1	nvarchar	客户联系电话
        //CustomerKind	nvarchar	客户种类
        //CustomerAddr	nvarchar	客户地址
        //CustomerBirth	datetime	客户生日
        //CustomerIdType	nvarchar	证件类型
        //CustomerId	nvarchar	证件编号
        //CusManagerId	nvarchar	专属客户经理
        private const string sqlSelectAll_TSpecPact = "select * from TSpecPact ";
        /// <summary>
        /// Reads every consumer row without a filter. The aggregate loaders put the whole table
        /// into their result, not only the consumer of the card they found.
        /// </summary>
        private const string sqlSelectAll_TSpecConsumer = "select * from TSpecConsumer ";

        //名称	属性	列名
        //ConsumerNo	nvarchar	客户编号
        //PactNo	nvarchar	履约编号
        //CardNo	nvarchar	卡号
        //CardName	nvarchar	卡名称
        //Mobil	nvarchar	联系电话
        //Dept	nvarchar	所属部门
        //CardType	int	卡类型
        //CardInfo	ntext	卡类型介绍
        //TotalAmount	smallmoney	卡可购额度
        //Expenditure	smallmoney	已完成消费
        //SupDis	smallmoney	卡折扣
        //CanSaleProm	bit	可享受会员特卖
        //CanChange	bit	允许卡换卡
        //IsSurvey	bit	发放调查表
        //IsPrint	bit	打印消费清单
        //ReadMe	ntext	备注
        //Addr	ntext	地址
        //EndDate	datetime	结束日期
        //MakeCard	nvarchar	制卡人
        //MakeDate	datetime	制卡日期
        //Status	int	状态

        //RemainAmount	money	购物券余额
        //Discount	money	累计折扣
        //ReceiveAmount	money	累计收款
        //PayAmount	money	累计退款
        //MarkDis	money	抹零优惠金额
        //PlusAmount	smallmoney	超发金额
        private const string m_insertCard = "Insert Into [TSpecCard] (ConsumerNo,PactNo,CardNo,CardName,Mobil,Dept,CardType,CardInfo,TotalAmount,Expenditure,SupDis,CanSaleProm,CanChange,IsSurvey,IsPrint,ReadMe,Addr,EndDate,MakeCard,MakeDate,Status,RemainAmount,Discount,ReceiveAmount,PayAmount,MarkDis,PlusAmount,OrigCards) Values(@ConsumerNo,@PactNo,@CardNo,@CardName,@Mobil,@Dept,@CardType,@CardInfo,@TotalAmount,@Expenditure,@SupDis,@CanSaleProm,@CanChange,@IsSurvey,@IsPrint,@ReadMe,@Addr,@EndDate,@MakeCard,@MakeDate,@Status,@RemainAmount,@Discount,@ReceiveAmount,@PayAmount,@MarkDis,@PlusAmount,@OrigCards)";
        /// <summary>
        /// Keyed on CardNo, which the SET list does not change. All other card columns, balances
        /// and flags included, are written back from the row's current values.
        /// </summary>
        private const string m_updateCard = "Update [TSpecCard] set ConsumerNo=@ConsumerNo,PactNo=@PactNo,CardName=@CardName,Mobil=@Mobil,Dept=@Dept,CardType=@CardType,CardInfo=@CardInfo,TotalAmount=@TotalAmount,Expenditure=@Expenditure,SupDis=@SupDis,CanSaleProm=@CanSaleProm,CanChange=@CanChange,IsSurvey=@IsSurvey,IsPrint=@IsPrint,ReadMe=@ReadMe,Addr=@Addr,EndDate=@EndDate,MakeCard=@MakeCard,MakeDate=@MakeDate,Status=@Status,RemainAmount=@RemainAmount,Discount=@Discount,ReceiveAmount=@ReceiveAmount,PayAmount=@PayAmount,MarkDis=@MarkDis,PlusAmount=@PlusAmount,OrigCards=@OrigCards where CardNo=@CardNo ";
        /// <summary>
        /// Removes the card row matched by CardNo. Rows in other tables that carry the same CardNo
        /// are not touched by this statement.
        /// </summary>
        private const string m_deleteCard = "Delete from [TSpecCard] where CardNo=@CardNo ";

        /// <summary>
        /// Holds the per-bill-type numbering rules that Proc_GetNewId reads from its idTbl
        /// argument: id column, target table, format, date format and number length.
        /// </summary>
        private const string mGetAll_TSysBillIdGen = "select * from TSysBillIdGen";
        private const string sqlSelectSex_TSysGeneralCode = "select * from TSysGeneralCode where GrpCode='sex'";
        /// <summary>
        /// This view and the one below take no parameter and fill lookup tables only.
        /// GetCardAllBySql and the GetAll loaders add both to their result next to the card data.
        /// </summary>
        private const string sqlSelectAll_VSpecCard_type = "select * from VSpecCard_type";
        private const string sqlSelectAll_VSpecCard_status = "select * from VSpecCard_status";

        /// <summary>
        /// Exact match on CardNo. It is used on its own and as the first step of GetAllByCardNo,
        /// whose early return depends on the row count it produces.
        /// </summary>
        private const string sqlSelectByCardNo_TSpecCard = "select * from TSpecCard  where CardNo = @CardNo";
        /// <summary>
        /// Finds the card of a delivery through the delivery's detail lines. TOP 1 without ORDER BY
        /// takes the CardNo of one line, and which line is not specified. A delivery without detail
        /// lines gives an empty result.
        /// </summary>
        private const string sqlSelectByCustNo_TSpecCard = "select * from TSpecCard where CardNo = (select top 1 CardNo from T_Cust_Deliver_Det where CustDlvNo= @CustDlvNo)";
        /// <summary>
        /// Loads the pact detail rows of the pact the card belongs to. If the card is unknown, the
        /// subquery yields NULL, PactNo = NULL matches nothing, and the result is empty.
        /// </summary>
        private const string sqlSelectByCardNo_TSpecPactDet = "select * from TSpecPactDet  where PactNo=(select PactNo from TSpecCard where CardNo = @CardNo)";
        /// <summary>
        /// Returns only the style lines of group orders whose master Status is '100'. Lines of
        /// orders in any other status are left out even when their CardNo matches.
        /// </summary>
        private const string sqlSelectByCardNo_TSpecGrpOrderStyle = "select b.* from TSpecGrpOrder_Mstr a,TSpecGrpOrderStyle b where a.GrpOrderNo=b.GrpOrderNo and a.Status='100' and b.CardNo=@CardNo ";
        /// <summary>
        /// Adds the spec name to each size row by rebuilding SpecNo as '[' + SpecNo + ']' +
        /// SpecName, so SpecNo 01 with SpecName Chest comes back as [01]Chest under the SpecNo
        /// column. The three-way join keeps only size rows whose spec exists in TSpecSpec and whose
        /// group-order line belongs to the card.
        /// </summary>
        private const string sqlSelectByCardNo_TSpecOrdSize = "select a.GrpOrderNo,a.CardSku,a.RowNo,a.SizeGId,'['+a.SpecNo+']'+b.SpecName as SpecNo,a.Size,a.OffSet from TSpecOrdSize a,TSpecSpec b,TSpecGrpOrderStyle c where a.SizeGId=b.SizeGId and a.SpecNo=b.SpecNo and a.GrpOrderNo=c.GrpOrderNo and a.CardSku=c.CardSku and c.CardNo=@CardNo ";
        /// <summary>
        /// Print variant of the card query for one delivery. The *= form is an outer join, so the
        /// card row is kept even without a TSpecRetail row for that card and delivery. In that case
        /// isnull falls back to the card's own SupDis and to 0 for PlusAmount. With a retail row,
        /// its Discount is returned as SupDis and its DisAmount as PlusAmount.
        /// </summary>
        private const string sqlSelectByCustNo_TSpecCard4Print = "select a.ConsumerNo,a.PactNo,a.CardNo,a.CardName,Mobil,a.Dept,a.CardType,a.CardInfo,a.TotalAmount,a.Expenditure,isnull(b.Discount,a.SupDis) as SupDis,a.CanSaleProm,a.CanChange,a.IsSurvey,a.IsPrint,a.ReadMe,a.Addr,a.EndDate,a.MakeCard,a.MakeDate,a.Status,a.RemainAmount,a.Discount,a.ReceiveAmount,a.PayAmount,a.MarkDis,isnull(b.DisAmount,0) as PlusAmount  from TSpecCard a,TSpecRetail b  where a.CardNo*=b.CardNo and b.CustNo=@CustDlvNo and a.CardNo = (select top 1 CardNo from T_Cust_Deliver_Det where CustDlvNo= @CustDlvNo)";
        //名称	属性	列名
        //Style	nvarchar	款式编号
        //Color	nvarchar	颜色编号
        //Size	nvarchar	尺码编号
        //SizeGId	nvarchar	码组代号
        //Fob	money	原始结算价
        //Price	money	调整结算价
        //RefPrice	money	吊牌价
        //Length	nvarchar	长
        //Width	nvarchar	宽
        //Height	nvarchar	高
        //Unit	nvarchar	基本单位
        //UseFor	nvarchar	用途
        //Activity	nvarchar	系列
        //Material	nvarchar	材料信息
        //Supplier	nvarchar	供应商
        //Brand	nvarchar	品牌
        //Area	nvarchar	产地
        //Year	nvarchar	年份
        //Wave	nvarchar	波段编认领单号
        //StdCost	money	标准成本
        //Note	ntext	备注
        //Status	int	状态
        //TradeId	nvarchar	行业代码
        //TypeId	nvarchar	小类代码
        //StyleName	nvarchar	款式名称
        //SeasonId	nvarchar	季节代码
        //ColorName	nvarchar	颜色描述
        //SizeName	nvarchar	尺码描述
        //SizeGName	nvarchar	码组描述
        //UseForName	nvarchar	用途描述
        //ActivityName	nvarchar	系列描述
        //SupplierName	nvarchar	供应商描述
        //BrandName	nvarchar	品牌描述
        //AreaName	nvarchar	产地描述
        //YearName	nvarchar	年份描述
        //WaveName	nvarchar	波段描述
        //TradeName	nvarchar	行业描述
        //TypeName	nvarchar	小类描述
        //SeasonName	nvarchar	季节描述
        private const string mGetAllByNo_Style4Print = "select a.* from TDefStyle a where a.Style in (Select distinct Style from T_Cust_Deliver_Det where CustDlvNo = @CustDlvNo)";
        private const string mGetAll_TDefPayWay = "select * from TDefPayWay";

        //名称	属性	列名
        //CardNo	nvarchar	任务单号
        //CustNo	nvarchar	客户编号
        //PayWay	nvarchar	付款方式
        //PayAmount	Percentage	实际金额
        //PayDate	datetime	付款日期
        //Store	nvarchar	店编号
        //Sales	nvarchar	营业员
        //Memo	nvarchar	备注

        private const string m_insertCardPay = "Insert Into [TSpecCardPay] (CardNo,CustNo,PayWay,PayAmount,PayDate,Store,Sales,Memo) Values(@CardNo,@CustNo,@PayWay,@PayAmount,@PayDate,@Store,@Sales,@Memo)";
        /// <summary>
        /// A card payment row is matched on CardNo, CustNo and PayWay together, and only amount,
        /// date, store, sales and memo are set. The key columns of a modified row must keep their
        /// loaded values, because the WHERE reads the current ones.
        /// </summary>
        private const string m_updateCardPay = "Update [TSpecCardPay] set PayAmount=@PayAmount,PayDate=@PayDate,Store=@Store,Sales=@Sales,Memo=@Memo where CardNo=@CardNo and CustNo=@CustNo and PayWay=@PayWay ";
        /// <summary>
        /// Deletes by the same three columns. For deleted rows the adapter takes these values from
        /// the original row version.
        /// </summary>
        private const string m_deleteCardPay = "Delete from [TSpecCardPay] where CardNo=@CardNo and CustNo=@CustNo and PayWay=@PayWay ";

        /// <summary>
        /// Lower-case SQL Server type names, matching what MakeProcParams produces after ToLower.
        /// Each entry's position is the index into netType.
        /// </summary>
        private string[] sqlType = new string[]{"bit","bigint"
                                    ,"int","decimal","money","nvarchar"
                                    ,"varchar","nchar","char","ntext","text"
                                    ,"datetime","smalldatetime","image"
                                    ,"binary","uniqueidentifier","numeric"};
        /// <summary>
        /// Parallel to sqlType: entry i is the SqlDbType for sqlType[i]. Both arrays have 17
        /// entries and must be changed together. varchar maps to DBCustomType.String.type,
        /// smalldatetime to DateTime, and numeric to Decimal. A type name missing from sqlType,
        /// such as float, makes MakeProcParams return a null array.
        /// </summary>
        private SqlDbType[] netType = new SqlDbType[]{SqlDbType.Bit,SqlDbType.BigInt
                                    ,SqlDbType.Int,SqlDbType.Decimal,SqlDbType.Money,SqlDbType.NVarChar
                                    ,DBCustomType.String.type,SqlDbType.NChar,SqlDbType.Char,SqlDbType.NText,SqlDbType.Text
                                    ,SqlDbType.DateTime,SqlDbType.DateTime,SqlDbType.Image
                                    ,SqlDbType.Binary,SqlDbType.UniqueIdentifier,SqlDbType.Decimal};

        /// <summary>
        /// Passes true to the base constructor, the same as calling the bool overload with isFill
        /// set to true.
        /// </summary>
        public TSpecCustDeliverDA():base(true)
        {
        }

        public TSpecCustDeliverDA(bool isFill)
            : base(isFill)
        {
        }

        #region T_Cust_Deliver_Mstr

        /// <summary>
        /// 根据传入的sql取出满足条件的SpecCustDeliver的记录
        /// </summary>
        /// <param name="sql">传入sql</param>
        /// <returns>SpecCustDeliver的dataset</returns>
        public TSpecCustDeliverData GetDataBySQL_TCustDeliverMstr(string sql)
        {
            // Runs the caller's SQL text as given, with no parameters. Whatever columns it selects
            // go into the T_Cust_Deliver_Mstr table of a fresh dataset.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(dataout, sql, dataout.T_Cust_Deliver_Mstr.TableName);
        }

        public TSpecCustDeliverData GetDataAll_TCustDeliverMstr()
        {
            // Fills only the master table of a new dataset, with the Status <= 300 rows. The other
            // tables of the dataset stay empty.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(dataout, mGetAll_Mstr, dataout.T_Cust_Deliver_Mstr.TableName);
        }

        public TSpecCustDeliverData GetDataAllByNo_TCustDeliverMstr(string custdlvno)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            // Returns the master rows whose CustDlvNo equals the argument. An unknown number gives
            // an empty master table, not an exception.
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo")
                };
            param[0].Value = custdlvno;
            return (TSpecCustDeliverData)FillDataSet(dataout, mGetAllByNo_Mstr, param, dataout.T_Cust_Deliver_Mstr.TableName);
        }

        //名称	属性	列名
        //CustDlvNo	nvarchar	CustDlvNo
        //DlvDate	datetime	DlvDate
        //PactNo	nvarchar	PactNo
        //Prepay	money	Prepay
        //CarFee	money	CarFee
        //Store	nvarchar	Store
        //Creator	nvarchar	Creator
        //CreateDate	datetime	CreateDate
        //Opr	nvarchar	Opr
        //OpDate	datetime	OpDate
        //Charger	nvarchar	Charger
        //ChargeDate	datetime	ChargeDate
        //Canceler	nvarchar	Canceler
        //CancelDate	datetime	CancelDate
        //Status	int	Status
        //Memo	nvarchar	Memo


        #endregion
        #region T_Cust_Deliver_Det

        /// <summary>
        /// 根据传入的sql取出满足条件的SpecCustDeliver的记录
        /// </summary>
        /// <param name="sql">传入sql</param>
        /// <returns>SpecCustDeliver的dataset</returns>
        public TSpecCustDeliverData GetDataBySQL_TCustDeliverDet(string sql)
        {
            // Runs the caller's SQL text into the T_Cust_Deliver_Det table of a fresh dataset,
            // with no parameters.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(dataout, sql, dataout.T_Cust_Deliver_Det.TableName);
        }

        public TSpecCustDeliverData GetDataAll_TCustDeliverDet()
        {
            // Besides its own columns, the detail table receives TotalAmount and Expenditure from
            // the left join with TSpecCard.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(dataout, mGetAll_Det, dataout.T_Cust_Deliver_Det.TableName);
        }

        public TSpecCustDeliverData GetDataAllByNo_TCustDeliverDet(string custdlvno)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            // Loads only the plain detail columns of one delivery, without the card totals that
            // GetDataAll_TCustDeliverDet adds.
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo")
                };
            param[0].Value = custdlvno;
            return (TSpecCustDeliverData)FillDataSet(dataout, mGetAllByNo_Det, param, dataout.T_Cust_Deliver_Det.TableName);
        }

        #endregion
        #region SaveData_SpecCustDeliver

        //名称	属性	列名
        //CustDlvNo	nvarchar	CustDlvNo
        //DlvDate	datetime	DlvDate
        //PactNo	nvarchar	PactNo
        //Prepay	money	Prepay
        //CarFee	money	CarFee
        //Store	nvarchar	Store
        //Creator	nvarchar	Creator
        //CreateDate	datetime	CreateDate
        //Opr	nvarchar	Opr
        //OpDate	datetime	OpDate
        //Charger	nvarchar	Charger
        //ChargeDate	datetime	ChargeDate
        //Canceler	nvarchar	Canceler
        //CancelDate	datetime	CancelDate
        //Status	int	Status
        //Memo	nvarchar	Memo

        //名称	属性	列名
        //CustDlvNo	nvarchar	CustDlvNo
        //CardSku	nvarchar	CardSku
        //CardNo	nvarchar	CardNo
        //ConsumerName	nvarchar	ConsumerName
        //Sex	bit	Sex
        //DeptId	nvarchar	DeptId
        //Sku	nvarchar	Sku
        //Style	nvarchar	Style
        //Clr	nvarchar	Clr
        //Size	nvarchar	Size
        //Fob	money	Fob
        //Price	money	Price
        //Qty	int	Qty
        //Amount	money	Amount
        //AmountFob	money	AmountFob

        /// <summary>
        /// insert、update、delete一个SpecCustDeliver对象
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>成功then返回true，失败then返回false</returns>
        public bool SaveData_CustDeliverMstrAndDet(DataSet inputdata)
        {
            // Only the table names of this instance are used. The rows written come from
            // inputdata, so its tables must be named like those of TSpecCustDeliverData.
            TSpecCustDeliverData operData = new TSpecCustDeliverData();
            //begin transaction
            BeginTransaction();
            // Clears parameters left on the shared commands by an earlier save, so only this
            // method's parameters are bound.
            DBInsertCommand.Parameters.Clear(); DBUpdateCommand.Parameters.Clear(); DBDeleteCommand.Parameters.Clear();
            // The master phase sets insert and update commands only. The delete command's
            // parameters were just cleared, and it gets no new text in this phase.
            DBInsertCommand.CommandType = CommandType.Text; DBInsertCommand.CommandText = m_insertRetail;
            #region Build Parameters (T_Cust_Deliver_Mstr)
            // The fourth SqlParameter argument is the source column. When the adapter writes a
            // row, it copies that column of the row into the parameter, so each name here must
            // match a column of the master DataTable.
            SqlParameter[] insertParams = new SqlParameter[]{
            //名称	属性	列名
            //CustDlvNo	nvarchar	CustDlvNo
            new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo"),
            //DlvDate	datetime	DlvDate
            new SqlParameter("@DlvDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length, "DlvDate"),
            //PactNo	nvarchar	PactNo
            new SqlParameter("@PactNo", DBCustomType.String.type, DBCustomType.String.length, "PactNo"),
            //Prepay	money	Prepay
            new SqlParameter("@Prepay", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Prepay"),
            //CarFee	money	CarFee
            new SqlParameter("@CarFee", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "CarFee"),
            //Store	nvarchar	Store
            new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
            //Creator	nvarchar	Creator
            new SqlParameter("@Creator", DBCustomType.String.type, DBCustomType.String.length, "Creator"),
            //CreateDate	datetime	CreateDate
            new SqlParameter("@CreateDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "CreateDate"),
            //Opr	nvarchar	Opr
            new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length, "Opr"),
            //OpDate	datetime	OpDate
            new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "OpDate"),
            //Charger	nvarchar	Charger
            new SqlParameter("@Charger", DBCustomType.String.type, DBCustomType.String.length, "Charger"),
            //ChargeDate	datetime	ChargeDate
            new SqlParameter("@ChargeDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "ChargeDate"),
            //Canceler	nvarchar	Canceler
            new SqlParameter("@Canceler", DBCustomType.String.type, DBCustomType.String.length, "Canceler"),
            //CancelDate	datetime	CancelDate
            new SqlParameter("@CancelDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "CancelDate"),
            //Status	int	Status
            new SqlParameter("@Status", DBCustomType.Number.type, DBCustomType.Number.length, "Status"),
            //Memo	nvarchar	Memo
            new SqlParameter("@Memo", DBCustomType.LongString.type, DBCustomType.LongString.length, "Memo")
            };
            AddCommandParms(DBInsertCommand,insertParams);
            #endregion

            DBUpdateCommand.CommandType = CommandType.Text; DBUpdateCommand.CommandText = m_updateRetail;
            #region Build Parameters (T_Cust_Deliver_Mstr)
            // Same sixteen parameters as for the insert. The update SQL uses CustDlvNo only in its
            // WHERE.
            SqlParameter[] updateParams = new SqlParameter[]{
            //名称	属性	列名
            //CustDlvNo	nvarchar	CustDlvNo
            new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo"),
            //DlvDate	datetime	DlvDate
            new SqlParameter("@DlvDate", DBCustomType.StringDate.type, DBCustomType.StringDate.length, "DlvDate"),
            //PactNo	nvarchar	PactNo
            new SqlParameter("@PactNo", DBCustomType.String.type, DBCustomType.String.length, "PactNo"),
            //Prepay	money	Prepay
            new SqlParameter("@Prepay", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Prepay"),
            //CarFee	money	CarFee
            new SqlParameter("@CarFee", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "CarFee"),
            //Store	nvarchar	Store
            new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
            //Creator	nvarchar	Creator
            new SqlParameter("@Creator", DBCustomType.String.type, DBCustomType.String.length, "Creator"),
            //CreateDate	datetime	CreateDate
            new SqlParameter("@CreateDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "CreateDate"),
            //Opr	nvarchar	Opr
            new SqlParameter("@Opr", DBCustomType.String.type, DBCustomType.String.length, "Opr"),
            //OpDate	datetime	OpDate
            new SqlParameter("@OpDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "OpDate"),
            //Charger	nvarchar	Charger
            new SqlParameter("@Charger", DBCustomType.String.type, DBCustomType.String.length, "Charger"),
            //ChargeDate	datetime	ChargeDate
            new SqlParameter("@ChargeDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "ChargeDate"),
            //Canceler	nvarchar	Canceler
            new SqlParameter("@Canceler", DBCustomType.String.type, DBCustomType.String.length, "Canceler"),
            //CancelDate	datetime	CancelDate
            new SqlParameter("@CancelDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "CancelDate"),
            //Status	int	Status
            new SqlParameter("@Status", DBCustomType.Number.type, DBCustomType.Number.length, "Status"),
            //Memo	nvarchar	Memo
            new SqlParameter("@Memo", DBCustomType.LongString.type, DBCustomType.LongString.length, "Memo")
            };
            AddCommandParms(DBUpdateCommand, updateParams);
            #endregion
            
            try
            {
                if (DBConnection.State != ConnectionState.Open) DBOpen();
                // Writes the master table. The adapter picks the command for each row from its
                // RowState, skips unchanged rows, and throws at the first row that fails.
                DBDataAdapter.Update(inputdata, operData.T_Cust_Deliver_Mstr.TableName);
            }
            catch (SqlException ex)
            {
                // A failure in the master phase rolls back and returns before the detail phase, so
                // no detail line is written for a master that did not save.
                RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                // Any other exception gets the same rollback and false result. Only the log call
                // differs: WriteError instead of WriteSQLError.
                RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }

            // The detail phase starts again from empty parameter lists, because otherwise the
            // master parameters would stay bound next to the detail ones.
            DBInsertCommand.Parameters.Clear(); DBUpdateCommand.Parameters.Clear(); DBDeleteCommand.Parameters.Clear();
            // Writing the master table first means a new delivery number already exists in the
            // table when its detail lines are inserted.
            DBInsertCommand.CommandType = CommandType.Text; DBInsertCommand.CommandText = m_insertRetailDt;
            #region Build Parameters (T_Cust_Deliver_Det)
            // The detail insert binds its columns by name. Each line's CustDlvNo must already hold
            // its master's number, because nothing here copies a value from the master row.
            insertParams = new SqlParameter[]{
            //名称	属性	列名
            //CustDlvNo	nvarchar	CustDlvNo
            new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo"),
            //CardSku	nvarchar	CardSku
            new SqlParameter("@CardSku", DBCustomType.String.type, DBCustomType.String.length, "CardSku"),
            //CardNo	nvarchar	CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
            //ConsumerName	nvarchar	ConsumerName
            new SqlParameter("@ConsumerName", DBCustomType.String.type, DBCustomType.String.length, "ConsumerName"),
            //Sex	char	Sex
            new SqlParameter("@Sex", DBCustomType.Small.type, DBCustomType.Small.length, "Sex"),
            //DeptId	nvarchar	DeptId
            new SqlParameter("@DeptId", DBCustomType.String.type, DBCustomType.String.length, "DeptId"),
            //Sku	nvarchar	Sku
            new SqlParameter("@Sku", DBCustomType.String.type, DBCustomType.String.length, "Sku"),
            //Style	nvarchar	Style
            new SqlParameter("@Style", DBCustomType.String.type, DBCustomType.String.length, "Style"),
            //Clr	nvarchar	Clr
            new SqlParameter("@Clr", DBCustomType.String.type, DBCustomType.String.length, "Clr"),
            //Size	nvarchar	Size
            new SqlParameter("@Size", DBCustomType.String.type, DBCustomType.String.length, "Size"),
            //Fob	money	Fob
            new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Fob"),
            //Price	money	Price
            new SqlParameter("@Price", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Price"),
            //Qty	int	Qty
            new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length, "Qty"),
            //Amount	money	Amount
            new SqlParameter("@Amount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Amount"),
            //AmountFob	money	AmountFob
            new SqlParameter("@AmountFob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "AmountFob")
            };
            AddCommandParms(DBInsertCommand, insertParams);
            #endregion

            // The update command matches on CustDlvNo and CardSku from the row, the same pair the
            // delete command below uses.
            DBUpdateCommand.CommandType = CommandType.Text; DBUpdateCommand.CommandText = m_updateRetailDt;
            #region Build Parameters (T_Cust_Deliver_Det)
            updateParams = new SqlParameter[]{
            //名称	属性	列名
            //CustDlvNo	nvarchar	CustDlvNo
            new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo"),
            //CardSku	nvarchar	CardSku
            new SqlParameter("@CardSku", DBCustomType.String.type, DBCustomType.String.length, "CardSku"),
            //CardNo	nvarchar	CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
            //ConsumerName	nvarchar	ConsumerName
            new SqlParameter("@ConsumerName", DBCustomType.String.type, DBCustomType.String.length, "ConsumerName"),
            //Sex	bit	Sex
            new SqlParameter("@Sex", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "Sex"),
            //DeptId	nvarchar	DeptId
            new SqlParameter("@DeptId", DBCustomType.String.type, DBCustomType.String.length, "DeptId"),
            //Sku	nvarchar	Sku
            new SqlParameter("@Sku", DBCustomType.String.type, DBCustomType.String.length, "Sku"),
            //Style	nvarchar	Style
            new SqlParameter("@Style", DBCustomType.String.type, DBCustomType.String.length, "Style"),
            //Clr	nvarchar	Clr
            new SqlParameter("@Clr", DBCustomType.String.type, DBCustomType.String.length, "Clr"),
            //Size	nvarchar	Size
            new SqlParameter("@Size", DBCustomType.String.type, DBCustomType.String.length, "Size"),
            //Fob	money	Fob
            new SqlParameter("@Fob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Fob"),
            //Price	money	Price
            new SqlParameter("@Price", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Price"),
            //Qty	int	Qty
            new SqlParameter("@Qty", DBCustomType.Number.type, DBCustomType.Number.length, "Qty"),
            //Amount	money	Amount
            new SqlParameter("@Amount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Amount"),
            //AmountFob	money	AmountFob
            new SqlParameter("@AmountFob", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "AmountFob")
            };
            AddCommandParms(DBUpdateCommand, updateParams);
            #endregion

            // Unlike the master phase, the detail phase sets a delete command. Rows marked with
            // Delete() are removed in the database. Rows taken out with Remove() are gone from the
            // table, so the adapter never sees them.
            DBDeleteCommand.CommandType = CommandType.Text; DBDeleteCommand.CommandText = m_deleteRetailDt;
            #region Build Parameters (T_Cust_Deliver_Det)
            SqlParameter[] deleteParams = new SqlParameter[]{
            new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo"),
            new SqlParameter("@CardSku", DBCustomType.String.type, DBCustomType.String.length, "CardSku")
            };
            AddCommandParms(DBDeleteCommand, deleteParams);
            #endregion
            try
            {
                if (DBConnection.State != ConnectionState.Open) DBOpen();
                // Writes the detail table with all three commands, inside the same transaction as
                // the master write above.
                DBDataAdapter.Update(inputdata, operData.T_Cust_Deliver_Det.TableName);
                // The commit happens only after both tables have been written, so master and
                // detail changes are kept together or rolled back together.
                CommitTransaction();
            }
            catch (SqlException ex)
            {
                // A detail failure also undoes the master rows written in the first phase, because
                // both phases ran under the one transaction begun at the top.
                RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }
            // True means both adapter calls finished without an exception. A table with no changed
            // rows also counts as success.
            return true;
        }
        #endregion

        #region 取Card

        /// <summary>
        /// Assembles card data for a screen. The lookup tables and the full pact and consumer
        /// tables are filled into one dataset first, then the cards chosen by the caller's SQL are
        /// merged in.
        /// </summary>
        public TSpecCustDeliverData GetCardAllBySql(string sql)
        {
            using (TSpecCustDeliverData allData = new TSpecCustDeliverData())
            {
                // These fill calls add their tables to allData in place, and their return values
                // are not used.
                GetDataAll_TSysBillIdGen(allData);
                GetCardType_VSpecCard_type(allData);
                GetCardStatus_VSpecCard_status(allData);
                GetPactAll_TSpecPact(allData);
                GetConsumerAll_TSpecConsumer(allData);

                // The cards are loaded into a separate dataset and then merged, so the caller's
                // SQL fills only a TSpecCard table. Merge matches rows on the table's primary key
                // if one is defined, and appends them otherwise.
                allData.TSpecCard.Merge(GetCardBySQL_TSpecCard(sql).TSpecCard);
                return allData;
            }
        }

        /// <summary>
        /// 取得TSpecPact全部
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>DataSet</returns>
        public TSpecCustDeliverData GetPactAll_TSpecPact(DataSet inputdata)
        {
            // Fills the caller's inputdata, not dataout. dataout is created only to read the table
            // name, and this pattern repeats in every filler that takes a DataSet.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectAll_TSpecPact, dataout.TSpecPact.TableName);
        }
        /// <summary>
        /// 取得TSpecConsumer全部
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>DataSet</returns>
        public TSpecCustDeliverData GetConsumerAll_TSpecConsumer(DataSet inputdata)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectAll_TSpecConsumer, dataout.TSpecConsumer.TableName);
        }

        /// <summary>
        /// 根据传入的sql取出满足条件的TSpecCard的记录
        /// </summary>
        /// <param name="sql">传入sql</param>
        /// <returns>TSpecCard的dataset</returns>
        public TSpecCustDeliverData GetCardBySQL_TSpecCard(string sql)
        {
            // Runs the caller's SQL text into the TSpecCard table of a fresh dataset, with no
            // parameters.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(dataout, sql, dataout.TSpecCard.TableName);
        }

        //名称	属性	列名
        //ConsumerNo	nvarchar	ConsumerNo
        //PactNo	nvarchar	PactNo
        //CardNo	nvarchar	CardNo
        //CardName	nvarchar	CardName
        //Mobil	nvarchar	Mobil
        //Dept	nvarchar	Dept
        //CardType	int	CardType
        //CardInfo	ntext	CardInfo
        //TotalAmount	smallmoney	TotalAmount
        //Expenditure	smallmoney	Expenditure
        //SupDis	smallmoney	SupDis
        //CanSaleProm	bit	CanSaleProm
        //CanChange	bit	CanChange
        //IsSurvey	bit	IsSurvey
        //IsPrint	bit	IsPrint
        //ReadMe	ntext	ReadMe
        //Addr	ntext	Addr
        //EndDate	datetime	EndDate
        //MakeCard	nvarchar	MakeCard
        //MakeDate	datetime	MakeDate
        //Status	int	Status
        //RemainAmount	money	RemainAmount
        //Discount	money	Discount
        //ReceiveAmount	money	ReceiveAmount
        //PayAmount	money	PayAmount
        //MarkDis	money	MarkDis
        //PlusAmount	smallmoney	PlusAmount
        /// <summary>
        /// insert、update、delete一个TSpecCard对象
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>成功then返回true，失败then返回false</returns>
        public bool SaveData_Card(DataSet inputdata)
        {
            // Supplies only the TSpecCard table name for the adapter call. The written rows come
            // from inputdata.
            TSpecCustDeliverData dataset = new TSpecCustDeliverData();

            // One transaction covers the whole write of the card table, so all changed card rows
            // are committed together or rolled back together.
            BeginTransaction();

            // Clears whatever an earlier save bound to the shared commands before the card
            // parameters are added.
            DBInsertCommand.Parameters.Clear(); DBUpdateCommand.Parameters.Clear(); DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = CommandType.Text; DBInsertCommand.CommandText = m_insertCard;
            #region Build Parameters (TSpecCard)
            // Twenty-eight parameters, one for each column of the insert SQL, ending with
            // OrigCards. The four flag columns go as DBCustomType.Boolean, and the amount columns
            // as DBCustomType.RealNumber.
            SqlParameter[] insertParams = new SqlParameter[]{
            //名称	属性	列名
            //ConsumerNo	nvarchar	ConsumerNo
            new SqlParameter("@ConsumerNo", DBCustomType.String.type, DBCustomType.String.length, "ConsumerNo"),
            //PactNo	nvarchar	PactNo
            new SqlParameter("@PactNo", DBCustomType.String.type, DBCustomType.String.length, "PactNo"),
            //CardNo	nvarchar	CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
            //CardName	nvarchar	CardName
            new SqlParameter("@CardName", DBCustomType.String.type, DBCustomType.String.length, "CardName"),
            //Mobil	nvarchar	Mobil
            new SqlParameter("@Mobil", DBCustomType.String.type, DBCustomType.String.length, "Mobil"),
            //Dept	nvarchar	Dept
            new SqlParameter("@Dept", DBCustomType.String.type, DBCustomType.String.length, "Dept"),
            //CardType	int	CardType
            new SqlParameter("@CardType", DBCustomType.Number.type, DBCustomType.Number.length, "CardType"),
            //CardInfo	ntext	CardInfo
            new SqlParameter("@CardInfo", DBCustomType.LongString.type, DBCustomType.LongString.length, "CardInfo"),
            //TotalAmount	smallmoney	TotalAmount
            new SqlParameter("@TotalAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "TotalAmount"),
            //Expenditure	smallmoney	Expenditure
            new SqlParameter("@Expenditure", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Expenditure"),
            //SupDis	smallmoney	SupDis
            new SqlParameter("@SupDis", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "SupDis"),
            //CanSaleProm	bit	CanSaleProm
            new SqlParameter("@CanSaleProm", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "CanSaleProm"),
            //CanChange	bit	CanChange
            new SqlParameter("@CanChange", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "CanChange"),
            //IsSurvey	bit	IsSurvey
            new SqlParameter("@IsSurvey", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "IsSurvey"),
            //IsPrint	bit	IsPrint
            new SqlParameter("@IsPrint", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "IsPrint"),
            //ReadMe	ntext	ReadMe
            new SqlParameter("@ReadMe", DBCustomType.LongString.type, DBCustomType.LongString.length, "ReadMe"),
            //Addr	ntext	Addr
            new SqlParameter("@Addr", DBCustomType.LongString.type, DBCustomType.LongString.length, "Addr"),
            //EndDate	datetime	EndDate
            new SqlParameter("@EndDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "EndDate"),
            //MakeCard	nvarchar	MakeCard
            new SqlParameter("@MakeCard", DBCustomType.String.type, DBCustomType.String.length, "MakeCard"),
            //MakeDate	datetime	MakeDate
            new SqlParameter("@MakeDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "MakeDate"),
            //Status	int	Status
            new SqlParameter("@Status", DBCustomType.Number.type, DBCustomType.Number.length, "Status"),
            //RemainAmount	money	RemainAmount
            new SqlParameter("@RemainAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "RemainAmount"),
            //Discount	money	Discount
            new SqlParameter("@Discount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Discount"),
            //ReceiveAmount	money	ReceiveAmount
            new SqlParameter("@ReceiveAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "ReceiveAmount"),
            //PayAmount	money	PayAmount
            new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "PayAmount"),
            //MarkDis	money	MarkDis
            new SqlParameter("@MarkDis", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "MarkDis"),
            //PlusAmount	smallmoney	PlusAmount
            new SqlParameter("@PlusAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "PlusAmount"),
            //OrigCards	ntext	OrigCards
            new SqlParameter("@OrigCards", DBCustomType.LongString.type, DBCustomType.LongString.length, "OrigCards")
            };
            AddCommandParms(DBInsertCommand, insertParams);
            #endregion

            DBUpdateCommand.CommandType = CommandType.Text; DBUpdateCommand.CommandText = m_updateCard;
            #region Build Parameters (TSpecCard)
            // The update list is the same as the insert list. CardNo appears in the update SQL
            // only in its WHERE.
            SqlParameter[] updateParams = new SqlParameter[]{
            //名称	属性	列名
            //ConsumerNo	nvarchar	ConsumerNo
            new SqlParameter("@ConsumerNo", DBCustomType.String.type, DBCustomType.String.length, "ConsumerNo"),
            //PactNo	nvarchar	PactNo
            new SqlParameter("@PactNo", DBCustomType.String.type, DBCustomType.String.length, "PactNo"),
            //CardNo	nvarchar	CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
            //CardName	nvarchar	CardName
            new SqlParameter("@CardName", DBCustomType.String.type, DBCustomType.String.length, "CardName"),
            //Mobil	nvarchar	Mobil
            new SqlParameter("@Mobil", DBCustomType.String.type, DBCustomType.String.length, "Mobil"),
            //Dept	nvarchar	Dept
            new SqlParameter("@Dept", DBCustomType.String.type, DBCustomType.String.length, "Dept"),
            //CardType	int	CardType
            new SqlParameter("@CardType", DBCustomType.Number.type, DBCustomType.Number.length, "CardType"),
            //CardInfo	ntext	CardInfo
            new SqlParameter("@CardInfo", DBCustomType.LongString.type, DBCustomType.LongString.length, "CardInfo"),
            //TotalAmount	smallmoney	TotalAmount
            new SqlParameter("@TotalAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "TotalAmount"),
            //Expenditure	smallmoney	Expenditure
            new SqlParameter("@Expenditure", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Expenditure"),
            //SupDis	smallmoney	SupDis
            new SqlParameter("@SupDis", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "SupDis"),
            //CanSaleProm	bit	CanSaleProm
            new SqlParameter("@CanSaleProm", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "CanSaleProm"),
            //CanChange	bit	CanChange
            new SqlParameter("@CanChange", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "CanChange"),
            //IsSurvey	bit	IsSurvey
            new SqlParameter("@IsSurvey", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "IsSurvey"),
            //IsPrint	bit	IsPrint
            new SqlParameter("@IsPrint", DBCustomType.Boolean.type, DBCustomType.Boolean.length, "IsPrint"),
            //ReadMe	ntext	ReadMe
            new SqlParameter("@ReadMe", DBCustomType.LongString.type, DBCustomType.LongString.length, "ReadMe"),
            //Addr	ntext	Addr
            new SqlParameter("@Addr", DBCustomType.LongString.type, DBCustomType.LongString.length, "Addr"),
            //EndDate	datetime	EndDate
            new SqlParameter("@EndDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "EndDate"),
            //MakeCard	nvarchar	MakeCard
            new SqlParameter("@MakeCard", DBCustomType.String.type, DBCustomType.String.length, "MakeCard"),
            //MakeDate	datetime	MakeDate
            new SqlParameter("@MakeDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "MakeDate"),
            //Status	int	Status
            new SqlParameter("@Status", DBCustomType.Number.type, DBCustomType.Number.length, "Status"),
            //RemainAmount	money	RemainAmount
            new SqlParameter("@RemainAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "RemainAmount"),
            //Discount	money	Discount
            new SqlParameter("@Discount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "Discount"),
            //ReceiveAmount	money	ReceiveAmount
            new SqlParameter("@ReceiveAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "ReceiveAmount"),
            //PayAmount	money	PayAmount
            new SqlParameter("@PayAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "PayAmount"),
            //MarkDis	money	MarkDis
            new SqlParameter("@MarkDis", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "MarkDis"),
            //PlusAmount	smallmoney	PlusAmount
            new SqlParameter("@PlusAmount", DBCustomType.RealNumber.type, DBCustomType.RealNumber.length, "PlusAmount"),
            //OrigCards	ntext	OrigCards
            new SqlParameter("@OrigCards", DBCustomType.LongString.type, DBCustomType.LongString.length, "OrigCards")
            };
            AddCommandParms(DBUpdateCommand, updateParams);
            #endregion

            // A card delete needs only the CardNo of the deleted row, which the adapter reads from
            // the row's original version.
            DBDeleteCommand.CommandType = CommandType.Text; DBDeleteCommand.CommandText = m_deleteCard;
            #region Build Parameters (TSpecCard)
            SqlParameter[] deleteParams = new SqlParameter[]{
            //CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo")
            };
            AddCommandParms(DBDeleteCommand, deleteParams);
            #endregion
            try
            {
                if (DBConnection.State != ConnectionState.Open) DBOpen();
                // Writes all added, changed and deleted card rows of inputdata in one adapter
                // call.
                DBDataAdapter.Update(inputdata, dataset.TSpecCard.TableName);
                CommitTransaction();
            }
            catch (SqlException ex)
            {
                // A failing row undoes every card row written before it in this call, because they
                // share the transaction.
                RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }
            // True means the adapter call and the commit both finished without an exception.
            return true;
        }

        #endregion
        #region Other Methods

        /// <summary>
        /// 根据发货单编号取得T_Cust_Deliver_Mstr
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <param name="custNo">发货单编号</param>
        /// <returns>DataSet</returns>
        public TSpecCustDeliverData GetCustMstrByCustNo_TSpecCust(DataSet inputdata, string custNo)
        {
            // Adds the master rows of one delivery to the caller's dataset instead of a new one,
            // so GetAllByCustNo can collect everything in a single dataset.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo")
                };
            param[0].Value = custNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, mGetAllByNo_Mstr, param, dataout.T_Cust_Deliver_Mstr.TableName);
        }

        /// <summary>
        /// 根据发货单编号取得T_Cust_Deliver_Det
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <param name="custNo">发货单编号</param>
        /// <returns>DataSet</returns>
        public TSpecCustDeliverData GetCustDetByCustNo_TSpecCust(DataSet inputdata, string custNo)
        {
            // Adds the detail rows of one delivery to the caller's dataset, with the plain detail
            // columns only.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo")
                };
            param[0].Value = custNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, mGetAllByNo_Det, param, dataout.T_Cust_Deliver_Det.TableName);
        }

        /// <summary>
        /// 取得TSysBillIdGen全部
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>DataSet</returns>
        public TSpecCustDeliverData GetDataAll_TSysBillIdGen(DataSet inputdata)
        {
            // Fills the numbering rules table that Proc_GetNewId expects to find in its idTbl
            // argument.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(inputdata, mGetAll_TSysBillIdGen, dataout.TSysBillIdGen.TableName);
        }

        /// <summary>
        /// Adds the codes of group 'sex' from TSysGeneralCode to the caller's dataset.
        /// </summary>
        public TSpecCustDeliverData GetDataSex_TSysGeneralCode(DataSet inputdata)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectSex_TSysGeneralCode, dataout.TSysGeneralCode.TableName);
        }

        /// <summary>
        /// Adds the card type view to the caller's dataset, for use as a lookup list.
        /// </summary>
        public TSpecCustDeliverData GetCardType_VSpecCard_type(DataSet inputdata)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectAll_VSpecCard_type, dataout.VSpecCard_type.TableName);
        }

        /// <summary>
        /// Adds the card status view to the caller's dataset, for use as a lookup list.
        /// </summary>
        public TSpecCustDeliverData GetCardStatus_VSpecCard_status(DataSet inputdata)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectAll_VSpecCard_status, dataout.VSpecCard_status.TableName);
        }

        #endregion
        #region Get Card All DataSetlention
        #region TSpecCard

        /// <summary>
        /// Exact card lookup into the caller's dataset. GetAllByCardNo uses the resulting row count
        /// to decide whether to go on.
        /// </summary>
        public TSpecCustDeliverData GetCardByCardNo_TSpecCard(DataSet inputdata, string cardNo)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo")
                };
            param[0].Value = cardNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectByCardNo_TSpecCard, param, dataout.TSpecCard.TableName);
        }

        /// <summary>
        /// 根据发货单编号取得TSpecCard
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>DataSet</returns>
        public TSpecCustDeliverData GetCardByCustNo_TSpecCard(DataSet inputdata, string custNo)
        {
            // Uses the TOP 1 detail-line subquery, so the card loaded depends on which detail line
            // the server returns first.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo")
                };
            param[0].Value = custNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectByCustNo_TSpecCard, param, dataout.TSpecCard.TableName);
        }


        /// <summary>
        /// Loads the pact detail of the card's pact. The pact is found on the server through the
        /// card's PactNo, so the caller passes only the card number.
        /// </summary>
        public TSpecCustDeliverData GetPactDetByCardNo_TSpecPactDet(DataSet inputdata, string cardNo)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo")
                };
            param[0].Value = cardNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectByCardNo_TSpecPactDet, param, dataout.TSpecPactDet.TableName);
        }
        /// <summary>
        /// Adds the group-order style lines of the card whose order master has Status '100'.
        /// </summary>
        public TSpecCustDeliverData GetOrderDetByCardNo_TSpecGrpOrderStyle(DataSet inputdata, string cardNo)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo")
                };
            param[0].Value = cardNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectByCardNo_TSpecGrpOrderStyle, param, dataout.TSpecGrpOrderStyle.TableName);
        }
        /// <summary>
        /// Adds the card's size rows, with SpecNo returned in the bracketed number-plus-name form.
        /// </summary>
        public TSpecCustDeliverData GetOrderDetByCardNo_TSpecOrdSize(DataSet inputdata, string cardNo)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo")
                };
            param[0].Value = cardNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectByCardNo_TSpecOrdSize, param, dataout.TSpecOrdSize.TableName);
        }


        #endregion
        #region T_Cust_Deliver_Det

        /// <summary>
        /// 根据卡号查询所有相关资料
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <returns>所有相关资料</returns>
        public TSpecCustDeliverData GetAllByCardNo(string cardNo)
        {
            // Loads everything tied to one card into a single dataset: the card, its pact detail,
            // its group-order styles and sizes, then the full consumer table and the lookup
            // tables.
            using (TSpecCustDeliverData allData = new TSpecCustDeliverData())
            {
                GetCardByCardNo_TSpecCard(allData, cardNo);
                // With no card row the method returns at once, leaving every other table empty. A
                // caller can tell that a card is unknown from TSpecCard.Rows.Count alone.
                if (allData.TSpecCard.Rows.Count == 0) return allData;
                // Each of the following queries looks the card up again by number on the server,
                // so they depend only on cardNo, not on the row just read.
                GetPactDetByCardNo_TSpecPactDet(allData, cardNo);
                GetOrderDetByCardNo_TSpecGrpOrderStyle(allData, cardNo);
                GetOrderDetByCardNo_TSpecOrdSize(allData, cardNo);
                GetConsumerAll_TSpecConsumer(allData);
                GetDataAll_TSysBillIdGen(allData);
                GetDataSex_TSysGeneralCode(allData);
                GetCardType_VSpecCard_type(allData);
                GetCardStatus_VSpecCard_status(allData);
                return allData;
            }
        }

        /// <summary>
        /// 根据发货单编号查询所有相关资料
        /// </summary>
        /// <param name="custNo">发货单编号</param>
        /// <returns>所有相关资料</returns>
        public TSpecCustDeliverData GetAllByCustNo(string custNo)
        {
            // Loads everything tied to one delivery. The card is found through the delivery's
            // detail lines first. Its CardNo then drives the pact and group-order queries, and the
            // delivery's own master and detail rows are added last.
            using (TSpecCustDeliverData allData = new TSpecCustDeliverData())
            {
                GetCardByCustNo_TSpecCard(allData, custNo);
                string cardNo = string.Empty;
                // A delivery with no detail lines, or whose line names an unknown card, returns
                // here with only an empty card table and without its master or detail rows.
                if (allData.TSpecCard.Rows.Count == 0) return allData;
                // Takes the card number from the first loaded card row, read by column name, for
                // the card-keyed queries that follow.
                cardNo = allData.TSpecCard.Rows[0][allData.TSpecCard.CardNoColumn.ColumnName].ToString();
                GetPactDetByCardNo_TSpecPactDet(allData, cardNo);
                GetOrderDetByCardNo_TSpecGrpOrderStyle(allData, cardNo);
                GetOrderDetByCardNo_TSpecOrdSize(allData, cardNo);
                GetConsumerAll_TSpecConsumer(allData);
                GetDataAll_TSysBillIdGen(allData);
                GetDataSex_TSysGeneralCode(allData);
                GetCardType_VSpecCard_type(allData);
                GetCardStatus_VSpecCard_status(allData);
                // The master and detail rows go into their own tables, so loading them after the
                // card data does not change the other tables.
                GetCustMstrByCustNo_TSpecCust(allData, custNo);
                GetCustDetByCustNo_TSpecCust(allData, custNo);
                return allData;
            }
        }

        /// <summary>
        /// 根据发货单编号查询所有相关资料(供打印用)
        /// </summary>
        /// <param name="custNo">发货单编号</param>
        /// <returns>所有相关资料</returns>
        public TSpecCustDeliverData GetAllByCustNo4Print(string custNo)
        {
            // Works like GetAllByCustNo but for printing. The card comes from the print query with
            // the retail discount columns, the consumer table is not loaded, and the styles used
            // on the delivery's lines are added at the end.
            using (TSpecCustDeliverData allData = new TSpecCustDeliverData())
            {
                GetCardByCustNo_TSpecCard4Print(allData, custNo);
                string cardNo = string.Empty;
                // As in GetAllByCustNo, a delivery whose card cannot be found returns with every
                // table empty.
                if (allData.TSpecCard.Rows.Count == 0) return allData;
                cardNo = allData.TSpecCard.Rows[0][allData.TSpecCard.CardNoColumn.ColumnName].ToString();
                GetPactDetByCardNo_TSpecPactDet(allData, cardNo);
                GetOrderDetByCardNo_TSpecGrpOrderStyle(allData, cardNo);
                GetOrderDetByCardNo_TSpecOrdSize(allData, cardNo);
                GetDataAll_TSysBillIdGen(allData);
                GetDataSex_TSysGeneralCode(allData);
                GetCardType_VSpecCard_type(allData);
                GetCardStatus_VSpecCard_status(allData);
                GetCustMstrByCustNo_TSpecCust(allData, custNo);
                GetCustDetByCustNo_TSpecCust(allData, custNo);
                // Adds the TDefStyle rows for each distinct Style named on the delivery's detail
                // lines, so a printout can show style details next to the lines.
                GetStyleByCustNo_4Print(allData, custNo);
                return allData;
            }
        }

        /// <summary>
        /// 根据发货单编号取得TSpecCard数据集(供打印用)
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>DataSet</returns>
        private TSpecCustDeliverData GetCardByCustNo_TSpecCard4Print(DataSet inputdata, string custNo)
        {
            // Fills TSpecCard from the print query, where SupDis and PlusAmount may come from the
            // matching TSpecRetail row and not from the card.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo")
                };
            param[0].Value = custNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, sqlSelectByCustNo_TSpecCard4Print, param, dataout.TSpecCard.TableName);
        }

        /// <summary>
        /// 根据发货单编号取款式数据集(供打印用)
        /// </summary>
        /// <param name="inputdata">数据集对象</param>
        /// <returns>DataSet</returns>
        private TSpecCustDeliverData GetStyleByCustNo_4Print(DataSet inputdata, string custNo)
        {
            // Loads the style definitions of the delivery into the TDefStyle table of the caller's
            // dataset.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CustDlvNo", DBCustomType.String.type, DBCustomType.String.length, "CustDlvNo")
                };
            param[0].Value = custNo;
            return (TSpecCustDeliverData)FillDataSet(inputdata, mGetAllByNo_Style4Print, param, dataout.TDefStyle.TableName);
        }

        #endregion
        #endregion
        #region Get Card Pay
        /// <summary>
        /// 取得DataSet
        /// </summary>
        /// <returns>DataSet</returns>
        public TSpecCustDeliverData GetDataAll_TDefPayWay()
        {
            // Fills the pay way table of a new dataset, with no filter.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(dataout, mGetAll_TDefPayWay, dataout.TDefPayWay.TableName);
        }

        /// <summary>
        /// 根据传入的sql取出满足条件的TSpecCardPay的记录
        /// </summary>
        /// <param name="sql">传入sql</param>
        /// <returns>TSpecCardPay的dataset</returns>
        public TSpecCustDeliverData GetCardPayBySQL_TSpecCardPay(string sql)
        {
            // Runs the caller's SQL text into the TSpecCardPay table of a fresh dataset, with no
            // parameters.
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            return (TSpecCustDeliverData)FillDataSet(dataout, sql, dataout.TSpecCardPay.TableName);
        }

        /// <summary>
        /// Loads the payments of one card on one delivery. The SQL text is inline, and both values
        /// are passed as parameters.
        /// </summary>
        public TSpecCustDeliverData GetCardPayByCardNo_TSpecCardPay(string CardNo,string CustNo)
        {
            TSpecCustDeliverData dataout = new TSpecCustDeliverData();
            SqlParameter[] param = new SqlParameter[]{
                new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
                 new SqlParameter("@CustNo", DBCustomType.String.type, DBCustomType.String.length, "CustNo")
                };
            // Values are set by array position, so the order must follow the array: CardNo first,
            // then CustNo.
            param[0].Value = CardNo;
            param[1].Value = CustNo;
            return (TSpecCustDeliverData)FillDataSet(dataout, "select * from TSpecCardPay where CardNo = @CardNo and CustNo=@CustNo", param, dataout.TSpecCardPay.TableName);
        }

        /// <summary>
        /// Writes the added, changed and deleted payment rows of inputdata's TSpecCardPay table in
        /// one transaction, following the same steps as SaveData_Card.
        /// </summary>
        public bool SaveData_CardPay(DataSet inputdata)
        {
            TSpecCustDeliverData dataset = new TSpecCustDeliverData();

            BeginTransaction();

            DBInsertCommand.Parameters.Clear(); DBUpdateCommand.Parameters.Clear(); DBDeleteCommand.Parameters.Clear();

            DBInsertCommand.CommandType = CommandType.Text; DBInsertCommand.CommandText = m_insertCardPay;
            #region Build Parameters (TSpecCardPay)
            // Binds every insert column. The CardNo, CustNo and PayWay of a new row become the key
            // that later updates and deletes match on.
            SqlParameter[] insertParams = new SqlParameter[]{
            //CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
            //CustNo
            new SqlParameter("@CustNo", DBCustomType.String.type, DBCustomType.String.length, "CustNo"),
            //PayWay
            new SqlParameter("@PayWay", DBCustomType.String.type, DBCustomType.String.length, "PayWay"),
            //PayAmount
            new SqlParameter("@PayAmount", DBCustomType.Percentage.type, DBCustomType.Percentage.length, "PayAmount"),
            //PayDate
            new SqlParameter("@PayDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "PayDate"),
            //Store
            new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
            //Sales
            new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length, "Sales"),
            //Memo
            new SqlParameter("@Memo", DBCustomType.LongString.type, DBCustomType.LongString.length, "Memo")
            };
            AddCommandParms(DBInsertCommand, insertParams);
            #endregion

            DBUpdateCommand.CommandType = CommandType.Text; DBUpdateCommand.CommandText = m_updateCardPay;
            #region Build Parameters (TSpecCardPay)
            // The three key parameters are bound here too, because the update SQL uses them in its
            // WHERE.
            SqlParameter[] updateParams = new SqlParameter[]{
            //CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
            //CustNo
            new SqlParameter("@CustNo", DBCustomType.String.type, DBCustomType.String.length, "CustNo"),
            //PayWay
            new SqlParameter("@PayWay", DBCustomType.String.type, DBCustomType.String.length, "PayWay"),
            //PayAmount
            new SqlParameter("@PayAmount", DBCustomType.Percentage.type, DBCustomType.Percentage.length, "PayAmount"),
            //PayDate
            new SqlParameter("@PayDate", DBCustomType.DateCurrent.type, DBCustomType.DateCurrent.length, "PayDate"),
            //Store
            new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store"),
            //Sales
            new SqlParameter("@Sales", DBCustomType.String.type, DBCustomType.String.length, "Sales"),
            //Memo
            new SqlParameter("@Memo", DBCustomType.LongString.type, DBCustomType.LongString.length, "Memo")
            };
            AddCommandParms(DBUpdateCommand, updateParams);
            #endregion

            DBDeleteCommand.CommandType = CommandType.Text; DBDeleteCommand.CommandText = m_deleteCardPay;
            #region Build Parameters (TSpecCardPay)
            // Only the three key columns are needed to delete. For deleted rows the adapter uses
            // their original values.
            SqlParameter[] deleteParams = new SqlParameter[]{
            //CardNo
            new SqlParameter("@CardNo", DBCustomType.String.type, DBCustomType.String.length, "CardNo"),
            //CustNo
            new SqlParameter("@CustNo", DBCustomType.String.type, DBCustomType.String.length, "CustNo"),
            //PayWay
            new SqlParameter("@PayWay", DBCustomType.String.type, DBCustomType.String.length, "PayWay")
            };
            AddCommandParms(DBDeleteCommand, deleteParams);
            #endregion
            try
            {
                if (DBConnection.State != ConnectionState.Open) DBOpen();
                // Adds, updates or deletes each changed payment row according to its RowState, and
                // throws at the first failure.
                DBDataAdapter.Update(inputdata, dataset.TSpecCardPay.TableName);
                // Committing after the single adapter call keeps all payment changes of this call
                // together.
                CommitTransaction();
            }
            catch (SqlException ex)
            {
                // A failure rolls back every payment row written so far in this call, and the
                // method reports false.
                RollbackTransaction();
                LogManager.WriteSQLError(ex);
                return false;
            }
            catch (Exception ex)
            {
                RollbackTransaction();
                LogManager.WriteError(ex);
                return false;
            }
            return true;
        }

        #endregion

        #region pubProc


        /// <summary>
        /// Produces a new bill number for billType. The numbering rule row is looked up in idTbl's
        /// TSysBillIdGen table, which must already be loaded, for example by
        /// GetDataAll_TSysBillIdGen. The server procedure GetNewId then builds the number from that
        /// rule and the three caller values.
        /// </summary>
        public string Proc_GetNewId(DataSet idTbl, string billType, string whereStr, string externStr, int curFlg)
        {
            TSpecCustDeliverData operData = new TSpecCustDeliverData();
            // The bill type is put inside quotes in a DataTable filter expression, so billType SO
            // selects rows whose BillType is 'SO'. The match runs in memory on the loaded rows,
            // not on the server.
            DataRow[] drs = idTbl.Tables[operData.TSysBillIdGen.TableName].Select(operData.TSysBillIdGen.BillTypeColumn.ColumnName + "='" + billType + "'");
            // An unknown bill type returns an empty string rather than throwing, so callers have
            // to check the result before using it as a number.
            if (drs.Length == 0)
            {
                return "";
            }
            // Only the first matching rule row is used if several share the bill type.
            DataRow dr = drs[0];

            string procName = "GetNewId";
            // Values reach the procedure's parameters by position, in the order MakeProcParams
            // sorts them. The first five are the rule columns IdCol, InTbl, Format, DateFormat and
            // NumLen, followed by whereStr, externStr and curFlg.
            DataSet ds = RunProc(procName, dr[operData.TSysBillIdGen.IdColColumn.ColumnName]
                , dr[operData.TSysBillIdGen.InTblColumn.ColumnName]
                , dr[operData.TSysBillIdGen.FormatColumn.ColumnName]
                , dr[operData.TSysBillIdGen.DateFormatColumn.ColumnName]
                , dr[operData.TSysBillIdGen.NumLenColumn.ColumnName]
                , whereStr, externStr, curFlg
                );

            // The new number is read from the first column of the first row of the procedure's
            // first result set.
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// 执行指定的存储过程
        /// </summary>
        /// <param name="ProcName">存储过程名称</param>
        /// <param name="Param_Value">存储过程参数值列表</param>
        /// <returns>存储过程返回值</returns>
        /// <remarks>存储过程参数通过sp_procedure_params_rowset获取</remarks>
        /// <example>
        /// 示范:
        /// <code>
        /// RunProc("GetAuthor_By_AuthorId",
        /// 	new SqlParameter("@AuthorId","A001")
        /// )
        /// </code>
        /// </example>
        public DataSet RunProc(string ProcName, params object[] Param_Value)
        {
            // Uses the base class's shared connection, which this method closes again before
            // returning.
            SqlConnection Conn = DBConnection;
            SqlCommand Cmd = new SqlCommand(ProcName, Conn);
            Cmd.CommandType = CommandType.StoredProcedure;

            // Parameter objects come from the server's own description of the procedure, so
            // RunProc needs no code for each procedure. This costs one extra call to
            // sp_procedure_params_rowset on every run.
            SqlParameter[] Params; MakeProcParams(ProcName, out Params);
            // Values fill parameters in sorted order. Parameters beyond the supplied values are
            // added with no value set, and values beyond the parameter count are ignored. For
            // example, three values for a procedure with five input parameters set only the first
            // three.
            for (int i = 0; i < Params.Length; i++)
            {
                if (i < Param_Value.Length) Params[i].Value = Param_Value[i];
                Cmd.Parameters.Add(Params[i]);
            }

            SqlDataAdapter Adp = new SqlDataAdapter(Cmd);
            DataSet Data = new DataSet();
            // Fill runs the procedure and stores its first result set under the name Default. Any
            // further result sets are stored as Default1, Default2 and so on.
            Adp.Fill(Data, "Default");
            Adp.Dispose();
            // The shared connection is closed after the fill, so any later use of DBConnection
            // must open it again.
            Conn.Close();

            return Data;
        }
        /// <summary>
        /// 返回存储过程参数列表
        /// </summary>
        private DataTable GetProcParams(string ProcName)
        {
            // Asks the server for the procedure's parameter metadata through the system procedure
            // sp_procedure_params_rowset, which returns one row per parameter, the return value
            // included.
            SqlConnection Conn = DBConnection;
            SqlCommand Cmd = new SqlCommand("sp_procedure_params_rowset", Conn);
            Cmd.CommandType = CommandType.StoredProcedure;
            // The procedure name goes in as an input parameter of size 100, built by the value
            // overload of MakeSqlParam.
            SqlParameter Param = MakeSqlParam("@procedure_name", DBCustomType.String.type, 100, ParameterDirection.Input, ProcName);
            Cmd.Parameters.Add(Param);

            SqlDataAdapter Adp = new SqlDataAdapter(Cmd);
            DataSet Data = new DataSet();
            // The metadata rows land in a table named Table, which the next line reads back by
            // that name.
            Adp.Fill(Data, "Table");
            DataTable Dt = Data.Tables["Table"];
            Adp.Dispose();
            Conn.Close();

            return Dt;
        }
        /// <summary>
        /// 重设存储过程的参数
        /// </summary>
        private void MakeProcParams(string ProcName, out SqlParameter[] ProcParams)
        {
            DataTable ParamsTable = GetProcParams(ProcName);

            // If the server reports no parameters for the procedure, ProcParams is left null.
            if (ParamsTable.Rows.Count == 0)
            {
                ProcParams = null;
                return;
            }

            // The filter 1=1 keeps every row, so Select is used only for its sort: by parameter
            // type, then by position. Type 1 parameters therefore come first in declaration order,
            // and type 4 comes last.
            DataRow[] Rows = ParamsTable.Select("1=1", "Parameter_type,Ordinal_Position");
            ProcParams = new SqlParameter[Rows.Length];

            for (int i = 0; i < Rows.Length; i++)
            {
                // Type names are lowered so they match the lower-case entries of sqlType.
                string sqlTypeName = Rows[i]["Type_Name"].ToString().ToLower();
                string ParamName = Rows[i]["Parameter_Name"].ToString();

                int Size = 0;
                // Character_MaxiMum_Length is empty for non-character types, so TryParse fails,
                // Size stays 0, and MakeSqlParam creates the parameter without a size. An
                // nvarchar(20) parameter gives Size 20.
                int.TryParse(Rows[i]["Character_MaxiMum_Length"].ToString(), out Size);

                // A type name missing from sqlType stops the whole build and returns null, even if
                // earlier parameters were already made.
                int typeIndex = Array.IndexOf(sqlType, sqlTypeName);
                if (typeIndex < 0)
                {
                    ProcParams = null;
                    return;
                }

                // The SqlDbType is taken from the same index in netType, which is why the two
                // arrays must stay aligned.
                SqlDbType DbType = netType[typeIndex];

                // The Parameter_type code chooses the direction as this switch reads it: 1 input,
                // 2 output, 3 input-output, 4 return value. Any other code leaves that array slot
                // null.
                switch (Rows[i]["Parameter_type"].ToString())
                {
                    case "1":
                        ProcParams[i] = MakeSqlParam(ParamName, DbType, Size, ParameterDirection.Input);
                        break;
                    case "2":
                        ProcParams[i] = MakeSqlParam(ParamName, DbType, Size, ParameterDirection.Output);
                        break;
                    case "3":
                        ProcParams[i] = MakeSqlParam(ParamName, DbType, Size, ParameterDirection.InputOutput);
                        break;
                    case "4":
                        ProcParams[i] = MakeSqlParam(ParamName, DbType, Size, ParameterDirection.ReturnValue);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Passes a size only when Size is positive. Types reported without a length get a
        /// parameter built from name and type alone.
        /// </summary>
        private static SqlParameter MakeSqlParam(string ParamName, SqlDbType DbType
            , int Size, ParameterDirection Direction)
        {
            SqlParameter Param;
            if (Size > 0) Param = new SqlParameter(ParamName, DbType, Size);
            else Param = new SqlParameter(ParamName, DbType);

            Param.Direction = Direction;
            return Param;
        }

        /// <summary>
        /// Value overload: an Output parameter with a null value is left without a value. Every
        /// other combination, an input with null included, has Value assigned.
        /// </summary>
        private static SqlParameter MakeSqlParam(string ParamName, SqlDbType DbType
            , int Size, ParameterDirection Direction, object Value)
        {
            SqlParameter Param = MakeSqlParam(ParamName, DbType, Size, Direction);
            if (!(Direction == ParameterDirection.Output && Value == null))
                Param.Value = Value;

            return Param;
        }


        #endregion
    }
}
