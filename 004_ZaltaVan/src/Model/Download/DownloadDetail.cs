/*
 * Inner key of DownloadsDictionary, separating plain failures from missing or multiple server
 * paths.
 */
namespace ZaltaVan.Model.Download
{
	public enum DownloadDetail
	{
		DownloadFailed,
		DownloadFailedNoServerPath,
		DownloadFailedMultiServerPath
	}
}
