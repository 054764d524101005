// 总部替身 (head-office stand-in): stands in for xsp4, which does not start on Mono 6.8 (see
// ../src/HqAspHost.cs). Usage: mono HqHost.exe <port> <site root> <virtual path>. Listens on
// 127.0.0.1 only and hands every request under the virtual path (as /PosWebServices/, the
// original application's name) to ASP.NET hosting the site root (the .asmx files of stubs/hq).
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;
using HqStandIn;

namespace HqHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string root = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
            string vpath = "/" + (args.Length > 2 ? args[2] : "").Trim('/');
            _vpath = vpath;
            _root = root;
            _host = (HqAspHost)ApplicationHost.CreateApplicationHost(typeof(HqAspHost), vpath, root);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string app = vpath.TrimEnd('/') + "/";
            Console.WriteLine("总部替身已启动: http://127.0.0.1:" + port + app + " (" + root + ")");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Serve(app, ctx); });
            }
        }

        private static string _vpath, _root;
        private static HqAspHost _host;

        /// <summary>
        /// ASP.NET unloads the application when its bin folder changes (a rebuild); the next request
        /// then starts it again.
        /// </summary>
        private static int Process(string page, string query, string verb, byte[] body, string[] names, string[] values,
            out byte[] output, out string[] outNames, out string[] outValues)
        {
            HqAspHost host = _host;
            try
            {
                return host.Process(page, query, verb, body, names, values, out output, out outNames, out outValues);
            }
            catch (AppDomainUnloadedException)
            {
                // Only the first thread to meet the unloaded domain makes a new host; a thread
                // that finds _host already replaced retries on that one, so concurrent requests
                // don't start two application domains.
                lock (typeof(Program))
                {
                    if (_host == host) _host = (HqAspHost)ApplicationHost.CreateApplicationHost(typeof(HqAspHost), _vpath, _root);
                }
                return _host.Process(page, query, verb, body, names, values, out output, out outNames, out outValues);
            }
        }

        private static void Serve(string app, HttpListenerContext ctx)
        {
            try
            {
                HttpListenerRequest rq = ctx.Request;
                string path = Uri.UnescapeDataString(rq.Url.AbsolutePath);
                if (!path.StartsWith(app, StringComparison.OrdinalIgnoreCase))
                {
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                    return;
                }
                MemoryStream body = new MemoryStream();
                rq.InputStream.CopyTo(body);
                string[] names = rq.Headers.AllKeys;
                string[] values = new string[names.Length];
                for (int i = 0; i < names.Length; i++) values[i] = rq.Headers[names[i]];
                byte[] output;
                string[] outNames, outValues;
                int status = Process(path.Substring(app.Length), rq.Url.Query.TrimStart('?'),
                    rq.HttpMethod, body.ToArray(), names, values, out output, out outNames, out outValues);
                HttpListenerResponse rs = ctx.Response;
                rs.StatusCode = status;
                for (int i = 0; i < outNames.Length; i++)
                {
                    // The body is sent whole with ContentLength64 below, so the Content-Length and
                    // Transfer-Encoding values from ASP.NET are dropped.
                    if (outNames[i] == "Content-Length" || outNames[i] == "Transfer-Encoding") continue;
                    if (outNames[i] == "Content-Type") rs.ContentType = outValues[i];
                    else rs.Headers[outNames[i]] = outValues[i];
                }
                rs.ContentLength64 = output.Length;
                rs.OutputStream.Write(output, 0, output.Length);
                rs.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }
    }
}
