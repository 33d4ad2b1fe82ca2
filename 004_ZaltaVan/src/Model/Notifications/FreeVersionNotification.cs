using PuCommon.Model.Notifications.Actions;
using PuTranslations.Properties;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// Tells a user of the free version that what they asked for needs the premium version.
    /// </summary>
    public class FreeVersionNotification : NotificationImpl
    {
        public FreeVersionNotification(string message) :
            base(message, Translations.UPGRADE_TO_PREMIUM, NotificationType.Information, DEFAULT_SECONDS)
        {
        }

        public FreeVersionNotification(string message, NotificationAction action) :
            base(message, Translations.UPGRADE_TO_PREMIUM, NotificationType.Information, action, DEFAULT_SECONDS)
        {
        }
    }
}
