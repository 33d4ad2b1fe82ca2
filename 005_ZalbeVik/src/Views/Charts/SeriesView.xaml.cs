/*
 * Forwards series combo box selection changes to the chart task pane view model that serves as
 * DataContext.
 */
using ZaltaVan.Views.Controls;
using System;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts
{
    public partial class SeriesView : System.Windows.Controls.UserControl
    {
        public SeriesView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns without effect when DataContext is not a TaskPaneChartsBase, when the sender is
        /// not a ComboBox, or when the box has no items. Otherwise the SelectedIndex is passed on,
        /// and it is -1 when nothing is selected.
        /// </summary>
        private void ComboBoxSeriesSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ViewModels.Charts.TaskPaneChartsBase taskPaneBase = DataContext as ViewModels.Charts.TaskPaneChartsBase;

            if (taskPaneBase is null) { return; }

            ComboBox comboBoxSeries = sender as ComboBox;

            if (comboBoxSeries is null) { return; }

            if (comboBoxSeries.Items.Count <= 0) { return; }

            taskPaneBase.OnSeriesSelectionChange(comboBoxSeries.SelectedIndex);
        }
    }
}
