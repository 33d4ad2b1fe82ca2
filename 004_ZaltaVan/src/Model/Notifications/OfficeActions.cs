/*
 * Gathers static entry points that open web pages and license, settings, credentials and update
 * dialogs, and that send a recommendation email. Link methods pass an address to Process.Start.
 * Dialog methods build a view, show it through DialogHelper.Instance.ShowAsOfficeDialog, and then
 * may refresh ribbon state through the ICustomUiUpdater they were given. The license, credentials
 * and update dialogs are marshalled to the UI thread via DispatcherContext.Dispatcher, while the
 * settings and about views run on the calling thread. ActivateLicense uses LicenseManager.Instance
 * to choose between the trial dialog and the full activation dialog.
 */
using ZaltaVan.Model.Helpers;
using System.Diagnostics;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Views.AboutYourLicense;
using ZaltaVan.Views.Credentials;
using ZaltaVan.Views.Licenses;
using ZaltaVan.Views.UserSettings;
using ZaltaVan.Views.Versions;
using PuCommon.Model;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Notifications
{
    public static class OfficeActions
    {
        /// <summary>
        /// Each link method hands a fixed or built address to Process.Start and returns without
        /// waiting for the launched process.
        /// </summary>
        public static void GoToWebSite()
        {
            Process.Start("https://www.vendor.example/");
        }

        public static void GoToPlans()
        {
            Process.Start("https://www.vendor.example/plans");
        }

        public static void GoToDataPrivacyPolicyUrl()
        {
            Process.Start("https://www.vendor.example/privacy-policy");
        }

        public static void GoToUpdateEmailHelpUrl()
        {
            // HelpLinksHelper turns the relative help path into a full address before it is
            // launched.
            Process.Start(HelpLinksHelper.GetCompleteHelpLink("get-support/how-do-i-update-my-email-linked-to-my-license"));
        }

        public static void OpenBlogs()
        {
            Process.Start("https://www.vendor.example/blog");
        }

        public static void OpenYoutubeChannel()
        {
            Process.Start("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
        }

        public static void OpenUserGuide()
        {
            Process.Start("https://www.vendor.example/blog/?s=user+guide");
        }

        public static void OpenFacebook()
        {
            Process.Start("https://www.facebook.com/example-company");
        }

        public static void OpenLinkedIn()
        {
            Process.Start("https://www.linkedin.com/company/example-company/");
        }

        public static void OpenTwitter()
        {
            Process.Start("https://twitter.com/ExampleCompany");
        }

        /// <summary>
        /// The whole body runs on the UI thread through the dispatcher. The refresh calls follow
        /// ShowAsOfficeDialog in the same delegate, so visibility callbacks are re-queried and the
        /// add-in tab is reselected only after the dialog call returns. email defaults to empty and
        /// is forwarded to the view together with preFillEmail.
        /// </summary>
        public static void OpenTrialLicensePopUp(ICustomUiUpdater customUiUpdater, IEmailService emailService, bool preFillEmail, string email = "")
        {
            DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
            {
                LogHelper.Information("Activate trial license dialog deployed");

                var view = new TrialLicenseActivationView(customUiUpdater, email, preFillEmail, emailService);
                var dialogResult = DialogHelper.Instance.ShowAsOfficeDialog(view);

                customUiUpdater.InvalidateControlsWithSupport<ISupportGetVisible>();
                customUiUpdater.ActivateZaltaVanTab();
            });
        }

        /// <summary>
        /// Follows the same sequence as the trial pop-up; fromTrialView is forwarded unchanged to
        /// LicenseActivationView.
        /// </summary>
        public static void OpenLicenseActivationPopUp(ICustomUiUpdater customUiUpdater, bool fromTrialView = false)
        {
            DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
            {
                LogHelper.Information("Activate license dialog deployed");

                var view = new LicenseActivationView(fromTrialView, customUiUpdater);
                var dialogResult = DialogHelper.Instance.ShowAsOfficeDialog(view);

                customUiUpdater.InvalidateControlsWithSupport<ISupportGetVisible>();
                customUiUpdater.ActivateZaltaVanTab();
            });
        }

        /// <summary>
        /// Resolves six services from the provider and shows the settings view without the
        /// dispatcher, so it runs on the caller's thread. Afterwards the whole ribbon is
        /// invalidated, not only the visibility callbacks.
        /// </summary>
        public static void OpenUserSettings(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            var view = new UserSettingsView(serviceProvider.GetService<IUserSettingsManager>(), 
                                            serviceProvider.GetService<IUserSettingsManagerPu>(), 
                                            serviceProvider.GetService<Office.IOfficeColorProvider>(),
                                            serviceProvider.GetService<Library.IExtensionManagerService>(),
                                            serviceProvider.GetService<IOfficeVersionManager>(),
                                            serviceProvider.GetService<FileTemplates.IStartScreenService>());
            
            DialogHelper.Instance.ShowAsOfficeDialog(view);

            customUiUpdater.InvalidateRibbon();
        }

        /// <summary>
        /// Shows the view on the calling thread with no ribbon refresh afterwards. The
        /// parameterless overload below resolves these services itself.
        /// </summary>
        public static void OpenAboutYourLicenseView(ICustomUiUpdater customUiUpdater, IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager, IEmailService emailService, PuCommon.Model.Actions.IEmailActions emailActions)
        {
            var view = new AboutYourLicenseView(customUiUpdater, installationService, versionManager, notificationManager, emailService, emailActions);

            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Two checks choose the dialog. With no valid license and IsFirstTrial true, the trial
        /// pop-up opens with LicenseManager's PreFillEmail and the method stops. Otherwise
        /// IsFirstTrialLicense decides: null opens nothing, true opens the trial pop-up and false
        /// opens the activation pop-up. For example, a valid license always skips the first check
        /// and reaches the second.
        /// </summary>
        public static void ActivateLicense(ICustomUiUpdater customUiUpdater, IEmailService emailService)
        {
            var isFirstTrial = LicenseManager.Instance.IsFirstTrial;

            // The add-in is on trial. We ask the user for their email address the very first time he
            // activates a license.
            if (!LicenseManager.Instance.IsValidLicense)
                if (isFirstTrial.HasValue && isFirstTrial.Value)
                {
                    OpenTrialLicensePopUp(customUiUpdater, emailService, LicenseManager.Instance.PreFillEmail);

                    return;
                }

            bool preFillEmail;
            // The other out value is discarded. preFillEmail comes from this call, not from the
            // LicenseManager property used above.
            var isFirstTrialLicense = LicenseManager.Instance.IsFirstTrialLicense(true, false, out _, out preFillEmail);

            // A null result means that no dialog opens at all.
            if (!isFirstTrialLicense.HasValue)
                return;

            if (isFirstTrialLicense.Value)
            {
                OpenTrialLicensePopUp(customUiUpdater, emailService, preFillEmail);

                return;
            }

            OpenLicenseActivationPopUp(customUiUpdater);
        }

        /// <summary>
        /// The PuCredentials object is created first, handed to the view through Initialize, and
        /// returned after the dialog call. The generic ExecuteOnUIThread carries that return value
        /// back to the calling thread.
        /// </summary>
        public static PuCredentials OpenCredentialsDialog(string context, string contextUrl)
        {
            return DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
            {
                var credentials = new PuCredentials();

                var view = new CredentialsView();
                view.Initialize(credentials, context, contextUrl);
                DialogHelper.Instance.ShowAsOfficeDialog(view);

                return credentials;
            });
        }

        /// <summary>
        /// Marshalled to the UI thread like the license dialogs, but no ribbon state is refreshed
        /// afterwards.
        /// </summary>
        public static void OpenUpdateVersionView(IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager)
        {
            DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
            {
                LogHelper.Information("Update version dialog deployed");

                var view = new UpdateVersionView(installationService, versionManager, notificationManager);
                var dialogResult = DialogHelper.Instance.ShowAsOfficeDialog(view);
            });
        }

        /// <summary>
        /// RecommendationEmail.GetHtmlBody builds the body and the subject comes from the
        /// translations; emailService does the sending.
        /// </summary>
        public static void SendRecommendationEmail(IEmailService emailService, INotificationManager notificationManager)
        {
            emailService.SendEmail("", RecommendationEmail.GetHtmlBody(), Translations.RECOMMENDATION_EMAIL_SUBJECT_ZALTAVAN_FOR_POWERPOINT_EXCEL_WORD, "powerpoint@vendor.example", notificationManager);
        }

        /// <summary>
        /// A null expander is ignored. After toggling, each child id is invalidated and then the
        /// expander's own id, so the ribbon re-reads every control whose state depends on the
        /// expansion.
        /// </summary>
        internal static void ExpandOrCollapseExpander(IArtifactExpander artifactExpander, ICustomUiUpdater customUiUpdater)
        {
            if (artifactExpander == null)
                return;

            artifactExpander.ToggleExpand();

            foreach (var id in artifactExpander.ExpanderChildrenIds)
            {
                customUiUpdater.InvalidateControl(id);
            }

            customUiUpdater.InvalidateControl(artifactExpander.Id);
        }

        public static void OpenFileTemplatesHelp()
        {
            Process.Start(HelpLinksHelper.GetCompleteHelpLink("pu-templates"));
        }

        /// <summary>
        /// The form the chart and map jobs call: the other services come from the application's
        /// service provider, as Actions.OpenAboutYourLicenseView takes them.
        /// </summary>
        public static void OpenAboutYourLicenseView(ICustomUiUpdater customUiUpdater)
        {
            // The services are looked up from the application's service provider on every call and
            // then passed to the full overload.
            var services = Constants.Instance.Application.ServiceProvider;
            OpenAboutYourLicenseView(customUiUpdater, services.GetService<IInstallationService>(), services.GetService<IVersionManager>(),
                services.GetService<INotificationManager>(), services.GetService<IEmailService>(), services.GetService<PuCommon.Model.Actions.IEmailActions>());
        }
    }
}
