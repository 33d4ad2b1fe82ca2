/*
 * Lets an update run only when the installation directory is writable, and then tries a forced
 * in-place install if the version manager asks for one. The caller gets no result. When no update
 * is forced or the install fails, the method just writes a trace entry and returns.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.AddIn
{
    internal static class ZaltaVanUpdateHelper
    {
        public static void TryUpdateVersion(IVersionManager versionManager, IUserSettingsManagerPu userSettings, 
            IInstallationHelper installationHelper)
        {
            LogHelper.Trace($"Checking for new versions ...");
                        
            if(!installationHelper.IsWritableInstallationDirectory())
            {
                LogHelper.Warning("Can't install because it's in a Read-Only directory");
                return;
            }

            if (ForceUpdate(versionManager))
            {
                return;
            }

            LogHelper.Trace($"Shows dialog to select update");
        }

        /// <summary>
        /// Returns true only when forcing is requested and the install reports success, so false
        /// covers both "not forcing" and "install failed".
        /// </summary>
        private static bool ForceUpdate(IVersionManager versionManager)
        {
            if (!versionManager.ShouldForceUpdates)
            {
                LogHelper.Trace($"Not forcing update");
                return false;
            }

            // The install goes through the shared InstallationHelper.Instance rather than the
            // helper passed to TryUpdateVersion.
            LogHelper.Trace($"FORCING UPDATE");

            // attempt to insall the new version im-situ
            if (Helpers.InstallationHelper.Instance.TryInstallFromUrl())
            {
                // update succesfull
                LogHelper.Trace($"FORCED UPDATE SUCCESSFUL");
                return true;
            }

            return false;
        }
    }
}
