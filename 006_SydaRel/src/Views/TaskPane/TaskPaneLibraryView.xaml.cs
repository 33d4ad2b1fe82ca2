using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;

namespace SydaRel.Views.TaskPane
{
    /// <summary>
    /// The library pane: templates, icons, pictures, charts and maps, inserted through the PowerPoint
    /// inserter.
    /// </summary>
    public partial class TaskPaneLibraryView : UserControl, ITaskPane
    {
        private readonly TaskPaneLibraryViewModel _viewModel;
        private readonly ITaskPaneLibrarySettings _taskPaneLibrarySettings;

        public TaskPaneLibraryView(IOfficeInserter officeInserter, IMessenger messenger, INotificationManager notificationManager,
            ITaskPaneLibrarySettings taskPaneLibrarySettings, IOfficeColorProvider officeColorProvider, IOfficeColorManager officeColorManager,
            IUserSettingsManagerPu userSettingsPu, IOfficeVersionManager officeVersionManager, ISharedLibrariesService sharedLibrariesService,
            IDownloadFilesService downloadFilesService, IExtensionsLoaderService extensionsLoaderService)
        {
            InitializeComponent();
            _taskPaneLibrarySettings = taskPaneLibrarySettings;
            _viewModel = new TaskPaneLibraryViewModel(officeInserter, messenger, notificationManager);

            DataContext = _viewModel;
        }

        public void Initialize()
        {
            _viewModel.Initialize();
        }
    }
}
