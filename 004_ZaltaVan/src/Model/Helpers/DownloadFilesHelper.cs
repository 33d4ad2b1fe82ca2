using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// The process-wide download service of the callers that have no service provider at hand
    /// (the static extension manager): the same service, on the user settings singleton.
    /// </summary>
    public class DownloadFilesHelper : DownloadFilesService
    {
        private DownloadFilesHelper() : base(UserSettingsManagerPu.Instance)
        {
        }

        public static DownloadFilesHelper Instance { get; } = new DownloadFilesHelper();
    }
}
