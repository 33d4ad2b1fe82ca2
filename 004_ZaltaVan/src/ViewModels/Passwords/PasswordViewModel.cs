/*
 * Base view model for a password entry dialog. Its OK command needs a non-empty secure password
 * that matches the confirmation entry. It then passes the password as a string from GetContent to
 * the subclass through DoAddPassword, posts a success notification and invokes Close if it is set.
 * A mismatch posts a warning instead.
 */
using System;
using System.Windows;
using System.Windows.Input;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;

namespace ZaltaVan.ViewModels.Passwords;

public abstract class PasswordViewModel : MainViewModel, IOkCancelCommand
{
    private readonly INotificationManager _notificationManager;
    private ICommand _okCommand;

    protected PasswordViewModel(INotificationManager notificationManager)
    {
        _notificationManager = notificationManager;
    }

    public PuCredentials PuCredentials { get; set; } = new();

    public PuCredentials PuConfirmCredentials { get; set; } = new();

    protected abstract void DoAddPassword(string password);

    public bool CanExecute => true;

    public ICommand OkCommand
    {
        // The command is built on first access and cached, so every read of the property returns
        // the same command instance.
        get => _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(ExecuteOkCommand));
    }

    private void ExecuteOkCommand()
    {
        // An empty password returns at once, with no notification and no call to DoAddPassword.
        if (PuCredentials.SecurePassword.Length > 0)
        {
            if (PuCredentials.SecurePassword.IsEqualTo(PuConfirmCredentials.SecurePassword))
            {
                DoAddPassword(PuCredentials.SecurePassword.GetContent());
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PASSWORD_HAS_BEEN_SET_UP, Translations.NOTIFICATION_TITLE_PASSWORD_HAS_BEEN_SET_UP, NotificationType.Success, 7), true);
                Close?.Invoke();
            }
            else
            {
                // The format call puts Environment.NewLine into the translated text. Nothing is
                // saved and Close is not invoked, so the dialog stays open for another try.
                _notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED, Environment.NewLine), Translations.NOTIFICATION_TITLE_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED, NotificationType.Warning, 7), true);
            }
        }
    }
}
