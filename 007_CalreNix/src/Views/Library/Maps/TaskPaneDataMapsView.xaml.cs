/*
 * Code-behind for the maps task pane. It builds the view model and loads it from the current Word
 * selection before binding. It also writes a range row's chosen operator back when that row's list
 * selection changes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using CalreNix.ViewModels.Library.Maps;

namespace CalreNix.Views.Library.Maps
{
    /// <summary>
    ///     Interaction logic for TaskPaneDataMapsView.xaml
    /// </summary>
    public partial class TaskPaneDataMapsView
    {
        #region Fields
        private readonly TaskPaneDataMapsViewModel _viewModel;

        #endregion

        #region Constructors
        public TaskPaneDataMapsView()
        {
            InitializeComponent();
            _viewModel = new TaskPaneDataMapsViewModel();

            // Initialize runs before DataContext is set, so the first bindings already see the
            // values read from the shape.
            _viewModel.Initialize();

            DataContext = _viewModel;
        }

        #endregion

        /// <summary>
        /// The ListView's DataContext is the range row it belongs to, so the selected operator is
        /// written to that row.
        /// </summary>
        private void RangeOperators_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(DataContext is TaskPaneDataMapsViewModel))
                return;
            if (!(sender is ListView listView))
                return;
            if (!(listView.DataContext is RangeSettingsViewModel rangeSettingsViewModel))
                return;
            // Without items or a selected item there is nothing to cast; SelectedItem is unboxed
            // straight to RangeOperatorType.
            if (listView.Items.Count <= 0 || listView.SelectedItem == null)
                return;
            rangeSettingsViewModel.RangeOperator = (RangeOperatorType)listView.SelectedItem;
        }
    }
}
