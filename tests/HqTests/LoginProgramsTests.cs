using System;
using System.Data;
using System.IO;
using pos.ClientConfig;
using pos.WinWSProxy.TBusRetailWS;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The bill transfer (PosTransfer.exe) that the login starts, against the stand-in.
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
    }
}
