/*
 * Holds a notification's shared state: message, title, type, duration, image and at most one click
 * action. Initialize sets this state, and every constructor reaches it directly or through
 * chaining. A custom button passed in supplies its image and an action that forwards its id to the
 * application's action manager. A later explicit action, or AddAction, replaces that action.
 * Callers query HasAction and HasImage and run ExecuteAction on a click, while Log writes the
 * message at a level chosen by Type.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using System;
using System.ComponentModel;
using PuCommon.Model.Notifications.Actions;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Notifications
{
    public abstract class NotificationImpl : Interfaces.INotification
    {

        /// <summary>
        /// Default display duration in seconds, which subclasses use when no duration is given.
        /// </summary>
        protected const int DEFAULT_SECONDS = 7;
        public string Message { get; set; }
        public virtual string Title { get; set; }
        public virtual NotificationType Type { get; set; }
        public virtual int Seconds { get; set; }

        public string Image { get; set; } = "Power_User_Logo.png";

        protected NotificationImpl(string message, string title, NotificationType type, int seconds)
        {
            Initialize(message, title, type, seconds);
        }

        protected NotificationImpl(string message, string title, NotificationType type, NotificationAction action, int seconds)
        {
            Initialize(message, title, type, seconds, null, action);
        }

        protected NotificationImpl(string message, string title, NotificationType type, ISupportImage btnToClick, int seconds)
        {
            Initialize(message, title, type, seconds, btnToClick);
        }

        /// <summary>
        /// Runs the plain constructor first, then swaps in the image. A null or empty image keeps
        /// the default logo.
        /// </summary>
        protected NotificationImpl(string message, string title, NotificationType type, string image, int seconds) : this(message, title, type, seconds)
        {
            if (!string.IsNullOrEmpty(image))
            {
                Image = image;
            }
        }

        protected void Initialize(string message, string title, NotificationType type, int seconds, ISupportImage btnToClick = null, NotificationAction action = null)
        {

            Message = message;
            Title = title;
            Type = type;
            Seconds = seconds;


            // Only buttons that expose an id and have neither IsIdMso nor IsImageMso set take
            // part. Any other button, or null, contributes neither image nor action.
            if (btnToClick is ISupportId idSupported && !idSupported.IsIdMso && !btnToClick.IsImageMso)
            {
                Image = btnToClick.Image;

                AddAction(new NotificationAction(() =>
                {
                    // The id is captured in the closure and sent to the action manager only when
                    // the action runs, not when the notification is built.
                    Constants.Instance.Application.ActionManager.OnButtonClick(idSupported.Id);
                }));

            }

           



            //action always overrides btnToClick

            if (action != null)
            {

                _action = action;

            }

        }

        public bool HasAction() => _action != null;

        /// <summary>
        /// True whenever an action exists, even with an empty Image. Without an action, it is false
        /// only when Image has been set null or empty.
        /// </summary>
        public bool HasImage() => HasAction() || !string.IsNullOrEmpty(Image);

        public void ExecuteAction()
        {
            // Does nothing when no action is set, so calling it on any notification is harmless.
            if (HasAction()) 
                this._action.Invoke();
        }

        public void AddAction(NotificationAction action)
        {
            _action = action;
        }

        public void Log()
        {
            // Information and Success share one log level. Any other Type value throws
            // InvalidEnumArgumentException instead of logging.
            switch (Type)
            {
                case NotificationType.Error:
                    LogHelper.Error(Message);
                    break;
                case NotificationType.Warning:
                    LogHelper.Warning(Message);
                    break;
                case NotificationType.Information:
                case NotificationType.Success:
                    LogHelper.Information(Message);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        private NotificationAction _action;


    }
}
