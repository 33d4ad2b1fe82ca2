/*
 * Starts downloads for a list of files and passes the outcome to a callback instead of returning
 * it; the overloads differ only in which options the caller sets.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Interfaces.Download {
	public interface IDownloadFilesHelper {

		void DownloadFiles(List<IDownloadableFile> downloadFiles, bool takeLazyDownload, bool shareCredentials, bool groupedFiles, string groupedFilesName, DownloadContext downloadContext, bool showProgress, Action<IDownloadFileResult> onDownloadCompleted);

		void DownloadFiles(List<IDownloadableFile> downloadFiles, bool takeLazyDownload, DownloadContext downloadContext, bool showProgress, Action<IDownloadFileResult> onDownloadCompleted);

		void DownloadFiles(List<IDownloadableFile> downloadFiles, bool takeLazyDownload, bool shareCredentials, DownloadContext downloadContext, bool showProgress, Action<IDownloadFileResult> onDownloadCompleted);

		/// <summary>
		/// Keyed first by download context, then by download detail, with each leaf list holding
		/// the files for that pair.
		/// </summary>
		Dictionary<DownloadContext, Dictionary<DownloadDetail, List<DownloadFile>>> DownloadsDictionary { get; }

	}
}
