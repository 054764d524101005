// 总部替身 (head-office stand-in): stands in for head office's store-operation web services the
// client's online forms call: OnLineSOS/TBusAdjPWS (stock adjustments), TBusPandPWS (stock-take),
// TAccStockPWS (stock), OnLineSOS/TBusTranPWS (transfers), OnLineSOS/TBusSalePWS (distribution
// bills), TBusBoxPWS (boxes) and OnLineSOS/TDefMsgPWS (messages), on the statements of pos.ServerDataAccess's DA
// classes. Head office's bill procedures (PChkAdj, PUckAdj, PAboAdj, PChgSale, PAcpSale, PChkPand,
// PUckPand, PChgPand, PAboPand, PInsBoxPandDt) are written here as the state changes they make on
// the bill.
using System;
using System.Data;
using System.Web.Services;

namespace HqStandIn
{
    /// <summary>调整单</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TBusAdjPWS : HqService
    {
        private const string ListPrefix =
            "select a.*,b.StoreName as StoreName,d.AdjTypeName,eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName," +
            " case a.Abolished when 0 then '否' else '是' end as AbolishedText from TBusAdj a" +
            " inner join TDefStore b on a.Store = b.Store inner join VDefAdjType d on a.AdjType = d.AdjType" +
            " left join TDefEmp eopr on eopr.EmpId = a.Opr left join TDefEmp fcheck on fcheck.EmpId = a.Checker" +
            " left join TDefEmp gcharge on gcharge.EmpId = a.Charger left join TDefEmp haccept on haccept.EmpId = a.Accepter";

        [WebMethod]
        public DataSet GetStoreListBetDate(string storeid, string datebeg, string dateend)
        {
            return Query("TBusAdjData", "TBusAdj", ListPrefix + " where a.Store=@Store and a.BillDate>=@Beg and a.BillDate<=@End",
                "@Store", storeid, "@Beg", datebeg, "@End", dateend);
        }

        [WebMethod]
        public string GetNewMasterId(string store)
        {
            try
            {
                return HqDb.Run(c => HqDb.NewMasterId(c, store, "TBusAdj", "A"));
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>审核：未审核、未作废的单。</summary>
        [WebMethod]
        public bool CheckBill(string billid, string checkerid)
        {
            return Update("update TBusAdj set Checked=1,Checker=@Checker,CheckDate=getdate() where MasterId=@Id and Checked=0 and Abolished=0", "@Checker", checkerid, "@Id", billid);
        }

        /// <summary>反审核：已审核、未记账的单。</summary>
        [WebMethod]
        public bool UnCheckBill(string billid)
        {
            return Update("update TBusAdj set Checked=0,Checker=null,CheckDate=null where MasterId=@Id and Checked=1 and Charged=0", "@Id", billid);
        }

        /// <summary>作废：未审核的单。</summary>
        [WebMethod]
        public bool AbolishBill(string billid)
        {
            return Update("update TBusAdj set Abolished=1 where MasterId=@Id and Checked=0 and Abolished=0", "@Id", billid);
        }

        [WebMethod]
        public DataSet GetDataByBillId(string billid)
        {
            return Query("TBusAdjData", "TBusAdj", ListPrefix + " where a.MasterId=@Id", "@Id", billid);
        }

        /// <summary>保存调整单：表头按单号，明细按明细号（新明细取新号）。</summary>
        [WebMethod]
        public bool SaveData(DataSet maindata, DataSet dtdata)
        {
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(maindata, "TBusAdj"), "TBusAdj");
                HqDb.SaveTable(c, tx, TableOf(dtdata, "TBusAdjDt"), "TBusAdjDt", "DetailId");
                return true;
            });
        }

        [WebMethod]
        public DataSet GetListDtByBillId(string billid)
        {
            return Query("TBusAdjData", "TBusAdjDt", "select c.*,d.Style,d.Clr as Clr,d.Size,e.StyleName from TBusAdjDt c inner join TDefSku d on c.Sku = d.Sku inner join TDefStyle e on d.Style=e.Style where c.MasterId=@Id", "@Id", billid);
        }

