using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Views.Interfaces;
using ZalbeVik.ViewModels.Charts.Mekko;
using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Mekko
{
    /// <summary>
    /// Interaction logic for TaskPaneMekkoView.xaml
    /// </summary>
    public partial class TaskPaneMekkoView : UserControl, ITaskPane
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskPaneMekkoView"/> class.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        /// <param name="customUiUpdater">The custom user interface updater.</param>
        public TaskPaneMekkoView(
            IPuServiceProvider serviceProvider,
            ICustomUiUpdater customUiUpdater)
            {
                // The view model is set before InitializeComponent, so bindings created while the
                // XAML loads already find their data context.
                this.DataContext = new TaskPaneMekkoViewModel(serviceProvider, customUiUpdater);

                // This creates the TaskPaneMekko field; it is null until this call returns.
                this.InitializeComponent();
        }

        /// <summary>
        /// Initialize Views User Controls
        /// </summary>
        public void Initialize()
        {
            ((TaskPaneMekkoViewModel)this.DataContext).Initialize();
            // The content is shown only after the view model's Initialize returns; if that call
            // throws, the pane stays hidden.
            this.TaskPaneMekko.Visibility = Visibility.Visible;
        }
    }
}
