/*
 * Drives a two-step trial request: SendCode posts the e-mail address to the licence server, and
 * Confirm posts the code the user received. Email and ActivationCode are trimmed on read, and
 * editing either one clears its error flag, so the warning goes away as the user types. When the
 * server reports the device limit, Confirm opens the transfer dialog and, if a device was
 * released, tries the same code again. On success the ribbon is invalidated and the dialog closes.
 */
using System.Collections.Specialized;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Licenses;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;

namespace ZaltaVan.ViewModels.Licenses
{
    /// <summary>
    /// The trial request: the e-mail goes to the licence server, which sends a code to it; the code
    /// goes back to the server, whose answer decides the trial. Nothing is granted here.
    /// </summary>
    public class TrialLicenseActivationViewModel : MainViewModel
    {
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IEmailService _emailService;
        private string _email;
        private string _activationCode = string.Empty;
        private bool _activationCodeSent;
        private bool _isNotReceivedChecked;
        private bool _isEmailErrorState;
        private bool _isActivationCodeErrorState;

        /// <summary>
        /// The e-mail service is optional; without it no local format check is made and the server
        /// alone judges the address.
        /// </summary>
        public TrialLicenseActivationViewModel(string email, ICustomUiUpdater customUiUpdater, IEmailService emailService = null)
        {
            _email = email ?? string.Empty;
            _customUiUpdater = customUiUpdater;
            _emailService = emailService;
            SendCodeCommand = RelayCommandFactory.CreateRelayCommand(SendCode);
            ConfirmCommand = RelayCommandFactory.CreateRelayCommand(Confirm);
        }

        public string Email
        {
            get => _email.Trim();
            set
            {
                SetProperty(ref _email, value ?? string.Empty);
                IsEmailErrorState = false;
            }
        }

        public string ActivationCode
        {
            get => _activationCode.Trim();
            set
            {
                SetProperty(ref _activationCode, value ?? string.Empty);
                IsActivationCodeErrorState = false;
            }
        }

        public bool ActivationCodeSent
        {
            get => _activationCodeSent;
            set => SetProperty(ref _activationCodeSent, value);
        }

        /// <summary>
        /// The user ticked that the code did not arrive.
        /// </summary>
        public bool IsNotReceivedChecked
        {
            get => _isNotReceivedChecked;
            set => SetProperty(ref _isNotReceivedChecked, value);
        }

        public bool IsEmailErrorState
        {
            get => _isEmailErrorState;
            set => SetProperty(ref _isEmailErrorState, value);
        }

        public bool IsActivationCodeErrorState
        {
            get => _isActivationCodeErrorState;
            set => SetProperty(ref _isActivationCodeErrorState, value);
        }

        public ICommand SendCodeCommand { get; }

        public ICommand ConfirmCommand { get; }

        private void SendCode()
        {
            if (_emailService != null && !_emailService.IsValidEmail(Email))
            {
                IsEmailErrorState = true;
                return;
            }

            LogHelper.Information("Trial license code requested");
            // The request carries only the e-mail field; the answer must be managed and must
            // report the code as sent before the next step is shown.
            var response = LicenseManager.Instance.ActivateLicense(new NameValueCollection { { LicenseManager.EMAIL_FIELD, Email } });
            ActivationCodeSent = response.IsManaged && response.IsActivationCodeSent == true;
            // The error flag is always the inverse of ActivationCodeSent, so any failure,
            // including an unmanaged answer, marks the e-mail field.
            IsEmailErrorState = !ActivationCodeSent;
        }

        private void Confirm()
        {
            var response = LicenseManager.Instance.VerifyEmail(ActivationCode);
            // An unmanaged answer is treated the same as a wrong code.
            if (!response.IsManaged || response.IsCodeInvalid == true)
            {
                IsActivationCodeErrorState = true;
                return;
            }

            // Each retry that hits the limit again opens the transfer dialog again, so the loop
            // lasts as long as the user keeps releasing devices.
            if (response.IsMaximumDevices == true)
            {
                var licenseTransferView = new LicenseTransferView(response.Devices);
                DialogHelper.Instance.ShowAsOfficeDialog(licenseTransferView);
                // If the transfer failed or the dialog was closed without one, this dialog stays
                // open with no error flag set.
                if (licenseTransferView.HasTransferWithSuccess)
                {
                    // The device was released: the same code is submitted again.
                    Confirm();
                }
                return;
            }

            // The updater is optional; without it the ribbon step is skipped and the dialog still
            // closes.
            _customUiUpdater?.InvalidateRibbon();
            Close?.Invoke();
        }
    }
}
