/*
 * Hosts the clean task pane. The constructor builds the XAML and binds it to a new view model.
 * Initialize must be called afterwards to load that model and mark the pane as initialized.
 */
using System.Windows.Controls;
using SydaRel.ViewModels.Clean;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour TaskPaneCleanManagerView.xaml
    /// </summary>
    public partial class TaskPaneCleanManagerView
    {
        #region Private Members

        /// <summary>
        /// View Model for clean tasks panel.
        /// </summary>
        private TaskPaneCleanManagerViewModel _viewModel;

        #endregion

        #region Constructors

        public TaskPaneCleanManagerView()
        {
            InitializeComponent();
            _viewModel = new TaskPaneCleanManagerViewModel();
            DataContext = _viewModel;
        }

        #endregion

        #region Public Methods

        public void Initialize()
        {
            _viewModel.Initialize();
            // Set only after the view model's Initialize returns, so the flag reads true only once
            // the model is loaded.
            _viewModel.IsTaskPaneInitialized = true;
        }

        #endregion

    }

    internal class TaskPaneCleanManagerViewModelBindingProxy : ZaltaVan.Views.Controls.BindingProxy<TaskPaneCleanManagerViewModel> {}
}
