/*
 * Builds notifications whose title, type and duration the caller chooses, with seven seconds
 * unless given. It offers the base class's action, button and image forms plus two more. The named
 * form records an IdNotification, and the icon form turns a NotificationIcon into an image file
 * name before the base constructor runs. The two-argument form makes an Information notification.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Notifications.Actions;

namespace ZaltaVan.Model.Notifications
{
    public class Notification : NotificationImpl
    {

        //no action.
        public Notification(string message, string title, NotificationType type, int seconds = DEFAULT_SECONDS) :
            base(message, title, type, seconds)
        {

        }

        //external action.
        public Notification(string message, string title, NotificationType type, NotificationAction action, int seconds = DEFAULT_SECONDS) :
            base(message, title, type, action, seconds)
        {

        }

        //image and internal action
        public Notification(string message, string title, NotificationType type, ISupportImage btnToClick, int seconds = DEFAULT_SECONDS) :
            base(message, title, type, btnToClick, seconds)
        {

        }

        //named notification, no action.
        public Notification(string message, string title, NotificationType type, IdNotification id, int seconds = DEFAULT_SECONDS) :
            base(message, title, type, seconds)
        {
            // Id is set only here, after the no-action base constructor has run. Every other
            // constructor leaves it null.
            Id = id;
        }

        public IdNotification? Id { get; }

        //image only.
        public Notification(string message, string title, NotificationType type, string image, int seconds = DEFAULT_SECONDS) :
          base(message, title, type, image, seconds)
        {

        }

        //icon only.
        public Notification(string message, string title, NotificationType type, NotificationIcon icon, int seconds = DEFAULT_SECONDS) :
          base(message, title, type, GetIconImage(icon), seconds)
        {

        }

        /// <summary>
        /// Static because it is evaluated as an argument to the base constructor, before the
        /// instance exists. Any icon value other than the two cases shown throws
        /// InvalidEnumArgumentException, so a new NotificationIcon value needs a case here before
        /// the icon constructor can use it.
        /// </summary>
        private static string GetIconImage(NotificationIcon icon)
        {
            switch (icon)
            {
                case NotificationIcon.Error:
                    return NotificationManager.ERROR_IMAGE;
                case NotificationIcon.CleanerIcon:
                    return "Clean.png";
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException();
            }
        }


        //title and text only: an information, the type's first value.
        public Notification(string message, string title) : this(message, title, NotificationType.Information)
        {
        }
    }
}
