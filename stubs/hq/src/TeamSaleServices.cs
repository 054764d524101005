// 总部替身 (head-office stand-in): stands in for head office's team-sale web services that pos.Win32UITeamSale
// calls: TSpecCustDeliverPWS (delivery bills, special cards and their payments) and
// TSpecTranMstrInPWS (special transfers in), on the statements of pos.ServerDataAccess's TSpecCustDeliverDA and
// TSpecTranMstrInDA. Of head office's procedures (not in the tree) GetNewId (bill numbers from
// TSysBillIdGen), PACPSpecTran (accept a transfer) and the four that pos.Win32UITeamSale's card money edit, card
// make, delivery save and card join call (PAccessCard_PosUseDis, PMakeCard_Store,
// PChgSpecCust_PosUseDis, PJoinCard) are written here from their callers; RunProc answers the other
// (PPosCard_UseDis) with nothing.
using System;
using System.Data;
using System.Web.Services;
using Mono.Data.Sqlite;

namespace HqStandIn
{
    /// <summary>团购发货与特殊卡</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TSpecCustDeliverPWS : HqService
    {
        private const string DsName = "TSpecCustDeliverData";

        private static DataSet Fill(Func<SqliteConnection, DataSet, bool> work)
        {
            try
            {
                return HqDb.Run(c =>
                {
                    DataSet ds = new DataSet(DsName);
                    work(c, ds);
                    return ds;
                });
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>卡号的合同明细、团购订单与尺码、客户及各代码表（GetAllByCardNo 等共用）。</summary>
        private static void CardDetails(SqliteConnection c, DataSet ds, string cardNo, bool consumers)
        {
            HqDb.Fill(c, ds, "TSpecPactDet", "select * from TSpecPactDet where PactNo=(select PactNo from TSpecCard where CardNo=@CardNo)", "@CardNo", cardNo);
            HqDb.Fill(c, ds, "TSpecGrpOrderStyle", "select b.* from TSpecGrpOrder_Mstr a,TSpecGrpOrderStyle b where a.GrpOrderNo=b.GrpOrderNo and a.Status='100' and b.CardNo=@CardNo", "@CardNo", cardNo);
            DataTable sizes = HqDb.Fill(c, ds, "TSpecOrdSize", "select a.GrpOrderNo,a.CardSku,a.RowNo,a.SizeGId,'[' || a.SpecNo || ']' || b.SpecName as SpecNo,a.Size,a.OffSet from TSpecOrdSize a,TSpecSpec b,TSpecGrpOrderStyle c" +
                " where a.SizeGId=b.SizeGId and a.SpecNo=b.SpecNo and a.GrpOrderNo=c.GrpOrderNo and a.CardSku=c.CardSku and c.CardNo=@CardNo", "@CardNo", cardNo);
            // 无行时计算列的类型不明, 客户端的数据集要的是字符串
            if (sizes.Rows.Count == 0) sizes.Columns["SpecNo"].DataType = typeof(string);
            if (consumers) HqDb.Fill(c, ds, "TSpecConsumer", "select * from TSpecConsumer");
            Codes(c, ds);
        }

        private static void Codes(SqliteConnection c, DataSet ds)
        {
            HqDb.Fill(c, ds, "TSysBillIdGen", "select * from TSysBillIdGen");
            HqDb.Fill(c, ds, "TSysGeneralCode", "select * from TSysGeneralCode where GrpCode='sex'");
            HqDb.Fill(c, ds, "VSpecCard_type", "select * from VSpecCard_type");
            HqDb.Fill(c, ds, "VSpecCard_status", "select * from VSpecCard_status");
        }

        private static void Deliver(SqliteConnection c, DataSet ds, string custNo)
        {
            HqDb.Fill(c, ds, "T_Cust_Deliver_Mstr", "select * from T_Cust_Deliver_Mstr where CustDlvNo=@CustDlvNo", "@CustDlvNo", custNo);
            HqDb.Fill(c, ds, "T_Cust_Deliver_Det", "select * from T_Cust_Deliver_Det where CustDlvNo=@CustDlvNo", "@CustDlvNo", custNo);
        }

        private const string CardOfBill = "(select CardNo from T_Cust_Deliver_Det where CustDlvNo=@CustDlvNo limit 1)";

        [WebMethod]
        public DataSet GetDataAll_TDefPayWay()
        {
            return Query(DsName, "TDefPayWay", "select * from TDefPayWay");
        }

        [WebMethod]
        public DataSet GetCardPayByCardNo_TSpecCardPay(string cardNo, string custNo)
        {
            return Query(DsName, "TSpecCardPay", "select * from TSpecCardPay where CardNo=@CardNo and CustNo=@CustNo", "@CardNo", cardNo, "@CustNo", custNo);
        }

        [WebMethod]
        public bool SaveData_CardPay(DataSet data)
        {
            return InTransaction((c, tx) => { HqDb.SaveTable(c, tx, TableOf(data, "TSpecCardPay"), "TSpecCardPay"); return true; });
        }

        [WebMethod]
        public DataSet GetCardBySQL_TSpecCard(string sqltext)
        {
            return Query(DsName, "TSpecCard", sqltext);
        }

        /// <summary>客户端条件查出的卡，连同代码表、合同与客户。</summary>
        [WebMethod]
        public DataSet GetCardAllBySql(string sqltext)
        {
            return Fill((c, ds) =>
            {
                HqDb.Fill(c, ds, "TSysBillIdGen", "select * from TSysBillIdGen");
                HqDb.Fill(c, ds, "VSpecCard_type", "select * from VSpecCard_type");
                HqDb.Fill(c, ds, "VSpecCard_status", "select * from VSpecCard_status");
                HqDb.Fill(c, ds, "TSpecPact", "select * from TSpecPact");
                HqDb.Fill(c, ds, "TSpecConsumer", "select * from TSpecConsumer");
                HqDb.Fill(c, ds, "TSpecCard", HqDb.TSql(sqltext));
                return true;
            });
        }

        [WebMethod]
        public bool SaveData_Card(DataSet data)
        {
            return InTransaction((c, tx) => { HqDb.SaveTable(c, tx, TableOf(data, "TSpecCard"), "TSpecCard"); return true; });
        }

        [WebMethod]
        public DataSet GetAllByCardNo(string cardNo)
        {
            return Fill((c, ds) =>
            {
                if (HqDb.Fill(c, ds, "TSpecCard", "select * from TSpecCard where CardNo=@CardNo", "@CardNo", cardNo).Rows.Count > 0)
                    CardDetails(c, ds, cardNo, true);
                return true;
            });
        }

        [WebMethod]
        public DataSet GetAllByCustNo(string custNo)
        {
            return Fill((c, ds) =>
            {
                DataTable card = HqDb.Fill(c, ds, "TSpecCard", "select * from TSpecCard where CardNo=" + CardOfBill, "@CustDlvNo", custNo);
                if (card.Rows.Count == 0) return true;
                CardDetails(c, ds, card.Rows[0]["CardNo"].ToString(), true);
                Deliver(c, ds, custNo);
                // 编辑时窗体在卡的已领金额与订单的已提数上再加本单，故答复的不含本单
                foreach (DataRow d in ds.Tables["T_Cust_Deliver_Det"].Select("Cardno='" + card.Rows[0]["CardNo"] + "'"))
                {
                    card.Rows[0]["Expenditure"] = Convert.ToDecimal(card.Rows[0]["Expenditure"]) - Convert.ToDecimal(d["Price"]) * Convert.ToInt32(d["Qty"]);
                    foreach (DataRow o in ds.Tables["TSpecGrpOrderStyle"].Select("CardSku='" + d["CardSku"] + "'"))
                        o["DeliverQty"] = Convert.ToInt32(o["DeliverQty"]) - Convert.ToInt32(d["Qty"]);
                }
                return true;
            });
        }

        /// <summary>打印用：卡的折扣与加价取本发货单的特殊零售记录（没有时取卡上的），另带单上的款号。</summary>
        [WebMethod]
        public DataSet GetAllByCustNo4Print(string custNo)
        {
            return Fill((c, ds) =>
            {
                DataTable card = HqDb.Fill(c, ds, "TSpecCard",
                    "select a.ConsumerNo,a.PactNo,a.CardNo,a.CardName,a.Mobil,a.Dept,a.CardType,a.CardInfo,a.TotalAmount,a.Expenditure,ifnull(b.Discount,a.SupDis) as SupDis,a.CanSaleProm,a.CanChange,a.IsSurvey,a.IsPrint," +
                    "a.ReadMe,a.Addr,a.EndDate,a.MakeCard,a.MakeDate,a.Status,a.RemainAmount,a.Discount,a.ReceiveAmount,a.PayAmount,a.MarkDis,ifnull(b.DisAmount,0) as PlusAmount" +
                    " from TSpecCard a left join TSpecRetail b on a.CardNo=b.CardNo and b.CustNo=@CustDlvNo where a.CardNo=" + CardOfBill, "@CustDlvNo", custNo);
                if (card.Rows.Count == 0) return true;
                CardDetails(c, ds, card.Rows[0]["CardNo"].ToString(), false);
                Deliver(c, ds, custNo);
                HqDb.Fill(c, ds, "TDefStyle", "select a.* from TDefStyle a where a.Style in (select distinct Style from T_Cust_Deliver_Det where CustDlvNo=@CustDlvNo)", "@CustDlvNo", custNo);
                return true;
            });
        }

        [WebMethod]
        public bool SaveData_CustDeliverMstrAndDet(DataSet data)
        {
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(data, "T_Cust_Deliver_Mstr"), "T_Cust_Deliver_Mstr");
                if (data != null && data.Tables.Contains("T_Cust_Deliver_Det"))
                    HqDb.SaveTable(c, tx, data.Tables["T_Cust_Deliver_Det"], "T_Cust_Deliver_Det");
                return true;
            });
        }

