// A stand-in for the POS back-end: the HTTP host on 127.0.0.1. POST = the SOAP service
// IPosService_APP (any path); GET = the files a job fetches itself: the update check's version
// file (app/ymd/AppVersion.txt) and pictures under the image base (uploaded photos, the default
// user picture).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace PosServer
{
    /// <summary>
    /// In a test: <c>var s = new Server(); s.Start(); ... s.Url ...; s.Stop();</c>.
    /// <see cref="Backend"/> holds the state (users, stock, bills, members, logs) and
    /// <see cref="Backend.MarkOrderPaid"/>.
    /// </summary>
    public class Server : IDisposable
    {
        public const string ServicePath = "Service/PosService_APP.svc";
        public const string VersionPath = "app/ymd/AppVersion.txt";

        public Backend Backend { get; }
        public int Port { get; private set; }
        /// <summary>The root, e.g. http://127.0.0.1:PORT/ (also the image base).</summary>
        public string BaseUrl => $"http://127.0.0.1:{Port}/";
        /// <summary>The SOAP service (POS_SERVICE_URL).</summary>
        public string Url => BaseUrl + ServicePath;
        /// <summary>The image base (POS_IMAGE_URL).</summary>
        public string ImageUrl => BaseUrl;
        /// <summary>The update check's version file (POS_UPDATE_URL).</summary>
        public string UpdateUrl => BaseUrl + VersionPath;

        readonly SoapDispatcher dispatcher;
        HttpListener listener;
        Task loop;

        /// <param name="seedFile">the data file; default: seed.json beside the program</param>
        public Server(string seedFile = null)
        {
            Backend = Backend.FromFile(seedFile);
            dispatcher = new SoapDispatcher(Backend);
        }

        /// <summary>Starts listening on 127.0.0.1, on the given port or (0) a free one.</summary>
        public void Start(int port = 0)
        {
            for (int attempt = 0; ; attempt++)
            {
                int p = port != 0 ? port : FreePort();
                var l = new HttpListener();
                l.Prefixes.Add($"http://127.0.0.1:{p}/");
                try
                {
                    l.Start();
                }
                catch (HttpListenerException) when (port == 0 && attempt < 10)
                {
                    l.Close();
                    continue;
                }
                listener = l;
                Port = p;
                break;
            }
            loop = Task.Run(AcceptLoop);
        }

        /// <summary>Sets the three environment variables the app reads (for an in-process app).</summary>
        public void SetEnvironment()
        {
            Environment.SetEnvironmentVariable("POS_SERVICE_URL", Url);
            Environment.SetEnvironmentVariable("POS_IMAGE_URL", ImageUrl);
            Environment.SetEnvironmentVariable("POS_UPDATE_URL", UpdateUrl);
        }

        public void Stop()
        {
            var l = listener;
            listener = null;
            if (l == null) return;
            try { l.Stop(); } catch (ObjectDisposedException) { }
            l.Close();
            try { loop?.Wait(2000); } catch (AggregateException) { }
        }

        public void Dispose() => Stop();

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int p = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return p;
        }

        async Task AcceptLoop()
        {
            while (true)
            {
                var l = listener;
                if (l == null || !l.IsListening) return;
                HttpListenerContext ctx;
                try
                {
                    ctx = await l.GetContextAsync();
                }
                catch (Exception) when (listener == null || !l.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }
                _ = Task.Run(() => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            var res = ctx.Response;
            try
            {
                if (req.HttpMethod == "POST")
                {
                    var body = new MemoryStream();
                    int status = dispatcher.Handle(req.Headers["SOAPAction"], req.InputStream, body);
                    res.StatusCode = status;
                    res.ContentType = "text/xml; charset=utf-8";
                    Send(res, body.ToArray());
                }
                else if (req.HttpMethod == "GET" || req.HttpMethod == "HEAD")
                {
                    ServeFile(req, res);
                }
                else
                {
                    res.StatusCode = 405;
                    res.Close();
                }
            }
            catch (Exception)
            {
                try { res.Abort(); } catch (Exception) { }
            }
        }

        void ServeFile(HttpListenerRequest req, HttpListenerResponse res)
        {
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath).TrimStart('/');
            while (path.Contains("//")) path = path.Replace("//", "/");
            byte[] data = null;
            string type = "application/octet-stream";
            if (string.Equals(path, VersionPath, StringComparison.OrdinalIgnoreCase))
            {
                lock (Backend.Sync) data = System.Text.Encoding.UTF8.GetBytes(Backend.AppVersion);
                type = "text/plain; charset=utf-8";
            }
            else if (string.Equals(path, ServicePath, StringComparison.OrdinalIgnoreCase))
            {
                data = System.Text.Encoding.UTF8.GetBytes("IPosService_APP");
                type = "text/plain; charset=utf-8";
            }
            else
            {
                lock (Backend.Sync) Backend.Files.TryGetValue(path, out data);
                if (data == null && string.Equals(path, "Images/default_user.jpg", StringComparison.OrdinalIgnoreCase))
                    data = Pictures.DefaultUser;
                if (data != null) type = Pictures.ContentType(data);
            }
            if (data == null)
            {
                res.StatusCode = 404;
                res.Close();
                return;
            }
            res.StatusCode = 200;
            res.ContentType = type;
            if (req.HttpMethod == "HEAD")
            {
                res.ContentLength64 = data.Length;
                res.Close();
                return;
            }
            Send(res, data);
        }

        static void Send(HttpListenerResponse res, byte[] data)
        {
            res.ContentLength64 = data.Length;
            res.OutputStream.Write(data, 0, data.Length);
            res.Close();
        }
    }
}
