/*
 * Base view model for a two-step email change: the user types an email, a code is sent, then the
 * user types the activation code to confirm it. Subclasses supply the send, resend and confirm
 * commands and the CanConfirmCode rule, and call SendCodeDone once a code has gone out. Editing
 * Email afterwards switches the screen back to the sending step. The static
 * ShowActivationPopupsIfNeeded runs after a verification response and opens the license and
 * additional-information dialogs.
 */
using ZaltaVan.Model.Helpers;
using System;
using System.Net.Http;
using System.Windows.Input;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Views.Common;
using GalaSoft.MvvmLight.Command;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Server;
using ZaltaVan.Views.Licenses;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.License;
using PuTranslations.Properties;

namespace ZaltaVan.ViewModels.Emails
{
    internal abstract class UpdateEmailBaseViewModel : MainViewModel
    {
        private readonly IEmailService _emailService;
        private string _email;
        private string _activationCode;
        private bool _activationCodeSent;
        private bool _canSendCode;
        private bool _canSendActivationCodeAgain;
        private bool _isEmailErrorState;
        private bool _isActivationCodeErrorState;
        private bool _hasActivationCodeFocus;
        private bool _isHuman;
        private string _emailErrorStateMessage;
        private string _activationCodeErrorStateMessage;


        /// <summary>
        /// Holds the email as it was when the last code was sent, so a resend uses that address
        /// even if the box is edited later.
        /// </summary>
        protected string SendActivationCodeAgainEmail;

        protected UpdateEmailBaseViewModel(IEmailService emailService)
        {
            _emailService = emailService;
            _email = string.Empty;
            _activationCode = string.Empty;
            _canSendCode = true;
            ArrowActivationHelpImage = ResourcesManager.GetImageSource("arrow");
            SendActivationCodeAgainEmail = string.Empty;
        }

        public string Email
        {
            get
            {
                return _email.Trim();
            }
            set
            {
                // Any edit re-enables sending and hides the resend option, returning the user to
                // the first step.
                SetProperty(ref _email, value);
                CanSendCode = true;
                CanSendActivationCodeAgain = false;
                // The untrimmed value is validated here. This setter only clears the error flag
                // and never sets it, so an empty box also removes a shown error.
                if (_emailService.IsValidEmail(value) || string.IsNullOrEmpty(value))
                {
                    IsEmailErrorState = false;
                }
            }
        }

        public string ActivationCode
        {
            get
            {
                return _activationCode.Trim();
            }
            set
            {
                SetProperty(ref _activationCode, value);
                // CanConfirmCode, ConfirmImage and ConfirmHexaColor are derived values, so the UI
                // is told to re-read them on every change of the code.
                RaisePropertyChangedMvvmLight(() => CanConfirmCode);
                RaisePropertyChangedMvvmLight(() => ConfirmImage);
                RaisePropertyChangedMvvmLight(() => ConfirmHexaColor);
                // As with Email, a valid or empty code only clears the error flag and never raises
                // it.
                if (string.IsNullOrEmpty(value) || value.IsActivationCode())
                {
                    IsActivationCodeErrorState = false;
                }
            }
        }

        public bool ActivationCodeSent
        {
            get
            {
                return _activationCodeSent;
            }
            set
            {
                SetProperty(ref _activationCodeSent, value);
            }
        }

        public abstract bool CanConfirmCode { get; }

        public bool CanSendCode
        {
            get
            {
                return _canSendCode;
            }

            set
            {
                SetProperty(ref _canSendCode, value);
            }
        }

        public bool CanSendActivationCodeAgain
        {
            get
            {
                return _canSendActivationCodeAgain;
            }

            set
            {
                SetProperty(ref _canSendActivationCodeAgain, value);
            }
        }

        public bool IsEmailErrorState
        {
            get
            {
                return _isEmailErrorState;
            }

            set
            {
                SetProperty(ref _isEmailErrorState, value);
            }
        }

        public bool IsActivationCodeErrorState
        {
            get
            {
                return _isActivationCodeErrorState;
            }

            set
            {
                SetProperty(ref _isActivationCodeErrorState, value);
            }
        }

