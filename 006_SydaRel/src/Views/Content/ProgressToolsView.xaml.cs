/*
 * Window for the progress tools: it creates and initializes a ProgressToolsViewModel, makes it the
 * data context, and lets the view model close the window through its Close delegate. A Return key
 * press that reaches the window runs the view model's OK command, so Enter confirms the dialog.
 */
using ZaltaVan.Views.Common;
namespace SydaRel.Views.Content
{
    using System.Windows;
    using System.Windows.Input;
    using ZaltaVan.Model.CustomUI.Artifacts;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;
    using ZaltaVan.Model.Resources;
    using ZaltaVan.Views.Common;
    using ViewModels.Content;
    
    #region Partial Class

    /// <summary>
    /// ProgressToolsView
    /// </summary>
    public partial class ProgressToolsView : BaseWindow
    {
        protected override string PuTitle
        {
            get { return "Progress tools"; }
        }

        private readonly ProgressToolsViewModel _viewModel;

        /// <summary>
        /// Constructor for ProgressToolsView
        /// </summary>
        public ProgressToolsView()
            : base()
        {
            InitializeComponent();

            // The window icon reuses the image of the custom UI control registered under this key.
            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnAddProgressTools").GetImage());
            
            _viewModel = new ProgressToolsViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            KeyDown += TryExecuteProgressToolAction;
            // Assigned only when still null, so a Close delegate set during Initialize is kept.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = Close;
            }
        }

        /// <summary>
        /// Event handler for key down.
        /// </summary>
        private void TryExecuteProgressToolAction(object sender, KeyEventArgs e)
        {
            // Any other key is ignored; the command receives a null parameter.
            if (e.Key == Key.Return)
            {
                _viewModel.OkCommand.Execute(null);
            }
        }
    }
    
    #endregion
}
