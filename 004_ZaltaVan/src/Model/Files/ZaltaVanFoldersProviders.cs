/*
 * Builds the application's folder paths, one under either the configured parent directory or the
 * user's Documents folder and one under the system temp folder. Both use the shared directory name
 * constant from Constants.
 */
using System;
using System.IO;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.Files
{
    public static class ZaltaVanFoldersProviders
    {
        public const string ZALTAVAN_DIRECTORY_NAME = "Zaltavan";

        /// <summary>
        /// Get user documents folder
        /// </summary>
        public static string GetUserDocumentsFolderPath(IUserSettingsManagerPu userSettingsManager)
        {
            // Any null link in the settings chain, or an empty value, falls back to the Personal
            // folder below.
            string folderPath = userSettingsManager?.SettingZaltaVanParentDirectory?.Value?.Value;

            if (string.IsNullOrEmpty(folderPath))
            {
                folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            return Path.Combine(folderPath, Constants.ZALTAVAN_DIRECTORY_NAME);
        }

        /// <summary>
        /// Get a directory like %TEMP%\Zaltavan\
        /// </summary>
        public static string GetTempFolderPath()
        {
            return Path.Combine(Path.GetTempPath(), Constants.ZALTAVAN_DIRECTORY_NAME);
        }
    }
}
