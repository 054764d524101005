/*
 * Sends templated SMS messages through CCPRestSDK, using gateway settings read once from the
 * sys_parm table when the object is built. Each public send method follows the same path: it
 * checks the mobile number with IsTelephone, builds a new SDK client, configures it with the
 * stored server, account and app settings, and sends one template with its own parameters. The
 * gateway's response dictionary is flattened into a readable key=value string by
 * getDictionaryData. If the client fails to initialise, the fixed failure text is returned
 * instead, and if the send throws, the exception message is returned.
 */
using System;
using System.Collections.Generic;
using pos.ClientConfig;
using System.Text.RegularExpressions;

namespace pos.ClientEntity
{
    public class CCPSmS
    {
       /// <summary>
       /// Every setting starts as an empty string, and the constructor replaces it only when its
       /// sys_parm row yields a non-empty value.
       /// </summary>
       private string ServerURL = "";
       private string ServerPort = "";
       private string CountId = "";
       private string CountToken = "";
       private string AppId = "";
       private string saleId = "";       
       private string saleNokaId = "";
       private string newVIPId = "";
       private string AddAmtId = "";
       private string ChgPwdId = "";
        /// <summary>
        /// Runs one scalar query per setting, each with a fixed PId. A missing row or a DBNull
        /// converts to an empty string, so that setting keeps its default. The template ids are not
        /// in PId order: 00919 is the no-card sale template and 00918 is the new-VIP template.
        /// </summary>
        public CCPSmS()
        {
            string PValue = "";
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00910'")));
            if (PValue != "")
            {
                ServerURL = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00911'")));
            if (PValue != "")
            {
                ServerPort = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00912'")));
            if (PValue != "")
            {
                CountId = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00913'")));
            if (PValue != "")
            {
                CountToken = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00914'")));
            if (PValue != "")
            {
                AppId = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00915'")));
            if (PValue != "")
            {
                saleId = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00919'")));
            if (PValue != "")
            {
                saleNokaId = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00916'")));
            if (PValue != "")
            {
                AddAmtId = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00917'")));
            if (PValue != "")
            {
                ChgPwdId = PValue;
            }
            PValue = Convert.ToString(pos.ClientConfig.OleDbHelp.ExecuteScalar(string.Format("SELECT  PValue FROM sys_parm  WHERE PId = '00918'")));
            if (PValue != "")
            {
                newVIPId = PValue;
            }            
        }

        public string sendretailSMS(string mobilno, decimal usedamt, decimal balanceamt)
        {
            string s=null;
            // An invalid number returns early, before any gateway object is created. A null number
            // makes Regex.IsMatch throw here, outside the try block.
            if (!IsTelephone(mobilno))
                return "error mobil";
            CCPRestSDK api = new CCPRestSDK();
            // The init result is kept, but the account and app id are set whether or not init
            // succeeded. Only the send itself depends on isInit.
            bool isInit = api.init(ServerURL, ServerPort);
            api.setAccount(CountId, CountToken);
            api.setAppId(AppId);
            // Only the send and the formatting of its result are guarded. Exceptions thrown by
            // init, setAccount or setAppId reach the caller.
            try
            {
                if (isInit)
                {
                    // The template takes the used amount first and then the balance. Both decimals
                    // are turned into text with the current culture's ToString.
                    Dictionary<string, object> data = api.SendTemplateSMS(mobilno, saleId, new string[] { usedamt.ToString(), balanceamt.ToString() });
                    s = getDictionaryData(data);
                }
                else
                {
                    s = "初始化失败";
                }
            }
            catch (Exception e)
            {
                s = e.Message;
            }
            return s;
        }

        public string sendNoKaretailSMS(string mobilno, double usedamt)
        {
            string s = null;
            if (!IsTelephone(mobilno))
                return "error mobil";
            CCPRestSDK api = new CCPRestSDK();
            bool isInit = api.init(ServerURL, ServerPort);
            api.setAccount(CountId, CountToken);
            api.setAppId(AppId);
            try
            {
                if (isInit)
                {
                    // The no-card template takes only one parameter, the used amount, formatted
                    // from a double.
                    Dictionary<string, object> data = api.SendTemplateSMS(mobilno, saleNokaId, new string[] { usedamt.ToString() });
                    s = getDictionaryData(data);
                }
                else
                {
                    s = "初始化失败";
                }
            }
            catch (Exception e)
            {
                s = e.Message;
            }
            return s;
        }

        public string sendNewVipSMS(string mobilno, string cardno, string password)
        {
            string s = null;
            if (!IsTelephone(mobilno))
                return "error mobil";
            CCPRestSDK api = new CCPRestSDK();
            bool isInit = api.init(ServerURL, ServerPort);
            api.setAccount(CountId, CountToken);
            api.setAppId(AppId);
            try
            {
                if (isInit)
                {
                    // The new-VIP template takes the card number and then the password, as plain
                    // template parameters.
                    Dictionary<string, object> data = api.SendTemplateSMS(mobilno, newVIPId, new string[] { cardno,password });
                    s = getDictionaryData(data);
                }
                else
                {
                    s = "初始化失败";
                }
            }
            catch (Exception e)
            {
                s = e.Message;
            }
            return s;
        }

        public string sendVipAddAmtSMS(string mobilno, string usedamt, string balanceamt)
        {
            string s = null;
            if (!IsTelephone(mobilno))
                return "error mobil";
            CCPRestSDK api = new CCPRestSDK();
            bool isInit = api.init(ServerURL, ServerPort);
            api.setAccount(CountId, CountToken);
            api.setAppId(AppId);
            try
            {
                if (isInit)
                {
                    // Both amounts arrive already as strings and are passed on unchanged, in
                    // used-then-balance order.
                    Dictionary<string, object> data = api.SendTemplateSMS(mobilno, AddAmtId, new string[] { usedamt, balanceamt });
                    s = getDictionaryData(data);
                }
                else
                {
                    s = "初始化失败";
                }
            }
            catch (Exception e)
            {
                s = e.Message;
            }
            return s;

        }

        public string sendVipChgPwdSMS(string mobilno, string newpwd)
        {
            string s = null;
            if (!IsTelephone(mobilno))
                return "error mobil";
            CCPRestSDK api = new CCPRestSDK();
            bool isInit = api.init(ServerURL, ServerPort);
            api.setAccount(CountId, CountToken);
            api.setAppId(AppId);
            try
            {
                if (isInit)
                {
                    // The password-change template takes a single parameter, the new password.
                    Dictionary<string, object> data = api.SendTemplateSMS(mobilno, ChgPwdId, new string[] { newpwd });
                    s = getDictionaryData(data);
                }
                else
                {
                    s = "初始化失败";
                }
            }
            catch (Exception e)
            {
                s = e.Message;
            }
            return s;
        }
        /// <summary>
        /// 返回json可读性数据
        /// </summary>
        private string getDictionaryData(Dictionary<string, object> data)
        {
            // The result starts as null. When a null string is concatenated in C# it counts as
            // empty, so the first entry appends cleanly. An empty dictionary returns null, not an
            // empty string.
            string result = null;
            foreach (KeyValuePair<string, object> item in data)
            {
                // Recursion happens only when the value's exact runtime type is Dictionary<string,
                // object>. Any other map type, including a subclass, is printed through its
                // ToString. For example, {statusCode:"000000", data:{id:"1"}} becomes
                // "statusCode=000000;data={id=1;};".
                if (item.Value != null && item.Value.GetType() == typeof(Dictionary<string, object>))
                {
                    result = result + item.Key.ToString() + "=" + "{";
                    result += getDictionaryData((Dictionary<string, object>)item.Value);
                    result += "};";
                }
                else
                {
                    // Null values are written as the literal text null so the key still appears in
                    // the output.
                    result += item.Key.ToString() + "=" + (item.Value == null ? "null" : item.Value.ToString()) + ";";
                }
            }
            return result;

        }
        /// <summary>
        /// Return true if str_telephone is a Mobile etc.
        /// </summary>
        /// <param name="str_telephone">The str_telephone.</param>
        /// <returns>
        ///     <c>true</c> if [is telephone] [the specified STR_telephone]; otherwise, <c>false</c>.
        /// </returns>

        public static bool IsTelephone(string str_telephone)
        {
            // Allows an optional 0, 86 or 17951 prefix. It must be followed by a three-digit
            // prefix from the listed 13x, 14x, 15x, 17x and 18x sets and then exactly eight more
            // digits. For example, "8613812345678" matches, and "12345678901" fails because 12 is
            // not a listed prefix.
            return Regex.IsMatch(str_telephone, @"^(0|86|17951)?(13[0-9]|15[012356789]|17[03678]|18[0-9]|14[57])[0-9]{8}$");

        }

    }
}
