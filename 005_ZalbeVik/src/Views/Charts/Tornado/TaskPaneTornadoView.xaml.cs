/*
 * Hosts the tornado chart task pane. The constructor makes a TaskPaneTornadoViewModel its
 * DataContext before loading the markup. Initialize, required by ITaskPane, later runs that view
 * model's own setup.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Views.Interfaces;
using ZalbeVik.ViewModels.Charts.Tornado;
using ZalbeVik.Model.Interfaces.Services;
using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Tornado
{
    public partial class TaskPaneTornadoView : System.Windows.Controls.UserControl, ITaskPane
    {
        public TaskPaneTornadoView(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            DataContext =
                new TaskPaneTornadoViewModel(serviceProvider, customUiUpdater);

            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws if DataContext now holds another type. The pane element becomes visible
        /// only once the view model's Initialize has returned.
        /// </summary>
        public void Initialize()
        {
            ((TaskPaneTornadoViewModel)DataContext).Initialize();

            TaskPaneTornado.Visibility = Visibility.Visible;
        }
    }
}
