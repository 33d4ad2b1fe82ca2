/*
 * One link in a chain of download handlers: it copies files that are reachable as plain file paths
 * and passes everything else on. Paths starting with http or a UNC prefix, and any download that
 * already carries credentials, go to the next handler set by SetNext. Other paths have their
 * environment variables expanded and are copied into the local folder, overwriting any earlier
 * copy.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Helpers;
using System.IO;
using System.Threading.Tasks;

namespace ZaltaVan.ViewModels.Managers
{
    internal class FileSystemDirectDownload : DownloadFileBase, IDownloadHandler
    {
        private IDownloadHandler _next;

        public FileSystemDirectDownload(DownloadFile downloadFile) : base(downloadFile) { }

        public void SetNext(IDownloadHandler next)
        {
            _next = next;
        }

        public override Task Download(DownloadFileContext context)
        {
            if (DownloadFile.ServerPath.ToLower().StartsWith("http") ||
                DownloadFile.ServerPath.ToLower().StartsWith("\\\\") ||
                context.Credentials != null)
            {
                return Next(_next, context);
            }

            CopyFromFileSystem();
            return Task.CompletedTask;
        }

        private void CopyFromFileSystem()
        {
            var path = EnvironmentVariableHelper.ExpandEnvironmentVariables(DownloadFile.ServerPath);

            if (File.Exists(path))
            {
                // The extension comes from the expanded source path, so "%TEMP%\a.docx" gives
                // ".docx".
                DownloadFile.FileExtension = Path.GetExtension(path);
                File.Copy(path, Path.Combine(DownloadFile.LocalFolder, DownloadFile.FileName),
                    true);
            }
            else
            {
                // A missing source marks the download failed instead of throwing.
                DownloadFail();
            }
        }
    }
}
