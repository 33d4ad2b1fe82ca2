/*
 * Supplies the download machinery with the server's file templates and the user's stored per-file
 * settings for them, reading the templates from the ServerManager singleton and the settings from
 * the injected manager.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class FileTemplatesServerFileHandler : IServerFilesHandler
    {
        private readonly IUserSettingsManagerPu _userSettingsPu;

        public FileTemplatesServerFileHandler(IUserSettingsManagerPu userSettingsPu)
        {
            _userSettingsPu = userSettingsPu;
        }

        /// <summary>
        /// Keeps only templates whose Support accepts the running Office application; if the
        /// server's list is null the result is null, not an empty sequence.
        /// </summary>
        public IEnumerable<PuDownloadFile> GetCurrentApplicationDownloadFiles()
        {
            return ServerManager.Instance.FileTemplates?.Where(ft =>
                ft.Support(OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication));
        }

        public IEnumerable<PuDownloadFile> GetDownloadFiles() => ServerManager.Instance.FileTemplates;
        public IEnumerable<PuDownloadFileSettings> GetDownloadFilesSettings() => _userSettingsPu.FileTemplates;

        /// <summary>
        /// Replaces the stored template settings list as a whole.
        /// </summary>
        public void SetDownloadFilesSettings(List<PuDownloadFileSettings> downloadFileSettings) =>
            _userSettingsPu.FileTemplates = downloadFileSettings;

        public bool SharePointLimitedRightsRequired => _userSettingsPu.SharePointLimitedRightsRequired;
    }
}
