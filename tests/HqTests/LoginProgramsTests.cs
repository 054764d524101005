using System;
using System.Data;
using System.IO;
using System.Reflection;
using pos.ClientConfig;
using pos.WinFacade;
using pos.WinWSProxy.TBusRetailWS;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The programs the login starts: the bill transfer (PosTransfer.exe) and the version check
    /// before the updater (LoginNewForm.IsHasNewBan), against the stand-in.
    /// </summary>
    [Collection("hq")]
    public class LoginProgramsTests
    {
        public LoginProgramsTests(HqFixture hq)
        {
            HqFixture.UseClientSettings();
        }

        [Fact]
        public void TransferSendsUnsentBillsToHeadOfficeAndMarksThemSent()
        {
            if (File.Exists("pos.db")) File.Delete("pos.db");
            Assert.True(DbUpdateManager.RunSql());
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into td_saled (ref_no,op_date,store,opr,post_date,state,transstate,payway,payamount,t_amount)" +
                " values ('K01S00100000001','2026-12-13 10:00:00','S001','E001','2026-12-13',1,0,'1',269,269)");
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into td_saled_dt (ref_no,line,sku,qty,price,discount,fprice,amount,sales)" +
                " values ('K01S00100000001',1,'ST100101M',1,299,0.9,269,269,'E002')");
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into td_saled_dt1 (ref_no,line,payway,paynum,PrePayId) values ('K01S00100000001',1,'1',269,'')");
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into TBusRetailDtUser (MasterId,UserID) values ('K01S00100000001','E002')");

            Assert.Equal(1, PosTransfer.Program.Transfer());

            TBusRetailPWS ws = new TBusRetailPWS();
            ws.Url = XmlAppConfig.ServerURL + "TBusRetailPWS.asmx";
            TBusRetailData back = ws.GetDataByMasterId("K01S00100000001");
            Assert.Equal(269.0, Convert.ToDouble(back.Tables["TBusRetail"].Rows[0]["TPayAmount"]));
            Assert.Equal("2026-12-13", back.Tables["TBusRetail"].Rows[0]["BillDate"]);
            Assert.Equal("ST100101M", back.Tables["TBusRetailDt"].Rows[0]["Sku"]);
            Assert.Equal("E002", back.Tables["TBusRetailDtUser"].Rows[0]["UserID"]);
            Assert.Equal(1L, Convert.ToInt64(OleDbHelp.ExecuteScalar("select transstate from td_saled where ref_no='K01S00100000001'")));
            Assert.Equal(0, PosTransfer.Program.Transfer());
        }

        [Fact]
        public void VersionCheckFindsANewerPublishedVersion()
        {
            string config = Path.Combine(XmlAppConfig.MainExePath, "updater", "update.exe.config");
            string published = Path.Combine(Path.GetTempPath(), "published-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            Directory.CreateDirectory(published);
            File.WriteAllText(published + "VerData.xml", "<VerData><File><ExeName>POS.exe</ExeName><fullversion>0.0.0.1</fullversion></File></VerData>");
            File.WriteAllText(published + "ListData.xml", "<ListData />");
            MethodInfo check = typeof(LoginNewForm).GetMethod("IsHasNewBan", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                using (LoginNewForm form = new LoginNewForm())
                {
                    // the stand-in publishes the version that is built: the login goes on
                    File.WriteAllText(config, UpdateConfig(XmlAppConfig.ServerURL + "update/"));
                    Assert.False((bool)check.Invoke(form, null));
                    File.WriteAllText(config, UpdateConfig(published));
                    Assert.True((bool)check.Invoke(form, null));
                }
            }
            finally
            {
                File.Delete(config);
                Directory.Delete(published, true);
            }
        }

        private static string UpdateConfig(string path)
        {
            return "<configuration><appSettings><add key=\"UpdateServerPath\" value=\"" + path + "\" /></appSettings></configuration>";
        }
    }
}
