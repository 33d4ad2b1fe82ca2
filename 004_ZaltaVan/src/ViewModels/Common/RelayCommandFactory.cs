using System;
using GalaSoft.MvvmLight.Command;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Helpers;

namespace ZaltaVan.ViewModels.Common
{
    /// <summary>
    /// Makes the view models' commands. An add-in sets Default at start-up with its notification
    /// manager: an exception thrown by a command then shows as an error notification instead of
    /// reaching WPF. Without Default the exception goes on to the caller.
    /// </summary>
    public class RelayCommandFactory
    {
        private readonly INotificationManager _notificationManager;

        public RelayCommandFactory(INotificationManager notificationManager)
        {
            _notificationManager = notificationManager;
        }

        public static RelayCommandFactory Default { get; set; }

        public static RelayCommand CreateRelayCommand(Action execute, Func<bool> canExecute = null)
        {
            return new CustomRelayCommand(() => Run(execute), canExecute);
        }

        public static RelayCommand<T> CreateRelayCommand<T>(Action<T> execute, Func<T, bool> canExecute = null)
        {
            return new CustomRelayCommand<T>(parameter => Run(() => execute(parameter)), canExecute);
        }

        private static void Run(Action execute)
        {
            var notificationManager = Default?._notificationManager;
            if (notificationManager == null)
            {
                execute();
                return;
            }

            try
            {
                execute();
            }
            catch (Exception ex)
            {
                notificationManager.AddErrorNotification(ex);
            }
        }
    }
}
