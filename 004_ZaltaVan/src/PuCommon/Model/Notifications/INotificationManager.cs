using System;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.Notifications;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// Shows notifications, and turns the notifications a server reply carries into ones it can
    /// show.
    /// </summary>
    public interface INotificationManager
    {
        void AddErrorNotification(Exception exception, bool canLog = true);

        void AddNotification(INotification notification, bool canLog = true);

        /// <summary>
        /// Null when the reply's notification holds nothing to show.
        /// </summary>
        INotification TryGetNotification(SerializedNotification serializedNotification);

        StickyNotification TryGetStickyNotification(SerializedStickyNotification serializedStickyNotification);

        void CloseNotifications();

        void ApplicationUiStateChanged(ApplicationUiState applicationUiState);
    }
}
