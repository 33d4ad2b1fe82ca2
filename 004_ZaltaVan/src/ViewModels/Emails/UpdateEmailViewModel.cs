/*
 * Runs a two-step email change: the user enters a new address, the server is asked through
 * UserUpdater.UpdateUser to send an activation code, and the code the user types is then verified
 * through LicenseManager. SendCode checks the input locally first. It rejects malformed addresses,
 * pasted license keys and the current email. Each server reply is deserialized into
 * SerializedUpdateUser: any notification it carries is shown, and a sent code either advances the
 * dialog through SendCodeDone or turns off resending. Confirm handles exhausted tries, invalid
 * codes and the device limit, then reports success only if the stored user email actually changed.
 */
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Helpers;
using System;
using System.Collections.Specialized;
using System.Windows.Input;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.Serialization;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Licenses;
using PuTranslations.Properties;

namespace ZaltaVan.ViewModels.Emails
{
    internal class UpdateEmailViewModel : UpdateEmailBaseViewModel
    {
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly INotificationManager _notificationManager;
        private readonly IEmailService _emailService;
        /// <summary>
        /// Email given at construction, used only by SendCode; Confirm declares a local with the
        /// same name that hides this field.
        /// </summary>
        private readonly string existingEmail;

        public UpdateEmailViewModel(string email, ICustomUiUpdater customUiUpdater, INotificationManager notificationManager, IEmailService emailService)
            : base(emailService)
        {
            _customUiUpdater = customUiUpdater;
            _notificationManager = notificationManager;
            _emailService = emailService;
            existingEmail = email;
            // Each handler checks its own Can... property before doing any work.
            SendCodeCommand = RelayCommandFactory.CreateRelayCommand(SendCode);
            SendCodeAgainCommand = RelayCommandFactory.CreateRelayCommand(SendCodeAgain);
            ConfirmCommand = RelayCommandFactory.CreateRelayCommand(Confirm);
        }

        private void SendCode()
        {
            // Cleared first so an earlier message does not linger after a corrected entry; each
            // failing branch below sets it again.
            IsEmailErrorState = false;

            if (!CanSendCode)
                return;

            if (!_emailService.IsValidEmail(Email))
            {
                IsEmailErrorState = true;

                // Checked only after the address has failed validation, so it changes just which
                // message is shown.
                if (Helper.IsLicenseKey(Email))
                    EmailErrorStateMessage = Translations.THIS_IS_A_LICENSE_KEY_PLEASE_PROVIDE_YOUR_EMAIL_INSTEAD;
                else
                    EmailErrorStateMessage = Translations.THIS_IS_NOT_A_VALID_EMAIL;

                return;
            }

            if (string.Equals(Email, existingEmail, StringComparison.CurrentCultureIgnoreCase))
            {
                IsEmailErrorState = true;
                EmailErrorStateMessage = Translations.CURRENT_AND_NEW_EMAILS_ARE_THE_SAME;
                return;
            }

            // IsResend false marks a first request; SendCodeAgain sends the same keys with true. A
            // null or empty reply ends the method with no error shown.
            var responseContent = UserUpdater.UpdateUser(new NameValueCollection
                                                         {
                                                             {"UpdateUser.NewEmail", Email},
                                                             {"UpdateUser.IsResend", false.ToString()}
                                                         }, new UserClientContext());
            var content = responseContent;

            if (!string.IsNullOrEmpty(content))
            {
                var serializedUpdateUser = content.Deserialize<SerializedUpdateUser>();
                if (serializedUpdateUser != null)
                {
                    if (serializedUpdateUser.Notification != null)
                    {
                        var notification = _notificationManager.TryGetNotification(serializedUpdateUser.Notification);
                        _notificationManager.AddNotification(notification, true);
                    }

                    if (serializedUpdateUser.ActivationCodeSent)
                    {
                        // Reached only when the server reports the code as sent; otherwise the
                        // view model's state is left as it was.
                        SendCodeDone();
                    }
                }
            }
        }

