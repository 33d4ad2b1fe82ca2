/*
 * Code-behind that builds its own view model, initializes it, and makes it the view's DataContext,
 * then copies operator selections from a list into the RangeSettingsViewModel that list is bound
 * to.
 */
using System.Windows;
using System.Windows.Controls;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.ViewModels.Maps;

namespace ZalbeVik.Views.Library.Maps
{
    /// <summary>
    /// Интерактивная логика для TaskPaneDataMapsView.xaml
    /// </summary>
    public partial class TaskPaneDataMapsView
    {
        private readonly TaskPaneDataMapsViewModel _viewModel;

        public TaskPaneDataMapsView()
        {
            InitializeComponent();
            _viewModel = new TaskPaneDataMapsViewModel();
            // Initialize runs before DataContext is assigned, so bindings first resolve against
            // the initialized view model.
            _viewModel.Initialize();
            DataContext = _viewModel;
        }

        private void RangeOperators_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler does nothing unless the view's DataContext is this view model type.
            var taskPaneDataMapsViewModel = DataContext as TaskPaneDataMapsViewModel;
            if (taskPaneDataMapsViewModel == null)
                return;

            var listView = sender as ListView;
            if (listView == null) return;
            var dataContext = listView.DataContext as RangeSettingsViewModel;
            if (dataContext == null)
                return;

            // An empty list or a cleared selection leaves RangeOperator unchanged.
            if (listView.Items.Count <= 0 || listView.SelectedItem == null) return;
            // An unboxing cast, so an item that is not a RangeOperatorType throws
            // InvalidCastException.
            dataContext.RangeOperator = (RangeOperatorType) listView.SelectedItem;
        }
    }
}
