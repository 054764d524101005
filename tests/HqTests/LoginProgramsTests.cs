using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.Win32UICommon;
using pos.WinFacade.posForms;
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

        /// <summary>
        /// A fresh local database with one finished, unsent bill refno (one line of 269) and head
        /// office's retail service.
        /// </summary>
        private static TBusRetailPWS OneUnsentBill(string refno)
        {
            // pos.db lives in the current directory set by UseClientSettings. Deleting it and
            // running RunSql gives each test a fresh schema.
            if (File.Exists("pos.db")) File.Delete("pos.db");
            Assert.True(DbUpdateManager.RunSql());
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into td_saled (ref_no,op_date,store,opr,post_date,state,transstate,payway,payamount,t_amount,t_qty,ticketamount,ticketfamount)" +
                " values ('" + refno + "','2026-12-13 10:00:00','S001','E001','2026-12-13',1,0,'1',269,269,1,0,0)");
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into td_saled_dt (ref_no,line,sku,qty,price,discount,fprice,amount,sales,TicketDisc)" +
                " values ('" + refno + "',1,'ST100101M',1,299,0.9,269,269,'E002',0)");
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into td_saled_dt1 (ref_no,line,payway,paynum,PrePayId) values ('" + refno + "',1,'1',269,'')");
            // The salesperson row uses the bill number as MasterId and E002, matching the line's
            // sales column. Head office returns it at 370.
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into TBusRetailDtUser (MasterId,UserID) values ('" + refno + "','E002')");
            TBusRetailPWS ws = new TBusRetailPWS();
            // ServerURL ends in a slash, so appending the .asmx name gives the full service
            // address.
            ws.Url = XmlAppConfig.ServerURL + "TBusRetailPWS.asmx";
            return ws;
        }

        [Fact]
        public void TransferSendsUnsentBillsToHeadOfficeAndMarksThemSent()
        {
            TBusRetailPWS ws = OneUnsentBill("K01S00100000001");

            // The test treats the return value as the number of bills sent. It is 1 here and 0 at
            // 372, because the bill now has transstate 1.
            Assert.Equal(1, PosTransfer.Program.Transfer());

            TBusRetailData back = ws.GetDataByMasterId("K01S00100000001");
            Assert.Equal(269.0, Convert.ToDouble(back.Tables["TBusRetail"].Rows[0]["TPayAmount"]));
            Assert.Equal("2026-12-13", back.Tables["TBusRetail"].Rows[0]["BillDate"]);
            Assert.Equal("ST100101M", back.Tables["TBusRetailDt"].Rows[0]["Sku"]);
            Assert.Equal("E002", back.Tables["TBusRetailDtUser"].Rows[0]["UserID"]);
            // ExecuteScalar returns an object, so Convert.ToInt64 compares it regardless of the
            // integer type the driver hands back.
            Assert.Equal(1L, Convert.ToInt64(OleDbHelp.ExecuteScalar("select transstate from td_saled where ref_no='K01S00100000001'")));
            Assert.Equal(0, PosTransfer.Program.Transfer());
        }

        [Fact]
        public void ReversalOfASentBillIsSentToo()
        {
            TBusRetailPWS ws = OneUnsentBill("K01S00100000002");
            // The original is sent first, so the later transfer at 391 can only pick up the
            // reversal.
            Assert.Equal(1, PosTransfer.Program.Transfer());
            GlobalVars.StoreId = "S001";

            // 零售单冲红 of the sent bill, its confirmation and its result answered Yes
            using (RetailReverseForm form = new RetailReverseForm())
            {
                form.Show();
                HqFixture.Box(form, "tbMasterId").Text = "K01S00100000002";
                // The query runs while the timer dismisses any message box with the default
                // Cancel.
                HqFixture.Click(form, "btnQuery_Click");
                // Yes answers both the confirmation and the result box of the reversal.
                HqFixture.Click(form, "btnRetRev_Click", DialogResult.Yes);
                // The reversal's own ref number is read from the form's private data field,
                // because head office stores it under that number.
                string refno = ((DataSet)HqFixture.Field(form, "data")).Tables["td_saled"].Rows[0]["ref_no"].ToString();

                Assert.Equal(1, PosTransfer.Program.Transfer());
                // The reversal carries the original 269 as -269 on its line.
                Assert.Equal(-269.0, Convert.ToDouble(ws.GetDataByMasterId(refno).Tables["TBusRetailDt"].Rows[0]["Amount"]));
            }
        }
    }
}
