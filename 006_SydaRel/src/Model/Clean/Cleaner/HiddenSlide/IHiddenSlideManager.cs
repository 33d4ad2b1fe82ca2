/*
 * Declares a hidden-slide check and a hidden-slide export; both take the presentation cleaner and
 * return a bool.
 */
namespace SydaRel.Model.Clean.Cleaner.HiddenSlide
{
    internal interface IHiddenSlideManager
    {
        bool HasHiddenSlides(PuPresentationCleaner presentationCleaner);

        bool ExportHiddenSlides(PuPresentationCleaner presentationCleaner);
    }
}
