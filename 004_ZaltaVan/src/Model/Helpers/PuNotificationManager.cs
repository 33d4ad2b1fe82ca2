using PuCommon.Model.Notifications;
using System;
using System.Diagnostics;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.Model.Helpers {
	/// <summary>
	/// Instance wrapper over the static NotificationManager, so callers can depend on
	/// INotificationManager.
	/// </summary>
	public class PuNotificationManager : INotificationManager {
		public void AddErrorNotification(Exception exception, bool canLog = true) {
			NotificationManager.AddErrorNotification(exception, canLog);
		}

		public void AddNotification(INotification notification, bool canLog = true) {
			NotificationManager.AddNotification(notification, canLog);
		}

		/// <summary>
		/// The server's notification as one to show: its text, title and type (a type number
		/// outside NotificationType reads as Information); a link becomes the click action.
		/// </summary>
		public INotification TryGetNotification(SerializedNotification serializedNotification) {
			if (serializedNotification == null || (string.IsNullOrEmpty(serializedNotification.Title) && string.IsNullOrEmpty(serializedNotification.Text)))
				return null;

			var type = Enum.IsDefined(typeof(NotificationType), serializedNotification.Type)
				? (NotificationType)serializedNotification.Type
				: NotificationType.Information;
			var url = serializedNotification.Url;
			if (string.IsNullOrEmpty(url))
				return new Notification(serializedNotification.Text, serializedNotification.Title, type);

			return new Notification(serializedNotification.Text, serializedNotification.Title, type, () => Process.Start(url));
		}

		public StickyNotification TryGetStickyNotification(SerializedStickyNotification serializedStickyNotification) {
			if (serializedStickyNotification == null || (string.IsNullOrEmpty(serializedStickyNotification.Title) && string.IsNullOrEmpty(serializedStickyNotification.Text)))
				return null;

			return new StickyNotification(serializedStickyNotification.Title, serializedStickyNotification.Text, serializedStickyNotification.Url);
		}

		public void CloseNotifications() {
			NotificationManager.CloseNotifications();
		}

		/// <summary>
		/// The static NotificationManager reads the application's state itself each time it shows a
		/// notification and retries the held ones every 2 s, so a change needs no step here.
		/// </summary>
		public void ApplicationUiStateChanged(ApplicationUiState applicationUiState) {
		}
	}
}
