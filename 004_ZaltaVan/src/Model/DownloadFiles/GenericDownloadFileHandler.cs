/*
 * Same handler shape as the template handler, but backed by the server's generic download list and
 * the separate DownloadFiles entry of the user settings manager.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class GenericDownloadFileHandler : IServerFilesHandler
    {
        private readonly IUserSettingsManagerPu _userSettingsPu;

        public GenericDownloadFileHandler(IUserSettingsManagerPu userSettingsPu)
        {
            _userSettingsPu = userSettingsPu;
        }

        /// <summary>
        /// No per-application filtering is applied here, so this returns exactly what
        /// GetDownloadFiles returns, including null.
        /// </summary>
        public IEnumerable<PuDownloadFile> GetCurrentApplicationDownloadFiles() => GetDownloadFiles();

        public IEnumerable<PuDownloadFile> GetDownloadFiles() => ServerManager.Instance.DownloadFiles;

        public IEnumerable<PuDownloadFileSettings> GetDownloadFilesSettings() => _userSettingsPu.DownloadFiles;

        public void SetDownloadFilesSettings(List<PuDownloadFileSettings> downloadFileSettings) =>
            _userSettingsPu.DownloadFiles = downloadFileSettings;

        public bool SharePointLimitedRightsRequired => _userSettingsPu.SharePointLimitedRightsRequired;
    }
}
