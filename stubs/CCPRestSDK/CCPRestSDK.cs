// Stand-in for the SMS gateway SDK CCPRestSDK (class CCPRestSDK, called by pos.ClientEntity CCPSmS.cs).
// It makes no network call: it keeps the settings it is given, accepts a template message and
// reports it sent, in the reply shape the caller flattens (statusCode, statusMsg, data).
using System;
using System.Collections.Generic;

public class CCPRestSDK
{
    private string _serverUrl = string.Empty;
    private string _serverPort = string.Empty;
    private string _accountSid = string.Empty;
    private string _accountToken = string.Empty;
    private string _appId = string.Empty;

    public CCPRestSDK()
    {
    }

    /// <summary>
    /// 初始化服务地址和端口，地址或端口为空时返回false
    /// </summary>
    public bool init(string serverIP, string serverPort)
    {
        if (string.IsNullOrEmpty(serverIP) || string.IsNullOrEmpty(serverPort))
            return false;
        _serverUrl = serverIP;
        _serverPort = serverPort;
        return true;
    }

    public void setAccount(string accountSid, string accountToken)
    {
        _accountSid = accountSid;
        _accountToken = accountToken;
    }

    public void setAppId(string appId)
    {
        _appId = appId;
    }

    /// <summary>
    /// 发送模板短信：接受消息并报告已发送
    /// </summary>
    public Dictionary<string, object> SendTemplateSMS(string to, string templateId, string[] data)
    {
        Dictionary<string, object> ret = new Dictionary<string, object>();
        if (_serverUrl.Length == 0)
        {
            ret.Add("statusCode", "172004");
            ret.Add("statusMsg", "IP为空");
            return ret;
        }
        if (_accountSid.Length == 0 || _appId.Length == 0)
        {
            ret.Add("statusCode", "172006");
            ret.Add("statusMsg", "主帐号或应用ID为空");
            return ret;
        }
        Dictionary<string, object> sms = new Dictionary<string, object>();
        sms.Add("to", to);
        sms.Add("templateId", templateId);
        sms.Add("datas", string.Join(",", data ?? new string[0]));
        sms.Add("dateCreated", DateTime.Now.ToString("yyyyMMddHHmmss"));
        sms.Add("smsMessageSid", Guid.NewGuid().ToString("N"));
        Dictionary<string, object> body = new Dictionary<string, object>();
        body.Add("templateSMS", sms);
        ret.Add("statusCode", "000000");
        ret.Add("statusMsg", "成功");
        ret.Add("data", body);
        return ret;
    }
}
