using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.PicturesAltText
{
    /// <summary>
    /// Tests alt text on its own, with no picture given, so the decision rests only on the string.
    /// </summary>
    internal interface IPicturesAltTextManager
    {
        /// <summary>
        /// Indicates if the picture alternative text is valid to be removed.
        /// </summary>
        /// <param name="text">The picture alternative text to validate</param>
        /// <returns>A boolean indicating if the picture alternative text can be removed</returns>
        bool IsPictureAlternativeTextValidToRemove(string text);
        void TryRemovePicturesAltText(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape);
    }
}
