/*
 * Backs the about-your-license window. It reads the cached license user to seed the e-mail and the
 * beta flag, exposes the version, the machine id and icon images for binding, and turns user
 * actions into commands. Changing IsBeta sends the flag to the server through UserUpdater, and
 * only after that call succeeds is the cached user updated. Most commands either close this window
 * before opening another view or call a helper directly. Each command object is built on first
 * read and reused afterwards.
 */
using ZaltaVan.Model.Enums;
using System;
using System.Collections.Specialized;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Server;
using ZaltaVan.Views.Emails;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuSecurity;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.AboutYourLicense
{
    public class AboutYourLicenseViewModel : MainViewModel, IOkCommand
    {
        #region Fields

        /// <summary>
        /// Starts empty and stays empty when the license user has no non-blank e-mail.
        /// </summary>
        private string _email = string.Empty;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IInstallationService _installationService;
        private readonly IVersionManager _versionManager;
        private readonly INotificationManager _notificationManager;
        private readonly IEmailService _emailService;
        private readonly IEmailActions _emailActions;
        private bool _isBeta;

        #endregion


        #region Constructors

        public AboutYourLicenseViewModel(ICustomUiUpdater customUiUpdater, IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions)
        {
            _installationService = installationService;
            _customUiUpdater = customUiUpdater;
            _versionManager = versionManager;
            _notificationManager = notificationManager;
            _emailService = emailService;
            _emailActions = emailActions;


            // With no license user, Email stays empty and the beta flag stays false.
            if (LicenseManager.Instance.User != null)
            {
                if (!string.IsNullOrWhiteSpace(LicenseManager.Instance.User.Email))
                    Email = LicenseManager.Instance.User.Email;

                // Writes the field rather than the property, so loading the current flag does not
                // call UpdateIsBeta and send a server request.
                _isBeta = LicenseManager.Instance.User.IsBeta;
            }


        }
        /// <summary>
        /// Sends the beta choice to the server as a single isBeta parameter holding "True" or
        /// "False", then copies it into the cached license user. Any failure is logged and shown as
        /// a seven-second warning. The warning text depends on whether the user was joining or
        /// leaving the beta programme, and the exception does not reach the caller.
        /// </summary>
        private void UpdateIsBeta(bool isBeta)
        {
            try
            {
                var parameters = new NameValueCollection();
                parameters["isBeta"] = isBeta.ToString();
                UserUpdater.UpdateUser(parameters, new UserClientContext());

                // The cached user changes only after UpdateUser returns without throwing, so it
                // keeps the old flag when the call fails.
                if (LicenseManager.Instance.User != null)
                {
                    LicenseManager.Instance.User.IsBeta = isBeta;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                if (isBeta)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_REGISTERING_THE_BETA_PROGRAM, Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_REGISTERING_THE_BETA_PROGRAM, NotificationType.Warning, seconds: 7));
                }
                else
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_UNREGISTERING_THE_BETA_PROGRAM, Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_UNREGISTERING_THE_BETA_PROGRAM, NotificationType.Warning, seconds: 7));
                }
            }
        }
        #endregion

        #region Properties

        public ImageSource CopyImage { get; } = ResourcesManager.GetImageSource("copy_icon.png");

        public ImageSource DownloadImage { get; } = ResourcesManager.GetImageSource("download_icon.png");
        public ImageSource WebSiteImage { get; } = ResourcesManager.GetImageSource("web_site_icon.png");

        public ImageSource ContactUsImage { get; } = ResourcesManager.GetImageSource("contact_us_icon.png");

        public ImageSource FacebookImage { get; } = ResourcesManager.GetImageSource("facebook_icon.png");

        public ImageSource LinkedInImage { get; } = ResourcesManager.GetImageSource("linked_in_icon.png");

        public ImageSource TwitterImage { get; } = ResourcesManager.GetImageSource("twitter_icon.png");

        public ImageSource YoutubeImage { get; } = ResourcesManager.GetImageSource("youtube_icon.png");

        /// <summary>
        /// Reflects whether the version manager holds serialized versions; InstallUpdatesCommand
        /// does not check it before opening the update view.
        /// </summary>
        public bool UpdatesAreAvailable => _versionManager.HasSerializedVersions;

        public string CurrentVersion => _versionManager.DisplayVersion;

        /// <summary>
        /// Computed by the provider on each read rather than stored; CopyIdCommand copies this same
        /// value.
        /// </summary>
        public string ComputerId => MachineIdProvider.GetHashedMachineGuid();

        public string Email
        {
            get { return _email; }
            set
            {
                SetProperty(ref _email, value);
            }
        }

        /// <summary>
        /// The field is set before UpdateIsBeta runs, so after a failed server call the view keeps
        /// the new value while the cached user keeps the old one. The update runs only when
        /// SetProperty reports a change, so setting the same value twice sends one request.
        /// </summary>
        public bool IsBeta
        {
            get => _isBeta;
            set
            {
                try
                {
                    if (SetProperty(ref _isBeta, value))
                    {
                        UpdateIsBeta(value);
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }




        #endregion


        #region Commands



        private ICommand _updateEmailCommand;
        /// <summary>
        /// Opens the trial license pop-up and closes this window only when the license is not valid
        /// and IsFirstTrial is true. A null or false IsFirstTrial, or a valid license, leads to the
        /// e-mail update form instead.
        /// </summary>
        public ICommand UpdateEmailCommand
        {
            get
            {
                return _updateEmailCommand ?? (_updateEmailCommand =
                           RelayCommandFactory.CreateRelayCommand(
                               () =>
                               {
                                   var isTrialEmail = LicenseManager.Instance.IsFirstTrial;

                                   if (!LicenseManager.Instance.IsValidLicense && isTrialEmail.HasValue && isTrialEmail.Value)
                                   {
                                       OfficeActions.OpenTrialLicensePopUp(_customUiUpdater, _emailService, LicenseManager.Instance.PreFillEmail, Email);
                                       Close();
                                   }
                                   else
                                   {

                                       var view = EmailUpdateHelper.ShowUpdateEmailForm(_customUiUpdater, Email, _notificationManager, _emailService);
                                       // Once the form returns, the shown e-mail is re-read from
                                       // the license user so it reflects what the form saved.
                                       Email = LicenseManager.Instance.User.Email;

                                   }
                               }));
            }
        }

        private ICommand _copyIdCommand;
        public ICommand CopyIdCommand
        {
            get
            {
                return _copyIdCommand ?? (_copyIdCommand =
                           RelayCommandFactory.CreateRelayCommand(() =>
                           {
                               ClipboardHelper.SetContent(ComputerId, ClipboardType.Clipboard);

                           }));
            }
        }

        private ICommand _installUpdatesCommand;
        public ICommand InstallUpdatesCommand
        {
            get
            {
                return _installUpdatesCommand ?? (_installUpdatesCommand =
                           RelayCommandFactory.CreateRelayCommand(() =>
                           {

                               try
                               {
                                   // This window closes before the update view opens; an exception
                                   // from either step is logged and not rethrown.
                                   Close();
                                   OfficeActions.OpenUpdateVersionView(_installationService, _versionManager, _notificationManager);
                               }
                               catch (Exception e)
                               {
                                   LogHelper.Error(e);
                               }

                           }));
            }
        }



        private ICommand _websiteCommand;
        public ICommand WebSiteCommand
        {
            get
            {
                // The website and social commands bind straight to OfficeActions methods, with no
                // extra logic and without closing this window.
                return _websiteCommand ?? (_websiteCommand =
                           RelayCommandFactory.CreateRelayCommand(OfficeActions.GoToWebSite));
            }
        }

        private ICommand _contanctUsCommand;
        public ICommand ContactUsCommand
        {
            get
            {
                return _contanctUsCommand ?? (_contanctUsCommand =
                           RelayCommandFactory.CreateRelayCommand(() =>
                           {
                               // Closes this window first, then hands off to the contact-us e-mail
                               // action.
                               Close();
                               _emailActions.ContactUs(_versionManager, _notificationManager);
                           }));
            }
        }




        private ICommand _facebookCommand;
        public ICommand FacebookCommand
        {
            get
            {
                return _facebookCommand ?? (_facebookCommand =
                           RelayCommandFactory.CreateRelayCommand(OfficeActions.OpenFacebook));
            }
        }

        private ICommand _linkedInCommand;
        public ICommand LinkedInCommand
        {
            get
            {
                return _linkedInCommand ?? (_linkedInCommand =
                           RelayCommandFactory.CreateRelayCommand(OfficeActions.OpenLinkedIn));
            }
        }


        private ICommand _twitterCommand;
        public ICommand TwitterCommand
        {
            get
            {
                return _twitterCommand ?? (_twitterCommand =
                           RelayCommandFactory.CreateRelayCommand(OfficeActions.OpenTwitter));
            }
        }

        private ICommand _youtubeCommand;
        public ICommand YoutubeCommand
        {
            get
            {
                return _youtubeCommand ?? (_youtubeCommand =
                           RelayCommandFactory.CreateRelayCommand(OfficeActions.OpenYoutubeChannel));
            }
        }



        private ICommand _okCommands;
        public ICommand OkCommand
        {
            get
            {
                // OK does nothing but close the window.
                return _okCommands ?? (_okCommands =
                           RelayCommandFactory.CreateRelayCommand(Close));
            }
        }

        /// <summary>
        /// Satisfies IOkCommand and is constant, so the OK action is never disabled.
        /// </summary>
        public bool CanExecute => true;

        #endregion
    }
}
