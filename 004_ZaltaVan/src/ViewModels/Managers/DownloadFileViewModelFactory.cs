using ZaltaVan.Model.Files;

namespace ZaltaVan.ViewModels.Managers
{
    /// <summary>
    /// Builds the view model for one download; checkFileSize is passed through unchanged.
    /// </summary>
    public static class DownloadFileViewModelFactory
    {
        public static DownloadFileViewModel Create(DownloadFile downloadFile, bool checkFileSize)
        {
            return new DownloadFileViewModel(downloadFile, checkFileSize);
        }
    }
}
