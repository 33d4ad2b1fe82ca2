using System.Collections.Specialized;
using ZaltaVan.Model.ClientContext;
using PuCommon.Model.ClientContext;

namespace ZaltaVan.Model.Helpers
{
    public class UserUpdater
    {
        /// <summary>
        /// Sends the given fields to the update-user endpoint with the caller's client context and
        /// returns the server's reply as is.
        /// </summary>
        public static string UpdateUser(NameValueCollection nameValueCollection, PuClientContext clientContext)
        {
            return ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.UpdateUserUrl, nameValueCollection, clientContext);
        }
    }
}
