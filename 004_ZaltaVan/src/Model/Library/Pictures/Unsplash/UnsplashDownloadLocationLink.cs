/*
 * Sends a download link to the server URL configured for the Unsplash download location, as the
 * single parameter "download_link". Nothing is returned to the caller.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library.Pictures.Unsplash;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Library.Pictures;
using System.Collections.Specialized;

namespace ZaltaVan.Model.Library.Pictures.Unsplash
{
    internal class UnsplashDownloadLocationLink : IUnsplashDownloadLocationLink
    {
        public UnsplashDownloadLocationLink()
        {
        }

        /// <summary>
        /// The caller gets no feedback from this method, because it returns void.
        /// </summary>
        public void ContactDownloadLink(string downloadLink)
        {
            NameValueCollection parameters = new NameValueCollection
            {
                { "download_link", downloadLink }
            };
            string returnStr = ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.CallDownloadLocationUnsplashUrl, parameters, new UserClientContext());
        }
    }
}
