/*
 * Builds licence notifications with one fixed title, the Information type and the base default
 * number of seconds. Each of the four constructors hands its message and an optional action,
 * button or image to the matching NotificationImpl constructor, so display, click and logging
 * rules all come from that base class.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Notifications.Actions;

namespace ZaltaVan.Model.Notifications
{
    public class LimitedNotification : NotificationImpl
    {

        /// <summary>
        /// Every instance gets this same title, so only the message tells one case from another.
        /// </summary>
        const string NOTIFICATION_TITLE = "Your Power-user license needs to be activated or renewed";
        const NotificationType NOTIFICATION_TYPE = NotificationType.Information;

        //no action.
        public LimitedNotification(string message) :
            base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, DEFAULT_SECONDS)
        {

        }

        //external action.
        public LimitedNotification(string message, NotificationAction action) :
            base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, action, DEFAULT_SECONDS)
        {

        }

        //image and internal action
        public LimitedNotification(string message, ISupportImage btnToClick) :
            base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, btnToClick, DEFAULT_SECONDS)
        {

        }

        //image only.
        public LimitedNotification(string message, string image) :
          base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, image, DEFAULT_SECONDS)
        {

        }
    }
}
