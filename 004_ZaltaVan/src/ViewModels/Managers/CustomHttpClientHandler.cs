using System.Net;
using System.Net.Http;

namespace ZaltaVan.ViewModels.Managers
{
    /// <summary>
    /// The HTTP handler of the download chain: anonymous, or carrying the login the user gave for
    /// servers that challenge for one.
    /// </summary>
    internal class CustomHttpClientHandler : HttpClientHandler
    {
        public CustomHttpClientHandler()
        {
        }

        public CustomHttpClientHandler(NetworkCredential credentials)
        {
            Credentials = credentials;
        }
    }
}
