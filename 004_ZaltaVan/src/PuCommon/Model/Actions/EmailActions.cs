using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// The mails the add-in writes for the user (registered for IEmailActions).
    /// </summary>
    public class EmailActions : IEmailActions
    {
        public void ContactUs(IVersionManager versionManager, INotificationManager notificationManager)
        {
            ZaltaVan.Model.Notifications.Actions.ContactUs();
        }
    }
}
