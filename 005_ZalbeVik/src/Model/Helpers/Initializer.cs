/*
 * Starts logging for the add-in, then runs the application's version check. The log level comes
 * from the user setting. LogHelper is set up before the Office version and content folder are
 * logged, and the version check runs last.
 */
using System;

using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;

using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Helpers
{
    internal class Initializer
    {
        internal static void Initialize()
        {
            #region Traces related

            // Parses the setting through its text name, so a stored value with no matching
            // LogLevel name falls back to ERROR.
            if (!Enum.TryParse(UserSettingsManagerPu.Instance.LogLevelType.ToString(), out LogLevel logLevel))
            {
                logLevel = LogLevel.ERROR;
            }

            // LogHelper is initialized here, ahead of both Information calls, using the parsed
            // level and the current version.
            LogHelper.Initialize(logLevel, VersionManager.CurrentVersion);

            LogHelper.Information(string.Format("Office version: {0} ({1})", OfficeGlobals.Instance.PuOfficeApplication.Version, OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion));
            LogHelper.Information($"Content folder: {PuCommon.Model.IO.ApplicationPaths.DocumentsFolderPath}");


            #endregion Traces related

            ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).CheckVersion();
        }
    }
}
