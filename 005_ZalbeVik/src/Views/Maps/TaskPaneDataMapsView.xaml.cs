/*
 * Creates the maps view model and calls its Initialize before setting it as DataContext, so
 * bindings see an initialized model.
 */
using System.Windows.Controls;
using ZalbeVik.ViewModels.Maps;

namespace ZalbeVik.Views.Maps
{
    public partial class TaskPaneDataMapsView
    {
        private readonly TaskPaneDataMapsViewModel _viewModel;

        public TaskPaneDataMapsView()
        {
            InitializeComponent();
            _viewModel = new TaskPaneDataMapsViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
        }
    }
}
