/*
 * Subclass that fills in fixed sample values: selection on and range 1 to 5. It skips Initialize,
 * which reads the active presentation.
 */
namespace SydaRel.ViewModels.DesignTime.Clean
{
    using ViewModels.Clean;

    class DesignTimeRemoveShapeEffectsViewModel : RemoveShapeEffectsViewModel
    {
        public DesignTimeRemoveShapeEffectsViewModel()
        {
            DesignTimeInitialize();
        }

        private void DesignTimeInitialize()
        {
            ToSelection = true;
            CurrentSlideMin = 1;
            CurrentSlideMax = 5;
        }
    }
}
