using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.ViewModels.Licenses;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZaltaVan.Views.Licenses
{
    /// <summary>
    /// Interaction logic for LicenseActivationView.xaml
    /// </summary>
    public partial class LicenseActivationView : BaseWindow
    {
        public LicenseActivationView(bool fromTrialView, ICustomUiUpdater customUiUpdater)
        {
            InitializeComponent();
            var viewModel = new LicenseActivationViewModel(fromTrialView, customUiUpdater);
            viewModel.Close = Close;
            DataContext = viewModel;
        }

        /// <summary>
        /// The older callers' form (Actions): not from the trial view, no ribbon updater.
        /// </summary>
        public LicenseActivationView() : this(false, null)
        {
        }

        protected override string PuTitle => Translations.INSERT_LICENSE_KEY;
    }
}
