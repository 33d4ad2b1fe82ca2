/*
 * Steps run on an inserted slide: setting its language, plus a tombstone layout or commercial
 * notes when needed.
 */
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Helpers
{
    internal interface ISlideInsertionHelper
    {
        void SetTombstoneCustomLayoutIfNeeded(IPptSlide slide);
        void SetSlideLanguage(IPptSlide slide, MsoLanguageID languageId);
        void SetCommercialSlideNotesOnTemplateIfNeeded(IPptSlide slide, bool isZaltaVanExtension);
    }
}
