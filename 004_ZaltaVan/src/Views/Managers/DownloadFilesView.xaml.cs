/*
 * Hosts a download of the given files in a window whose view model does the work and reports each
 * result through the callback. The view model closes the window through its Close delegate. When
 * progress is shown, every download starts as soon as the window loads and the window closes once
 * they finish.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Managers;
using ZaltaVan.Views.Common;

namespace ZaltaVan.Views.Managers
{
    /// <summary>
    /// Interaction logic for DownloadFilesView.xaml: shown, it downloads its files at once and
    /// closes when all are done.
    /// </summary>
    public partial class DownloadFilesView : BaseWindow
    {
        private readonly DownloadFilesViewModel _viewModel;

        public DownloadFilesView(IUserSettingsManagerPu userSettingsManagerPu, List<IDownloadableFile> downloadFiles, bool takeLazyDownload,
            bool shareCredentials, bool groupedFiles, string groupedFilesName, bool showProgress, Action<IDownloadFileResult> onDownloadCompleted)
        {
            InitializeComponent();
            _viewModel = new DownloadFilesViewModel(downloadFiles, takeLazyDownload, shareCredentials, groupedFiles, groupedFilesName, onDownloadCompleted);
            DataContext = _viewModel;
            // A Close delegate the view model already holds is kept; only a null one is replaced
            // with this window's Close.
            if (_viewModel.Close == null) _viewModel.Close = Close;
            if (_viewModel.GroupedFilesName != null) Title = _viewModel.GroupedFilesName;
            if (showProgress)
            {
                // Without showProgress nothing here starts the downloads, so the caller has to
                // call TryDownloadAll itself.
                Loaded += OnLoaded;
            }
        }

        protected override string PuTitle => string.Empty;

        public IEnumerable<DownloadFile> FailedDownloadFiles => _viewModel.FailedDownloadFiles;

        public Task TryDownloadAll()
        {
            return _viewModel.TryDownloadAll();
        }

        private async void OnLoaded(object sender, RoutedEventArgs e)
        {
            await TryDownloadAll();
            // Reached only after every download task completes; an exception from TryDownloadAll
            // leaves this async void handler before Close runs.
            Close();
        }
    }
}
