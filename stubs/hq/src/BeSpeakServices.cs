// 总部替身 (head-office stand-in): stands in for head office's OnLineSOS/TDefWeatherPWS (weather
// kinds, pos.ServerDataAccess TDefWeatherDA) and OnLineSOS/TBusBeSpeakPWS (reservation bills, pos.ServerDataAccess TBusBeSpeakDA),
// which the weather form (WeatherCondition) and the reservation form (TBusBeSpeakForm) of pos.Win32UIOnOperate call.
// Head office's FGetNewMasterId and PAboBespeak are written here as the number and the state change
// they give the bill.
using System;
using System.Data;
using System.Web.Services;

namespace HqStandIn
{
    /// <summary>天气因子定义</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefWeatherPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataAll()
        {
            return Query("TDefWeatherData", "TDefWeather", "select * from TDefWeather");
        }
    }

    /// <summary>订货单</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TBusBeSpeakPWS : HqService
    {
        /// <summary>发往本店 (Dest)、一段日期内未审核、未作废的订货单。</summary>
        [WebMethod]
        public DataSet GetDataByDestDateBE(string store, string datebeg, string dateend)
        {
            return Query("TBusBeSpeakData", "TBusBeSpeak",
                "select a.*,b.StoreName as OrigName,c.StoreName as DestName," +
                "eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName," +
                "case a.Abolished when 0 then '否' else '是' end as AbolishedText from TBusBeSpeak a" +
                " inner join TDefStore b on a.Orig = b.Store inner join TDefStore c on a.Dest = c.Store" +
                " left join TDefEmp eopr on eopr.EmpId = a.Opr left join TDefEmp fcheck on fcheck.EmpId = a.Checker" +
                " left join TDefEmp gcharge on gcharge.EmpId = a.Charger left join TDefEmp haccept on haccept.EmpId = a.Accepter" +
                " where a.Dest=@Dest and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd and a.Abolished=0 and a.Checked=0" +
                " order by a.MasterId desc", "@Dest", S(store), "@DateBeg", S(datebeg), "@DateEnd", S(dateend));
        }

        [WebMethod]
        public string GetNewMasterId(string store)
        {
            try
            {
                return HqDb.Run(c => HqDb.NewMasterId(c, store, "TBusBeSpeak", "B"));
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>保存订货单：表头按单号，明细 (TBusBeSpeakDt2) 按明细号（新明细取新号）。</summary>
        [WebMethod]
        public bool SaveData(DataSet maindata, DataSet dtdata)
        {
            // Header and details share one transaction: if either save throws, neither table keeps
            // its changes and the answer is false.
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(maindata, "TBusBeSpeak"), "TBusBeSpeak");
                HqDb.SaveTable(c, tx, TableOf(dtdata, "TBusBeSpeakDt2"), "TBusBeSpeakDt2", "DetailId");
                return true;
            });
        }

        /// <summary>
        /// 订货单明细 (TBusBeSpeakDt2)。
        /// </summary>
        [WebMethod]
        public DataSet GetDataDtByBillId(string billid)
        {
            return Query("TBusBeSpeakData", "TBusBeSpeakDt2", "select a.*,b.PName,c.Style,c.StyleName,b.Clr,b.Size,c.SizeGId from TBusBeSpeakDt2 a" +
                " inner join TDefSku b on a.Sku = b.Sku inner join TDefStyle c on c.Style = b.Style where a.MasterId=@MasterId", "@MasterId", billid);
        }

        /// <summary>作废 (PAboBespeak)：未审核、未作废的单。</summary>
        [WebMethod]
        public bool AbolishBill(string masterid)
        {
            // Update answers true only when a row changed, so a checked, already abolished or
            // unknown bill gives false.
            return Update("update TBusBeSpeak set Abolished=1 where MasterId=@Id and Checked=0 and Abolished=0", "@Id", masterid);
        }
    }
}
