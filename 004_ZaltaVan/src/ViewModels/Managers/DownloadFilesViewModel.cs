using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Managers
{
    /// <summary>
    /// The download screen: the files to fetch, downloaded one after another, and what came of
    /// each (the result handed to the caller once all are done).
    /// </summary>
    public class DownloadFilesViewModel : MainViewModel, IDownloadFileResult, Model.Interfaces.Download.IDownloadFileResult
    {
        private readonly bool _shareCredentials;
        private readonly Action<IDownloadFileResult> _onDownloadCompleted;
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

        protected DownloadFilesViewModel()
        {
            DownloadFiles = new ObservableCollection<IDownloadableFile>();
        }

        /// <summary>
        /// Optional (lazy) files start unticked unless takeLazyDownload asks for them; with
        /// shareCredentials one login, once asked, serves every file.
        /// </summary>
        public DownloadFilesViewModel(List<IDownloadableFile> downloadFiles, bool takeLazyDownload, bool shareCredentials,
            bool groupedFiles, string groupedFilesName, Action<IDownloadFileResult> onDownloadCompleted)
        {
            _shareCredentials = shareCredentials;
            _onDownloadCompleted = onDownloadCompleted;
            GroupedFilesName = groupedFiles ? groupedFilesName : null;
            foreach (var downloadFile in downloadFiles)
            {
                downloadFile.IsChecked = takeLazyDownload || !downloadFile.DownloadFile.IsLazyDownload;
            }

            DownloadFiles = new ObservableCollection<IDownloadableFile>(downloadFiles);
        }

        public ObservableCollection<IDownloadableFile> DownloadFiles { get; }

        /// <summary>The name shown for the whole batch when its files are grouped; else null.</summary>
        public string GroupedFilesName { get; }

        public IEnumerable<DownloadFile> FailedDownloadFiles => DownloadFiles.Where(f => f.DownloadFile.DownloadFailed).Select(f => f.DownloadFile);

        public IEnumerable<DownloadFile> SuccessfullyDownloadedFiles => DownloadFiles.Where(f => f.IsDownloaded).Select(f => f.DownloadFile);

        public bool HasDownloadFailedForbidden => FailedForbiddenDownloadFiles.Any();

        public IEnumerable<DownloadFile> FailedForbiddenDownloadFiles => DownloadFiles.Where(f => f.DownloadFile.DownloadFailedWithForbidden).Select(f => f.DownloadFile);

        /// <summary>
        /// Downloads the ticked files in order, then hands the result to the caller.
        /// </summary>
        public async Task TryDownloadAll()
        {
            var sharedContext = new DownloadFileContext(_cancellation.Token);
            foreach (var downloadFile in DownloadFiles.Where(f => f.IsChecked).ToList())
            {
                var context = _shareCredentials ? sharedContext : new DownloadFileContext(_cancellation.Token);
                await downloadFile.DownloadAsync(context);
            }

            _onDownloadCompleted?.Invoke(this);
        }

        protected override void DoCancel()
        {
            _cancellation.Cancel();
        }
    }
}
