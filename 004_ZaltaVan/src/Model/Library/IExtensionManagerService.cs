/*
 * takeLazyDownload defaults to false, a value compiled into each caller.
 */
namespace ZaltaVan.Model.Library
{
    public interface IExtensionManagerService
    {
        void DownloadExtensionsIfNeeded(bool takeLazyDownload = false);
    }
}
