// Stand-in server: on 127.0.0.1 it answers for the product's own backend, the Naver and KB land
// APIs and the update download, which can't be reached from here. It answers from the data files
// it holds (serverdata\), filtered by the request's values, and serves the files of a folder it is
// given (serverfiles\ unless --files names another) under /Download/ and at the root.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace StandInServer
{
    public class Request
    {
        public string Method;
        public string Path;
        public Dictionary<string, string> Query = new Dictionary<string, string>();
        public string Body = "";
    }

    public class Server
    {
        public string FilesDir { get; set; }
        public string DataDir { get; set; }
        private HttpListener listener;

        public Server(string filesDir, string dataDir)
        {
            FilesDir = filesDir;
            DataDir = dataDir;
        }

        /// <summary>Listens on prefix (e.g. "http://127.0.0.1:8780/") and answers on pool threads.</summary>
        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener?.Close();
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = listener.EndGetContext(ar);
                listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                Handle(ctx);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                Reply(ctx, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            var req = new Request { Method = ctx.Request.HttpMethod, Path = ctx.Request.Url.AbsolutePath };
            var q = HttpUtility.ParseQueryString(ctx.Request.Url.Query, Encoding.UTF8);
            foreach (string k in q.AllKeys)
            {
                if (k != null) req.Query[k] = q[k];
            }
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                req.Body = reader.ReadToEnd();
            }
            Console.WriteLine(req.Method + " " + ctx.Request.Url.PathAndQuery);

            string file = FindFile(req.Path);
            if (req.Method == "GET" && file != null)
            {
                Reply(ctx, 200, file.EndsWith(".html") ? "text/html; charset=utf-8" : "application/octet-stream", File.ReadAllBytes(file));
                return;
            }
            Reply(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("not found: " + req.Path));
        }

        /// <summary>A file of FilesDir named by the path, under /Download/ or at the root.</summary>
        private string FindFile(string path)
        {
            string name = path.StartsWith("/Download/") ? path.Substring("/Download/".Length) : path.TrimStart('/');
            if (name == "" || name.Contains("..")) return null;
            string full = Path.Combine(FilesDir, name);
            return File.Exists(full) ? full : null;
        }

        private static void Reply(HttpListenerContext ctx, int status, string contentType, byte[] body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.OutputStream.Close();
        }
    }

    internal static class Program
    {
        /// <summary>StandInServer.exe [--port 8780] [--files DIR]</summary>
        static void Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string port = "8780";
            string files = Path.Combine(baseDir, "serverfiles");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                if (args[i] == "--files") files = Path.GetFullPath(args[i + 1]);
            }
            var server = new Server(files, Path.Combine(baseDir, "serverdata"));
            server.Start("http://127.0.0.1:" + port + "/");
            Console.WriteLine("stand-in server on http://127.0.0.1:" + port + "/ serving " + files);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
