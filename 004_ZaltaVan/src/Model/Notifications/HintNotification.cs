/*
 * Builds hint notifications that share one fixed title, the Information type and the base default
 * duration. Each constructor passes its message and its optional action, button or image straight
 * to the matching NotificationImpl constructor. The image-plus-action form chains to the
 * image-only one and then attaches the action.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Notifications.Actions;

namespace ZaltaVan.Model.Notifications
{
    public class HintNotification : NotificationImpl
    {

        const string NOTIFICATION_TITLE = "Power-user hint";
        const NotificationType NOTIFICATION_TYPE = NotificationType.Information;

        //no action.
        public HintNotification(string message) : 
            base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, DEFAULT_SECONDS)
        {

        }

        //external action.
        public HintNotification(string message, NotificationAction action) :
            base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, action, DEFAULT_SECONDS)
        {

        }

        //image and internal action
        public HintNotification(string message, ISupportImage btnToClick) :
            base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, btnToClick, DEFAULT_SECONDS)
        {

        }

        //image only.
        public HintNotification(string message, string image) :
          base(message, NOTIFICATION_TITLE, NOTIFICATION_TYPE, image, DEFAULT_SECONDS)
        {

        }

        //image and external action (the form the add-ins' marketing hints take).
        public HintNotification(string message, string image, NotificationAction action) :
          this(message, image)
        {
            // The image-only chain sets no action, so the action is attached here. AddAction
            // overwrites whatever action is stored, and a null argument leaves the hint with none.
            AddAction(action);
        }
    }
}
