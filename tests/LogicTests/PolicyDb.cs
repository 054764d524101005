using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using pos.ClientConfig;
using pos.ClientDataModel;
using Xunit;

namespace LogicTests
{
    /// <summary>
    /// A fresh local database made by the program's own database step from the shipped schema,
    /// with a few styles, SKUs, prices, members and one store per policy kind:
    /// S01 single policies, M01 a multi policy, T01 a total policy, V01 none (member rates only).
    /// </summary>
    public class PolicyDb
    {
        public const string Future = "2099-12-31";
        public const string Past = "2000-01-01";

        public PolicyDb()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(XmlAppConfig.LoadXmlConfig());
            OleDbHelp.DeConStructor();
            if (File.Exists("pos.db")) File.Delete("pos.db");
            OleDbHelp.NewConstructor();
            Assert.True(DbUpdateManager.RunSql());

            Exec("insert into tdefclr(clr,clrname) values(?,?)", "01", "黑");
            Exec("insert into tdefsize(size,sizename,sizegid) values(?,?,?)", "M", "M", "G1");
            // style, brand, list price
            Style("ST1", "B1", 100);
            Style("ST2", "B1", 120);
            Style("ST3", "B2", 200);
            Sku("A001", "ST1");
            Sku("A002", "ST1");
            Sku("B001", "ST2");
            Sku("C001", "ST3");

            // members: V001 gold (type 1), V002 silver (type 2); brand B1 gives type 1 0.9, twice 0.95
            Exec("insert into tc_vip(disc_type,type_name,up_amount,abolished) values(?,?,?,?)", 1, "金卡", 0, 0);
            Exec("insert into tc_vip(disc_type,type_name,up_amount,abolished) values(?,?,?,?)", 2, "银卡", 0, 0);
            Exec("insert into tc_custlevelbrand(disc_type,brand,discount1,discount2,abolished) values(?,?,?,?,?)", 1, "B1", 0.9, 0.95, 0);
            Member("V001", 1);
            Member("V002", 2);

            // single policies of S01
            Policy("S01", 1, 1, "select sku from tc_sku where style='ST1'", "", 1, "0.8", Future, 0, 1, 0, 0);
            Policy("S01", 2, 1, "select sku from tc_sku where style='ST2'", "", 2, "50", Past, 0, 1, 0, 0);
            Policy("S01", 3, 1, "select sku from tc_sku where style='ST3'", "select card_no from tc_customer where disc_type=1", 3, "30", Future, 0, 1, 0, 0);
            // A002 also has a special price of its own: the cashier chooses between 1 and 4
            Policy("S01", 4, 1, "select sku from tc_sku where sku='A002'", "", 2, "60", Future, 0, 1, 0, 0);
            // multi policy of M01: 50 off for each 2 pieces of ST1, at most 80
            Policy("M01", 10, 2, "td_saled_dt.qty >= 2 and tc_sku.style='ST1'", "", 3, "50", Future, 0, 2, 1, 80);
            // total policy of T01: 10% off when the bill reaches 300
            Policy("T01", 20, 3, "td_saled.t_amount >= 300", "", 1, "0.9", Future, 0, 1, 0, 0);
            // tiered policies: from the 2nd piece on half price; M02 for ST1 (multi), T02 and T03
            // for the bill (T02 from the start point, T03 with style 0)
            Policy("M02", 11, 2, "td_saled_dt.qty >= 2|999999|0.5 and tc_sku.style='ST1'", "", 1, "0", Future, 0, 3, 1, 0);
            Policy("T02", 21, 3, "td_saled.t_qty >= 2|999999|0.5", "", 1, "0", Future, 0, 3, 1, 0);
            Policy("T03", 22, 3, "td_saled.t_qty >= 2|999999|0.5", "", 1, "0", Future, 0, 3, 0, 0);
            // T04: 10% off from 5 pieces or from 1000
            Policy("T04", 23, 3, "td_saled.t_qty >= 5 or td_saled.t_amount >= 1000", "", 1, "0.9", Future, 0, 1, 0, 0);
        }

        private void Style(string style, string brand, decimal price)
        {
            Exec("insert into tc_style(style,style_name,Brand,attrib20,price,sizeg_id,abolished) values(?,?,?,?,?,?,?)",
                style, "款" + style, brand, "", price, "G1", 0);
            foreach (string store in new string[] { "S01", "M01", "T01", "V01", "M02", "T02", "T03", "T04" })
                Exec("insert into tc_styleprice(style,store,fprice,fob,convip,pot) values(?,?,?,?,?,?)", style, store, price, price, 1, 0);
        }

        private void Sku(string sku, string style)
        {
            Exec("insert into tc_sku(sku,style,clr,size,pname,fcode,abolished,skuout,printsku) values(?,?,?,?,?,?,?,?,?)",
                sku, style, "01", "M", "", "", 0, sku, sku);
        }

        private void Member(string card, int type)
        {
            Exec("insert into tc_customer(vipno,card_no,disc_type,vip_name,sex,valid,valid_date,abolished) values(?,?,?,?,?,?,?,?)",
                card, card, type, "会员" + card, 0, 2, Future, 0);
        }

        private void Policy(string store, int id, int type, string skucond, string vipcond, int exestyle, string execontent,
            string dateend, int novipdis, int typenew, int exetypenew, double koumax)
        {
            Exec("insert into tc_posdiscount(id,name,Type,Vipcondition,Skucondition,Exestyle,Execontent,Datebegin,Dateend,Store,Novipdiscount," +
                 "abolished,IsPrstVouch,VouchBatchId,SendAmt,VouchParValue,TypeNew,ExeTypeNew,MonthDay,Weeks,KouMaxAmt,IsOneVouch) " +
                 "values(?,?,?,?,?,?,?,?,?,?,?,0,0,'',0,0,?,?,'','',?,0)",
                id, "促销" + id, type, vipcond, skucond, exestyle, execontent, "1999-01-01", dateend, store, novipdis,
                typenew, exetypenew, koumax);
        }

        public static void Exec(string sql, params object[] values)
        {
            using (OdbcConnection con = new OdbcConnection(XmlAppConfig.OleDbConString))
            using (OdbcCommand cmd = new OdbcCommand(sql, con))
            {
                // Mono's ODBC layer does not bind decimal parameters: money goes in as double
                foreach (object v in values)
                    cmd.Parameters.AddWithValue("?", v is decimal ? (object)System.Convert.ToDouble(v) : v);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A bill line as the sale screen holds it before the pay policies run.
        /// </summary>
        public static void AddLine(DataSet bill, int line, string sku, string style, string brand, int qty, decimal price, decimal discount)
        {
            DataTable dt = bill.Tables["td_saled_dt"];
            DataRow r = dt.NewRow();
            r["line"] = line;
            r["sku"] = sku;
            r["style"] = style;
            r["qty"] = qty;
            r["price"] = price;
            r["discount"] = discount;
            r["fprice"] = price * discount;
            r["amount"] = price * discount * qty;
            r["MyStatus"] = 0;
            r["PinPaiBrand"] = brand;
            r["SingleDis"] = 0;
            r["MultiDis"] = 0;
            r["TotalDis"] = 0;
            r["VipDis"] = 0;
            r["VipPolicySingleType"] = 2;
            r["VipPolicyMultiType"] = 2;
            r["VipPolicyTotalType"] = 2;
            dt.Rows.Add(r);
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<PolicyDb>
    {
    }
}
