// 总部替身 (head-office stand-in): stands in for xsp4's request handling. Debian's mono-xsp4 4.2
// does not start on Mono 6.8 (it needs Mono.Security TLS types that Mono 6.8 removed), so
// host/HqHost hands each HTTP request to this object, which runs inside the ASP.NET application
// domain of stubs/hq and lets System.Web process the .asmx request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace HqStandIn
{
    /// <summary>
    /// ASP.NET 应用域中的请求入口。
    /// </summary>
    public class HqAspHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            // The default lease of a MarshalByRefObject would expire on an idle host and break the
            // proxy HqHost holds; null keeps the object alive as long as its domain.
            return null;
        }

        /// <summary>处理一个请求，返回 HTTP 状态码，并给出响应的正文与头。</summary>
        public int Process(string page, string query, string verb, byte[] body, string[] headerNames, string[] headerValues,
            out byte[] output, out string[] outNames, out string[] outValues)
        {
            HqWorkerRequest wr = new HqWorkerRequest(page, query, verb, body, headerNames, headerValues);
            HttpRuntime.ProcessRequest(wr);
            // HttpRuntime.ProcessRequest can return before an asynchronous handler finishes, so
            // the output is read only after EndOfRequest sets Done.
            wr.Done.WaitOne();
            output = wr.Output.ToArray();
            outNames = wr.OutNames.ToArray();
            outValues = wr.OutValues.ToArray();
            return wr.Status;
        }
    }

    /// <summary>
    /// 一个请求：方法、头和整个正文都已读入。
    /// </summary>
    public class HqWorkerRequest : SimpleWorkerRequest
    {
        private readonly string _page, _query;
        private readonly string _verb;
        private readonly byte[] _body;
        private readonly string[] _names, _values;
        public int Status = 200;
        public MemoryStream Output = new MemoryStream();
        public List<string> OutNames = new List<string>();
        public List<string> OutValues = new List<string>();
        public ManualResetEvent Done = new ManualResetEvent(false);

        public HqWorkerRequest(string page, string query, string verb, byte[] body, string[] names, string[] values)
            : base(page, query, TextWriter.Null)
        {
            _page = page;
            _query = query;
            _verb = verb;
            _body = body;
            _names = names;
            _values = values;
        }

        private string Header(string name)
        {
            for (int i = 0; i < _names.Length; i++)
                if (string.Equals(_names[i], name, StringComparison.OrdinalIgnoreCase)) return _values[i];
            return null;
        }

        /// <summary>
        /// SimpleWorkerRequest always reports GET; returning the real verb lets SOAP POSTs reach
        /// the .asmx handler.
        /// </summary>
        public override string GetHttpVerbName() { return _verb; }
        // The page (relative to the application) may lie in a subfolder (OnLineSOS/, QueryData/):
        // the whole page is the file path.
        private static string AppRoot { get { return HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/') + "/"; } }
        public override string GetUriPath() { return AppRoot + _page; }
        public override string GetFilePath() { return AppRoot + _page; }
        public override string GetPathInfo() { return string.Empty; }
        public override string GetFilePathTranslated() { return Path.Combine(GetAppPathTranslated(), _page.Replace('/', Path.DirectorySeparatorChar)); }
        public override string GetRawUrl() { return AppRoot + _page + (string.IsNullOrEmpty(_query) ? "" : "?" + _query); }
        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> list = new List<string[]>();
            for (int i = 0; i < _names.Length; i++)
                if (GetKnownRequestHeaderIndex(_names[i]) < 0) list.Add(new string[] { _names[i], _values[i] });
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return _body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        /// <summary>
        /// The whole body is already preloaded, so nothing remains to read.
        /// </summary>
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
        public override void SendKnownResponseHeader(int index, string value) { OutNames.Add(GetKnownResponseHeaderName(index)); OutValues.Add(value); }
        public override void SendUnknownResponseHeader(string name, string value) { OutNames.Add(name); OutValues.Add(value); }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }

        // Static files (the style pictures under StyleImages/) are sent from their file.
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream fs = File.OpenRead(filename))
            {
                if (length < 0) length = fs.Length - offset;
                fs.Seek(offset, SeekOrigin.Begin);
                byte[] buf = new byte[length];
                int n = 0, r;
                while (n < length && (r = fs.Read(buf, n, (int)length - n)) > 0) n += r;
                Output.Write(buf, 0, n);
            }
        }
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { Done.Set(); }
    }
}
