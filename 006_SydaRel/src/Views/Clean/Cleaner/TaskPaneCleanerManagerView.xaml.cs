/*
 * Hosts the cleaner manager task pane. The constructor builds the view model from the service
 * provider and sets it as the data context before loading the XAML, so bindings find it on first
 * load. Initialize runs the view model's own setup first and only then flags the pane as
 * initialized.
 */
using ZaltaVan.Model.Services;
using ZaltaVan.Views.TaskPane;
using SydaRel.ViewModels.Clean.Cleaner;
using ZaltaVan.Views.Controls;
using System.Windows;
using System.Windows.Controls;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.Clean.Cleaner
{
    public partial class TaskPaneCleanerManagerView : UserControl, ITaskPane
    {
        private readonly TaskPaneCleanerManagerViewModel _viewModel;

        public TaskPaneCleanerManagerView(IPuServiceProvider serviceProviderPpt)
        {
            _viewModel = new TaskPaneCleanerManagerViewModel(serviceProviderPpt);
            DataContext = _viewModel;
            InitializeComponent();
        }

        public void Initialize()
        {
            _viewModel.Initialize();
            _viewModel.IsTaskPaneInitialized = true;
        }
    }

    /// <summary>
    /// A non-generic subclass of BindingProxy for this view model, so markup can name it as a type.
    /// </summary>
    internal class TaskPaneCleanerManagerViewModelBindingProxy : BindingProxy<TaskPaneCleanerManagerViewModel>;
}
