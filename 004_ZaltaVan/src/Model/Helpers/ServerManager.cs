using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using ZaltaVan.Model.ClientContext;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// Talks to the licence and content server: posts form values and hands back the reply as
    /// text. The server's base address is the appSettings key SERVER_BASE_ADDRESS_SETTING of the
    /// program's .config; every address, whatever host it names, is sent to that base. Without
    /// the setting no call leaves the machine and the replies are empty.
    /// </summary>
    public partial class ServerManager
    {
        public const string SERVER_BASE_ADDRESS_SETTING = "ServerBaseAddress";

        /// <summary>
        /// Form field telling the server on whose behalf the call is made.
        /// </summary>
        public const string CLIENT_CONTEXT_FIELD = "ClientContext";

        private static readonly object Lock = new object();
        private static volatile ServerManager _instance;

        private ServerManager() { }

        public static ServerManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new ServerManager();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// The configured base address, or null when none is set.
        /// </summary>
        public static string ServerBaseAddress
        {
            get
            {
                var value = ConfigurationManager.AppSettings[SERVER_BASE_ADDRESS_SETTING];
                return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
            }
        }

        public static bool HasServerBaseAddress => ServerBaseAddress != null;

        /// <summary>
        /// The address the call really goes to: the path and query of an absolute http(s)
        /// address, or the address itself when it is relative, put under the base address. Null
        /// without a base address.
        /// </summary>
        public static Uri ResolveAddress(string address)
        {
            var baseAddress = ServerBaseAddress;
            if (baseAddress == null)
            {
                return null;
            }

            var baseUri = new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/");
            string relative;
            if (Uri.TryCreate(address, UriKind.Absolute, out var absolute) &&
                (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps))
            {
                relative = absolute.PathAndQuery;
            }
            else
            {
                relative = address ?? string.Empty;
            }

            return new Uri(baseUri, relative.TrimStart('/'));
        }

        /// <summary>
        /// Posts the values to the address and returns the reply as text; empty when there is no
        /// base address or the call fails (the failure is logged).
        /// </summary>
        public string ContactPuServer(string address, NameValueCollection values, PuClientContext clientContext)
        {
            return Post(address, values, clientContext, false);
        }

        /// <summary>
        /// Same as ContactPuServer, but asks for a gzip-compressed reply and unpacks it.
        /// </summary>
        public string ContactPuServerAsZip(string address, NameValueCollection values, PuClientContext clientContext)
        {
            return Post(address, values, clientContext, true);
        }

        private static string Post(string address, NameValueCollection values, PuClientContext clientContext, bool asZip)
        {
            var uri = ResolveAddress(address);
            if (uri == null)
            {
                LogHelper.Warning("No server base address is set (appSettings key '" + SERVER_BASE_ADDRESS_SETTING + "'), so the server is not contacted.");
                return string.Empty;
            }

            try
            {
                var form = new NameValueCollection();
                if (values != null)
                {
                    form.Add(values);
                }
                if (clientContext != null)
                {
                    form[CLIENT_CONTEXT_FIELD] = clientContext.GetValue();
                }

                using (var client = new CustomWebClient())
                {
                    if (asZip)
                    {
                        client.Headers[HttpRequestHeader.AcceptEncoding] = "gzip";
                    }

                    var bytes = client.UploadValues(uri, "POST", form);
                    if (string.Equals(client.ResponseHeaders?[HttpResponseHeader.ContentEncoding], "gzip", StringComparison.OrdinalIgnoreCase))
                    {
                        bytes = Gunzip(bytes);
                    }

                    return Encoding.UTF8.GetString(bytes);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "Contacting " + uri + " failed.");
                return string.Empty;
            }
        }

        private static byte[] Gunzip(byte[] bytes)
        {
            using (var input = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
