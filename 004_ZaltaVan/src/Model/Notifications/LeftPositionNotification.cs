using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.TaskPane;

namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// A notification raised from the add-ins' own jobs (charts, maps, pictures), in the forms their
    /// callers give: message and title, a warning unless the caller names the type, an optional
    /// action (what clicking the notification does) and duration, or the task pane it concerns.
    /// </summary>
    public class LeftPositionNotification : Notification
    {
        public LeftPositionNotification(string message, string title, NotificationType type = NotificationType.Warning, int seconds = DEFAULT_SECONDS) :
            base(message, title, type, seconds)
        {
        }

        public LeftPositionNotification(string message, string title, NotificationType type, NotificationAction action, int seconds = DEFAULT_SECONDS) :
            base(message, title, type, action, seconds)
        {
        }

        public LeftPositionNotification(string message, string title, NotificationType type, TaskPaneEnum taskPane) :
            this(message, title, type)
        {
            TaskPane = taskPane;
        }

        public LeftPositionNotification(string message, string title, NotificationType type, NotificationAction action, TaskPaneEnum taskPane) :
            this(message, title, type, action)
        {
            TaskPane = taskPane;
        }

        /// <summary>
        /// The task pane the notification concerns, where its caller names one.
        /// </summary>
        public TaskPaneEnum? TaskPane { get; }

        public LeftPositionNotification(string message, string title, NotificationType type, NotificationIcon icon) :
            base(message, title, type, icon)
        {
        }
    }
}
