/*
 * Design-time trial activation built with a sample email and a new CustomUiUpdater.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.ViewModels.Licenses;

namespace ZaltaVan.ViewModels.DesignTime.Licenses
{
    class DesignTimeTrialLicenseActivationViewModel: TrialLicenseActivationViewModel
    {
        public DesignTimeTrialLicenseActivationViewModel() : base("Email@email.com", new CustomUiUpdater())
        {
            // Sets IsNotReceivedChecked after construction so the designer shows the checked
            // state.
            IsNotReceivedChecked = true;
        }
    }
}
