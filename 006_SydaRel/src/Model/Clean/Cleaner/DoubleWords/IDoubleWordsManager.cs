/*
 * Contract for removing double words from one shape during a presentation clean.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.DoubleWords
{
    internal interface IDoubleWordsManager
    {
        void TryRemoveDoubleWords(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape);
    }
}
