using System.Windows;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Views
{
    /// <summary>
    /// The server's sticky notification: it stays on the Office window until the user closes it.
    /// </summary>
    public partial class StickyNotificationView : Window
    {
        public StickyNotificationView(StickyNotification stickyNotification)
        {
            InitializeComponent();
            DataContext = stickyNotification;
        }

        /// <summary>
        /// Places the view where the host application puts its notifications, at their first
        /// offset (170) on the right.
        /// </summary>
        public void InitializePosition()
        {
            var position = Constants.Instance.Application.GetNotificationPosition(170d, NotificationPosition.Right);
            Left = position.Left;
            Top = position.Top;
        }
    }
}
