/*
 * Wraps a download file in a new view model, passing on the size-check flag and the limited-rights
 * flag, which is false unless given.
 */
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Files;

namespace ZaltaVan.ViewModels.Managers
{
    public static class DownloadFileViewModelFactory
    {
        public static IDownloadableFile Create(DownloadFile downloadFile, bool checkFileSize, bool limitedRightsRequired = false)
        {
            return new DownloadFileViewModel(downloadFile, checkFileSize, limitedRightsRequired);
        }
    }
}
