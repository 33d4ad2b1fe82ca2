using ZaltaVan.Model.Enums;
using static ZaltaVan.Model.Notifications.Actions;

namespace ZaltaVan.Model.Interfaces
{
    public interface INotification
    {
        string Message { get; set; }
        string Title { get; set; }
        NotificationType Type { get; set; }
        int Seconds { get; set; }
        string Image { get; set; }

        /// <summary>
        /// HasAction and HasImage let callers test for an optional action or image first.
        /// </summary>
        bool HasAction();
        bool HasImage();
        void ExecuteAction();
        void AddAction(NotificationAction action);
        void Log();
    }
}