        /// <summary>
        /// 新单号（GetNewId）：idTbl 的 TSysBillIdGen 中 billType 一行给出单号列、所在表、前缀、日期格式
        /// 和流水位数；单号为 externStr（如卡号）+ 前缀 + 今天的日期 + 流水，流水接着表中同前缀的最大号。
        /// whereStr 非空时只在满足它的行中找最大号。billType 不在 idTbl 中时为空串。
        /// </summary>
        [WebMethod]
        public string Proc_GetNewId(DataSet idTbl, string billType, string whereStr, string externStr, int curFlg)
        {
            DataTable gen = TableOf(idTbl, "TSysBillIdGen");
            if (gen == null) return "";
            DataRow[] rows = gen.Select("BillType='" + (billType ?? "").Replace("'", "''") + "'");
            if (rows.Length == 0) return "";
            DataRow r = rows[0];
            try
            {
                return HqDb.Run(c => GetNewId(c, r["IdCol"].ToString(), r["InTbl"].ToString(), S(externStr) + r["Format"], r["DateFormat"].ToString(),
                    Convert.ToInt32(r["NumLen"]), whereStr));
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        internal static string GetNewId(SqliteConnection c, string idCol, string inTbl, string format, string dateFormat, int numLen, string whereStr)
        {
            string prefix = format + (dateFormat.Length > 0 ? DateTime.Now.ToString(dateFormat) : "");
            string where = "[" + idCol.Replace("]", "]]") + "] like @p || '%' and length([" + idCol.Replace("]", "]]") + "]) = length(@p) + " + numLen;
            if (!string.IsNullOrEmpty(whereStr)) where += " and (" + whereStr + ")";
            object max = HqDb.Scalar(c, HqDb.TSql("select max([" + idCol.Replace("]", "]]") + "]) from [" + inTbl.Replace("]", "]]") + "] where " + where), "@p", prefix);
            long next = 1, last;
            if (max != null && long.TryParse(max.ToString().Substring(prefix.Length), out last)) next = last + 1;
            return prefix + next.ToString(new string('0', numLen));
        }

        /// <summary>
        /// 执行总部的存储过程。GetNewId（参数：单号列、表、前缀、日期格式、流水位数、条件）答复一张一行
        /// 一列的表 "Default"；卡与发货单的四个过程答复一行（结果，消息），结果 1 为成功、-1 为失败；
        /// 别的过程不在替身中，答复为空。
        /// </summary>
        [WebMethod]
        public DataSet RunProc(string procName, object[] values)
        {
            if (values != null && values.Length >= 2)
            {
                Func<SqliteConnection, object[], string> proc = null;
                switch (procName)
                {
                    case "PAccessCard_PosUseDis": if (values.Length >= 5) proc = AccessCard; break;
                    case "PMakeCard_Store": proc = MakeCard; break;
                    case "PChgSpecCust_PosUseDis": if (values.Length >= 5) proc = ChgSpecCust; break;
                    case "PJoinCard": if (values.Length >= 9) proc = JoinCard; break;
                }
                if (proc != null) return ProcResult(procName, values, proc);
            }
            if (!string.Equals(procName, "GetNewId", StringComparison.OrdinalIgnoreCase) || values == null || values.Length < 5)
            {
                Log(new InvalidOperationException("总部替身没有存储过程 " + procName));
                return null;
            }
            try
            {
                string id = HqDb.Run(c => GetNewId(c, Convert.ToString(values[0]), Convert.ToString(values[1]), Convert.ToString(values[2]), Convert.ToString(values[3]),
                    Convert.ToInt32(values[4]), values.Length > 5 ? Convert.ToString(values[5]) : null));
                DataSet ds = new DataSet();
                ds.Tables.Add("Default").Columns.Add("NewId", typeof(string));
                ds.Tables[0].Rows.Add(id);
                return ds;
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>在一个事务里执行 proc，答复一行（结果，消息）：proc 返回 null 为成功（1），否则为失败的消息（-1）。</summary>
        private static DataSet ProcResult(string procName, object[] values, Func<SqliteConnection, object[], string> proc)
        {
            string err = null;
            bool ok = InTransaction((c, tx) => (err = proc(c, values)) == null);
            if (!ok && err == null) err = procName + " 执行失败";
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("Default");
            t.Columns.Add("Result", typeof(int));
            t.Columns.Add("Msg", typeof(string));
            t.Rows.Add(ok ? 1 : -1, ok ? "操作成功！" : err);
            return ds;
        }

        /// <summary>
        /// 特殊卡充值、作废（PAccessCard_PosUseDis）：卡号、门店、金额、用户、方式（1 充值，-1 作废）。
        /// 客户端已存好卡上的金额与折扣（付款由付款窗体另存）；过程以卡的折扣为门店使用折扣（MarkDis），
        /// 作废后余额为 0 的卡停用（状态 3）。
        /// </summary>
        private static string AccessCard(SqliteConnection c, object[] v)
        {
            string card = Convert.ToString(v[0]);
            if (HqDb.Exec(c, "update TSpecCard set MarkDis=ifnull(Discount,MarkDis),Status=case when @Mode=-1 and ifnull(RemainAmount,0)=0 then 3 else Status end where CardNo=@Card",
                "@Mode", Convert.ToInt32(v[4]), "@Card", card) == 0) return "卡号［" + card + "］不存在！";
            return null;
        }

        /// <summary>
        /// 门店制卡（PMakeCard_Store）：卡号、门店。卡须存在且由该店员工所制；记下制卡日期，以卡的
        /// 折扣（没有时为优惠折扣）为门店使用折扣。
        /// </summary>
        private static string MakeCard(SqliteConnection c, object[] v)
        {
            string card = Convert.ToString(v[0]);
            if (HqDb.Exec(c, "update TSpecCard set MakeDate=ifnull(MakeDate,getdate()),MarkDis=ifnull(Discount,SupDis) where CardNo=@Card" +
                " and MakeCard in (select EmpId from TDefEmp where Store=@Store)", "@Card", card, "@Store", Convert.ToString(v[1])) == 0)
                return "卡号［" + card + "］不是本店所制！";
            return null;
        }

        /// <summary>
        /// 发货单改用实际折扣（PChgSpecCust_PosUseDis）：发货单号、用户、标志、实际折扣、充值金额。
        /// 单的预付款为充值金额，并记下操作人；明细保留客户端送来的（合同的）价格。卡的已领金额为各发货单上该卡的金额
        /// 之和，订单各流水码的已提数为各发货单上该流水码的数量之和（改单再存时照样）；卡的余额为卡面金额减已领金额（不小于 0），
        /// 实扣为实收减余额按卡的折扣之值。
        /// </summary>
        private static string ChgSpecCust(SqliteConnection c, object[] v)
        {
            string no = Convert.ToString(v[0]);
            decimal amt;
            decimal.TryParse(Convert.ToString(v[4]), out amt);
            if (HqDb.Exec(c, "update T_Cust_Deliver_Mstr set Prepay=@Amt,Opr=@User,OpDate=getdate() where CustDlvNo=@No",
                "@Amt", amt, "@User", Convert.ToString(v[1]), "@No", no) == 0) return "发货单［" + no + "］不存在！";
            HqDb.Exec(c, "update TSpecCard set Expenditure=(select sum(Price*Qty) from T_Cust_Deliver_Det where Cardno=TSpecCard.CardNo)" +
                " where CardNo in (select Cardno from T_Cust_Deliver_Det where CustDlvNo=@No)", "@No", no);
            HqDb.Exec(c, "update TSpecCard set RemainAmount=max(TotalAmount-Expenditure,0),PayAmount=round(ReceiveAmount-max(TotalAmount-Expenditure,0)*Discount,2)" +
                " where CardNo in (select Cardno from T_Cust_Deliver_Det where CustDlvNo=@No)", "@No", no);
            HqDb.Exec(c, "update TSpecGrpOrderStyle set DeliverQty=(select sum(Qty) from T_Cust_Deliver_Det where CardSku=TSpecGrpOrderStyle.CardSku)" +
                " where CardSku in (select CardSku from T_Cust_Deliver_Det where CustDlvNo=@No)", "@No", no);
            return null;
        }

        /// <summary>
        /// 合卡（PJoinCard）：源卡（逗号分隔）、参考卡、新卡号、用户、卡面余额、实存余额、卡面折扣、补差折扣、
        /// 锁定款号。源卡须都在用（状态 1），参考卡为其一；新卡照参考卡的客户、合同、姓名等建立，卡面金额与
        /// 余额为各源卡余额之和，实收为各源卡实收减实扣之和，折扣、补差折扣与锁定款号取客户端所给，并记下
        /// 源卡；源卡余额清零、停用（状态 3）。
        /// </summary>
        private static string JoinCard(SqliteConnection c, object[] v)
        {
            string cards = Convert.ToString(v[0]);
            const string inCards = " from TSpecCard where Status=1 and instr(',' || @Cards || ',', ',' || CardNo || ',') > 0";
            if (Convert.ToInt32(HqDb.Scalar(c, "select count(*)" + inCards, "@Cards", cards)) != cards.Split(',').Length
                || HqDb.Scalar(c, "select CardNo" + inCards + " and CardNo=@From", "@Cards", cards, "@From", Convert.ToString(v[1])) == null)
                return "源卡［" + cards + "］不全是在用的卡！";
            decimal dis, supDis;
            decimal.TryParse(Convert.ToString(v[6]), out dis);
            decimal.TryParse(Convert.ToString(v[7]), out supDis);
            HqDb.Exec(c, "insert into TSpecCard (ConsumerNo,PactNo,CardNo,CardName,Mobil,Dept,CardType,CardInfo,TotalAmount,Expenditure,SupDis,CanSaleProm,CanChange,IsSurvey,IsPrint," +
                "ReadMe,Addr,EndDate,MakeCard,MakeDate,Status,RemainAmount,Discount,ReceiveAmount,PayAmount,MarkDis,OrigCards)" +
                " select ConsumerNo,PactNo,@To,CardName,Mobil,Dept,CardType,CardInfo,(select sum(RemainAmount)" + inCards + "),0,@SupDis,CanSaleProm,@CanChange,IsSurvey,IsPrint," +
                "ReadMe,Addr,EndDate,@User,getdate(),1,(select sum(RemainAmount)" + inCards + "),@Dis,(select sum(ifnull(ReceiveAmount,0)-ifnull(PayAmount,0))" + inCards + "),0,@Dis,@Cards" +
                " from TSpecCard where CardNo=@From", "@To", Convert.ToString(v[2]), "@SupDis", supDis, "@CanChange", Convert.ToString(v[8]) == "1" ? 1 : 0,
                "@User", Convert.ToString(v[3]), "@Dis", dis, "@Cards", cards, "@From", Convert.ToString(v[1]));
            HqDb.Exec(c, "update TSpecCard set Status=3,RemainAmount=0 where CardNo in (select CardNo" + inCards + ")", "@Cards", cards);
            return null;
        }

        /// <summary>用户（员工）可给的最低折扣：TDefEmp.PosDis 以千分计（800 为 0.8），同登录时的读法；没有时为空串。</summary>
        [WebMethod]
        public string GetPosDiscountByUser(string userId)
        {
            object o = Value("select PosDis from TDefEmp where EmpId=@EmpId", "@EmpId", userId);
            return o == null ? string.Empty : (Convert.ToDecimal(o) / 1000).ToString();
        }
    }

    /// <summary>特殊调拨（调入）</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TSpecTranMstrInPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataDtByBillId_TSpecTranDet(string billno)
        {
            return Query("TSpecTranMstrInData", "TSpecTranDet", "select a.*,b.Sku,b.Style,b.Clr,b.Size,b.ConsumerName,b.DeptName as DeptId,b.Price from TSpecTranDet a" +
                " left join TSpecGrpOrderStyle b on b.CardNo=a.CardNo and b.CardSku=a.CardSku where a.BillNo=@BillNo", "@BillNo", billno);
        }

        [WebMethod]
        public bool SaveData_TSpecTranMstrAndDet(DataSet data)
        {
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(data, "TSpecTranMstr"), "TSpecTranMstr");
                if (data != null && data.Tables.Contains("TSpecTranDet"))
                    HqDb.SaveTable(c, tx, data.Tables["TSpecTranDet"], "TSpecTranDet");
                return true;
            });
        }

        /// <summary>
        /// 调入确认（PACPSpecTran）：未确认的单记下确认人、时间和调入日期，状态为已验收（400），没有调入数的行按调出数调入。
        /// </summary>
        [WebMethod]
        public bool AcceptBill(string billno, string userid)
        {
            return InTransaction((c, tx) =>
            {
                if (HqDb.Exec(c, "update TSpecTranMstr set Accepter=@User,AcceptDate=getdate(),InDate=substr(getdate(),1,10),Status=400 where BillNo=@BillNo and ifnull(Accepter,'')=''",
                    "@User", userid, "@BillNo", billno) == 0) return false;
                HqDb.Exec(c, "update TSpecTranDet set QtyIn=QtyOut where BillNo=@BillNo and ifnull(QtyIn,0)=0", "@BillNo", billno);
                return true;
            });
        }
    }
}
