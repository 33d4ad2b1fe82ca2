/*
 * Holds the state shared by the handlers of one download: a fixed cancellation token, plus
 * credentials and an Unauthorized flag that stay settable.
 */
using System.Threading;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Managers
{
    public class DownloadFileContext
    {
        public bool Unauthorized { get; set; }
        public ZaltaVan.Model.PuCredentials Credentials { get; set; }
        public CancellationToken CancellationToken { get; }
        public DownloadFileContext(CancellationToken token)
        {
            CancellationToken = token;
        }
    }
}