        public string EmailErrorStateMessage
        {
            get
            {
                return _emailErrorStateMessage;
            }

            set
            {
                SetProperty(ref _emailErrorStateMessage, value);
            }
        }

        public string ActivationCodeErrorStateMessage
        {
            get
            {
                return _activationCodeErrorStateMessage;
            }

            set
            {
                SetProperty(ref _activationCodeErrorStateMessage, value);
            }
        }

        public bool HasActivationCodeFocus
        {
            get
            {
                return _hasActivationCodeFocus;
            }

            set
            {
                SetProperty(ref _hasActivationCodeFocus, value);
            }
        }

        /// <summary>
        /// Backed by the field _isHuman and flipped by ToggleIsNotReceivedCheckedCommand.
        /// </summary>
        public bool IsNotReceivedChecked
        {
            get
            {
                return _isHuman;
            }

            set
            {
                SetProperty(ref _isHuman, value);
            }
        }

        public abstract ICommand SendCodeCommand { get; }

        public abstract ICommand SendCodeAgainCommand { get; }

        /// <summary>
        /// Returns the valid color when CanConfirmCode is true and the neutral color otherwise.
        /// </summary>
        public string ConfirmHexaColor
        {
            get
            {
                if (!CanConfirmCode)
                {
                    return Constants.NEUTRAL_COLOR;
                }

                return Constants.VALID_COLOR;
            }
        }

        public abstract ICommand ConfirmCommand { get; }

        public System.Windows.Media.ImageSource ConfirmImage
        {
            get
            {
                return ResourcesManager.GetImageSource(CanConfirmCode ? "valid-mark" : "valid-mark-grey");
            }
        }

        public System.Windows.Media.ImageSource ArrowActivationHelpImage { get; }

        /// <summary>
        /// Moves the screen to the code-entry step: it blocks another first send, shows the code
        /// box with focus, and offers a resend for the email captured here.
        /// </summary>
        protected void SendCodeDone()
        {
            CanSendCode = false;
            ActivationCodeSent = true;
            HasActivationCodeFocus = true;
            CanSendActivationCodeAgain = true;
            SendActivationCodeAgainEmail = Email;
        }

        private ICommand _toggleIsNotReceivedCheckedCommand;

        /// <summary>
        /// Created on first access and then cached, so the view always binds to the same command
        /// instance.
        /// </summary>
        public ICommand ToggleIsNotReceivedCheckedCommand => _toggleIsNotReceivedCheckedCommand ?? (_toggleIsNotReceivedCheckedCommand = RelayCommandFactory.CreateRelayCommand(() => IsNotReceivedChecked = !IsNotReceivedChecked));


        private ICommand _getHelpCommand;

        public ICommand GetHelpCommand => _getHelpCommand ?? (_getHelpCommand = RelayCommandFactory.CreateRelayCommand(OfficeActions.GoToUpdateEmailHelpUrl));

        /// <summary>
        /// A missing or invalid license opens the license activation popup first. The
        /// additional-information dialog is then always shown, and the ribbon is refreshed with the
        /// product tab activated.
        /// </summary>
        public static void ShowActivationPopupsIfNeeded(EmailVerificationServerResponse serverResponse, ICustomUiUpdater customUiUpdater)
        {
            // A null flag counts as false, so each paragraph is shown unless the server explicitly
            // reports true. For example, IsFreeDomain = true hides the company-email paragraph.
            var showDemoParagraph = !serverResponse.IsDemoFullyBooked.HasValue || !serverResponse.IsDemoFullyBooked.Value;
            var showCompanyEmailParagraph = !serverResponse.IsFreeDomain.HasValue || !serverResponse.IsFreeDomain.Value;

            if (!LicenseManager.Instance.User.HasLicenseKey || !LicenseManager.Instance.IsValidLicense)
            {
                OfficeActions.OpenLicenseActivationPopUp(customUiUpdater, true);
            }

            var additionalUserInformationView = new AdditionalUserInformationView(showDemoParagraph, showCompanyEmailParagraph, serverResponse.UserEmail);
            DialogHelper.Instance.ShowAsOfficeDialog(additionalUserInformationView);

            customUiUpdater.InvalidateRibbon();
            customUiUpdater.ActivateZaltaVanTab();
        }



    }
}
