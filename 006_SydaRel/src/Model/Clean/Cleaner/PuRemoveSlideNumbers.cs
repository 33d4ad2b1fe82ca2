/*
 * Remove-slide-numbers cleaning category, typed RemoveSlideNumbers. It is paired with the
 * missing-slide-numbers category in HasSlideNumbersIssues and resolves to the presentation
 * cleaner's RemoveSlideNumbers instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuRemoveSlideNumbers : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.REMOVE_SLIDE_NUMBER.FIX";

        public override string Description => Translations.REMOVE_SLIDE_NUMBERS;

        public override CleanElementType Type => CleanElementType.RemoveSlideNumbers;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.RemoveSlideNumbers;
    }
}
