// Stand-in for the maker's licence server, which cannot be had. It listens on 127.0.0.1 only and
// answers every request with a refusal, in the reply format ServerResponse.Manage reads: the JSON
// of SerializedServerInfos holding only a notification that tells the refusal. It grants nothing:
// no licence, no user, no key.
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public sealed class LicenseServer : IDisposable
    {
        public const string REFUSAL_TITLE = "License refused";
        public const string REFUSAL_TEXT = "The license server refused the request: this server grants no license.";

        /// <summary>
        /// NotificationType.Error (2), as the reply carries the type as a number.
        /// </summary>
        private const int ERROR_NOTIFICATION_TYPE = 2;

        private readonly HttpListener _listener = new HttpListener();
        private Thread _thread;

        /// <summary>
        /// Port 0 takes a free port.
        /// </summary>
        public LicenseServer(int port = 0)
        {
            Port = port == 0 ? FreePort() : port;
            BaseAddress = "http://127.0.0.1:" + Port + "/";
            _listener.Prefixes.Add(BaseAddress);
        }

        public int Port { get; }

        public string BaseAddress { get; }

        public event Action<string> RequestAnswered;

        public static string RefusalJson =>
            "{\"Notification\":{\"Title\":\"" + REFUSAL_TITLE + "\",\"Text\":\"" + REFUSAL_TEXT + "\",\"Url\":null,\"Type\":" + ERROR_NOTIFICATION_TYPE + "}}";

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true, Name = "LicenseServer" };
            _thread.Start();
        }

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }

                try { Answer(context); }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string form;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                form = reader.ReadToEnd();
            }

            var body = Encoding.UTF8.GetBytes(RefusalJson);
            var response = context.Response;
            response.ContentType = "application/json; charset=utf-8";
            var acceptEncoding = context.Request.Headers["Accept-Encoding"] ?? "";
            if (acceptEncoding.IndexOf("gzip", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                response.AddHeader("Content-Encoding", "gzip");
                body = Gzip(body);
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();

            RequestAnswered?.Invoke(context.Request.HttpMethod + " " + context.Request.RawUrl + " " + WebUtility.UrlDecode(form) + " -> refused");
        }

        private static byte[] Gzip(byte[] bytes)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return output.ToArray();
            }
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }

    public static class Program
    {
        /// <summary>
        /// The port the activator's .config names.
        /// </summary>
        public const int DEFAULT_PORT = 8765;

        /// <summary>
        /// LicenseServer [PORT]: serves until stopped (Ctrl+C), printing its base address first
        /// and then one line per request. PORT 0 takes a free port.
        /// </summary>
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : DEFAULT_PORT;
            using (var server = new LicenseServer(port))
            {
                server.RequestAnswered += line => Console.WriteLine(line);
                server.Start();
                Console.WriteLine("License server stand-in listening on " + server.BaseAddress);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }
    }
}
