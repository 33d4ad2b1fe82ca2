/*
 * Startup setup that initializes logging before anything is logged, then writes the Office version
 * and content folder to the log and runs the application's version check.
 */
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.IO;
using ZaltaVan.Model.UserSettings;

namespace CalreNix.Model.Helpers
{
    internal class Initializer
    {
        internal static void Initialize()
        {
            PuCommon.Model.Logging.LogLevel logLevel;
            // The user setting is mapped onto the logging enum by its name; a name with no match
            // falls back to INFORMATION.
            if (!System.Enum.TryParse(UserSettingsManagerPu.Instance.LogLevelType.ToString(), out logLevel))
            { logLevel = PuCommon.Model.Logging.LogLevel.INFORMATION; }

            PuCommon.Model.Logging.LogHelper.Initialize(logLevel, PuCommon.Model.Helpers.VersionManager.CurrentVersion);
            PuCommon.Model.Logging.LogHelper.Information($"Office version: {OfficeGlobals.Instance.PuOfficeApplication.Version} ({OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion})");
            PuCommon.Model.Logging.LogHelper.Information("Content folder: " + ApplicationPaths.DocumentsFolderPath);
            ((ZaltaVan.Model.PuApplication)OfficeGlobals.Instance.PuOfficeApplication).CheckVersion();
        }
    }
}
