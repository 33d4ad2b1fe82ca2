/*
 * Static entry points for user-facing actions, called from ribbon handlers and from notifications.
 * Web pages are opened by handing an address to Process.Start. Emails are composed through
 * OutlookHelper.Instance with the current version in the subject and, for most of them, the log
 * file path. Dialogs are shown through DialogHelper. Methods that may run off the UI thread
 * marshal their work onto the WPF dispatcher. Views that need services get them from
 * Constants.Instance.Application.ServiceProvider, and the method passes them on to OfficeActions.
 */
using System;
using System.Diagnostics;
using System.Windows;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using ZaltaVan.Views;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Credentials;
using ZaltaVan.Views.Licenses;
using ZaltaVan.Views.UserSettings;
using ZaltaVan.Views.AboutYourLicense;
using ZaltaVan.Views.Versions;
using PuCommon.Model.Logging;
using VersionManager = PuCommon.Model.Helpers.VersionManager;

namespace ZaltaVan.Model.Notifications
{
    public class Actions
    {
        /// <summary>
        ///     Open the zaltavan web site
        /// </summary>
        public static void GoToWebSite()
        {
            // Process.Start with an address makes the shell open it in the default browser, as
            // every Go/Open page method here does.
            Process.Start("https://www.addin-vendor.example/");
        }

        /// <summary>
        ///     Open our offers
        /// </summary>
        public static void GoToOurOffers()
        {
            Process.Start("https://www.addin-vendor.example/our-offers");
        }

        /// <summary>
        ///     Open our data privacy policy
        /// </summary>
        public static void GoToDataPrivacyPolicyUrl()
        {
            Process.Start("https://www.addin-vendor.example/data-privacy-policy");
        }

        /// <summary>
        ///     Update zaltavan and open the web site
        /// </summary>
        public static void UpdateAddInAndGoToWebSite()
        {
            // Two separate Process.Start calls open two pages: the update page first, then the
            // site's home page.
            Process.Start("https://addin-software.example/update/");
            Process.Start("https://www.addin-vendor.example/");
        }

        /// <summary>
        /// Send a feedback e-mail
        /// </summary>
        public static void SendFeedBackEmail()
        {
            // The body is a bracketed prompt for the user to replace. NotificationManager attaches
            // this method as the action of every error notification, and the log file path is
            // passed so the report can carry it.
            OutlookHelper.Instance.SendWithOutlook("hello@addin-software.example", "<<< Please provide as much contextual information as you can to help us fix this error, such as a screenshot or the exact task you were performing. >>>",
                $"Feedback on Zaltavan { VersionManager.CurrentVersion }", Constants.Instance.LOG_FILE);
        }

        /// <summary>
        ///     Contact by mail
        /// </summary>
        public static void ContactUs()
        {
            // Same recipient, subject and log file as the feedback mail, but with an empty body.
            OutlookHelper.Instance.SendWithOutlook("hello@addin-software.example",
                "",
                $"Feedback on Zaltavan { VersionManager.CurrentVersion }", Constants.Instance.LOG_FILE);
        }

        /// <summary>
        /// Reached from the "btnSendEndOfValidityEmail" ribbon button. The subject marks the
        /// license as inactive and names the current version.
        /// </summary>
        public static void SendEndOfValidityEmail()
        {
            OutlookHelper.Instance.SendWithOutlook("hello@addin-software.example", "<<<Please insert your message here>>>",
                $"License inactive | Version: { VersionManager.CurrentVersion }", Constants.Instance.LOG_FILE);
        }

        /// <summary>
        ///     Open the blogs
        /// </summary>
        public static void OpenBlogs()
        {
            Process.Start("https://www.addin-vendor.example/blog");
        }

        /// <summary>
        /// Unlike the other mail methods, this one passes no log file and lets the caller choose
        /// recipient, body and subject.
        /// </summary>
        public static void SendWithOutlook(string contactMailAdress, string body, string subject)
        {
            OutlookHelper.Instance.SendWithOutlook(contactMailAdress, body, subject);
        }

        /// <summary>
        ///     Open the user guide
        /// </summary>
        public static void OpenUserGuide()
        {
            Process.Start("https://www.addin-vendor.example/user-guide");
        }

