using System.Windows.Controls;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;

namespace SydaRel.Views.TaskPane
{
    /// <summary>
    /// The tab explorer pane: the open presentations, one line per application when the setting asks.
    /// </summary>
    public partial class TaskPaneTabExplorerView : UserControl, ITaskPane
    {
        private readonly ITabExplorerSettings _tabExplorerSettings;

        public TaskPaneTabExplorerView(ITabExplorerSettings tabExplorerSettings, INotificationManager notificationManager)
        {
            InitializeComponent();
            _tabExplorerSettings = tabExplorerSettings;

            DataContext = new TaskPaneTabExplorerViewModel();
        }

        public void Initialize()
        {
        }
    }
}
