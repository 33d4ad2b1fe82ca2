/*
 * Contract for removing shape effects from one shape during a presentation clean.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.ShapeEffects
{
    internal interface IShapeEffectsManager
    {
        void TryRemoveShapeEffects(PuPresentationCleaner presentationCleaner, CleanElement removeShapeEffectsElement, int slideIndex, PptShape pptShape);
    }
}