        /// <summary>
        ///     Open the fb page
        /// </summary>
        public static void OpenFacebook()
        {
            Process.Start("https://www.facebook.com/example-vendor");
        }


        /// <summary>
        ///     Open the LinkedIn page
        /// </summary>
        public static void OpenLinkedin()
        {
            Process.Start("https://www.linkedin.com/company/example-vendor");
        }

        /// <summary>
        ///     Open the Google+ page
        /// </summary>
        public static void OpenGooglePlus()
        {
            Process.Start("https://plus.google.com/u/0/example-vendor/posts");
        }

        /// <summary>
        ///     Open the Twitter page
        /// </summary>
        public static void OpenTwitter()
        {
            Process.Start("https://twitter.com/example_vendor");
        }

        /// <summary>
        /// Dispatcher.Invoke runs the body synchronously on the UI thread, so callers on other
        /// threads wait until it finishes.
        /// </summary>
        public static void OpenTrialLicensePopUp(bool fromLimitedRibbon)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                LogHelper.Information("Opening trial license pop up");
                var view = new TrialLicenseActivationView();
                // ActivateLicense passes true here.
                view.Initialize(fromLimitedRibbon);
                DialogHelper.Instance.ShowAsOfficeDialog(view);
                // Once the dialog call returns, the ribbon controls that answer visibility are
                // invalidated so it asks again which controls to show, and then the add-in's tab
                // is brought to front.
                Constants.Instance.Application.OfficeEvents.InvalidateControls<ISupportGetVisible>();
                Constants.Instance.Application.OfficeEvents.ActivateZaltaVanTab();
            });
        }
        public static void OpenUserSettings()
        {
            DialogHelper.Instance.ShowAsOfficeDialog(new UserSettingsView());
        }

        /// <summary>
        /// Resolves six services from the application's provider and hands them all to
        /// OfficeActions, which builds the view.
        /// </summary>
        public static void OpenAboutYourLicenseView()
        {
            var services = Constants.Instance.Application.ServiceProvider;
            OfficeActions.OpenAboutYourLicenseView(services.GetService<CustomUI.Interfaces.ICustomUiUpdater>(), services.GetService<PuCommon.Model.Versions.Office.PU.IInstallationService>(), services.GetService<Interfaces.IVersionManager>(),
                                                   services.GetService<PuCommon.Model.Notifications.INotificationManager>(), services.GetService<PuCommon.Model.Email.IEmailService>(), services.GetService<PuCommon.Model.Actions.IEmailActions>());
        }

        public static void ShowVersionStatus()
        {
            // Uses ShowDialog here, not ShowAsOfficeDialog like the other dialogs.
            DialogHelper.Instance.ShowDialog(new LicenseNotActivatedView());
        }

        public static void ActivateLicense()
        {
            // The trial pop-up is shown only for a limited license whose IsFirstTrial is true.
            // Every other case, including a full license, gets the regular activation view.
            if(LicenseManager.Instance.IsLimitedLicense && LicenseManager.Instance.IsFirstTrial == true)
                OpenTrialLicensePopUp(true);
            else
                DialogHelper.Instance.ShowAsOfficeDialog(new LicenseActivationView());
        }

        public static PuCredentials OpenCredentialsDialog(string context, string contextUrl)
        {
            // Invoke returns the lambda's value, so a caller on any thread gets back the same
            // PuCredentials instance that was handed to the view. It holds whatever the dialog
            // left in it.
            return Application.Current.Dispatcher.Invoke(() =>
            {
                var creds = new PuCredentials();
                var dialog = new CredentialsView();
                dialog.Initialize(creds, context, contextUrl);
                DialogHelper.Instance.ShowAsOfficeDialog(dialog);
                return creds;
            });
        }

        /// <summary>
        /// Resolves the installation service, version manager and notification manager, and passes
        /// them to OfficeActions.
        /// </summary>
        public static void OpenUpdateVersionView(bool isPushedMaj)
        {
            var services = Constants.Instance.Application.ServiceProvider;
            OfficeActions.OpenUpdateVersionView(services.GetService<PuCommon.Model.Versions.Office.PU.IInstallationService>(), services.GetService<Interfaces.IVersionManager>(), services.GetService<PuCommon.Model.Notifications.INotificationManager>());
        }
    }
}
