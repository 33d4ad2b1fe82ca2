/*
 * Distinguishes a general download failure from failures over server path lookup.
 */
namespace ZaltaVan.Model.Enums
{
    public enum DownloadDetail
    {
        DownloadFailed,
        DownloadFailedNoServerPath,
        DownloadFailedMultiServerPath
    }
}
