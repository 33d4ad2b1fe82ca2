/*
 * Hosts the library pane in Word in two steps. The constructor builds a TaskPaneLibraryViewModel
 * from the injected services and makes it the data context. Initialize, called later, initializes
 * that model and then fills the templates tab with the control the Office inserter supplies, which
 * is why the inserter is kept.
 */
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;
using PuCommon.Model.Notifications;

namespace CalreNix.Views.TaskPane
{
    /// <summary>
    /// The library pane: templates, icons, pictures, charts and maps, inserted through the Word
    /// inserter.
    /// </summary>
    public partial class TaskPaneLibraryView : UserControl, ITaskPane
    {
        private readonly TaskPaneLibraryViewModel _viewModel;
        private readonly ITaskPaneLibrarySettings _taskPaneLibrarySettings;
        private readonly IOfficeInserter _officeInserter;

        public TaskPaneLibraryView(IOfficeInserter officeInserter, IMessenger messenger, INotificationManager notificationManager, ITaskPaneLibrarySettings taskPaneLibrarySettings,
            IUserSettingsManagerPu userSettingsPu, IOfficeVersionManager officeVersionManager, ISharedLibrariesService sharedLibrariesService,
            IDownloadFilesService downloadFilesService, IExtensionsLoaderService extensionsLoaderService)
        {
            InitializeComponent();
            _taskPaneLibrarySettings = taskPaneLibrarySettings;
            _officeInserter = officeInserter;
            _viewModel = new TaskPaneLibraryViewModel(officeInserter, messenger, notificationManager, taskPaneLibrarySettings,
                userSettingsPu, officeVersionManager, sharedLibrariesService, downloadFilesService, extensionsLoaderService);

            DataContext = _viewModel;
        }

        /// <summary>
        /// The templates tab holds the inserter's own pane, made when first shown.
        /// </summary>
        public void Initialize()
        {
            _viewModel.Initialize();
            // The ??= keeps any content already in the tab, so repeated Initialize calls reuse the
            // first control. When CanInsertTemplates is false after Initialize, the tab is left as
            // it was.
            if (_viewModel.CanInsertTemplates) TemplatesTab.Content ??= _officeInserter.TemplatesLibraryUserControl;
        }
    }
}
