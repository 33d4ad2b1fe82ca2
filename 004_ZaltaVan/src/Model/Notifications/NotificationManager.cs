/*
 * Shows notifications as NotificationView windows placed one under another over the application.
 * When no application is set, or it is not initialized, or it is protected or in slide show, a
 * notification is held in a waiting list instead. A 2000 ms WinForms timer then feeds the waiting
 * list back through AddNotification. All showing runs on the WPF dispatcher. AddErrorNotification
 * turns an exception into an Error notification, or into a restart warning while an update is
 * pending. SetApplicationWindowState must provide the application before anything is shown rather
 * than queued. CloseNotifications shuts the open views without animation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Microsoft.Office.Tools;
using PuCommon.Model.Helpers._Debug;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using ZaltaVan.ViewModels;
using ZaltaVan.Views;
using Timer = System.Windows.Forms.Timer;
using System.Runtime.CompilerServices;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;

namespace ZaltaVan.Model.Notifications
{
    public static class NotificationManager
    {
        #region Fields

        public const string INFORMATION_IMAGE = "Information.png";
        public const string WARNING_IMAGE = "Warning.png";
        public const string ERROR_IMAGE = "Error.png";
        public const string SUCCESS_IMAGE = "Success.png";
        public const string ACTION_IMAGE = "Click.png";

        /// <summary>
        /// Notifications held back until the application can show them; the timer tick empties it.
        /// </summary>
        private static readonly List<INotification> WaitingNotifications = new List<INotification>();
        /// <summary>
        /// Every view created here; views are not removed, so CloseNotifications checks IsLoaded
        /// before closing.
        /// </summary>
        private static readonly List<NotificationView> AllNotifications = new List<NotificationView>();

        /// <summary>
        /// The latest view; the next one is placed under it while it is still loaded.
        /// </summary>
        private static NotificationView _currentNotificationView;

        private static Timer _waitingNotificationsTimer;

        #endregion

        #region Public Methods

        public static void AddNotification(INotification notification)
        {
            AddNotification(notification, true);
        }

        /// <summary>
        ///     Add a notification.
        /// </summary>
        /// <param name="notification">notification to show</param>
        /// <param name="canLog">if the notification can be written on the log file. Watch it!</param>
        public static void AddNotification(INotification notification, bool canLog)
        {
            // Application.Current.Dispatcher is used on the next line, so a WPF Application has to
            // exist first.
            PuCommon.Model.Helpers.Helper.CreateUiApplicationIfNotExists();
            // Invoke is synchronous: the caller returns only after the notification is shown or
            // queued.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // Under unit testing nothing is shown or queued.
                if (ConstantsUnitTests.UNIT_TESTING) return;

                if (Constants.Instance.Application == null)
                {
                    DelayNotification(notification);
                    return;
                }

                if (notification == null)
                {
                    DebugManager.AddDebugNotification("Could not show a notification", LogType.Warning);
                    return;
                }

                // Logging happens before any delay. Queued notifications come back with canLog
                // false from the tick, so each one is logged once.
                if (canLog)
                    notification.Log();

                if (Constants.Instance.Application.IsInitialized == false ||
                    Constants.Instance.Application.IsProtectedOrInSlideShow)
                {
                    DelayNotification(notification);
                    return;
                }

                // The first view is placed 170 from the top. Each next view goes 3 below the
                // current one, relative to DialogHelper.Instance.Top. Example: Top 400, Height 80,
                // DialogHelper.Instance.Top 100 gives 400 + 80 + 3 - 100 = 383.
                var inTop = 170d;
                // Once the previous view has closed, IsLoaded is false and placement restarts at
                // 170.
                if (_currentNotificationView != null && _currentNotificationView.IsLoaded)
                    inTop = _currentNotificationView.Top + _currentNotificationView.Height + 3 - DialogHelper.Instance.Top;
                var form = new NotificationView(notification, inTop);
                // Only Error notifications get the send-feedback action, which matches the "click
                // here to send us a report" text of AddErrorNotification.
                if(notification.Type == NotificationType.Error)
                    notification.AddAction(Actions.SendFeedBackEmail);
                _currentNotificationView = form;
                AllNotifications.Add(form);
                DialogHelper.Instance.Show(form);
            });
        }

        /// <summary>
        /// The caller attributes supply the source file, member and line for the log entry. While
        /// an update is pending, a restart warning replaces the error: the exception is neither
        /// logged nor shown.
        /// </summary>
        public static void AddErrorNotification(Exception ex, bool canLog = true, 
               [CallerFilePath]string typeFullName = "", [CallerMemberName]string methodName = "", [CallerLineNumber]int lineNumber = 0)
        {
            if(Constants.Instance.IsZaltaVanUpdating)
            {
                AddNotification(
                    new Notification(
                        "You recently downloaded an update of Zaltavan and haven't restarted the application yet. You need to restart it for the updated version of Zaltavan to load properly.",
                        "An application restart is required",
                        NotificationType.Warning),
                    canLog);
                return;
            }

            if(canLog)
                LogHelper.Error(ex, typeFullName, methodName, lineNumber);

            AddNotification(
                new Notification(ex.Message +
                                 $"\nTry to restart the application. If the error persists, click here to send us a report.",
                    "Problem during an action on Zaltavan",
                    NotificationType.Error),
                canLog);
        }

        public static ImageSource GetImageNotifTypeSource(INotification notification)
        {
            return ResourcesManager.GetImageSource(GetImageNotifTypeUri(notification));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// An action on the notification takes precedence over its type; any unlisted type falls
        /// back to the information image.
        /// </summary>
        private static string GetImageNotifTypeUri(INotification notification)
        {
            if(notification.HasAction())
                return ACTION_IMAGE;
            switch(notification.Type)
            {
                case NotificationType.Information:
                    return INFORMATION_IMAGE;
                case NotificationType.Warning:
                    return WARNING_IMAGE;
                case NotificationType.Error:
                    return ERROR_IMAGE;
                case NotificationType.Success:
                    return SUCCESS_IMAGE;
                default:
                    return INFORMATION_IMAGE;
            }
        }

        /// <summary>
        ///     Delay the possibility to advise a problem occured
        /// </summary>
        /// <param name="notification"></param>
        private static void DelayNotification(INotification notification)
        {
            // Called inside the dispatcher's Invoke, so the WinForms timer is created on the UI
            // thread and its Tick arrives there too.
            WaitingNotifications.Add(notification);
            _waitingNotificationsTimer = new Timer {Interval = 2000};
            _waitingNotificationsTimer.Tick += AddWaitingNotifications_Tick;
            _waitingNotificationsTimer.Interval = 2000;
            _waitingNotificationsTimer.Start();
        }

        private static void AddWaitingNotifications_Tick(object sender, EventArgs e)
        {
            if(WaitingNotifications.Count > 0)
            {
                // The list is copied and cleared before re-adding, because AddNotification can put
                // a notification that is still not ready straight back into WaitingNotifications.
                // Enumerating the live list would then fail.
                var notifications = WaitingNotifications.ToList();
                WaitingNotifications.Clear();
                foreach(var notification in notifications)
                    AddNotification(notification, false);
            }

            _waitingNotificationsTimer.Stop();
        }

        public static void CloseNotifications()
        {
            foreach (var form in AllNotifications)
            {
                if (form.IsLoaded)
                {
                    // Turning off the close animation before Close makes each view close at once.
                    var viewModel = form.DataContext as NotificationViewModel;
                    if (viewModel != null)
                        viewModel.CloseWithAnimation = false;

                    form.Close();
                }
            }
            
        }

        /// <summary>
        /// The application whose window the notifications are placed over and whose state
        /// (initialized, protected view) decides whether they show or wait.
        /// </summary>
        public static void SetApplicationWindowState(PuApplication application)
        {
            // AddNotification reads this application to decide whether to show a notification or
            // queue it.
            Constants.Instance.Application = application;
        }

        #endregion
    }
}
