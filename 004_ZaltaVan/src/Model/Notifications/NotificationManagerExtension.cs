using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// The add-ins' starts hand their application to the notification manager they got from their
    /// services; every INotificationManager shows through the static NotificationManager.
    /// </summary>
    public static class NotificationManagerExtension
    {
        public static void SetApplicationWindowState(this INotificationManager notificationManager, PuApplication application)
        {
            NotificationManager.SetApplicationWindowState(application);
        }
    }
}
