/*
 * Code-behind for the Mekko task pane, which creates and initializes its own view model and makes
 * it the binding source.
 */
using ZalbeVik.ViewModels.Charts;
using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts
{
    /// <summary>
    /// Interaction logic for TaskPaneMekkoView.xaml
    /// </summary>
    public partial class TaskPaneMekkoView : UserControl
    {
        private readonly TaskPaneMekkoViewModel _viewModel;

        public TaskPaneMekkoView()
        {
            InitializeComponent();
            _viewModel = new TaskPaneMekkoViewModel();
            _viewModel.Initialize();
            // Set after Initialize, so bindings first see the prepared view model.
            this.DataContext = _viewModel;
        }
    }
}
