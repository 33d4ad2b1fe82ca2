/*
 * Design-time subclass built with a true flag and a new CustomUiUpdater.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.ViewModels.Licenses;

namespace ZaltaVan.ViewModels.DesignTime.Licenses
{
    class DesignTimeLicenseActivationViewModel : LicenseActivationViewModel
    {
        public DesignTimeLicenseActivationViewModel()
            : base(true, new CustomUiUpdater())
        {
        }
    }
}
