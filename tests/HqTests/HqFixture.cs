using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// Starts the head-office stand-in (stubs/hq/start.sh) on a port of its own with its own store,
    /// and calls its web methods with SOAP 1.1 envelopes as the client's proxies send them.
    /// </summary>
    public class HqFixture : IDisposable
    {
        public const int Port = 18099;
        private readonly string _dir;
        private readonly string _tmp;

        public HqFixture()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !File.Exists(Path.Combine(d, "stubs/hq/start.sh"))) d = Path.GetDirectoryName(d);
            _dir = Path.Combine(d, "stubs/hq");
            _tmp = Path.Combine(Path.GetTempPath(), "hqtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_tmp);
            Assert.Equal(0, Shell("start.sh", Port.ToString()));
        }

        public string DbFile { get { return Path.Combine(_tmp, "hq.db"); } }

        /// <summary>
        /// The client's settings beside the tests: the local database (DSN PosLocal, odbc.ini beside
        /// the tests) and ServerURL at this stand-in, read by the proxies (033) when made.
        /// </summary>
        public static void UseClientSettings()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = dir;
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ODBCSYSINI")))
                Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            File.WriteAllText(Path.Combine(dir, "AppConfig.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><AppConfig>" +
                "<Item><varName>MyDSN</varName><varValue>PosLocal</varValue></Item>" +
                "<Item><varName>ServerURL</varName><varValue>http://127.0.0.1:" + Port + "/PosWebServices/</varValue></Item></AppConfig>");
            Assert.True(pos.ClientConfig.XmlAppConfig.LoadXmlConfig());
        }

        private int Shell(string script, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sh", Path.Combine(_dir, script) + " " + args);
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["HQ_PIDFILE"] = Path.Combine(_tmp, "hq.pid");
            psi.EnvironmentVariables["HQ_LOG"] = Path.Combine(_tmp, "hq.log");
            psi.EnvironmentVariables["HQ_DB"] = DbFile;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            Shell("stop.sh", "");
            try { Directory.Delete(_tmp, true); } catch { }
        }

        /// <summary>
        /// Calls path's web method; args are name/value pairs (string, int, bool or DataSet).
        /// Returns the response element of the method.
        /// </summary>
        public XmlElement Call(string path, string ns, string method, params object[] args)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings ws = new XmlWriterSettings { OmitXmlDeclaration = true };
            using (XmlWriter w = XmlWriter.Create(sb, ws))
            {
                w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement(method, ns);
                for (int i = 0; i + 1 < args.Length; i += 2)
                {
                    w.WriteStartElement((string)args[i], ns);
                    DataSet ds = args[i + 1] as DataSet;
                    if (ds != null)
                    {
                        ds.WriteXmlSchema(w);
                        ds.WriteXml(w, XmlWriteMode.DiffGram);
                    }
                    else if (args[i + 1] is bool) w.WriteString((bool)args[i + 1] ? "true" : "false");
                    else w.WriteString(Convert.ToString(args[i + 1]));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            HttpWebRequest rq = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/PosWebServices/" + path);
            rq.Method = "POST";
            rq.ContentType = "text/xml; charset=utf-8";
            rq.Headers["SOAPAction"] = "\"" + ns.TrimEnd('/') + "/" + method + "\"";
            byte[] body = Encoding.UTF8.GetBytes(sb.ToString());
            using (Stream s = rq.GetRequestStream()) s.Write(body, 0, body.Length);
            XmlDocument doc = new XmlDocument();
            using (WebResponse rs = rq.GetResponse())
            using (Stream s = rs.GetResponseStream())
                doc.Load(s);
            XmlNamespaceManager nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("m", ns);
            return (XmlElement)doc.SelectSingleNode("//m:" + method + "Response", nm);
        }

        /// <summary>The method's result as text.</summary>
        public string Text(string path, string ns, string method, params object[] args)
        {
            XmlElement r = Call(path, ns, method, args);
            return r[method + "Result", ns] == null ? null : r[method + "Result", ns].InnerText;
        }

        /// <summary>The method's DataSet result (schema and diffgram), null when it answered nothing.</summary>
        public DataSet Data(string path, string ns, string method, params object[] args)
        {
            XmlElement res = Call(path, ns, method, args)[method + "Result", ns];
            if (res == null) return null;
            DataSet ds = new DataSet();
            using (XmlReader xr = new XmlNodeReader(res))
            {
                xr.MoveToContent();
                xr.ReadStartElement();
                xr.MoveToContent();
                if (xr.LocalName == "schema") ds.ReadXmlSchema(xr);
                xr.MoveToContent();
                if (xr.LocalName == "diffgram") ds.ReadXml(xr, XmlReadMode.DiffGram);
            }
            return ds;
        }
    }

    [CollectionDefinition("hq")]
    public class HqCollection : ICollectionFixture<HqFixture> { }
}
