// Stand-in for the game's servers: one small HTTP server (HttpListener, 127.0.0.1 only, a free port).
// It serves the update files from a folder: /hotfix/version.txt, /hotfix/files.txt (the folder's own
// files.txt if it has one, else each file with its MD5, computed) and the files themselves; the
// account API, the account pages and the tracking endpoint are in Accounts.cs.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace StandIn
{
    public partial class StandInServer : IDisposable
    {
        HttpListener listener;
        Thread thread;

        /// <summary>The folder the update files are served from.</summary>
        public string UpdateFolder { get; set; }
        public int Port { get; private set; }
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        public StandInServer(string updateFolder) { UpdateFolder = updateFolder; }

        public void Start()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(context); }
                catch (Exception e) { Reply(context, 500, e.Message); }
            }
        }

        void Handle(HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            if (path.StartsWith("/hotfix/")) { ServeUpdate(context, path.Substring("/hotfix/".Length)); return; }
            if (!HandleAccount(context, path)) Reply(context, 404, "not found");
        }

        void ServeUpdate(HttpListenerContext context, string name)
        {
            string root = Path.GetFullPath(UpdateFolder);
            string file = Path.GetFullPath(Path.Combine(root, name));
            if (name == "files.txt" && !File.Exists(file))
            {
                var lines = Directory.GetFiles(root, "*", SearchOption.AllDirectories)
                    .Select(f => Path.GetRelativePath(root, f).Replace('\\', '/'))
                    .Where(f => f != "version.txt" && f != "files.txt").OrderBy(f => f, StringComparer.Ordinal)
                    .Select(f => f + " " + Md5(Path.Combine(root, f)));
                Reply(context, 200, string.Join("\n", lines) + "\n");
                return;
            }
            if (!file.StartsWith(root) || !File.Exists(file)) { Reply(context, 404, "not found"); return; }
            Reply(context, 200, File.ReadAllBytes(file), "application/octet-stream");
        }

        static string Md5(string file)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(File.ReadAllBytes(file)).Select(b => b.ToString("x2")));
        }

        internal static void Reply(HttpListenerContext context, int status, string text, string type = "text/plain; charset=utf-8")
        {
            Reply(context, status, Encoding.UTF8.GetBytes(text), type);
        }

        internal static void Reply(HttpListenerContext context, int status, byte[] body, string type)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            if (listener != null && listener.IsListening) listener.Close();
        }

        static void Main(string[] args)
        {
            using (var server = new StandInServer(args.Length > 0 ? args[0] : "."))
            {
                server.Start();
                Console.WriteLine("stand-in server on " + server.BaseUrl + " serving " + Path.GetFullPath(server.UpdateFolder));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
