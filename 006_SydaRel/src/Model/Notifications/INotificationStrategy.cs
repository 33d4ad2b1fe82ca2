/*
 * Try-pattern contract. It returns a bool, and every implementation must assign notificationResult
 * on every path, even when it returns false.
 */
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Clean.Cleaner.Notifications;

namespace SydaRel.Model.Notifications
{
    internal interface INotificationStrategy
    {
        bool TryGetNotification(int count, CleanerActions action, out NotificationResult notificationResult);
    }
}
