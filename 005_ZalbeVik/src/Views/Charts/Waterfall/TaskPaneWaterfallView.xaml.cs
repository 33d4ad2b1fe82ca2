/*
 * Hosts the waterfall chart task pane. The constructor makes a TaskPaneWaterfallViewModel its
 * DataContext before loading the markup. Initialize, required by ITaskPane, later runs that view
 * model's own setup.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Views.Interfaces;
using ZalbeVik.ViewModels.Charts.Waterfall;
using ZalbeVik.Model.Interfaces.Services;
using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Waterfall
{
    public partial class TaskPaneWaterfallView : System.Windows.Controls.UserControl, ITaskPane
    {
        public TaskPaneWaterfallView(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            DataContext =
                new TaskPaneWaterfallViewModel(serviceProvider, customUiUpdater);
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws if DataContext now holds another type. The pane element becomes visible
        /// only once the view model's Initialize has returned.
        /// </summary>
        public void Initialize()
        {
            ((TaskPaneWaterfallViewModel)DataContext).Initialize();

            TaskPaneWaterfall.Visibility = Visibility.Visible;
        }
    }
}
