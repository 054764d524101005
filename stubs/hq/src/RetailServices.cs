// 总部替身 (head-office stand-in): stands in for head office's TBusRetailPWS, the upload of the
// store's retail bills (pos.ServerDataAccess TBusRetailDA): the bill, its lines, payments, vouchers used and the
// line users are saved in one transaction, then the bill is posted (head office's PImpRetailOL:
// charged, and the store's stock lowered by the quantities sold).
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;
using Mono.Data.Sqlite;

namespace HqStandIn
{
    /// <summary>零售单</summary>
    [WebService(Namespace = HqNs.Retail)]
    public class TBusRetailPWS : HqService
    {
        [WebMethod]
        public bool SaveDataAllNew2(DataSet data, DataSet datadt, DataSet datadtpw, DataSet vouchdt, DataSet userDt)
        {
            List<string> bills = new List<string>();
            bool ok = InTransaction((c, tx) =>
            {
                DataTable main = TableOf(data, "TBusRetail");
                HqDb.SaveTable(c, tx, main, "TBusRetail");
                HqDb.SaveTable(c, tx, TableOf(datadt, "TBusRetailDt"), "TBusRetailDt");
                HqDb.SaveTable(c, tx, TableOf(datadtpw, "TBusRetailDtPw"), "TBusRetailDtPw");
                HqDb.SaveTable(c, tx, TableOf(vouchdt, "TBusVouchersUse"), "TBusVouchersUse");
                HqDb.SaveTable(c, tx, TableOf(userDt, "TBusRetailDtUser"), "TBusRetailDtUser");
                if (main != null)
                    foreach (DataRow r in main.Rows)
                        if (r.RowState != DataRowState.Deleted) bills.Add(r["MasterId"].ToString());
                return true;
            });
            if (!ok) return false;
            foreach (string id in bills) InvokeAfterTransfer(id);
            return true;
        }

        /// <summary>记账一张已上传的零售单；已记账的单不再记。单据不存在时为 false。</summary>
        [WebMethod]
        public bool InvokeAfterTransfer(string masterid)
        {
            return InTransaction((c, tx) =>
            {
                object charged = HqDb.Scalar(c, "select ifnull(Charged,0) from TBusRetail where MasterId=@Id", "@Id", masterid);
                if (charged == null) return false;
                if (Convert.ToInt32(charged) == 1) return true;
                HqDb.Exec(c, "update TAccStock set Retail=ifnull(Retail,0)+(select sum(d.Qty) from TBusRetailDt d where d.MasterId=@Id and d.Sku=TAccStock.Sku)," +
                    "Qty=ifnull(Qty,0)-(select sum(d.Qty) from TBusRetailDt d where d.MasterId=@Id and d.Sku=TAccStock.Sku)" +
                    " where Store=(select Store from TBusRetail where MasterId=@Id) and Sku in (select Sku from TBusRetailDt where MasterId=@Id)", "@Id", masterid);
                HqDb.Exec(c, "update TBusRetail set Charged=1,Charger=Opr,ChargeDate=getdate() where MasterId=@Id", "@Id", masterid);
                return true;
            });
        }

        [WebMethod]
        public DataSet GetDataByMasterId(string masterid)
        {
            try
            {
                return HqDb.Run(c =>
                {
                    DataSet ds = HqDb.NewDataSet("TBusRetailData");
                    HqDb.Fill(c, ds, "TBusRetail", "select a.*,b.StoreName from TBusRetail a left join TDefStore b on a.Store=b.Store where a.MasterId=@Id", "@Id", masterid);
                    HqDb.Fill(c, ds, "TBusRetailDt", "select * from TBusRetailDt where MasterId=@Id order by SkuLine", "@Id", masterid);
                    HqDb.Fill(c, ds, "TBusRetailDtPw", "select * from TBusRetailDtPw where MasterId=@Id order by Line", "@Id", masterid);
                    HqDb.Fill(c, ds, "TBusVouchersUse", "select * from TBusVouchersUse where MasterId=@Id", "@Id", masterid);
                    HqDb.Fill(c, ds, "TBusRetailDtUser", "select * from TBusRetailDtUser where MasterId=@Id", "@Id", masterid);
                    return ds;
                });
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>新零售单号：门店 + R + 8 位流水。</summary>
        [WebMethod]
        public string GetRetialNewId(string store)
        {
            try
            {
                return HqDb.Run(c => HqDb.NewMasterId(c, store, "TBusRetail", "R"));
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }
    }
}
