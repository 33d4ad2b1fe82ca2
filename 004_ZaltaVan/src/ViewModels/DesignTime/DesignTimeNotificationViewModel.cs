/*
 * Fills a notification view model with fixed sample values for the designer: a hint with the
 * information colour, a title, a message and icons, placed at the origin. No timer starts, since
 * Initialize is never called.
 */
using System.Windows;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;

namespace ZaltaVan.ViewModels.DesignTime
{
    internal class DesignTimeNotificationViewModel : NotificationViewModel
    {
        public DesignTimeNotificationViewModel()
        {
            IsHintNotification = true;
            NotifSettings = ResourcesManager.GetImageSource("Settings_White.png");
            Left = 0;
            Top = 0;
            BackColor = "#66CFF6";
            Title = "Power-user hint";
            Message = "You can find a list of very useful shortcuts on the 'Info' button. Learn them and become even more productive";
            NotifType = ResourcesManager.GetImageSource("Clean.png");
            NotifTypeVisibility = Visibility.Visible;
            NotifIcon = ResourcesManager.GetImageSource("Clean.png");
        }
    }
}
