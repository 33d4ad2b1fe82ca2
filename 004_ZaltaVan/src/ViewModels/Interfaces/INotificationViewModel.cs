/*
 * Contract for a notification view model: a Left and Top position, a back color held as a string,
 * title and message text, and two images, one with its own visibility.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface INotificationViewModel
    {
        double Left { get; set; }
        double Top { get; set; }
        String BackColor { get; set; }
        String Title { get; set; }
        String Message { get; set; }
        ImageSource NotifType { get; set; }
        Visibility NotifTypeVisibility { get; set; }
        ImageSource NotifIcon { get; set; }
    }
}
