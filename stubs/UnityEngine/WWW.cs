// Stand-in for the engine's WWW download class (UnityEngine.WWW): file:// URLs are read from disk,
// http(s):// ones are sent with HttpClient. Host names listed in UNITY_HOSTS ("host=127.0.0.1:port,...")
// resolve to that loopback address, and a request to loopback goes out as plain HTTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool done;
        long received, total;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Task.Run(() => Fetch(postData, headers));
        }

        public string url { get; }
        public bool isDone { get { return done; } }
        public float progress { get { return done ? 1f : total > 0 ? (float)Interlocked.Read(ref received) / total : 0f; } }
        public byte[] bytes { get; private set; } = new byte[0];
        public string error { get; private set; }
        public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();
        public string text
        {
            get
            {
                var b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        public void Dispose() { }

        public static string UnEscapeURL(string s) { return Networking.UnityWebRequest.UnEscapeURL(s); }

        /// <summary>Maps a URL through UNITY_HOSTS; a loopback target is sent as plain HTTP.</summary>
        public static Uri Resolve(string url)
        {
            var uri = new Uri(url);
            var map = (Environment.GetEnvironmentVariable("UNITY_HOSTS") ?? "")
                .Split(',', StringSplitOptions.RemoveEmptyEntries).Select(e => e.Split('=', 2))
                .Where(e => e.Length == 2).ToDictionary(e => e[0].Trim().ToLowerInvariant(), e => e[1].Trim());
            var b = new UriBuilder(uri);
            // Unity's WWW has no such host mapping. A host listed in UNITY_HOSTS takes the mapped
            // host and port, or port 80 when the entry gives no port. An https URL that ends up on
            // loopback goes out as http, and only an unmapped one moves from port 443 to 80, so a
            // mapped one keeps its mapped port.
            if (map.TryGetValue(uri.Host.ToLowerInvariant(), out var target))
            {
                var hp = target.Split(':');
                b.Host = hp[0];
                b.Port = hp.Length > 1 ? int.Parse(hp[1]) : 80;
            }
            if (b.Uri.IsLoopback && b.Scheme == "https")
            {
                b.Scheme = "http";
                if (!map.ContainsKey(uri.Host.ToLowerInvariant()) && b.Port == 443) b.Port = 80;
            }
            return b.Uri;
        }

        async Task Fetch(byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                if (url.StartsWith("file://"))
                {
                    string path = Uri.UnescapeDataString(url.Substring("file://".Length));
                    if (File.Exists(path)) bytes = File.ReadAllBytes(path);
                    else error = "Couldn't open file " + path;
                    return;
                }
                var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, Resolve(url));
                if (postData != null) request.Content = new ByteArrayContent(postData);
                foreach (var h in headers ?? new Dictionary<string, string>())
                {
                    if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && request.Content != null)
                        request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
                using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
                {
                    foreach (var h in response.Headers.Concat(response.Content.Headers))
                        responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    total = response.Content.Headers.ContentLength ?? 0;
                    var buffer = new MemoryStream();
                    using (var stream = await response.Content.ReadAsStreamAsync())
                    {
                        var chunk = new byte[8192];
                        int n;
                        while ((n = await stream.ReadAsync(chunk, 0, chunk.Length)) > 0)
                        {
                            buffer.Write(chunk, 0, n);
                            Interlocked.Add(ref received, n);
                        }
                    }
                    bytes = buffer.ToArray();
                    if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            finally
            {
                done = true;
            }
        }
    }

    public class WWWForm
    {
        readonly List<string> fields = new List<string>();
        public void AddField(string fieldName, string value) { fields.Add(Uri.EscapeDataString(fieldName) + "=" + Uri.EscapeDataString(value ?? "")); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public byte[] data { get { return Encoding.UTF8.GetBytes(string.Join("&", fields)); } }
        public Dictionary<string, string> headers { get; } = new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } };
    }
}

namespace UnityEngine.Networking
{
    public static class UnityWebRequest
    {
        public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s); }
    }
}
