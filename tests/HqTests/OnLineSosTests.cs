/*
 * Checks against the head-office database, through the client proxies, that store-operation
 * records are written and read back as the forms expect. Weather and visitor counts are kept as
 * one row per store and day, and a second save replaces the first. A reservation bill is saved,
 * listed, read with its lines and abolished once. The assertions lean on rows already seeded in
 * that database.
 */
using System;
using System.Data;
using System.Linq;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.SosFroms;
using pos.Win32UIOnOperate.TelnoTia;
using pos.WinWSProxy;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The store-operation forms of pos.Win32UIOnOperate that keep their records at head office: the day's weather,
    /// the reservation bills and the daily visitor count, through the forms' own save paths and the
    /// client's proxies (pos.WinWSProxy).
    /// </summary>
    [Collection("hq")]
    public class OnLineSosTests
    {
        public OnLineSosTests(HqFixture hq)
        {
            HqFixture.UseClientSettings();
        }

        [Fact]
        public void DaysWeatherIsOneOfTheStoresKindsAndASecondSaveReplacesIt()
        {
            DataTable kinds = new ProxyTDefWeather().GetDataAll().Tables["TDefWeather"];
            Assert.Equal("晴", kinds.Select("Weather=1")[0]["Remark"]);
            Assert.True(WeatherCondition.SaveDay("S001", "2026-12-02", 4, 5));
            // This saves the same store and day again with a different code and temperature. The
            // month query must then show one row for that day carrying these later values, so the
            // save replaces the earlier row rather than adding one.
            Assert.True(WeatherCondition.SaveDay("S001", "2026-12-02", 1, 7));
            DataTable month = new ProxyTTDbHelper().ExecuteDataSet("select a.SysDate,a.Weather,b.Remark as WeatherName,a.Tempera from TDefDateWea a left join TDefWeather b on a.Weather=b.Weather"
                + " where a.Store='S001' and a.SysDate like '2026-12%' order by a.SysDate").Tables[0];
            Assert.Equal(new[] { "2026-12-01 多云 8", "2026-12-02 晴 7" },
                month.Rows.Cast<DataRow>().Select(r => r["SysDate"] + " " + r["WeatherName"] + " " + r["Tempera"]).ToArray());
        }

        [Fact]
        public void ReservationBillIsSavedListedWithItsLinesAndAbolishedOnce()
        {
            ProxyTBusBeSpeak bespeak = new ProxyTBusBeSpeak();
            string id = bespeak.GetNewMasterId("S001");
            // The id is the store code, a letter and an eight-digit running number. Expecting 2
            // ties the test to the reservation bills already present for S001.
            Assert.Equal("S001B00000002", id);
            DataTable lines = new DataTable();
            lines.Columns.Add("Sku");
            lines.Columns.Add("Qty", typeof(int));
            lines.Rows.Add("ST100101M", 2);
            lines.Rows.Add("ST100204S", 1);
            DataSet main, dt;
            // BuildSaveData fills the head and line data sets, and SaveData uploads both together.
            // The listing below shows that S009 ends up as the origin and S001 as the destination.
            TBusBeSpeakForm.BuildSaveData(id, "S009", "S001", "E002", "新品", lines, out main, out dt);
            Assert.True(bespeak.SaveData(main, dt));

            string today = StrFormat.GetDateShortDateString(DateTime.Today);
            // This is held as a delegate so the destination-store query can run again after the
            // abolition. The bill is dated today, so a today-to-today range finds it.
            Func<DataRow[]> listed = () => bespeak.GetDataByDestDateBE("S001", today, today).Tables["TBusBeSpeak"].Select("MasterId='" + id + "'");
            DataRow h = listed().Single();
            Assert.Equal(new object[] { "上海仓库", "张小红", "否" }, new[] { h["OrigName"], h["OprName"], h["AbolishedText"] });
            Assert.Empty(bespeak.GetDataByDestDateBE("S009", today, today).Tables["TBusBeSpeak"].Rows);
            DataTable dtl = bespeak.GetDataDtByBillId(id).Tables["TBusBeSpeakDt2"];
            Assert.Equal(new[] { "ST100101M 2", "ST100204S 1" }, dtl.Rows.Cast<DataRow>().Select(r => r["Sku"] + " " + r["Qty"]).OrderBy(s => s).ToArray());
            Assert.Equal(2, dtl.Rows.Cast<DataRow>().Select(r => r["DetailId"]).Distinct().Count());

            // The first abolition succeeds and a second one on the same bill is refused. The
            // abolished bill then drops out of the listing.
            Assert.True(bespeak.AbolishBill(id));
            Assert.False(bespeak.AbolishBill(id));
            Assert.Empty(listed());
        }

        [Fact]
        public void DailyVisitorCountIsKeptOnceADayPerStore()
        {
            // Two saves for S001 on one day leave a single row with the later count 150. The S002
            // save must leave S001's rows alone.
            Assert.True(TCustCntListForm.SaveDay("S001", "2026-12-02", 120));
            Assert.True(TCustCntListForm.SaveDay("S001", "2026-12-02", 150));
            Assert.True(TCustCntListForm.SaveDay("S002", "2026-12-02", 90));
            DataTable month = new ProxyTTDbHelper().ExecuteDataSet("select SysDate,CustCnt from TCntCustCnt where Store='S001' and SysDate like '2026-12%' order by SysDate").Tables[0];
            Assert.Equal(new[] { "2026-12-01 326", "2026-12-02 150" },
                month.Rows.Cast<DataRow>().Select(r => r["SysDate"] + " " + r["CustCnt"]).ToArray());
        }

        [Fact]
        public void DepositCardsSpendingLogMakesUpItsUsedAmount()
        {
            // the deposit card list (TBusDepositListForm) and its spending detail, read through the pass-through
            ProxyTTDbHelper db = new ProxyTTDbHelper();
            // Log rows are read by CardNo and the total by CustomerNo; the value D0001 links the
            // two tables. The Amt values must add up exactly to UseAmount.
            DataTable log = db.ExecuteDataSet("select CardNo,LogDate,Active,Amt,Memo from TBusDepositLog where CardNo='D0001' order by LogDate").Tables[0];
            Assert.NotEmpty(log.Rows);
            Assert.Equal(Convert.ToDecimal(db.ExecuteScalar("select UseAmount from TBusDeposit where CustomerNo='D0001'")),
                log.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Amt"])));
        }
    }
}
