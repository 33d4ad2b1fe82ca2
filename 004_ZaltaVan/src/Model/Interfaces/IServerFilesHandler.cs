/*
 * Lists server download files, either all of them or only those for the current application, and
 * reads or replaces their settings.
 */
using System.Collections.Generic;
using ZaltaVan.Model.DownloadFiles;

namespace ZaltaVan.Model.Interfaces {
	public interface IServerFilesHandler {
		IEnumerable<PuDownloadFile> GetCurrentApplicationDownloadFiles();

		IEnumerable<PuDownloadFile> GetDownloadFiles();

		IEnumerable<PuDownloadFileSettings> GetDownloadFilesSettings();

		void SetDownloadFilesSettings(List<PuDownloadFileSettings> downloadFileSettings);
	}
}
