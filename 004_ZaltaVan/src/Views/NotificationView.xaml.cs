using System.Windows;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels;

namespace ZaltaVan.Views
{
    /// <summary>
    /// One pop-up notification, placed topOffset below the top of the Office window; its view
    /// model moves it with that window and closes it once its time is up.
    /// </summary>
    public partial class NotificationView : Window
    {
        public NotificationView(INotification notification, double topOffset)
        {
            InitializeComponent();
            var viewModel = new NotificationViewModel();
            viewModel.Initialize(notification, topOffset);
            viewModel.Close ??= Close;
            DataContext = viewModel;
        }
    }
}
