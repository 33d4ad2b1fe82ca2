/*
 * Outer key of DownloadsDictionary, naming the kind of content a download serves.
 */
namespace ZaltaVan.Model.Download
{
	public enum DownloadContext
	{
		TombstonesMainFiles,
		TombstonesImages,
		DownloadFiles,
		SharedTemplates,
		DefaultCompanyTemplate,
		Extension,
		Other,
		SharedIcons,
		SharedPictures
	}
}
