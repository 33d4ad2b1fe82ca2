/*
 * Builds a notification from one fixed message format and title, whatever the action; the count
 * fills the format's first placeholder, and a count of zero gives no notification.
 */
using SydaRel.Model.Notifications;

namespace SydaRel.Model.Clean.Cleaner.Notifications;

internal class GenericNotificationStrategy(
    string message,
    string title)
    : INotificationStrategy
{
    public bool TryGetNotification(int count, CleanerActions action, out NotificationResult notificationResult)
    {
        if (count == 0)
        {
            notificationResult = null;

            return false;
        }

        notificationResult = new NotificationResult(string.Format(message, count), title);

        return true;
    }
}
