using System;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Serialization;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// Shows notifications to the user; the instance form of the static NotificationManager, for
    /// callers that receive it as a service.
    /// </summary>
    public interface INotificationManager
    {
        void AddNotification(INotification notification, bool canLog = true);

        void AddErrorNotification(Exception exception, bool canLog = true);

        /// <summary>
        /// The notification a server reply carries, or null when it carries none that can be shown.
        /// </summary>
        INotification TryGetNotification(SerializedNotification serializedNotification);

        /// <summary>
        /// The sticky notice a server reply carries, or null when it carries none that can be shown.
        /// </summary>
        StickyNotification TryGetStickyNotification(SerializedStickyNotification serializedStickyNotification);
    }
}
