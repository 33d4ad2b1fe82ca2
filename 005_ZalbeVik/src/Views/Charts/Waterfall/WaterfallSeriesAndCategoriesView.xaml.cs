/*
 * Forwards category combo box selection changes to the waterfall task pane view model held as
 * DataContext. Any exception is logged instead of escaping the event handler.
 */
using ZalbeVik.ViewModels.Charts.Waterfall;
using System;
using PuCommon.Model.Helpers;
using System.Windows.Controls;
using PuCommon.Model.Logging;

namespace ZalbeVik.Views.Charts.Waterfall
{
    public partial class WaterfallSeriesAndCategoriesView : UserControl
    {
        public WaterfallSeriesAndCategoriesView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A missing view model or a sender that is not a ComboBox just returns. No item count is
        /// checked here, so a SelectedIndex of -1 (no selection) reaches
        /// OnCategoriesSelectionChange as is.
        /// </summary>
        private void ComboBoxCategories_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                TaskPaneWaterfallViewModel taskPaneWaterfall = DataContext as TaskPaneWaterfallViewModel;

                if (taskPaneWaterfall is null) { return; }

                ComboBox comboBoxCategories = sender as ComboBox;

                if (comboBoxCategories != null)
                {
                    taskPaneWaterfall.OnCategoriesSelectionChange(comboBoxCategories.SelectedIndex);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
            }
        }
    }
