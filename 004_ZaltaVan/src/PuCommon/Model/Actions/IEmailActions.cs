using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Mails the add-in writes for the user.
    /// </summary>
    public interface IEmailActions
    {
        /// <summary>
        /// Opens a mail to the support, with the add-in's version.
        /// </summary>
        void ContactUs(IVersionManager versionManager, INotificationManager notificationManager);
    }
}
