/*
 * Carries a notification kind and a string through the messenger: a conflicting command name, or a
 * shortcut that was freed.
 */
namespace ZaltaVan.ViewModels.FindCommand
{
    class ShortcutChangedMessage
    {
        private ShortcutChangedMessage(NotificationType notification, string message)
        {
            Notification = notification;
            Message = message;
        }

        public NotificationType Notification { get; }

        public string Message { get; }

        public static ShortcutChangedMessage ConflictedMessage(string commandId)
        {
            return new ShortcutChangedMessage(NotificationType.Conflict, commandId);
        }

        /// <summary>
        /// Stores whatever string it is given. EditKeysViewModel passes the released shortcut text
        /// here.
        /// </summary>
        public static ShortcutChangedMessage ShortcutReleasedMessage(string commandId)
        {
            return new ShortcutChangedMessage(NotificationType.ShortcutReleased, commandId);
        }

        public enum NotificationType
        {
            Conflict,
            ShortcutReleased
        }
    }
}
