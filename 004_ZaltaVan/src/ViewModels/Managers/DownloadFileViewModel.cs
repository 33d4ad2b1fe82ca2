using System;
using System.IO;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using PuCommon.Model.Logging;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.Files;

namespace ZaltaVan.ViewModels.Managers
{
    /// <summary>
    /// One line of the download screen: a file, whether it is ticked, its progress, and its
    /// download through the chain of downloaders (file system, SharePoint, web, then with a login).
    /// </summary>
    public class DownloadFileViewModel : ViewModelBase, Model.Download.IDownloadableFile, Model.Interfaces.Download.IDownloadableFile
    {
        private readonly bool _checkFileSize;
        private readonly bool _limitedRightsRequired;
        private event Action<DownloadFileViewModel> DownloadCompleted;
        private long? _fileSize;
        private bool _isDownloaded;
        private int _progressPercentage;
        private bool _isToDownload = true;
        private bool _isDownloading;
        private bool _isChecked = true;

        public DownloadFileViewModel(DownloadFile downloadFile, bool checkFileSize, bool limitedRightsRequired = false)
        {
            DownloadFile = downloadFile;
            _checkFileSize = checkFileSize;
            _limitedRightsRequired = limitedRightsRequired;
        }

        public DownloadFile DownloadFile { get; }

        public bool IsDownloaded { get => _isDownloaded; set => Set(ref _isDownloaded, value); }

        /// <summary>
        /// The size the server announced, once the download has started; empty when the size is
        /// not checked or not known.
        /// </summary>
        public string FileSizeStr => _checkFileSize && _fileSize.HasValue ? $"{_fileSize.Value / 1024d:0.#} KB" : string.Empty;

        public int ProgressPercentage
        {
            get => _progressPercentage;
            set
            {
                if (Set(ref _progressPercentage, value))
                {
                    RaisePropertyChanged(nameof(ProgressPercentageStr));
                }
            }
        }

        public string ProgressPercentageStr => ProgressPercentage + " %";

        public bool IsToDownload { get => _isToDownload; set => Set(ref _isToDownload, value); }

        public bool IsDownloading { get => _isDownloading; set => Set(ref _isDownloading, value); }

        public bool IsChecked { get => _isChecked; set => Set(ref _isChecked, value); }

        public void Initialize(EventHandler<Model.Download.IDownloadableFile> downloadCompletedEventHandler)
        {
            DownloadCompleted += file => downloadCompletedEventHandler?.Invoke(this, file);
        }

        void Model.Interfaces.Download.IDownloadableFile.Initialize(EventHandler<Model.Interfaces.Download.IDownloadableFile> downloadCompletedEventHandler)
        {
            DownloadCompleted += file => downloadCompletedEventHandler?.Invoke(this, file);
        }

        /// <summary>
        /// Runs the chain of downloaders into the file's local folder; the file counts as
        /// downloaded when no step marked it failed and it stands at its local path.
        /// </summary>
        public async Task DownloadAsync(DownloadFileContext context)
        {
            IsDownloading = true;
            try
            {
                var downloader = DownloadFileBaseProvider.CreateDownloaderChain(DownloadFile, _limitedRightsRequired, OnProgressionChanged);
                await downloader.Download(context);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                DownloadFile.DownloadFailed = true;
            }
            finally
            {
                IsDownloading = false;
            }

            IsDownloaded = !DownloadFile.DownloadFailed && File.Exists(DownloadFile.LocalPath);
            IsToDownload = !IsDownloaded;
            if (IsDownloaded)
            {
                ProgressPercentage = 100;
            }

            DownloadCompleted?.Invoke(this);
        }

        private void OnProgressionChanged(long? totalFileSize, long totalBytesDownloaded, double? progressPercentage)
        {
            if (_fileSize != totalFileSize)
            {
                _fileSize = totalFileSize;
                RaisePropertyChanged(nameof(FileSizeStr));
            }

            if (progressPercentage.HasValue)
            {
                ProgressPercentage = (int)progressPercentage.Value;
            }
        }
    }
}
