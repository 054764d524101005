/*
 * Runs the head-office web-service proxies against a small HTTP listener on the loopback address.
 * The tests check both the SOAP request each proxy sends and how it reads the answer. Each test
 * starts a OneMethodServer, writes its address into AppConfig.xml and reloads the settings, then
 * calls a proxy or a transfer step. Afterwards it inspects the recorded path, SOAPAction, body, or
 * the order of method names called. The server wraps whatever element the test's function builds
 * in a SOAP envelope; an exception from that function becomes a SOAP fault with status 500.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using pos.ClientConfig;
using pos.WinWSProxy;
using Xunit;

// The head-office address is one static setting (XmlAppConfig.ServerURL): the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProxyTests
{
    /// <summary>
    /// Web methods served on 127.0.0.1: it keeps the SOAP requests it gets and answers each with the
    /// element the test gives for the method the SOAPAction names.
    /// </summary>
    internal sealed class OneMethodServer : IDisposable
    {
        /// <summary>
        /// Dispose closes this listener, which also ends the Serve loop.
        /// </summary>
        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Turns the method name taken from SOAPAction into the XML element placed inside
        /// soap:Body.
        /// </summary>
        private readonly Func<string, string> _answer;
        /// <summary>
        /// These hold only the last request; each new request overwrites all three.
        /// </summary>
        public string Path, SoapAction, Body;
        /// <summary>
        /// Serve runs on its own thread, so the count is raised with Interlocked.Increment.
        /// </summary>
        public int Requests;
        /// <summary>
        /// Names of the called methods in arrival order; the lock guards adds made from the serving
        /// thread.
        /// </summary>
        public readonly System.Collections.Generic.List<string> Methods = new System.Collections.Generic.List<string>();

        /// <summary>
        /// For tests that answer every method alike; the method name is ignored.
        /// </summary>
        public OneMethodServer(Func<string> resultXml) : this(method => resultXml())
        {
        }

        public OneMethodServer(Func<string, string> resultXmlOfMethod)
        {
            _answer = resultXmlOfMethod;
            // Binding to port 0 lets the system choose a free port; the probe is stopped so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            _listener.Start();
            // A background thread does not keep the test process alive after the tests end.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }

        private void Serve()
        {
            try
            {
                // GetContext blocks until a request comes. Closing the listener makes it throw,
                // and the catch blocks below end the thread quietly.
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx = _listener.GetContext();
                    Path = ctx.Request.Url.AbsolutePath;
                    SoapAction = ctx.Request.Headers["SOAPAction"];
                    using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        Body = r.ReadToEnd();
                    Interlocked.Increment(ref Requests);
                    // The name is the SOAPAction without its quotes, taken after the last slash:
                    // "\"ns/GetStyle_AllCon\"" gives GetStyle_AllCon.
                    string method = SoapAction.Trim('"').Substring(SoapAction.Trim('"').LastIndexOf('/') + 1);
                    lock (Methods) Methods.Add(method);
                    string answer;
                    try { answer = _answer(method); }
                    catch (Exception ex) { answer = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElementEscape(ex.Message) + "</faultstring></soap:Fault>"; ctx.Response.StatusCode = 500; }
                    // Both a normal answer and a fault go inside soap:Body; a fault also carries
                    // status 500, set above.
                    byte[] bytes = Encoding.UTF8.GetBytes(
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                        "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                        "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                        "<soap:Body>" + answer + "</soap:Body></soap:Envelope>");
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    // The length is set before writing the body. Close sends the response so the
                    // loop can take the next request.
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Escapes &lt;, &gt;, &amp; and quotes in the message so the fault text stays well-formed
        /// XML.
        /// </summary>
        private static string SecurityElementEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }

        /// <summary>A web method's answer element holding a DataSet as an .asmx writes it: schema, then diffgram.</summary>
        public static string Answer(string method, string ns, DataSet ds)
        {
            // The response and result elements are written in the namespace the test names, which
            // is where the proxy looks for the result. The XML declaration is left out because
            // this text goes inside an envelope that has its own.
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement(method + "Response", ns);
                w.WriteStartElement(method + "Result", ns);
                ((System.Xml.Serialization.IXmlSerializable)ds).WriteXml(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>Points XmlAppConfig.ServerURL at this server through the program's own AppConfig.xml.</summary>
        public void UseAsHeadOffice()
        {
            // The file is overwritten with ServerURL as its only item. LoadXmlConfig then loads it
            // into the static setting that the proxies build their addresses from.
            string file = XmlAppConfig.MainExePath + "AppConfig.xml";
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><AppConfig><Item><varName>ServerURL</varName>" +
                "<varValue>http://127.0.0.1:" + Port + "/PosWebServices/</varValue></Item></AppConfig>");
            Assert.True(XmlAppConfig.LoadXmlConfig());
        }

        public XmlElement Call()
        {
            // Parses the last request and returns the first child of soap:Body, the method element
            // holding the parameters; with no request received, Body is null and this throws.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Body);
            return (XmlElement)doc.DocumentElement["soap:Body"].FirstChild;
        }

        public void Dispose()
        {
            // Closing makes the blocked GetContext in Serve throw, which stops the thread.
            _listener.Close();
        }
    }

    public class HeadOfficeProxyTests
    {
        /// <summary>
        /// AcceptChanges leaves both rows Unchanged, so the diffgram carries no pending inserts.
        /// </summary>
        private static DataSet StyleAnswer()
        {
            DataSet ds = new DataSet("TDefSkuData");
            DataTable t = ds.Tables.Add("TDefStyle");
            t.Columns.Add("Style", typeof(string));
            t.Columns.Add("StyleName", typeof(string));
            t.Columns.Add("DPrice", typeof(double));
            t.Rows.Add("A1001", "圆领T恤", 199.0);
            t.Rows.Add("A1002", "牛仔裤", 299.0);
            ds.AcceptChanges();
            return ds;
        }

        [Fact]
        public void StyleDownloadCallReachesHeadOfficeAndComesBackAsDataSet()
        {
            using (OneMethodServer server = new OneMethodServer(() =>
                OneMethodServer.Answer("GetStyle_AllCon", "http://tempuri.org/", StyleAnswer())))
            {
                server.UseAsHeadOffice();

                DataSet styles = new ProxyTDefSku().GetStyle_AllCon("Brand='B1'");

                // The proxy appends its own .asmx name to the configured base path.
                Assert.Equal("/PosWebServices/TDefSkuPWS.asmx", server.Path);
                Assert.Equal("\"http://tempuri.org/GetStyle_AllCon\"", server.SoapAction);
                XmlElement call = server.Call();
                Assert.Equal("GetStyle_AllCon", call.LocalName);
                Assert.Equal("http://tempuri.org/", call.NamespaceURI);
                // The filter travels in the constring parameter element.
                Assert.Equal("Brand='B1'", call["constring"].InnerText);

                DataTable t = styles.Tables["TDefStyle"];
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("圆领T恤", t.Rows[0]["StyleName"]);
                Assert.Equal(299.0, t.Rows[1]["DPrice"]);
            }
        }

        [Fact]
        public void VipTypesComeAsTypedDataSetInTheClientsSoapNamespace()
        {
            // The answer is the typed class from the proxy's own namespace, so the client can
            // deserialize it into that type.
            pos.WinWSProxy.TDefVipManagerWS.TDefVipData answer = new pos.WinWSProxy.TDefVipManagerWS.TDefVipData();
            DataRow row = answer.TDefVipType.NewRow();
            row["VipType"] = (short)3;
            row["VipTypeName"] = "金卡";
            answer.TDefVipType.Rows.Add(row);
            answer.AcceptChanges();
            using (OneMethodServer server = new OneMethodServer(() =>
                OneMethodServer.Answer("GetAllVipType", "http://norrilio.zendalix", answer)))
            {
                server.UseAsHeadOffice();

                DataSet types = new ProxyTDefVipManager().GetAllVipType();

                // This request uses the namespace the VIP proxy declares, not the one the style
                // proxy uses, and the result comes back as the typed class, not a plain DataSet.
                Assert.Equal("http://norrilio.zendalix", server.Call().NamespaceURI);
                pos.WinWSProxy.TDefVipManagerWS.TDefVipData typed = Assert.IsType<pos.WinWSProxy.TDefVipManagerWS.TDefVipData>(types);
                Assert.Equal(1, typed.TDefVipType.Count);
                Assert.Equal("金卡", typed.TDefVipType.Rows[0]["VipTypeName"]);
            }
        }

        [Fact]
        public void StockTakeSumsComeBackThroughOutParametersAndAnEmptyBillAsksNothing()
        {
            using (OneMethodServer server = new OneMethodServer(() =>
                "<GetSumBillDataResponse xmlns=\"http://tempuri.org/\"><GetSumBillDataResult>true</GetSumBillDataResult>" +
                "<preqty>12</preqty><docqty>10</docqty><qty>11</qty></GetSumBillDataResponse>"))
            {
                server.UseAsHeadOffice();
                ProxyTBusPand pand = new ProxyTBusPand();
                int preqty, docqty, qty;

                // An empty bill id returns false before any request is made, so Requests stays 0.
                Assert.False(pand.GetSumBillData("", out preqty, out docqty, out qty));
                Assert.Equal(0, server.Requests);

                Assert.True(pand.GetSumBillData("PD0001", out preqty, out docqty, out qty));
                Assert.Equal("PD0001", server.Call()["billid"].InnerText);
                // The out parameters are read from the preqty, docqty and qty elements of the
                // response: 12, 10 and 11.
                Assert.Equal(new[] { 12, 10, 11 }, new[] { preqty, docqty, qty });
            }
        }
    }

    public class IncrementalDownloadWindowTests
    {
        /// <summary>
        /// Builds the response element of a web method that returns a bool.
        /// </summary>
        private static string BoolAnswer(string method, bool value)
        {
            return "<" + method + "Response xmlns=\"http://tempuri.org/\"><" + method + "Result>" +
                (value ? "true" : "false") + "</" + method + "Result></" + method + "Response>";
        }

        [Fact]
        public void AfterAFailedTransferOnlyTheMaxMarkerMovesSoTheWindowIsFetchedAgain()
        {
            // Every method answers true except IsLastTransSuccess, so the last transfer appears to
            // have failed.
            using (OneMethodServer server = new OneMethodServer(m => BoolAnswer(m, m != "IsLastTransSuccess")))
            {
                server.UseAsHeadOffice();

                Assert.True(new pos.ClientTransfer.DownData.DownIncre("S001").UpdateRowVersBeforeDown());

                // After the failure only UpdateMaxRowFromCurrentRow follows; the min marker is not
                // moved, so the same window is downloaded again.
                Assert.Equal(new[] { "IsLastTransSuccess", "UpdateMaxRowFromCurrentRow" }, server.Methods.ToArray());
                // Call reads the last request, the UpdateMaxRowFromCurrentRow call, which carries
                // the store id.
                Assert.Equal("S001", server.Call()["store"].InnerText);
            }
        }

        [Fact]
        public void AfterASuccessfulTransferTheMaxStaysWhenMovingTheMinFails()
        {
            // Only IsLastTransSuccess answers true, so UpdateMinRowFromMaxRow fails.
            using (OneMethodServer server = new OneMethodServer(m => BoolAnswer(m, m == "IsLastTransSuccess")))
            {
                server.UseAsHeadOffice();

                Assert.False(new pos.ClientTransfer.DownData.DownIncre("S001").UpdateRowVersBeforeDown());

                // When moving the min fails, nothing else is called and the step returns false, so
                // the max marker stays where it was.
                Assert.Equal(new[] { "IsLastTransSuccess", "UpdateMinRowFromMaxRow" }, server.Methods.ToArray());
            }
        }

        [Fact]
        public void AFullDownloadReportsItsStateAndResetsTheWindowOnlyWhenTheStateIsStored()
        {
            using (OneMethodServer server = new OneMethodServer(m => BoolAnswer(m, true)))
            {
                server.UseAsHeadOffice();

                // When the state is stored, the window is reset with UpdateMinMaxFromCurrentRow
                // and the step returns true.
                Assert.True(new pos.ClientTransfer.DownData.DownAll("S001").UpdateRowVersAfterDown(false));

                Assert.Equal(new[] { "UpdateTranStateAndDate", "UpdateMinMaxFromCurrentRow" }, server.Methods.ToArray());
            }
            using (OneMethodServer server = new OneMethodServer(m => BoolAnswer(m, false)))
            {
                server.UseAsHeadOffice();

                Assert.False(new pos.ClientTransfer.DownData.DownAll("S001").UpdateRowVersAfterDown(true));

                // When UpdateTranStateAndDate answers false, no window call follows and the step
                // returns false.
                Assert.Equal(new[] { "UpdateTranStateAndDate" }, server.Methods.ToArray());
                // The argument true was sent as transstate "1".
                Assert.Equal("1", server.Call()["transstate"].InnerText);
            }
        }
    }
}
