/*
 * Supplies the default transport for smart rewording requests. The form values are sent to the
 * configured smart rewording URL through the shared server manager, with a new user client context
 * for each call.
 */
using ServerManager = ZaltaVan.Model.Helpers.ServerManager;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using PuCommon.Model.Notifications;
using System.Collections.Specialized;
using System.Threading.Tasks;

namespace SydaRel.Model.SmartRewording
{
    internal class SmartRewordingDefaultServerManager : SmartRewordingServerManager
    {
        public SmartRewordingDefaultServerManager(OpenAiAction action, INotificationManager notificationManager) : base(action, notificationManager)
        {
        }

        protected override Task<string> GetSmartRewordingResponseAsync(NameValueCollection values)
        {
            // Task.Run wraps the synchronous ContactPuServerAsZip call, so the override can return
            // Task<string> without running that call on the caller's thread.
            return Task.Run(() =>
                ServerManager.Instance.ContactPuServerAsZip(OfficeGlobals.Instance.SmartRewordingUrl, values,
                    new UserClientContext()));
        }
    }
}
