/*
 * Design-time subclass that passes two true flags and a sample UserEmailInfos with made-up contact
 * details to the base constructor.
 */
using ZaltaVan.Model.Server;
using ZaltaVan.ViewModels.Licenses;

namespace ZaltaVan.ViewModels.DesignTime.Licenses
{
    class DesignTimeAdditionalUserInformationViewModel: AdditionalUserInformationViewModel
    {
        public DesignTimeAdditionalUserInformationViewModel() 
            : base(true, true, new UserEmailInfos("user@example.com", "Foo", "Bar", "1 Sample Street", "00000"))
        {
        }
    }
}
