/*
 * Forwards a series combo box's selection change to the Sankey task-pane view model, which acts on
 * the chosen index.
 */
using System.Windows.Controls;
using ZalbeVik.ViewModels.Charts;

#pragma warning disable CS1591

namespace ZalbeVik.Views.Charts
{
    /// <summary>
    /// Interaction logic for SankeySeriesView.xaml
    /// </summary>
    public partial class SankeySeriesView
    {
        public SankeySeriesView()
        {
            InitializeComponent();
        }

        private void ComboBoxSeries_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The event is ignored while the DataContext is not this view model, such as before
            // binding.
            if (!(this.DataContext is TaskPaneSankeyViewModel viewmodel)) return;
            if (!(sender is ComboBox comboBoxEx)) return;

            viewmodel.OnSeriesSelectionChange(comboBoxEx.SelectedIndex);
        }
    }
}
