/*
 * WebClient subclass that routes requests through the system default proxy, authenticating to both
 * server and proxy with the current Windows user's credentials.
 */
using System.Net;

namespace ZaltaVan.Model.Helpers
{
    //http://stackoverflow.com/questions/2745896/httpwebrequest-reusing-same-ntlm-authenticated-connection
    public class CustomWebClient : WebClient
    {
        public CustomWebClient()
        {
            Proxy = WebRequest.DefaultWebProxy;
            Credentials = CredentialCache.DefaultCredentials;
            Proxy.Credentials = CredentialCache.DefaultCredentials;
        }

    }
}
