using System;
using System.Collections.Generic;
using System.Data;
using pos.ClientDataModel;
using pos.WinFacade;
using pos.WinFacade.OnLineQuery;
using Xunit;

namespace OnLineQueryTests
{
    public class QueryRuleTests
    {
        /// <summary>
        /// POS策略查询: only the policies that the sale screen would apply today are listed
        /// (SinglePolicyHelp.CheckPolicyValid); a policy with a date that does not parse is left out
        /// instead of failing the list.
        /// </summary>
        [Fact]
        public void PolicyListKeepsOnlyTodaysPolicies()
        {
            DataTable t = new tc_posdiscountData().Tables[tc_posdiscountData.mTablePosDis];
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            string otherDay = (DateTime.Today.Day == 1 ? 2 : 1).ToString();
            t.Rows.Add(Policy(t, 1, 1, 1, "2000-01-01", "2099-12-31 23:59:59", ""));
            t.Rows.Add(Policy(t, 2, 3, 3, "2000-01-01", "2001-01-01", ""));
            t.Rows.Add(Policy(t, 3, 2, 2, tomorrow, "2099-12-31", ""));
            t.Rows.Add(Policy(t, 4, 1, 1, "不是日期", "2099-12-31", ""));
            t.Rows.Add(Policy(t, 5, 1, 1, "2000-01-01", "2099-12-31", otherDay));

            DataTable valid = QPriceOff.BuildPolicyTable(t, true);
            Assert.Single(valid.Rows);
            Assert.Equal("1", valid.Rows[0]["id"]);
            Assert.Equal("单品策略", valid.Rows[0]["TypeName"]);
            Assert.Equal("打折", valid.Rows[0]["ExeName"]);

            DataTable all = QPriceOff.BuildPolicyTable(t, false);
            Assert.Equal(5, all.Rows.Count);
            Assert.Equal("整单策略", all.Rows[1]["TypeName"]);
            Assert.Equal("优惠", all.Rows[1]["ExeName"]);
        }

        private static DataRow Policy(DataTable t, int id, int type, int exestyle, string begin, string end, string monthDay)
        {
            DataRow r = t.NewRow();
            r["id"] = id;
            r["name"] = "策略" + id;
            r["Type"] = (byte)type;
            r["Exestyle"] = (byte)exestyle;
            r["Datebegin"] = begin;
            r["Dateend"] = end;
            r["MonthDay"] = monthDay;
            r["Weeks"] = "";
            return r;
        }

        /// <summary>
        /// 营业指标: one row per day of the month and a month row; the month target comes from the
        /// month table when set, else from the days; a day without a target has no rate.
        /// </summary>
        [Fact]
        public void TargetTableUsesMonthTargetOrDaySum()
        {
            DataTable targets = new DataTable();
            targets.Columns.Add("BillDate");
            targets.Columns.Add("Target", typeof(double));
            targets.Rows.Add("2026-02-03", 500.0);
            targets.Rows.Add("2026-02-04", 300.0);
            DataTable amounts = new DataTable();
            amounts.Columns.Add("BillDate");
            amounts.Columns.Add("Amount", typeof(double));
            amounts.Rows.Add("2026-02-03", 250.0);
            amounts.Rows.Add("2026-02-05", 100.0);

            DataTable t = TargetQueryForm.BuildTargetTable(new DateTime(2026, 2, 17), targets, amounts, 0);
            Assert.Equal(29, t.Rows.Count);
            Assert.Equal("2026-02-03", t.Rows[2]["Date"]);
            Assert.Equal(0.5, (double)t.Rows[2]["Rate"], 6);
            Assert.Equal(DBNull.Value, t.Rows[4]["Rate"]);
            Assert.Equal(800.0, (double)t.Rows[28]["Target"]);
            Assert.Equal(350.0, (double)t.Rows[28]["Amount"]);

            t = TargetQueryForm.BuildTargetTable(new DateTime(2026, 2, 17), targets, amounts, 7000);
            Assert.Equal(7000.0, (double)t.Rows[28]["Target"]);
            Assert.Equal(0.05, (double)t.Rows[28]["Rate"], 6);
        }

        /// <summary>
        /// 本地服务器单据号: each local bill is matched to head office's bill by RefNo (case and
        /// spaces aside) and shows its state; a bill head office does not have is not uploaded.
        /// </summary>
        [Fact]
        public void RefNoTableMatchesHeadOfficeBills()
        {
            DataTable local = new td_saledData().Tables[td_saledData.mTableTcSaled];
            foreach (string refno in new[] { "K01S001000001", "K01S001000002", "K01S001000003", "K01S001000004" })
            {
                DataRow r = local.NewRow();
                r[td_saledData.m_ref_no] = refno;
                r[td_saledData.m_post_date] = "2026-12-13";
                r[td_saledData.m_t_qty] = 1;
                r[td_saledData.m_t_amount] = 10m;
                local.Rows.Add(r);
            }
            DataTable hq = new DataTable();
            foreach (string c in new[] { "MasterId", "RefNo", "BillDate", "Charged", "Abolished" }) hq.Columns.Add(c);
            hq.Rows.Add("S001R1", "k01s001000001 ", "2026-12-13", "1", "0");
            hq.Rows.Add("S001R2", "K01S001000002", "2026-12-13", "1", "1");
            hq.Rows.Add("S001R3", "K01S001000003", "2026-12-14", "0", "0");

            DataTable t = RefNoMasterIdQueryForm.BuildRefNoTable(local, new List<DataRow>(hq.Select()));
            Assert.Equal("S001R1", t.Rows[0]["MasterId"]);
            Assert.Equal("已记账", t.Rows[0]["HqState"]);
            Assert.Equal("已作废", t.Rows[1]["HqState"]);
            Assert.Equal("未记账", t.Rows[2]["HqState"]);
            Assert.Equal("2026-12-14", t.Rows[2]["HqBillDate"]);
            Assert.Equal("未上传", t.Rows[3]["HqState"]);
            Assert.Equal(DBNull.Value, t.Rows[3]["MasterId"]);
        }
    }
}
