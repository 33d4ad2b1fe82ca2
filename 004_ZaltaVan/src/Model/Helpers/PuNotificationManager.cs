using PuCommon.Model.Interfaces;
using PuCommon.Model.Notifications;
using System;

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
	}
}
