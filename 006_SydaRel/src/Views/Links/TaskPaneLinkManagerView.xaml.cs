/*
 * A task pane that binds to the single shared link manager view model instead of creating its own,
 * and marks that view model initialized once the pane's Initialize runs.
 */
using System.Windows.Interop;
using System.Windows.Markup;
using ZaltaVan.Views.Interfaces;
using SydaRel.ViewModels.Links;
using UserControl=System.Windows.Controls.UserControl;

namespace SydaRel.Views.Links
{
    public partial class TaskPaneLinkManagerView : UserControl, ITaskPane, IComponentConnector
    {
        private readonly TaskPaneLinkManagerViewModel _viewModel;

        public TaskPaneLinkManagerView()
        {
            InitializeComponent();

            _viewModel = TaskPaneLinkManagerViewModel.Instance;
            DataContext = _viewModel;
        }

        public void Initialize()
        {
            _viewModel.Initialize();
            // Set only after the view model's Initialize has returned.
            _viewModel.IsTaskPaneInitialized = true;
        }
    }
}
