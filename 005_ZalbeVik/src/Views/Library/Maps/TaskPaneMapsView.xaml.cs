/*
 * Task-pane control for maps. Its constructor creates an ExcelTaskPaneMapsViewModel and binds it
 * as the data context. Initialize must be called afterwards to initialize it and mark the pane
 * initialized. A list handler copies the chosen range operator into the row's
 * RangeSettingsViewModel.
 */
using System.Windows.Controls;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Views.Interfaces;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.TaskPane;
using ZalbeVik.ViewModels;
using ZalbeVik.ViewModels.Maps;

namespace ZalbeVik.Views.Library.Maps
{
    public partial class TaskPaneMapsView : UserControl, ITaskPane
    {
        private readonly TaskPaneMapsViewModel _viewModel;

        public TaskPaneMapsView(IPuServiceProvider serviceProvider)
        {
            InitializeComponent();
            _viewModel = new ExcelTaskPaneMapsViewModel(serviceProvider);

            DataContext = _viewModel;
        }
		
		public void Initialize()
        {
            _viewModel.Initialize();
			// Set only after Initialize returns, so the flag stays false if initialization throws.
			_viewModel.IsTaskPaneInitialized = true;
        }

        private void RangeOperators_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each guard returns early in one of these cases: the data context is not the maps
            // view model, the sender is not a ListView, the list's context is not
            // RangeSettingsViewModel, the list is empty, or nothing is selected.
            if (DataContext as TaskPaneMapsViewModel == null) return;

            var control = sender as ListView;
            if (control == null) return;

            var dataContext = control.DataContext as RangeSettingsViewModel;
            if (dataContext == null) return;

            if (!(control.Items.Count > 0)) return;
            if (control.SelectedItem == null) return;

            // The cast assumes every list item is a RangeOperatorType value.
            dataContext.RangeOperator = (RangeOperatorType)control.SelectedItem;
        }
    }
}
