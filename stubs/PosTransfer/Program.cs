// 自动传输程序替身 (stand-in for PosTransfer.exe): the product's bill transfer program, a separate
// program not in the tree, which the login starts when 启动自动传输程序 is ticked
// (LoginNewForm). Every Interval, while the program that started it (POS.exe) runs, it sends the
// store's finished local bills that are not sent yet (td_saled transstate 0) with their lines, pay
// ways, vouchers and salespeople to head office (TBusRetailPWS.SaveDataAllNew2) and marks each one
// sent (transstate 1); it ends with POS.exe.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.WinWSProxy.TBusRetailWS;

namespace PosTransfer
{
    public static class Program
    {
        public const int Interval = 30000;

        // head office's columns (pos.ServerDataAccess TBusRetailDA.SaveDataAllNew2), "name=local column" where the
        // local table names it otherwise
        private static readonly string[] Bill = { "MasterId=ref_no", "BillDate=post_date", "Store=store", "VipNo=vipno",
            "PayWay=payway", "Opr=opr", "OpDate=op_date", "Remark=remark", "PayAmount=payamount", "TicketAmount=ticketamount",
            "TPayAmount=t_amount", "TicketFAmount=ticketfamount", "RefNo=ref_no", "MyHour", "MyMinute", "MySecond", "Manager",
            "flag", "CardNO=ref_box", "Ext1", "Ext2", "Ext3", "Ext4", "Ext5" };
        private static readonly string[] Lines = { "MasterId=ref_no", "Sku=sku", "Qty=qty", "DPrice=price", "Price=price",
            "FPrice=fprice", "Amount=amount", "FAmount=amount", "Sales=sales", "RetailPrice=price", "RetailDiscount=discount",
            "SkuLine=line", "SkuStatus=skustatus", "NorDis", "NorDisValue", "SingleDis", "SingleDisId", "SingleDisType",
            "SingleDisContent", "SingleDisResultValue", "VipDis", "VipDisVipNo", "VipDisValue", "VipDisResultValue", "MultiDis",
            "MultiDisId", "MultiDisType", "MultiDisContent", "MultiDisResultValue", "TotalDis", "TotalDisId", "TotalDisType",
            "TotalDisContent", "TotalDisResultValue" };
        private static readonly string[] Pays = { "MasterId=ref_no", "Line=line", "PayWay=payway", "PayAmount=paynum", "PrePayId" };
        private static readonly string[] Vouchers = { "MasterId", "VouchNo", "BatchID", "VouchName", "ParValue", "useType",
            "UsedAmt", "Creator", "CustName", "SendDate", "SendResult", "Checked", "CheckDate", "PosDisId" };
        private static readonly string[] Users = { "MasterId", "UserID", "Ex1", "Ex2", "Ex3", "Ex4", "Ex5",
            "Amt1", "Amt2", "Amt3", "Amt4", "Amt5" };

        public static void Main()
        {
            if (!XmlAppConfig.LoadXmlConfig()) return;
            // the process that started this one (POS.exe, run by mono): its id is the parent's in /proc
            string stat = File.ReadAllText("/proc/self/stat");
            Process pos = Process.GetProcessById(int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]));
            for (int waited = Interval; !pos.HasExited; waited += 1000)
            {
                if (waited >= Interval)
                {
                    Transfer();
                    waited = 0;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Sends every finished bill with transstate 0 to head office and marks the sent ones 1;
        /// returns how many were sent. A bill that head office refuses, or that cannot be sent, is
        /// tried again next time.
        /// </summary>
        public static int Transfer()
        {
            td_saledBL bills = new td_saledBL();
            TBusRetailPWS ws = new TBusRetailPWS();
            ws.Url = XmlAppConfig.ServerURL + "TBusRetailPWS.asmx";
            int sent = 0;
            try
            {
                foreach (DataRow bill in bills.GetDataByTransState(0).Tables["td_saled"].Rows)
                {
                    string refno = bill["ref_no"].ToString();
                    if (ws.SaveDataAllNew2(Copy(bill.Table, "TBusRetail", Bill, refno),
                        Copy(new td_saled_dtBL().GetRetailData(refno).Tables["td_saled_dt"], "TBusRetailDt", Lines, refno),
                        Copy(new td_saled_dt1BL().GetAllByRefno(refno).Tables["td_saled_dt1"], "TBusRetailDtPw", Pays, refno),
                        Copy(new TBusVouchersUseBL().GetDataByMasterID(refno).Tables["TBusVouchersUse"], "TBusVouchersUse", Vouchers, refno),
                        Copy(new TBusRetailDtUserBL().GetDataByMasterID(refno).Tables["TBusRetailDtUser"], "TBusRetailDtUser", Users, refno))
                        && bills.UpdateTransState(1, refno))
                        sent++;
                }
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
            }
            return sent;
        }

        /// <summary>
        /// The rows of src that belong to bill refno (its first column), as new rows of a table
        /// named table with head office's columns.
        /// </summary>
        private static DataSet Copy(DataTable src, string table, string[] columns, string refno)
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add(table);
            foreach (string c in columns)
                t.Columns.Add(c.Split('=')[0], src.Columns[Local(c)].DataType);
            foreach (DataRow r in src.Rows)
            {
                if (!string.Equals(r[Local(columns[0])].ToString(), refno, StringComparison.OrdinalIgnoreCase)) continue;
                DataRow n = t.NewRow();
                foreach (string c in columns) n[c.Split('=')[0]] = r[Local(c)];
                t.Rows.Add(n);
            }
            return ds;
        }

        private static string Local(string column)
        {
            return column.Substring(column.IndexOf('=') + 1);
        }
    }
}
