/*
 * Downloads one response body to disk for a caller that already holds the response message.
 * Initialize must be called first, either with a full destination path or with a folder, a base
 * name and a fallback extension. In the second case the final path is settled only at download
 * time, from the response. DownloadFileFromHttpResponseMessage then copies the body in fixed-size
 * chunks and raises ProgressChanged after every chunk with the byte counts and, when the length is
 * known, a percentage.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ZaltaVan.ViewModels.Managers
{
    /// <summary>
    /// An HTTP client that writes a response body to a file in chunks, reporting progress after
    /// each chunk. Given no extension, the file takes the one the response names (its
    /// Content-Disposition file name, else the request address).
    /// </summary>
    internal class HttpClientDownloadWithProgress : HttpClient
    {
        private const int BUFFER_SIZE = 8192;

        /// <summary>
        /// totalFileSize and progressPercentage are null when the response has no Content-Length;
        /// progressPercentage is also null when the length is zero.
        /// </summary>
        public delegate void ProgressChangedHandler(long? totalFileSize, long totalBytesDownloaded, double? progressPercentage);

        public event ProgressChangedHandler ProgressChanged;

        private string _downloadUrl;
        private string _destinationFilePath;
        private string _localFolder;
        private string _fileName;

        public HttpClientDownloadWithProgress(HttpMessageHandler handler) : base(handler)
        {
        }

        public string FileExtension { get; private set; }

        public void Initialize(string downloadUrl, string destinationFilePath)
        {
            _downloadUrl = downloadUrl;
            _destinationFilePath = destinationFilePath;
            FileExtension = Path.GetExtension(destinationFilePath);
        }

        /// <summary>
        /// Clearing the destination path makes the download build the file name from the folder,
        /// base name and extension.
        /// </summary>
        public void Initialize(string downloadUrl, string localFolder, string fileName, string fileExtension)
        {
            _downloadUrl = downloadUrl;
            _destinationFilePath = null;
            _localFolder = localFolder;
            _fileName = fileName;
            FileExtension = fileExtension;
        }

        public async Task DownloadFileFromHttpResponseMessage(HttpResponseMessage response, CancellationToken cancellationToken)
        {
            // A non-success status throws HttpRequestException here, before any file is created.
            response.EnsureSuccessStatusCode();

            var destinationFilePath = _destinationFilePath;
            if (destinationFilePath == null)
            {
                // An extension found in the response replaces the one given to Initialize, and an
                // empty result keeps it: base name report with .tmp given and a header file name
                // of deck.pptx gives report.pptx.
                var extension = GetResponseExtension(response);
                if (!string.IsNullOrEmpty(extension))
                {
                    FileExtension = extension;
                }
                destinationFilePath = Path.Combine(_localFolder, _fileName + FileExtension);
            }

            var totalBytes = response.Content.Headers.ContentLength;
            using (var contentStream = await response.Content.ReadAsStreamAsync())
            using (var fileStream = new FileStream(destinationFilePath, FileMode.Create, FileAccess.Write, FileShare.None, BUFFER_SIZE, true))
            {
                var buffer = new byte[BUFFER_SIZE];
                long totalBytesRead = 0;
                int bytesRead;
                // The cancellation token is honoured on each read and write; a cancelled download
                // leaves the bytes written so far in the file.
                while ((bytesRead = await contentStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken)) > 0)
                {
                    await fileStream.WriteAsync(buffer, 0, bytesRead, cancellationToken);
                    totalBytesRead += bytesRead;
                    ReportProgress(totalBytes, totalBytesRead);
                }
            }
        }

        private string GetResponseExtension(HttpResponseMessage response)
        {
            // The encoded FileNameStar form is preferred over plain FileName, and surrounding
            // quotes are trimmed before the extension is taken.
            var fileName = response.Content.Headers.ContentDisposition?.FileNameStar ?? response.Content.Headers.ContentDisposition?.FileName;
            if (!string.IsNullOrEmpty(fileName))
            {
                return Path.GetExtension(fileName.Trim('"'));
            }

            // Without a header file name, the extension comes from the request address, or from
            // the URL given to Initialize when the response has no request; AbsolutePath leaves
            // out the query, so /a/c.png?v=2 gives .png.
            var uri = response.RequestMessage?.RequestUri;
            if (uri == null && Uri.TryCreate(_downloadUrl, UriKind.Absolute, out var downloadUri))
            {
                uri = downloadUri;
            }
            return uri == null ? null : Path.GetExtension(uri.AbsolutePath);
        }

        private void ReportProgress(long? totalFileSize, long totalBytesDownloaded)
        {
            double? progressPercentage = null;
            if (totalFileSize.HasValue && totalFileSize.Value > 0)
            {
                // For example, 4096 of 16384 bytes gives 25, and 1 of 3 gives 33.33.
                progressPercentage = Math.Round((double)totalBytesDownloaded / totalFileSize.Value * 100, 2);
            }

            ProgressChanged?.Invoke(totalFileSize, totalBytesDownloaded, progressPercentage);
        }
    }
}
