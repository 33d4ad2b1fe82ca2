/*
 * Passes the given service provider to the base and calls its parameterless Initialize at once, so
 * the designer preview starts initialised.
 */
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Clean.Cleaner;
using ZaltaVan.Model.Resources;

namespace SydaRel.ViewModels.DesignTime.Clean.Cleaner
{
    class DesignTimeTaskPaneCleanerManagerViewModel : TaskPaneCleanerManagerViewModel
    {
        public DesignTimeTaskPaneCleanerManagerViewModel(IPuServiceProvider serviceProviderPpt) 
            : base(serviceProviderPpt)
        {
            Initialize();
        }
    }
}
