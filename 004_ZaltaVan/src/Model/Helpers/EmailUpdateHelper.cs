using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Emails;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// Opens the e-mail update form: on the user's request (About your licence) and at start-up
    /// when the server asks for the user's e-mail to be verified.
    /// </summary>
    public static class EmailUpdateHelper
    {
        /// <summary>
        /// Shows the form as an Office dialog and returns it once closed, so the caller can read
        /// the server's answer (ServerResponse).
        /// </summary>
        public static UpdateEmailView ShowUpdateEmailForm(ICustomUiUpdater customUiUpdater, string email,
            INotificationManager notificationManager, IEmailService emailService)
        {
            LogHelper.Information("Update email dialog deployed");

            var view = new UpdateEmailView(customUiUpdater, email, notificationManager, emailService);
            DialogHelper.Instance.ShowAsOfficeDialog(view);
            return view;
        }

        /// <summary>
        /// When the server's last reply asked for e-mail verification, shows the form with the
        /// user's e-mail. True when the server then took the verification, so the caller checks
        /// the licences again; false when none was asked or it did not happen.
        /// </summary>
        public static bool TryForceEmailVerification(ServerManager serverManager, ICustomUiUpdater customUiUpdater,
            INotificationManager notificationManager, IEmailService emailService)
        {
            if (!serverManager.IsForceEmailVerification)
            {
                return false;
            }

            var view = ShowUpdateEmailForm(customUiUpdater, LicenseManager.Instance.User?.Email, notificationManager, emailService);
            var response = view.ServerResponse;
            return response != null && response.IsManaged && response.IsCodeInvalid != true;
        }
    }
}
