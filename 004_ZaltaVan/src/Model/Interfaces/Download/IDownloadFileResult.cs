/*
 * Reports how a batch download ended: which files succeeded, which failed, and which failed as
 * forbidden, plus a flag for that last case.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Interfaces.Download {
	public interface IDownloadFileResult {

		IEnumerable<DownloadFile>  FailedDownloadFiles { get; }

		IEnumerable<DownloadFile> SuccessfullyDownloadedFiles { get; }

		bool HasDownloadFailedForbidden { get; }

		IEnumerable<DownloadFile> FailedForbiddenDownloadFiles { get; }
	}
}
