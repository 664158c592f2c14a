// Stand-in server: on 127.0.0.1 it answers for the product's own backend, the Naver and KB land
// APIs and the update download, which can't be reached from here. It answers from the data files
// it holds (serverdata\), filtered by the request's values, and serves the files of a folder it is
// given (serverfiles\ unless --files names another) under /Download/ and at the root.
// Routes: Backend.cs (own backend and the test-only calls), Land.cs (Naver and KB land), Docs.cs
// (register documents, place search).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class Request
    {
        public string Method;
        public string Path;
        /// <summary>Query values, then the body's (a JSON object or a form), by key.</summary>
        public Dictionary<string, string> Values = new Dictionary<string, string>();
        public string Cookie = "";
        public string Host = "";
        public string RawQuery = "";

        public string this[string key] => Values.TryGetValue(key, out var v) ? v ?? "" : "";
    }

    /// <summary>A reply other than plain JSON: a page, a status, a cookie.</summary>
    public class Reply
    {
        public int Status = 200;
        public string ContentType = "application/json; charset=utf-8";
        public byte[] Body;
        public string SetCookie;

        public static Reply Json(object o, int status = 200) => new Reply { Status = status, Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o)) };
        public static Reply Html(string html) => new Reply { ContentType = "text/html; charset=utf-8", Body = Encoding.UTF8.GetBytes(html) };
    }

    /// <summary>One line of a data file: the values by the file's header names, "" when absent.</summary>
    public class Rec
    {
        private readonly Dictionary<string, string> v = new Dictionary<string, string>();
        public Rec(string[] head, string[] cells)
        {
            for (int i = 0; i < head.Length; i++) v[head[i]] = i < cells.Length ? cells[i] : "";
        }
        public string this[string key]
        {
            get => v.TryGetValue(key, out var s) ? s : "";
            set => v[key] = value;
        }
        public int Int(string key) => int.TryParse(this[key], out int n) ? n : 0;
        public double Num(string key) => double.TryParse(this[key], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : 0;
    }

    public partial class Server
    {
        public string FilesDir { get; set; }
        public string DataDir { get; set; }
        private HttpListener listener;
        private readonly List<(string Method, Regex Path, Func<Request, Match, object> Handle)> routes = new List<(string, Regex, Func<Request, Match, object>)>();
        private readonly object gate = new object();

        public Server(string filesDir, string dataDir)
        {
            FilesDir = filesDir;
            DataDir = dataDir;
        }

        private void Route(string method, string pattern, Func<Request, Match, object> handle)
        {
            routes.Add((method, new Regex("^" + pattern + "$"), handle));
        }

        /// <summary>Listens on prefix (e.g. "http://127.0.0.1:8780/") and answers on pool threads.</summary>
        public void Start(string prefix)
        {
            LoadBackend();
            LoadLand();
            LoadDocs();
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener?.Close();
        }

        /// <summary>The lines of a '|'-separated data file with a header line.</summary>
        private List<Rec> Table(string name)
        {
            var lines = File.ReadAllLines(Path.Combine(DataDir, name), Encoding.UTF8).Where(l => l.Trim() != "").ToList();
            string[] head = lines[0].Split('|');
            return lines.Skip(1).Select(l => new Rec(head, l.Split('|'))).ToList();
        }

        private T Json<T>(string name) => JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(DataDir, name), Encoding.UTF8));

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
                Send(ctx, new Reply { Status = 500, ContentType = "text/plain", Body = Encoding.UTF8.GetBytes(ex.Message) });
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string raw = ctx.Request.RawUrl;
            // Unescaped UTF-8 in the URL (e.g. curl's Korean keys) arrives read as Latin-1.
            if (raw.Any(ch => ch > 127)) raw = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(raw));
            int qm = raw.IndexOf('?');
            var req = new Request
            {
                Method = ctx.Request.HttpMethod,
                Path = Uri.UnescapeDataString(qm < 0 ? raw : raw.Substring(0, qm)),
                Cookie = ctx.Request.Headers["Cookie"] ?? "",
                Host = ctx.Request.Url.Authority,
                RawQuery = qm < 0 ? "" : raw.Substring(qm + 1),
            };
            AddForm(req, req.RawQuery);
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd().Trim();
            }
            if (body.StartsWith("{"))
            {
                foreach (var p in JObject.Parse(body).Properties())
                    req.Values[p.Name] = p.Value.Type == JTokenType.String ? (string)p.Value : p.Value.Type == JTokenType.Null ? "" : p.Value.ToString(Formatting.None);
            }
            else
            {
                AddForm(req, body);
            }
            Console.WriteLine(req.Method + " " + raw);

            string file = FindFile(req.Path);
            if (req.Method == "GET" && file != null)
            {
                Send(ctx, new Reply { ContentType = file.EndsWith(".html") ? "text/html; charset=utf-8" : "application/octet-stream", Body = File.ReadAllBytes(file) });
                return;
            }
            foreach (var r in routes)
            {
                Match m = r.Path.Match(req.Path);
                if (r.Method != req.Method || !m.Success) continue;
                object result;
                lock (gate)
                {
                    result = r.Handle(req, m);
                }
                Send(ctx, result as Reply ?? Reply.Json(result));
                return;
            }
            Send(ctx, new Reply { Status = 404, ContentType = "text/plain", Body = Encoding.UTF8.GetBytes("not found: " + req.Path) });
        }

        private static void AddForm(Request req, string text)
        {
            var q = HttpUtility.ParseQueryString(text, Encoding.UTF8);
            foreach (string k in q.AllKeys)
            {
                if (k != null) req.Values[k] = q[k];
            }
        }

        /// <summary>A file of FilesDir named by the path, under /Download/ or at the root.</summary>
        private string FindFile(string path)
        {
            string name = path.StartsWith("/Download/") ? path.Substring("/Download/".Length) : path.TrimStart('/');
            if (name == "" || name.Contains("..")) return null;
            string full = Path.Combine(FilesDir, name);
            return File.Exists(full) ? full : null;
        }

        private static void Send(HttpListenerContext ctx, Reply reply)
        {
            ctx.Response.StatusCode = reply.Status;
            ctx.Response.ContentType = reply.ContentType;
            if (reply.SetCookie != null) ctx.Response.Headers.Add("Set-Cookie", reply.SetCookie);
            ctx.Response.ContentLength64 = reply.Body.Length;
            ctx.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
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
