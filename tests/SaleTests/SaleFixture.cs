/*
 * Prepares a local sale environment once for the "Sale" collection. It edits the settings files in
 * the output folder and recreates pos.db through the shipped update scripts. It then inserts two
 * styles with colours, sizes, SKUs and store prices, one cash pay way, and a voucher batch with
 * one voucher handed out, and sets the logged-in session. Exec runs parameterised ODBC statements
 * on XmlAppConfig's connection string. Field and Call reach non-public members by reflection.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using pos.ClientConfig;
using Xunit;

namespace SaleTests
{
    /// <summary>
    /// A registered, offline install in the test output folder (store S001, no head office) with a
    /// fresh local database holding two SKUs of the shipped data and their store prices.
    /// </summary>
    public class SaleFixture
    {
        public SaleFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Makes the relative names AppConfig.xml, PosConfig.xml and pos.db resolve in the
            // output folder.
            Environment.CurrentDirectory = dir;
            // unixODBC looks for its ini files in the folder ODBCSYSINI names, here the output
            // folder.
            Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            // The settings files are edited before anything loads them, so the values below are
            // the ones read.
            SetVars("AppConfig.xml", "ShowSerialForm", "False", "StoreId", "S001", "PcOnlineNow", "False", "ServerURL", "http://127.0.0.1:9/");
            // no password prompt, no operator limit; amounts are cut in whole yuan (not PriceSelection 1)
            SetVars("PosConfig.xml", "PwdNotice", "False", "DiscountLimit", "False", "PriceSelection", "0", "IsUsedMSComm", "False");

            // Deleting pos.db lets RunSql build an empty database, so rows from an earlier run
            // cannot clash with the inserts.
            if (File.Exists("pos.db")) File.Delete("pos.db");
            // PosConfig takes its folder from AppConfig's MainExePath, so it is set before
            // PosConfig is loaded.
            XmlPosConfig.SetMainExePath(XmlAppConfig.MainExePath);
            Assert.True(XmlAppConfig.LoadXmlConfig());
            Assert.True(XmlPosConfig.LoadXmlConfig());
            // RunSql creates the tables, so it must succeed before any insert.
            Assert.True(DbUpdateManager.RunSql());
            Exec("insert into tc_style (style,style_name,sizeg_id,brand,attrib20) values (?,?,?,?,?)", "ST1001", "男式纯棉衬衫", "G1", "01", "SN1001");
            Exec("insert into tc_style (style,style_name,sizeg_id,brand,attrib20) values (?,?,?,?,?)", "ST1002", "女式碎花连衣裙", "G1", "01", "SN1002");
            Exec("insert into tdefclr (clr,clrname,isclose) values (?,?,?)", "01", "白色", 0);
            Exec("insert into tdefclr (clr,clrname,isclose) values (?,?,?)", "04", "红色", 0);
            Exec("insert into tdefsize (size,sizename,sizegid,matrixcol) values (?,?,?,?)", "S", "小号", "G1", 1);
            Exec("insert into tdefsize (size,sizename,sizegid,matrixcol) values (?,?,?,?)", "M", "中号", "G1", 2);
            Exec("insert into tc_sku (sku,style,clr,size,pname,fcode,skuout,printsku,abolished) values (?,?,?,?,?,?,?,?,?)", "ST100101M", "ST1001", "01", "M", "男式纯棉衬衫 白色 中号", "6900000100102", "ST100101M", "ST100101M", 0);
            Exec("insert into tc_sku (sku,style,clr,size,pname,fcode,skuout,printsku,abolished) values (?,?,?,?,?,?,?,?,?)", "ST100204S", "ST1002", "04", "S", "女式碎花连衣裙 红色 小号", "6900000100201", "ST100204S", "ST100204S", 0);
            // Store S001 prices: ST1001 at 299 with pot 0.9, ST1002 at 459 with pot 1.0.
            Exec("insert into tc_styleprice (store,style,fprice,pot,fob,abolished) values (?,?,?,?,?,?)", "S001", "ST1001", 299.0, 0.9, 120.0, 0);
            Exec("insert into tc_styleprice (store,style,fprice,pot,fob,abolished) values (?,?,?,?,?,?)", "S001", "ST1002", 459.0, 1.0, 180.0, 0);

            Exec("insert into tc_payway (payway,describ,abolished) values (?,?,?)", "1", "现金", 0);

            // a batch of fifty-yuan vouchers 0001-0500; 0001 was handed out to a customer
            Exec("insert into TDefVouchers (BatchID,StartNo,EndNo,VouchName,VouchType,StartDate,EndDate,ParValue,Store,IsLimit) values (?,?,?,?,?,?,?,?,?,?)",
                "VB2026001", "0001", "0500", "五十元代金券", 1, new DateTime(2026, 1, 1), new DateTime(2099, 12, 31), 50.0, "$ALL", 0);
            // A use row of type 1 with UsedAmt 0 marks voucher 0001 as handed out but not yet
            // spent.
            Exec("insert into TBusVouchersUse (MasterId,VouchNo,BatchID,VouchName,ParValue,useType,useTypeName,UsedAmt) values (?,?,?,?,?,?,?,?)",
                "K0000", "0001", "VB2026001", "五十元代金券", 50.0, 1, "发送", 0.0);

            // the session a login leaves behind
            pos.Win32UICommon.GlobalVars.StoreId = "S001";
            // These statics stand for a finished login.
            pos.Win32UICommon.GlobalVars.UserId = "E001";
            pos.Win32UICommon.GlobalVars.SalesId = "E001";
        }

        private static void SetVars(string file, params string[] pairs)
        {
            string text = File.ReadAllText(file);
            // Each name/value pair replaces the text between the <varValue> tags that follow
            // <varName>name, keeping both tags through groups 1 and 2. For example, StoreId with
            // S001 turns <varValue>X</varValue> into <varValue>S001</varValue>. A name not in the
            // file leaves the text unchanged, and pairs must come in twos.
            for (int i = 0; i < pairs.Length; i += 2)
                text = Regex.Replace(text, "(<varName>" + pairs[i] + @"</varName>\s*<varValue>)[^<]*(</varValue>)", "${1}" + pairs[i + 1] + "${2}");
            // Clearing the attributes lets WriteAllText succeed on a file marked read-only.
            File.SetAttributes(file, FileAttributes.Normal);
            File.WriteAllText(file, text);
        }

        public static void Exec(string sql, params object[] values)
        {
            using (OdbcConnection cn = new OdbcConnection(XmlAppConfig.OleDbConString))
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                // ODBC binds ? placeholders by position, so the shared name "p" does not matter
                // and values bind in the order given.
                foreach (object v in values) cmd.Parameters.AddWithValue("p", v);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static object Field(object obj, string name)
        {
            // Only fields of the runtime type are searched; a private field declared on a base
            // class is not found, and a missing field throws NullReferenceException.
            return obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the method has
            // overloads.
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }
    }

    /// <summary>
    /// As an ICollectionFixture, a single SaleFixture is built and shared by every class in the
    /// "Sale" collection, so the setup runs once.
    /// </summary>
    [CollectionDefinition("Sale")]
    public class SaleCollection : ICollectionFixture<SaleFixture> { }
}
