/*
 * Shows the map settings pane over an injected TaskPaneMapsViewModel. Initialize prepares the
 * model and then marks the pane as ready. A selection handler copies the chosen range operator
 * into the range settings bound to the list that raised the event.
 */
using System.Windows.Controls;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;

namespace CalreNix.Views.TaskPane
{
    /// <summary>
    /// The data map pane: shows and edits the selected map's settings through its view model.
    /// </summary>
    public partial class TaskPaneMapsView : UserControl, ITaskPane
    {
        private readonly TaskPaneMapsViewModel _viewModel;

        public TaskPaneMapsView(TaskPaneMapsViewModel viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;

            DataContext = _viewModel;
        }

        public void Initialize()
        {
            _viewModel.Initialize();
            // The flag is set only after the model's own Initialize has returned, so it never
            // reads as ready during setup.
            _viewModel.IsTaskPaneInitialized = true;
        }

        private void RangeOperators_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(sender is ListView listView))
                return;
            if (!(listView.DataContext is RangeSettingsViewModel rangeSettingsViewModel))
                return;
            // Empty lists and cleared selections are skipped, so deselecting leaves the last
            // operator in place. The selected item is cast to RangeOperatorType, so any other item
            // type throws.
            if (listView.Items.Count <= 0 || listView.SelectedItem == null)
                return;
            rangeSettingsViewModel.RangeOperator = (RangeOperatorType)listView.SelectedItem;
        }
    }
}
