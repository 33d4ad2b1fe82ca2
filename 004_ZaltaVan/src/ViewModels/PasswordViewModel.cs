/*
 * Backs a set-password dialog. The OK command checks the entered password against its
 * confirmation, passes a matching one to the subclass through DoAddPassword, and reports the
 * result through NotificationManager. Subclasses decide where the password goes; this base class
 * only validates, notifies and closes.
 */
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuTranslations.Properties;
using System;
using System.Windows.Input;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.ViewModels
{
    public abstract class PasswordViewModel : MainViewModel, IOkCancelCommand
    {
        public PuCredentials PuCredentials { get; set; } = new PuCredentials();
        public PuCredentials PuConfirmCredentials { get; set; } = new PuCredentials();
        private CustomRelayCommand _okCommand;

        /// <summary>
        /// The command is always enabled, and the checks happen only when it runs.
        /// </summary>
        public bool CanExecute => true;

        /// <summary>
        /// Created on first access and then reused. An empty password makes the command do nothing:
        /// no notification is shown and the dialog stays open.
        /// </summary>
        public ICommand OkCommand => _okCommand ??= new CustomRelayCommand(() =>
        {
            if (PuCredentials.SecurePassword.Length > 0)
            {
                if (PuCredentials.SecurePassword.IsEqualTo(PuConfirmCredentials.SecurePassword))
                {
                    // The subclass gets the password as a plain string. The success notification
                    // and Close run only after DoAddPassword returns.
                    DoAddPassword(PuCredentials.SecurePassword.GetContent());
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PASSWORD_HAS_BEEN_SET_UP,
                        Translations.NOTIFICATION_TITLE_PASSWORD_HAS_BEEN_SET_UP, NotificationType.Question, 7));
                    Close?.Invoke();
                }
                else
                {
                    // On a mismatch nothing is saved and the dialog stays open.
                    // Environment.NewLine is placed into the message format.
                    NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED, Environment.NewLine),
                        Translations.NOTIFICATION_TITLE_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED, NotificationType.Warning, 7));
                }
            }
        });

        protected abstract void DoAddPassword(string password);
    }
}
