/*
 * The result passed to the download completion callback: the files that failed, those that
 * succeeded and those refused as forbidden, plus a flag saying whether any were forbidden.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Download
{
	public interface IDownloadFileResult
	{
		IEnumerable<DownloadFile> FailedDownloadFiles { get; }
		IEnumerable<DownloadFile> SuccessfullyDownloadedFiles { get; }
		bool HasDownloadFailedForbidden { get; }
		IEnumerable<DownloadFile> FailedForbiddenDownloadFiles { get; }
	}
}
