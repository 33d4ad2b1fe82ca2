/*
 * Passes an Unsplash download location link to the Pu server as the single DownloadLocationLink
 * parameter, posted to the URL configured in OfficeGlobals.
 */
using ZaltaVan.Model.Office;
using System.Collections.Specialized;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Pictures.Unsplash;

namespace ZaltaVan.Model.Pictures
{
    class UnsplashDownloadLocationLink : IUnsplashDownloadLocationLink
    {
        public UnsplashDownloadLocationLink()
        {
        }

        public void ContactDownloadLink(string downloadLocationLink)
        {
            var parameters = new NameValueCollection
            {
                { "DownloadLocationLink", downloadLocationLink },
            };

            // The server's reply is stored in a local that is never read, and the method returns
            // nothing.
            var plissResponse = ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.CallDownloadLocationUnsplashUrl, parameters, new UserClientContext());
        }
    }
}
