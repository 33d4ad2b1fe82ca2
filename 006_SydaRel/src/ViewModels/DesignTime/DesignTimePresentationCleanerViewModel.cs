/*
 * A design-time subclass of the cleaner view model that runs its Initialize when constructed.
 */
using SydaRel.ViewModels.Clean;

namespace SydaRel.ViewModels.DesignTime 
{
    class DesignTimePresentationCleanerViewModel : PresentationCleanerViewModel
    {
        public DesignTimePresentationCleanerViewModel()
        {
            Initialize();
        }
    }
}
