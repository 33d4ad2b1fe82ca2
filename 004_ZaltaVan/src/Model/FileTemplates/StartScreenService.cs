/*
 * Decides whether to stop the Office application from booting to its start screen, based on a user
 * setting. ApplyStartScreenPolicy checks the setting and whether a default theme exists.
 * OnDefaultThemeApplied only checks the setting. Both write the change through OfficeRegistry for
 * the current application and version, and log any exception instead of rethrowing it.
 */
using ZaltaVan.Model.PuRegistry;
namespace ZaltaVan.Model.FileTemplates
{
    using ZaltaVan.Model.UserSettings;
    using PuCommon.Model.Logging;
    using System;

    public class StartScreenService : IStartScreenService
    {
        private readonly IUserSettingsManager applicationSettings;
        private readonly Interfaces.IPuOfficeApplication officeApplication;
        /// <summary>
        /// A factory, so the templates manager is only obtained once ApplyStartScreenPolicy has
        /// found the setting enabled.
        /// </summary>
        private readonly Func<IFileTemplatesManager> getFileTemplatesManager;

        public StartScreenService(
            IUserSettingsManager applicationSettings,
            Interfaces.IPuOfficeApplication officeApplication,
            Func<IFileTemplatesManager> getFileTemplatesManager)
        {
            this.applicationSettings = applicationSettings;
            this.officeApplication = officeApplication;
            this.getFileTemplatesManager = getFileTemplatesManager;
        }

        public void ApplyStartScreenPolicy()
        {
            if (!IsHideStartScreenSettingEnabled())
            {
                return;
            }

            try
            {
                var fileTemplatesManager = getFileTemplatesManager();
                // Without a default theme nothing is changed, and the start screen stays as it
                // was.
                if (fileTemplatesManager.HasDefaultPuTheme())
                {
                    DisableBootToOfficeStart();
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed so a registry or template failure never reaches the caller.
                LogHelper.Error(ex, "", true);
            }
        }

        public void OnDefaultThemeApplied()
        {
            if (!IsHideStartScreenSettingEnabled())
            {
                return;
            }

            try
            {
                // No theme lookup here, because this is called once a default theme has just been
                // applied.
                DisableBootToOfficeStart();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "", true);
            }
        }

        private bool IsHideStartScreenSettingEnabled()
        {
            // A settings manager that does not implement IStartScreenSettings counts as the
            // setting being off.
            var settings = applicationSettings as IStartScreenSettings;
            return settings != null && settings.ShouldHideStartScreenWhenDefaultThemeIsActive;
        }

        private void DisableBootToOfficeStart()
        {
            OfficeRegistry.DisableBootToOfficeStart(officeApplication.OfficeApplication, officeApplication.OfficeVersion);
        }
    }
}