        private void SendCodeAgain()
        {
            if (!CanSendActivationCodeAgain)
                return;

            // Resends to SendActivationCodeAgainEmail, not to Email.
            var responseContent = UserUpdater.UpdateUser(new NameValueCollection
                                                         {
                                                             {"UpdateUser.NewEmail", SendActivationCodeAgainEmail},
                                                             {"UpdateUser.IsResend", true.ToString()}
                                                         }, new UserClientContext());
            var content = responseContent;

            if (!string.IsNullOrEmpty(content))
            {
                var serializedUpdateUser = content.Deserialize<SerializedUpdateUser>();
                if (serializedUpdateUser != null)
                {
                    if (serializedUpdateUser.Notification != null)
                    {
                        var notification = _notificationManager.TryGetNotification(serializedUpdateUser.Notification);
                        _notificationManager.AddNotification(notification, true);
                    }

                    if (serializedUpdateUser.ActivationCodeSent)
                    {
                        // Turns resending off after one success; nothing in this class turns it
                        // back on.
                        CanSendActivationCodeAgain = false;
                    }
                }
            }
        }

        public EmailVerificationServerResponse ServerResponse { get; set; }

        /// <summary>
        /// Needs a sent code and a non-empty Email; the code's format is checked later in Confirm.
        /// </summary>
        public override bool CanConfirmCode
        {
            get
            {
                if (!ActivationCodeSent)
                    return false;

                if (string.IsNullOrEmpty(Email))
                    return false;

                return true;
            }
        }

        public override ICommand SendCodeCommand { get; }

        public override ICommand SendCodeAgainCommand { get; }

        public override ICommand ConfirmCommand { get; }

        private void Confirm()
        {
            try
            {
                if (!CanConfirmCode)
                    return;

                // A badly formed code is rejected here without contacting the server.
                if (!Helper.IsActivationCode(ActivationCode))
                {
                    IsActivationCodeErrorState = true;
                    ActivationCodeErrorStateMessage = Translations.CONFIRMATION_CODE_SHOULD_BE_6_DIGIT;
                    return;
                }

                LicenseManager.Instance.InitializeUserIfNeeded();

                // Snapshot of the license user's email before verification, compared at the end to
                // detect whether verification changed it.
                var existingEmail = LicenseManager.Instance.User.Email;

                ServerResponse = LicenseManager.Instance.VerifyEmail(ActivationCode);
                if (ServerResponse == null)
                    return;

                // A null or unmanaged response ends the attempt silently.
                if (!ServerResponse.IsManaged)
                    return;

                if (ServerResponse.TriesLeft.HasValue)
                {
                    // With no tries left, the code is cleared and ActivationCodeSent reset, which
                    // makes CanConfirmCode false until a new code is sent.
                    if (ServerResponse.TriesLeft.Value == 0)
                    {
                        ActivationCode = string.Empty;
                        ActivationCodeSent = false;
                        return;
                    }
                }

                if (ServerResponse.IsCodeInvalid.HasValue)
                {
                    if (ServerResponse.IsCodeInvalid.Value)
                    {
                        return;
                    }
                }

                if (ServerResponse.IsMaximumDevices.HasValue)
                {
                    if (ServerResponse.IsMaximumDevices.Value)
                    {
                        // At the device limit the user picks devices to transfer from; if the
                        // transfer succeeds, Confirm runs again from the start with the same
                        // ActivationCode, verifying it once more.
                        var licenseTransferView = new LicenseTransferView(ServerResponse.Devices);
                        DialogHelper.Instance.ShowAsOfficeDialog(licenseTransferView);

                        if (licenseTransferView.HasTransferWithSuccess)
                        {
                            Confirm();
                        }
                        return;
                    }
                }

                // Success is judged only by the stored email having changed; a response that
                // passes every check above but leaves the email unchanged produces no notification
                // and keeps the dialog open.
                if (LicenseManager.Instance.User.Email != existingEmail)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOUR_EMAIL_WAS_SUCCESSFULLY_UPDATED,
                                                                          Translations.NOTIFICATION_TITLE_YOUR_EMAIL_WAS_SUCCESSFULLY_UPDATED,
                                                                          NotificationType.Information,
                                                                          IdNotification.EmailChanged), true);

                    // The dialog closes before any activation popups are shown.
                    Close();
                    ShowActivationPopupsIfNeeded(ServerResponse, _customUiUpdater);
                }
            }
            catch (Exception e)
            {
                // Any exception from verification or the transfer dialog becomes an error
                // notification and is not rethrown.
                _notificationManager.AddErrorNotification(e, true);
            }
        }
    }
}
