using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pos.WinWSProxy;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The online query forms' head-office reports (pos.Win32UIOnOperate, pos.WinFacade.OnLineQuery), the password change and the sale
    /// screen's message alert (pos.WinFacade) through the client's own proxies (pos.WinWSProxy).
    /// </summary>
    [Collection("hq")]
    public class OnlineQueryTests
    {
        public OnlineQueryTests(HqFixture hq)
        {
            HqFixture.UseClientSettings();
        }

        private static DataRow Row(DataSet ds, string key, string value)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Single(r => r[key].ToString() == value);
        }

        [Fact]
        public void StockReportsCountTheDaysSalesTheStockAndWhatIsOnTheWay()
        {
            ProxyCommonQuery q = new ProxyCommonQuery();
            // 2026-12-01: the seeded sale of two ST100101M; S001 holds 12 of them
            DataSet day = new ProxyBusinessDailyQuery().GetDataByPos008("2026-12-01", "S001");
            DataRow m = day.Tables["TableBusinessDaily"].Rows.Cast<DataRow>().Single(r => (string)r["Style"] == "ST1001" && (string)r["Size"] == "M" && (string)r["Clr"] == "01");
            Assert.Equal(new long[] { 0, 2, 12 }, new[] { Convert.ToInt64(m["QtyIn"]), Convert.ToInt64(m["RetailQty"]), (long)m["Qty"] });

            // the style's prefix finds its four SKUs in the store's stock
            Assert.Equal(4, q.GetDataByRptStoc009("ST1001", "S001").Tables[0].Rows.Count);
            DataSet moves = q.GetDataByRptStoc009New("2026-12-01", "2026-12-02", "ST1001", "", "S001");
            Assert.True(moves.Tables[0].Rows.Cast<DataRow>().All(r => r["Style"].ToString() == "ST1001"));
            Assert.Equal(2, Convert.ToInt32(Row(moves, "Sku", "ST100101M")["RetailQty"]));

            // the transfer S009 -> S001 is charged but not yet accepted: 10 ST100303M on the way
            DataRow onway = Row(q.GetDataPPOSStock_Detail("S001"), "Sku", "ST100303M");
            Assert.Equal(new[] { 9, 10 }, new[] { Convert.ToInt32(onway["Qty"]), Convert.ToInt32(onway["OnWayQty"]) });

            // only what sold in the period is listed; its stock covers it, so nothing to bring in
            DataSet sug = q.GetDataByStoreTranSuggestion("S001", "2026-12-01", "2026-12-01", "2026-12-01", "2026-12", "2026-11");
            DataRow s = sug.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 2, 2, 0, 0 }, new[] { "RetailQty", "MonthQty", "LastMonthQty", "TranQty" }.Select(c => Convert.ToInt32(s[c])).ToArray());

            Assert.Equal(new[] { "ST100204M", "ST100204S" }, q.GetDataByPRptPos020("S001", "ST1002").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Sku"]).OrderBy(x => x));
        }

        [Fact]
        public void PasswordChangeReportsWhetherTheUserWasFound()
        {
            ProxyTSysUser user = new ProxyTSysUser();
            ProxyTTDbHelper db = new ProxyTTDbHelper();
            Assert.True(user.ChangePassword("E003", "456"));
            Assert.Equal("456", db.ExecuteScalar("select Password from TSysUser where UserId='E003'").ToString());
            Assert.False(user.ChangePassword("E999", "456"));
            Assert.True(user.ChangePassword("E003", "123"));
        }

        [Fact]
        public void SaleScreenPopsUpTheUsersUnreadHeadOfficeMessage()
        {
            pos.Win32UICommon.GlobalVars.UserId = "E001";
            using (pos.WinFacade.MainFormCommon form = new pos.WinFacade.MainFormCommon())
            {
                typeof(pos.WinFacade.MainFormCommon).GetMethod("AutoCheckInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Form info = Application.OpenForms.Cast<Form>().Single(f => f is pos.WinFacade.AutoCheckInfoForm);
                info.Close();
            }
        }
    }
}
