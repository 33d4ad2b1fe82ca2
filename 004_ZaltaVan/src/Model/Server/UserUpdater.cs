/*
 * Sends a user-update form to the server's update-user URL through the shared server manager and
 * returns the server's reply string.
 */
using System.Collections.Specialized;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.Server
{
    public class UserUpdater
    {
        /// <summary>
        /// The collection is forwarded untouched. Office globals supply the URL, and ServerManager
        /// does the contacting.
        /// </summary>
        public static string UpdateUser(NameValueCollection nameValueCollection, PuClientContext clientContext)
        {
            return ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.UpdateUserUrl, nameValueCollection, clientContext);
        }
    }
}
