/*
 * Design-time subclass that adds no members to LicenseActivationHeaderViewModel.
 */
using ZaltaVan.ViewModels.Licenses;

namespace ZaltaVan.ViewModels.DesignTime.Licenses
{
    class DesignTimeLicenseActivationHeaderViewModel : LicenseActivationHeaderViewModel
    {
    }
}
