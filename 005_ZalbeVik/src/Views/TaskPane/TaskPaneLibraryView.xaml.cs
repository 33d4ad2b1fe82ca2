using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Views.TaskPane
{
    /// <summary>
    /// The library pane: templates, icons, pictures, charts and maps, inserted through the Excel
    /// inserter.
    /// </summary>
    public partial class TaskPaneLibraryView : UserControl, ITaskPane
    {
        private readonly TaskPaneLibraryViewModel _viewModel;
        private readonly ITaskPaneLibrarySettings _taskPaneLibrarySettings;

        public TaskPaneLibraryView(IOfficeInserter officeInserter, IMessenger messenger, INotificationManager notificationManager, ITaskPaneLibrarySettings taskPaneLibrarySettings)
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