        [WebMethod]
        public DataSet GetDataBySQL(string sqltext)
        {
            return Query("TBusAdjData", "TBusAdj", sqltext);
        }
    }

    /// <summary>盘点单</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TBusPandPWS : HqService
    {
        /// <summary>本店一段日期内未审核、未作废的盘点单，带盘点数、账面数与差异数合计。</summary>
        [WebMethod]
        public DataSet GetDataByStoreDateBE(string store, string datebeg, string dateend)
        {
            return Query("TBusPandData", "TBusPand",
                "select a.MasterId,a.BillDate,a.Store,a.PandType,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate,a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished," +
                "a.Remark,a.TransState,a.RefNo,a.Picker,a.PickDate,a.Picked,b.StoreName as PandStoreName,d.PandTypeName," +
                "eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName," +
                "sum(e.PreQty) as TPreQty,sum(e.DocQty) as TDocQty,sum(e.Qty) as TQty,sum(e.AdjQty) as TAdjQty,sum(f.Price*e.Qty) as TMarginPrice," +
                "case a.Abolished when 0 then '否' else '是' end as AbolishedText from TBusPand a" +
                " left join TBusPandDt e on a.MasterId = e.MasterId left join TDefStore b on a.Store = b.Store left join TDefSku h on h.Sku = e.Sku" +
                " left join TDefStyle g on g.Style = h.Style left join TAccStylePrice f on b.BuyerId = f.BuyerId and f.Style = g.Style" +
                " left join VDefPandType d on a.PandType = d.PandType left join TDefEmp eopr on eopr.EmpId = a.Opr left join TDefEmp fcheck on fcheck.EmpId = a.Checker" +
                " left join TDefEmp gcharge on gcharge.EmpId = a.Charger left join TDefEmp haccept on haccept.EmpId = a.Accepter" +
                " where a.Store=@Store and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd and a.Checked=0 and a.Abolished=0" +
                " group by a.MasterId,a.BillDate,a.Store,a.PandType,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate,a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished," +
                "a.Remark,a.TransState,a.RefNo,a.Picker,a.PickDate,a.Picked,b.StoreName,d.PandTypeName,eopr.EmpName,fcheck.EmpName,gcharge.EmpName,haccept.EmpName" +
                " order by a.MasterId desc", "@Store", S(store), "@DateBeg", S(datebeg), "@DateEnd", S(dateend));
        }

        [WebMethod]
        public string GetNewMasterId(string store)
        {
            try
            {
                return HqDb.Run(c => HqDb.NewMasterId(c, store, "TBusPand", "P"));
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        [WebMethod]
        public DataSet GetDataByBillId(string billid)
        {
            return Query("TBusPandData", "TBusPand", "select * from TBusPand where MasterId=@Id", "@Id", billid);
        }

        [WebMethod]
        public DataSet GetDataDtByBillId(string billid)
        {
            return Query("TBusPandData", "TBusPandDt", "select a.*,b.PName,c.Style,c.StyleName,b.Clr,b.Size,c.SizeGId from TBusPandDt a" +
                " inner join TDefSku b on a.Sku = b.Sku inner join TDefStyle c on c.Style = b.Style where a.MasterId=@Id", "@Id", billid);
        }

        /// <summary>保存盘点单：表头按单号，明细按明细号（新明细取新号）。</summary>
        [WebMethod]
        public bool SaveData(DataSet maindata, DataSet dtdata)
        {
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(maindata, "TBusPand"), "TBusPand");
                HqDb.SaveTable(c, tx, TableOf(dtdata, "TBusPandDt"), "TBusPandDt", "DetailId");
                return true;
            });
        }

        /// <summary>审核 (PChkPand)：未审核、未作废的单。</summary>
        [WebMethod]
        public bool CheckBill(string masterid, string checker)
        {
            return Update("update TBusPand set Checked=1,Checker=@Checker,CheckDate=getdate() where MasterId=@Id and Checked=0 and Abolished=0", "@Checker", checker, "@Id", masterid);
        }

        /// <summary>取消审核 (PUckPand)：已审核、未记账的单。</summary>
        [WebMethod]
        public bool UncheckBill(string masterid)
        {
            return Update("update TBusPand set Checked=0,Checker=null,CheckDate=null where MasterId=@Id and Checked=1 and Charged=0", "@Id", masterid);
        }

        /// <summary>记账 (PChgPand)：已审核、未记账、未作废的单。</summary>
        [WebMethod]
        public bool ChargeBill(string masterid, string charger)
        {
            return Update("update TBusPand set Charged=1,Charger=@Charger,ChargeDate=getdate() where MasterId=@Id and Checked=1 and Charged=0 and Abolished=0", "@Charger", charger, "@Id", masterid);
        }

        /// <summary>作废 (PAboPand)：未审核的单。</summary>
        [WebMethod]
        public bool AbolishBill(string masterid)
        {
            return Update("update TBusPand set Abolished=1 where MasterId=@Id and Checked=0 and Abolished=0", "@Id", masterid);
        }

        /// <summary>盘点差异：差异数不为 0 的明细，差异金额按本店客户的款号价格。</summary>
        [WebMethod]
        public DataSet GetDataDtForMargin(string masterid)
        {
            return Query("TBusPandData", "TBusPandDt", "select a.*,c.StyleName,d.Price,a.Qty * d.Price as MarginPrice from TBusPandDt a" +
                " inner join TBusPand f on f.MasterId = a.MasterId inner join TDefStore g on g.Store = f.Store inner join TDefSku b on a.Sku = b.Sku" +
                " inner join TDefStyle c on c.Style = b.Style inner join TAccStylePrice d on d.Style = b.Style and d.BuyerId = g.BuyerId" +
                " where a.MasterId = @Id and a.Qty <> 0", "@Id", masterid);
        }

        [WebMethod]
        public DataSet GetDataBySQL(string sql)
        {
            return Query("TBusPandData", "TBusPand", sql);
        }

        [WebMethod]
        public bool UpdateNewPandType(string billid, int i)
        {
            return Update("update TBusPand set PandType=@PandType where MasterId=@Id", "@PandType", i, "@Id", billid);
        }

        /// <summary>
        /// 按本店库存补全盘点明细（PInsBoxPandDt）：单号还没有盘点单时（新盘点只上传了装箱明细），先以
        /// 本店、今天建单，明细为该单装箱明细（TBusBoxDt）按货号合计的实盘数。styles 为逗号分隔的款号，
        /// 空时为全部款号；单上这些款号的货号以库存为账面数（DocQty，没有库存为 0），差异数 = 实盘数
        /// （PreQty）- 账面数；有库存而不在单上的货号以实盘 0 加入，部分盘点（pandtype 4）只比较盘到的货号。
        /// </summary>
        [WebMethod]
        public bool ServerAnalyseData(string billid, string storeid, int pandtype, string styles)
        {
            return InTransaction((c, tx) =>
            {
                if (HqDb.Scalar(c, "select MasterId from TBusPand where MasterId=@Id", "@Id", billid) == null)
                {
                    HqDb.Exec(c, "insert into TBusPand (MasterId,BillDate,Store,PandType,Opr,OpDate) values (@Id,@BillDate,@Store,@PandType," +
                        "(select Opr from TBusBox where MasterId=@Id),getdate())",
                        "@Id", billid, "@BillDate", DateTime.Today.ToString("yyyy-MM-dd"), "@Store", storeid, "@PandType", pandtype);
                    HqDb.Exec(c, "insert into TBusPandDt (DetailId,MasterId,Sku,Style,PreQty,DocQty,AdjQty,Qty)" +
                        " select (select ifnull(max(DetailId),0) from TBusPandDt) + row_number() over (order by b.Sku),@Id,b.Sku,k.Style,b.PreQty,0,0,0" +
                        " from (select Sku,sum(Qty) as PreQty from TBusBoxDt where MasterId=@Id group by Sku) b inner join TDefSku k on k.Sku=b.Sku",
                        "@Id", billid);
                }
                const string inStyles = "(@Styles = '' or instr(',' || @Styles || ',', ',' || k.Style || ',') > 0)";
                const string stock = "ifnull((select s.Qty from TAccStock s where s.Store=@Store and s.Sku=TBusPandDt.Sku),0)";
                HqDb.Exec(c, "update TBusPandDt set DocQty=" + stock + ",Qty=ifnull(PreQty,0)-" + stock +
                    " where MasterId=@Id and Sku in (select k.Sku from TDefSku k where " + inStyles + ")",
                    "@Store", storeid, "@Id", billid, "@Styles", S(styles));
                if (pandtype != 4) HqDb.Exec(c, "insert into TBusPandDt (DetailId,MasterId,Sku,Style,PreQty,DocQty,AdjQty,Qty)" +
                    " select (select ifnull(max(DetailId),0) from TBusPandDt) + row_number() over (order by s.Sku),@Id,s.Sku,k.Style,0,s.Qty,0,-s.Qty" +
                    " from TAccStock s inner join TDefSku k on k.Sku=s.Sku where s.Store=@Store and s.Qty<>0 and " + inStyles +
                    " and s.Sku not in (select Sku from TBusPandDt where MasterId=@Id)",
                    "@Store", storeid, "@Id", billid, "@Styles", S(styles));
                HqDb.Exec(c, "update TBusPand set PandType=@PandType where MasterId=@Id", "@PandType", pandtype, "@Id", billid);
                return true;
            });
        }

        /// <summary>盘点单的实盘数、账面数与差异数合计；单据没有明细时为 false。</summary>
        [WebMethod]
        public bool GetSumBillData(string billid, out int preqty, out int docqty, out int qty)
        {
            preqty = docqty = qty = 0;
            DataSet ds = Query("TBusPandData", "TBusPandDt", "select MasterId,sum(PreQty) as PreQty,sum(DocQty) as DocQty,sum(Qty) as Qty from TBusPandDt where MasterId=@Id group by MasterId", "@Id", billid);
            if (ds == null || ds.Tables["TBusPandDt"].Rows.Count == 0) return false;
            DataRow r = ds.Tables["TBusPandDt"].Rows[0];
            preqty = Convert.ToInt32(r["PreQty"] == DBNull.Value ? 0 : r["PreQty"]);
            docqty = Convert.ToInt32(r["DocQty"] == DBNull.Value ? 0 : r["DocQty"]);
            qty = Convert.ToInt32(r["Qty"] == DBNull.Value ? 0 : r["Qty"]);
            return true;
        }
    }

    /// <summary>库存</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TAccStockPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataByStore(string store)
        {
            return Query("TAccStockData", "TAccStock", "select a.*,b.Style,b.Clr,b.Size,b.PName,c.StyleName from TAccStock a inner join TDefSku b on a.Sku = b.Sku inner join TDefStyle c on b.Style = c.Style where a.Store=@Store and a.Qty<>0", "@Store", store);
        }

        [WebMethod]
        public DataSet GetDataOnlyQtyByStore(string store)
        {
            return Query("TAccStockData", "TAccStock", "select a.Store,a.Sku,a.Qty,a.PreQty,a.QtyOut,a.QtyIn from TAccStock a where a.Store=@Store and a.Qty<>0", "@Store", store);
        }
    }

    /// <summary>调拨单</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TBusTranPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataBySQL(string sqltext)
        {
            return Query("TBusTranData", "TBusTran", sqltext);
        }
    }

    /// <summary>配货单</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TBusSalePWS : HqService
    {
        [WebMethod]
        public DataSet GetDataBySql(string sqltext)
        {
            return Query("TBusSaleData", "TBusSale", sqltext);
        }

        /// <summary>配货单明细，价格取发货店客户的款号价格。</summary>
        [WebMethod]
        public DataSet GetDataDtByBillId(string billid)
        {
            return Query("TBusSaleData", "TBusSaleDt",
                "select a.DetailId,a.MasterId,a.Sku,a.PreQty,a.QtyOut,a.QtyIn,a.Diff,b.PName,c.Style,c.StyleName,b.Clr,b.Size,f.Price," +
                "sum(a.PreQty*f.Price) as TotalPrice,sum(a.QtyOut*f.Price) as OutAmount,sum(a.QtyIn*f.Price) as InAmount,c.SizeGId" +
                " from TBusSaleDt a inner join TDefSku b on a.Sku = b.Sku inner join TDefStyle c on c.Style = b.Style" +
                " inner join TBusSale d on d.MasterId = a.MasterId inner join TDefStore e on e.Store = d.Orig" +
                " inner join TAccStylePrice f on f.BuyerId = e.BuyerId and f.Style = c.Style where a.MasterId=@Id" +
                " group by a.DetailId,a.MasterId,a.Sku,a.PreQty,a.QtyOut,a.QtyIn,a.Diff,b.PName,c.Style,c.StyleName,b.Clr,b.Size,f.Price,c.SizeGId", "@Id", billid);
        }

        /// <summary>保存配货单（同 pos.ServerDataAccess 的 TBusSaleDA）：表头按单号只改入库日期（验收时），明细按明细号只改出库、入库数量。</summary>
        [WebMethod]
        public bool SaveData(DataSet maindata, DataSet tmpdata)
        {
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(maindata, "TBusSale"), "TBusSale", null, "InDate");
                HqDb.SaveTable(c, tx, TableOf(tmpdata, "TBusSaleDt"), "TBusSaleDt", "DetailId", "QtyOut", "QtyIn");
                return true;
            });
        }

        /// <summary>发货记账 (PChgSale)：已审核、未记账、未作废的单。</summary>
        [WebMethod]
        public bool ChargeSaleBill(string masterId, string chargerId)
        {
            return Update("update TBusSale set Charged=1,Charger=@Charger,ChargeDate=getdate() where MasterId=@Id and Checked=1 and Charged=0 and Abolished=0", "@Charger", chargerId, "@Id", masterId);
        }

        /// <summary>收货验收 (PAcpSale)：已记账、未验收、未作废的单。</summary>
        [WebMethod]
        public bool AcceptBill(string masterId, string accepterId)
        {
            return Update("update TBusSale set Accepted=1,Accepter=@Accepter,AcceptDate=getdate() where MasterId=@Id and Charged=1 and Accepted=0 and Abolished=0", "@Accepter", accepterId, "@Id", masterId);
        }
    }

    /// <summary>装箱单</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TBusBoxPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataByMasterIdPrice(string masterid, string buyerid)
        {
            try
            {
                return HqDb.Run(c =>
                {
                    DataSet ds = HqDb.NewDataSet("TBusBoxData");
                    HqDb.Fill(c, ds, "TBusBox", "select * from TBusBox where MasterId=@Id", "@Id", masterid);
                    HqDb.Fill(c, ds, "TBusBoxDt",
                        "select a.*,b.Style,b.Clr,b.Size,c.StyleName,d.Price as fprice,a.Qty*d.Price as famount,ifnull(ff.Qty,0) as QtyStock,a.Qty - ifnull(ff.Qty,0) as QtyDifferent" +
                        " from TBusBoxDt a inner join TDefSku b on a.Sku = b.Sku inner join TDefStyle c on c.Style = b.Style" +
                        " inner join TAccStylePrice d on c.Style = d.Style and d.BuyerId=@BuyerId" +
                        " left join TCntPandStock ff on a.MasterId = ff.MasterId and a.Sku = ff.Sku where a.MasterId=@Id", "@BuyerId", buyerid, "@Id", masterid);
                    return ds;
                });
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>保存装箱单：同 pos.ServerDataAccess TBusBoxDA，先删去该单原有的表头和明细，再写入送来的行（客户端每次上传都把各行作新行送来）。</summary>
        [WebMethod]
        public bool SaveData(DataSet maindata, DataSet dtdata)
        {
            return InTransaction((c, tx) =>
            {
                DataTable main = TableOf(maindata, "TBusBox");
                if (main != null && main.Rows.Count > 0)
                {
                    object id = main.Rows[0]["MasterId"];
                    HqDb.Exec(c, "delete from TBusBoxDt where MasterId=@Id", "@Id", id);
                    HqDb.Exec(c, "delete from TBusBox where MasterId=@Id", "@Id", id);
                }
                HqDb.SaveTable(c, tx, main, "TBusBox");
                HqDb.SaveTable(c, tx, TableOf(dtdata, "TBusBoxDt"), "TBusBoxDt", "DetailId");
                return true;
            });
        }

        [WebMethod]
        public bool SaveDataDt(DataSet dtdata)
        {
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(dtdata, "TBusBoxDt"), "TBusBoxDt");
                return true;
            });
        }

        [WebMethod]
        public bool DeleteDataByMasterId(string masterid)
        {
            return InTransaction((c, tx) =>
            {
                HqDb.Exec(c, "delete from TBusBoxDt where MasterId=@Id", "@Id", masterid);
                return HqDb.Exec(c, "delete from TBusBox where MasterId=@Id", "@Id", masterid) > 0;
            });
        }
    }

    /// <summary>消息</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefMsgPWS : HqService
    {
        /// <summary>发给 receiver、尚未收取的消息。</summary>
        [WebMethod]
        public DataSet GetByReceiver(string receiver)
        {
            return Query("TDefMsgData", "TDefMsg",
                "select a.MessageId,a.Sender,a.SendTime,a.Title,a.Content,a.Files,a.FileSize,b.Receiver as Receiver,b.Received as Received,b.ReceiveTime as ReceiveTime,c.UserName from TDefMsg a" +
                " inner join TDefMsgTran b on a.MessageId = b.MessageId inner join TSysUser c on a.Sender = c.UserId" +
                " where b.Receiver = @Receiver and b.Received = 0", "@Receiver", receiver);
        }
    }
}
