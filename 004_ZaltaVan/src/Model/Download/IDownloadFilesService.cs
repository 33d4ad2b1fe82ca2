using ZaltaVan.Model.Server;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Download
{
	public interface IDownloadFilesService
	{
		/// <summary>
		/// Key<br/>
		///		[Extensions]			&lt;ExcelCoreExtension&gt;<br/>
		///		[Templates]				&lt;Office-template, File-template, __, __, >, ProfileName<br/>
		///		[Tombstones]			&lt;Office-template, Tombstone, __, __, FileName>, <br/>
		///		[Images_Tombstones]		&lt;Office-template, Tombstone, Image, ParentFolderName, FileName><br/><br/><br/>
		///		
		/// Value<br/>
		///     [Extensions]			&lt;ExcelCoreExtension&gt;<br/>
		///		[Templates]				&lt;UnzipTemplate, [Models/Templates/Image/] UnixLastModifiedDateTime&gt;<br/>
		///		[Tombstones]			&lt;UnzipTombstone, TombstoneUnixLastModifiedDateTime&gt;<br/>
		///		[Image_Tombstone]		&lt;UnzipTombstone, imageTombstoneUnixLastModifiedDateTime&gt;<br/>
		/// </summary>
		Dictionary<DownloadContext, Dictionary<DownloadDetail, List<DownloadFile>>> DownloadsDictionary { get; } 
		/// <summary>
		/// Attemps to download the <paramref name="downloadFiles" />.
		/// It's advisable to apply <see cref="FilesShareCredentialService.ShareCredential" />
		/// in order to share the user password with the file.dest site when <paramref name="shareCredentials" />
		/// is set to false.
		///		 
		/// Download/Git paths example in <see cref="IDownloadableFile.DestFile"/>, Ex: D:/temp.xlxs from example below.
		/// <code>
		/// DownloadFile downloadTemplate = new DownloadFile
		/// {
		///     FileName = "test5.xlsx",
		///     IsSubFile = false,
		///     DestFile = "D:/temp.xlsx",
		///		FilesUnZip = new Dictionary&lt;string, string(@"Templates[&lt;0&gt;]\", (fileName) => fileName),
		///     Size = 88960,                    
		///     ExceptedFiles = new List&lt;string>() { "exceptedFile.txt" }
		/// };
		/// 
		/// DownloadFile galleryZipTemplate = new DownloadFile
		/// {
		///     FileName = "Templates[&lt;0&gt;].zip",
		///     IsSubFile = false,
		///     DestFile = "D:/temp/Templates[&lt;0&gt;].zip",
		///		FilesUnZip = new Dictionary&lt;string, string(@"Templates[&lt;0&gt;]\", (fileName) => fileName),
		///     Size = 6953,
		///     GroupedDownload = true,
		///     GroupedDownloadName = "Templates[&lt;0&gt;]"
		/// };
		/// 
		/// List&lt;IDownloadableFile&gt; downloadFiles = new List&lt;IDownloadableFile&gt;
		/// {
		///     downloadTemplate,
		///     galleryZipTemplate
		/// };
		/// PuMainAddIn.DownloadFilesService.DownloadFiles(downloadFiles, true, DownloadContext.Other, true, (downloadFileResult) =>
		/// {
		///     foreach (DownloadFile failedDownloadFile in downloadFileResult.FailedDownloadFiles)
		///     {
		///         MainAddIn.DialogService.MessageBox($"The file  {failedDownloadFile.FileName}  failed to be downloaded", "Download File", MessageBoxButton.OK, MessageBoxImage.Warning);
		///     }
		/// });
		/// </code>
		/// </summary>
		/// <param name="downloadFiles"></param>
		/// <param name="takeLazyDownload"></param>
		/// <param name="shareCredentials"></param>
		/// <param name="groupedFiles"></param>
		/// <param name="groupedFilesName"></param>
		/// <param name="downloadContext"></param>
		/// <param name="showProgress"></param>
		/// <param name="onDownloadCompleted"></param>
		void DownloadFiles(List<IDownloadableFile> downloadFiles,
			bool takeLazyDownload,
			bool shareCredentials,
			bool groupedFiles,
			string groupedFilesName,
			DownloadContext downloadContext,
			bool showProgress,
		Action<IDownloadFileResult> onDownloadCompleted);
		/// <summary>
		/// Attemps to download the <paramref name="downloadFiles" />.
		/// It's advisable to apply <see cref="FilesShareCredentialService.ShareCredential" />
		/// in order to share the user password with the file.dest site.
		///		 
		/// Download/Git paths example in <see cref="IDownloadableFile.DestFile"/>, Ex: D:/temp.xlxs from example below.
		/// <code>
		/// DownloadFile downloadTemplate = new DownloadFile
		/// {
		///     FileName = "test5.xlsx",
		///     IsSubFile = false,
		///     DestFile = "D:/temp.xlsx",
		///		FilesUnZip = new Dictionary&lt;string, string(@"Templates[&lt;0&gt;]\", (fileName) => fileName),
		///     Size = 88960,                    
		///     ExceptedFiles = new List&lt;string>() { "exceptedFile.txt" }
		/// };
		/// 
		/// DownloadFile galleryZipTemplate = new DownloadFile
		/// {
		///     FileName = "Templates[&lt;0&gt;].zip",
		///     IsSubFile = false,
		///     DestFile = "D:/temp/Templates[&lt;0&gt;].zip",
		///		FilesUnZip = new Dictionary&lt;string, string(@"Templates[&lt;0&gt;]\", (fileName) => fileName),
		///     Size = 6953,
		///     GroupedDownload = true,
		///     GroupedDownloadName = "Templates[&lt;0&gt;]"
		/// };
		/// 
		/// List&lt;IDownloadableFile&gt; downloadFiles = new List&lt;IDownloadableFile&gt;
		/// {
		///     downloadTemplate,
		///     galleryZipTemplate
		/// };
		/// PuMainAddIn.DownloadFilesService.DownloadFiles(downloadFiles, true, DownloadContext.Other, true, (downloadFileResult) =>
		/// {
		///     foreach (DownloadFile failedDownloadFile in downloadFileResult.FailedDownloadFiles)
		///     {
		///         MainAddIn.DialogService.MessageBox($"The file  {failedDownloadFile.FileName}  failed to be downloaded", "Download File", MessageBoxButton.OK, MessageBoxImage.Warning);
		///     }
		/// });
		/// </code>
		/// </summary>
		/// <param name="downloadFiles"></param>
		/// <param name="takeLazyDownload"></param>
		/// <param name="downloadContext"></param>
		/// <param name="showProgress"></param>
		/// <param name="onDownloadCompleted"></param>
		void DownloadFiles(List<IDownloadableFile> downloadFiles,
			bool takeLazyDownload,
			DownloadContext downloadContext,
			bool showProgress,
		Action<IDownloadFileResult> onDownloadCompleted);

		/// <summary>
		/// Attemps to download the <paramref name="downloadFiles" />.
		/// It's advisable to apply <see cref="FilesShareCredentialService.ShareCredential" />
		/// in order to share the user password with the file.dest site when <paramref name="shareCredentials" />
		/// is set to false.
		///		 
		/// Download/Git paths example in <see cref="IDownloadableFile.DestFile"/>, Ex: D:/temp.xlxs from example below.
		/// <code>
		/// DownloadFile downloadTemplate = new DownloadFile
		/// {
		///     FileName = "test5.xlsx",
		///     IsSubFile = false,
		///     DestFile = "D:/temp.xlsx",
		///		FilesUnZip = new Dictionary&lt;string, string(@"Templates[&lt;0&gt;]\", (fileName) => fileName),
		///     Size = 88960,                    
		///     ExceptedFiles = new List&lt;string>() { "exceptedFile.txt" }
		/// };
		/// 
		/// DownloadFile galleryZipTemplate = new DownloadFile
		/// {
		///     FileName = "Templates[&lt;0&gt;].zip",
		///     IsSubFile = false,
		///     DestFile = "D:/temp/Templates[&lt;0&gt;].zip",
		///		FilesUnZip = new Dictionary&lt;string, string(@"Templates[&lt;0&gt;]\", (fileName) => fileName),
		///     Size = 6953,
		///     GroupedDownload = true,
		///     GroupedDownloadName = "Templates[&lt;0&gt;]"
		/// };
		/// 
		/// List&lt;IDownloadableFile&gt; downloadFiles = new List&lt;IDownloadableFile&gt;
		/// {
		///     downloadTemplate,
		///     galleryZipTemplate
		/// };
		/// PuMainAddIn.DownloadFilesService.DownloadFiles(downloadFiles, true, DownloadContext.Other, true, (downloadFileResult) =>
		/// {
		///     foreach (DownloadFile failedDownloadFile in downloadFileResult.FailedDownloadFiles)
		///     {
		///         MainAddIn.DialogService.MessageBox($"The file  {failedDownloadFile.FileName}  failed to be downloaded", "Download File", MessageBoxButton.OK, MessageBoxImage.Warning);
		///     }
		/// });
		/// </code>
		/// </summary>
		/// <param name="downloadFiles"></param>
		/// <param name="takeLazyDownload"></param>
		/// <param name="shareCredentials"></param>
		/// <param name="downloadContext"></param>
		/// <param name="showProgress"></param>
		/// <param name="onDownloadCompleted"></param>
		void DownloadFiles(List<IDownloadableFile> downloadFiles, 
			bool takeLazyDownload, 
			bool shareCredentials, 
			DownloadContext downloadContext, 
			bool showProgress, 
		Action<IDownloadFileResult> onDownloadCompleted = null);

		/// <summary>
		/// Tries to download the list of <paramref name="serverFilesHandlers"/>'s DownloadFile.
		/// </summary>
		/// <param name="serverFilesHandlers"></param>
		void TryDownloadDownloadFiles(IEnumerable<IServerFilesHandler> serverFilesHandlers);
	}
}
