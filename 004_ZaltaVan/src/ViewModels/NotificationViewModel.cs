/*
 * Drives one pop-up notification. Initialize copies text, images and a colour from an
 * INotification, then starts a timer that ticks every 200 ms. Each tick re-pins the popup to the
 * right edge of the dialog tracked by DialogHelper, shifted down by the given top offset. Once the
 * notification's lifetime has passed, each tick marks the popup for closing and calls Close.
 * Ticking goes on for TimeClosing more milliseconds before the timer stops, and RelaunchTimer
 * restarts the count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using Point = System.Drawing.Point;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.DesignTime;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Views;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Helpers;
using Timer = System.Windows.Forms.Timer;

namespace ZaltaVan.ViewModels
{
    internal class NotificationViewModel : MainViewModel, INotificationViewModel
    {
        /// <summary>
        /// Milliseconds the timer keeps running after the lifetime ends. It is static, so it is
        /// shared by every notification.
        /// </summary>
        public static int TimeClosing = 2000;

        #region Properties

        private double _left = 0;
        public double Left
        {
            get { return _left; }
            set { SetProperty(() => Left, ref _left, value); }
        }

        private double _top = 0;
        public double Top
        {
            get { return _top; }
            set { SetProperty(() => Top, ref _top, value); }
        }

        private string _backColor = string.Empty;
        public string BackColor
        {
            get { return _backColor; }
            set { SetProperty(() => BackColor, ref _backColor, value); }
        }

        private string _title = null;
        public string Title
        {
            get { return _title; }
            set { SetProperty(() => Title, ref _title, value); }
        }

        private string _message = null;
        public string Message
        {
            get { return _message; }
            set { SetProperty(() => Message, ref _message, value); }
        }

        private ImageSource _notifType;
        public ImageSource NotifType
        {
            get { return _notifType; }
            set { SetProperty(() => NotifType, ref _notifType, value); }
        }

        private Visibility _notifTypeVisibility = Visibility.Visible;
        public Visibility NotifTypeVisibility
        {
            get { return _notifTypeVisibility; }
            set { SetProperty(() => NotifTypeVisibility, ref _notifTypeVisibility, value); }
        }

        private ImageSource _notifIcon;
        public ImageSource NotifIcon
        {
            get { return _notifIcon; }
            set { SetProperty(() => NotifIcon, ref _notifIcon, value); }
        }

        private ImageSource _notifSettings;
        public ImageSource NotifSettings
        {
            get { return _notifSettings; }
            set { SetProperty(() => NotifSettings, ref _notifSettings, value); }
        }

        private bool _isHintNotification = false;
        public bool IsHintNotification
        {
            get { return _isHintNotification; }
            set { SetProperty(() => IsHintNotification, ref _isHintNotification, value); }
        }


        private CustomRelayCommand _manageUserSettingsCommand;

        public ICommand ManageUserSettingsCommand
        {
            get
            {
                return _manageUserSettingsCommand ?? (_manageUserSettingsCommand = new CustomRelayCommand(
                    () =>
                    {
                        // Cleared before Close so this close is flagged as one without animation.
                        // A later timer tick sets it back to true.
                        CloseWithAnimation = false;
                        Close();
                        Actions.OpenUserSettings();
                    }));
            }
        }

        /// <summary>
        /// Set true by the timer once the lifetime is up, and cleared by RelaunchTimer.
        /// </summary>
        public bool HasToBeClosed;
        public bool CloseWithAnimation = true;

        #endregion Properties

        #region private

        private double _topOffset;
        private Timer _timer;
        private int _timeWithNotif = 0;
        private int _timeSpent = 0;
        private const int INTERVAL = 200;

        #endregion private

        #region Init/Open

        internal void Initialize(INotification notification, double topOffset)
        {
            _topOffset = topOffset;

            // These fields are written directly, so these first values raise no PropertyChanged.
            // SetImage and the hint branch go through the properties and do raise it.
            _left = GetLeft();
            _top = GetTop();

            _title = notification.Title;
            _message = notification.Message;
            SetImage(notification);

            _backColor = GetBackColor(notification);

            if (notification is HintNotification)
            {
                NotifSettings = ResourcesManager.GetImageSource("Settings_White.png");
                IsHintNotification = true;
            }

            // Seconds become milliseconds: 5 seconds gives 5000 ms, first reached on the 26th
            // tick, because _timeSpent is checked before it grows.
            InitializeTimer(notification.Seconds * 1000);
        }


        private string GetBackColor(INotification notification)
        {
            switch (notification.Type)
            {
                case NotificationType.Information:
                    return "#66CFF6";
                case NotificationType.Warning:
                    return "#F68B00";
                case NotificationType.Error:
                    return "#F60019";
                case NotificationType.Success:
                    return "#47CC65";
                default:
                    // Any other type throws here, so Initialize fails before the timer is created.
                    throw new InvalidEnumArgumentException();
            }

        }

        private void SetImage(INotification notification)
        {
            NotifType = NotificationManager.GetImageNotifTypeSource(notification);
            if (notification.HasImage())
            {
                NotifIcon = ResourcesManager.GetImageSource(notification.Image);
            }
            else
            {
                // Without an image the type icon is hidden, even though NotifType was just set.
                NotifTypeVisibility = Visibility.Collapsed;
            }
        }

        private void InitializeTimer(int timerInt)
        {
            _timeSpent = 0;
            _timeWithNotif = timerInt;

            // A Windows Forms timer raises Tick on the UI thread's message loop, so the handler
            // can set bound properties directly.
            _timer = new Timer();
            _timer.Tick += timer_Tick;
            _timer.Interval = INTERVAL; //200 ms
            _timer.Start();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // With 5000 ms and TimeClosing at 2000, every tick that sees 5000 up to 7000 calls
            // Close. The tick that sees 7000 also stops the timer.
            if (_timeSpent >= _timeWithNotif)
            {
                HasToBeClosed = CloseWithAnimation = true;
                Close();
            }
            if (_timeSpent >= _timeWithNotif + TimeClosing)
            {
                _timer.Stop();
            }

            // Recomputed on every tick, including after closing starts, so the popup follows the
            // dialog as it moves, resizes or changes window state.
            Left = GetLeft();
            Top = GetTop();

            _timeSpent += INTERVAL;
        }

        private double GetLeft()
        {
            // Right edge of the dialog minus 297, shifted 5 right when the application window
            // isn't maximized. Left 100 and Width 1000 give 803, or 808 when not maximized.
            return DialogHelper.Instance.Left + DialogHelper.Instance.Width - 297d + (Constants.Instance.Application.WindowState != System.Windows.WindowState.Maximized ? 5 : 0);
        }

        private double GetTop()
        {
            // Offset below the dialog's top, raised by 5 when the application window isn't
            // maximized.
            return DialogHelper.Instance.Top + _topOffset - (Constants.Instance.Application.WindowState != System.Windows.WindowState.Maximized ? 5 : 0);
        }

        public void RelaunchTimer()
        {
            // Needs Initialize first, since _timer is created there. It resets the count and
            // clears HasToBeClosed but leaves CloseWithAnimation as it is.
            _timeSpent = 0;
            HasToBeClosed = false;

            _timer.Stop();
            _timer.Start();
        }

        #endregion Init/Open
    }
}
