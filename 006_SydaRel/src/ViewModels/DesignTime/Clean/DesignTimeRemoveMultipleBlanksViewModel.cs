/*
 * Subclass whose constructor sets the lower bound to 1, as Initialize does.
 */
namespace SydaRel.ViewModels.DesignTime.Clean
{
    using ViewModels.Clean;

    class DesignTimeRemoveMultipleBlanksViewModel : RemoveMultipleBlanksViewModel
    {
        public DesignTimeRemoveMultipleBlanksViewModel()
        {
            CurrentSlideMin = 1;
        }
    }
}
