using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Licenses;
using ZaltaVan.Views.Common;
using PuCommon.Model.Email;

namespace ZaltaVan.Views.Licenses
{
    /// <summary>
    /// Interaction logic for TrialLicenseActivationView.xaml
    /// </summary>
    public partial class TrialLicenseActivationView : BaseWindow
    {
        private readonly TrialLicenseActivationViewModel _viewModel;

        /// <summary>
        /// The e-mail is shown in the form only when preFillEmail is set.
        /// </summary>
        public TrialLicenseActivationView(ICustomUiUpdater customUiUpdater, string email, bool preFillEmail, IEmailService emailService)
        {
            InitializeComponent();
            _viewModel = new TrialLicenseActivationViewModel(preFillEmail ? email : string.Empty, customUiUpdater, emailService);
            _viewModel.Close = Close;
            DataContext = _viewModel;
        }

        /// <summary>
        /// The older callers' form (Actions): built empty, then Initialize.
        /// </summary>
        public TrialLicenseActivationView() : this(null, string.Empty, false, null)
        {
        }

        /// <summary>
        /// The older callers' form: the e-mail is pre-filled when the last server answer says so.
        /// </summary>
        public void Initialize(bool fromLimitedRibbon)
        {
            LicenseManager.Instance.IsFirstTrialLicense(fromLimitedRibbon, false, out _, out var preFillEmail);
            if (preFillEmail && LicenseManager.Instance.User?.Email != null)
            {
                _viewModel.Email = LicenseManager.Instance.User.Email;
            }
        }

        protected override string PuTitle => "Trial license";
    }
}
