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
		/// A server notification without text is not shown; one with an address opens it when clicked.
		/// </summary>
		public INotification TryGetNotification(SerializedNotification serializedNotification) {
			if (string.IsNullOrEmpty(serializedNotification?.Text)) {
				return null;
			}
			var type = Enum.IsDefined(typeof(NotificationType), serializedNotification.Type) ? (NotificationType)serializedNotification.Type : NotificationType.Information;
			if (string.IsNullOrEmpty(serializedNotification.Url)) {
				return new Notification(serializedNotification.Text, serializedNotification.Title, type);
			}
			var url = serializedNotification.Url;
			return new Notification(serializedNotification.Text, serializedNotification.Title, type, () => Process.Start(url));
		}

		/// <summary>
		/// A sticky notice without text is not shown.
		/// </summary>
		public StickyNotification TryGetStickyNotification(SerializedStickyNotification serializedStickyNotification) {
			if (string.IsNullOrEmpty(serializedStickyNotification?.Text)) {
				return null;
			}
			return new StickyNotification(serializedStickyNotification.Title, serializedStickyNotification.Text, serializedStickyNotification.Url);
		}
	}
}
