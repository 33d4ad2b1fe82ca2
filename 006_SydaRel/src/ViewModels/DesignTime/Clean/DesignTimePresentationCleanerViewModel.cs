/*
 * Subclass whose constructor calls the base Initialize, so the designer gets a ready instance.
 */
namespace SydaRel.ViewModels.DesignTime.Clean
{
    using ViewModels.Clean;

    class DesignTimePresentationCleanerViewModel : PresentationCleanerViewModel
    {
        public DesignTimePresentationCleanerViewModel()
        {
            Initialize();
        }
    }
}
