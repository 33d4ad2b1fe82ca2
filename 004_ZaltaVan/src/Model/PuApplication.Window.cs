using System.Windows;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model
{
    /// <summary>
    /// The host window and notification placement, which both generations of the application base
    /// share (PuBaseApplication, PuOfficeApplication and the worksheet functions' application derive
    /// from this part); the newer generation adds the notification position, the user settings
    /// opener and the two notification states.
    /// </summary>
    public abstract partial class PuApplication
    {
        public abstract OfficeApplication OfficeApplication { get; }

        public abstract double Width { get; }
        public abstract double Height { get; }
        public abstract double Top { get; }
        public abstract double Left { get; }

        /// <summary>
        /// Each Office host reports its window's state; an application without a window of its own
        /// keeps Normal.
        /// </summary>
        public virtual WindowState WindowState => WindowState.Normal;
        public abstract int Hwnd { get; }
        public abstract bool IsVisible { get; }

        /// <summary>
        /// Where a notification opens on the host window, topOffset pixels below its top.
        /// </summary>
        public abstract PuPoint GetNotificationPosition(double topOffset, NotificationPosition notificationPosition);

        public abstract void OpenUserSettings();

        public virtual bool ShouldDelayNotifications => false;

        public virtual bool IsPowerUserUpdating => false;
    }
}
