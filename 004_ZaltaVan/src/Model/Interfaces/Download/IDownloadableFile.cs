/*
 * A single downloadable file with progress and state flags for display; Initialize takes a
 * completion handler whose event argument is the file itself, and DownloadAsync runs the transfer
 * within a given context.
 */
using System;
using System.Threading.Tasks;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Model.Interfaces.Download {
	public interface IDownloadableFile {
		DownloadFile DownloadFile { get; }

		bool IsDownloaded { get; set; }

		string FileSizeStr { get; }

		int ProgressPercentage { get; set; }

		string ProgressPercentageStr { get; }

		bool IsToDownload { get; set; }

		bool IsDownloading { get; set; }

		bool IsChecked { get; set; }

		void Initialize(EventHandler<IDownloadableFile> downloadCompletedEventHandler);

		Task DownloadAsync(DownloadFileContext context);
	}
}
