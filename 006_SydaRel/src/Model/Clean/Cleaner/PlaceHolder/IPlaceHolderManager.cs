/*
 * Contract for removing an empty placeholder from one shape, which returns a bool result.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.PlaceHolder
{
    internal interface IPlaceHolderManager
    {
        bool TryRemoveEmptyPlaceHolder(PuPresentationCleaner presentationCleaner, CleanElement removeEmptyPlaceHolderElement, int slideIndex, PptShape pptShape);
    }
}
