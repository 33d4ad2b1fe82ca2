/*
 * Window titled "Limited license" that creates its own LicenseNotActivatedViewModel as data
 * context and gives that view model the window's Close method.
 */
using System.Windows;

using ZaltaVan.ViewModels;

using ZaltaVan.Views.Common;

namespace ZaltaVan.Views
{
    /// <summary>
    /// Interaction logic for LicenseNotActivatedView.xaml
    /// </summary>
    public partial class LicenseNotActivatedView : BaseWindow
    {
        private readonly LicenseNotActivatedViewModel _viewModel;

        protected override string PuTitle
        {
            get { return "Limited license"; }
        }

        #region Constructor

        public LicenseNotActivatedView()
        {
            InitializeComponent();

            _viewModel = new LicenseNotActivatedViewModel();
            DataContext = _viewModel;

            // Close is assigned only when the view model left it null, so a delegate already set
            // there is kept.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = Close;
            }
        }

        #endregion
    }
}
