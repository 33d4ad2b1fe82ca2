/*
 * Code-behind for the Sankey task pane, which creates and initializes its own view model and makes
 * it the binding source.
 */
using ZalbeVik.ViewModels.Charts;
using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts
{
    /// <summary>
    /// Interaction logic for TaskPaneSankeyView.xaml
    /// </summary>
    public partial class TaskPaneSankeyView : UserControl
    {
        private readonly TaskPaneSankeyViewModel _viewModel;

        public TaskPaneSankeyView()
        {
            InitializeComponent();
            _viewModel = new TaskPaneSankeyViewModel();
            _viewModel.Initialize();
            // Set after Initialize, so bindings first see the prepared view model.
            this.DataContext = _viewModel;
        }
    }
}
