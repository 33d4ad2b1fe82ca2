/*
 * Carries a shortcut-change notice: its kind, either conflict or release, and the id of the
 * command concerned.
 */
namespace ZaltaVan.ViewModels.CommandCenter
{
    internal class ShortcutChangedMessage 
    {
        #region Constructor

        /// <summary>
        /// Private, so instances come only from the two factory methods, each of which fixes the
        /// kind. Message holds the command id passed to them, not display text.
        /// </summary>
        private ShortcutChangedMessage(NotificationType notification, string message)
        {
            Notification = notification;
            Message = message;
        }

        #endregion

        #region Nested classes and enums

        public enum NotificationType
        {
            Conflict,
            ShortcutReleased
        }

        #endregion

        #region Properties

        public NotificationType Notification { get; }
        public string Message { get; }

        #region Static methods

        public static ShortcutChangedMessage ConflictedMessage(string commandId)
        {
            return new ShortcutChangedMessage(NotificationType.Conflict, commandId);
        }

        public static ShortcutChangedMessage ShortcutReleasedMessage(string commandId)
        {
            return new ShortcutChangedMessage(NotificationType.ShortcutReleased, commandId);
        }

        #endregion

        #endregion
    }
}
