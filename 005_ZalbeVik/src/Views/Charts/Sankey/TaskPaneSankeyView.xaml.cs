/*
 * Hosts the Sankey chart task pane. The constructor makes a TaskPaneSankeyViewModel its
 * DataContext before loading the markup. Initialize, required by ITaskPane, later runs that view
 * model's own setup.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Views.Interfaces;
using ZalbeVik.ViewModels.Charts.Sankey;
using ZalbeVik.Model.Interfaces.Services;
using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Sankey
{
    public partial class TaskPaneSankeyView : System.Windows.Controls.UserControl, ITaskPane
    {
        public TaskPaneSankeyView(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            DataContext = new TaskPaneSankeyViewModel(serviceProvider, customUiUpdater);

            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws if DataContext now holds another type. The pane element is made visible
        /// only after the view model's Initialize has returned.
        /// </summary>
        public void Initialize()
        {
            ((TaskPaneSankeyViewModel)DataContext).Initialize();

            TaskPaneSankey.Visibility = Visibility.Visible;
        }
    }
}
