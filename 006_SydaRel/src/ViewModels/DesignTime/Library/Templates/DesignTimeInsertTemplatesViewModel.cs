/*
 * Designer subclass that forwards the given service provider to the base, passes null as the
 * second argument and adds nothing else.
 */
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Library.Templates;
using SydaRel.ViewModels.Library.Templates;

namespace SydaRel.ViewModels.DesignTime.Library.Templates
{
    class DesignTimeInsertTemplatesViewModel : InsertTemplatesViewModel
    {
        public DesignTimeInsertTemplatesViewModel(IPuServiceProvider serviceProviderPpt)
            : base(serviceProviderPpt, null)
        {
        }
    }
}
