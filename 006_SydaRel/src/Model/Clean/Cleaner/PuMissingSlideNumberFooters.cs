/*
 * Missing-slide-numbers cleaning category. With the remove-slide-numbers category it feeds the
 * presentation cleaner's HasSlideNumbersIssues, and it resolves to the MissingSlideNumbers
 * instance there.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuMissingSlideNumberFooters : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.MISSING_SLIDE_NUMBER_FOOTERS.FIX";

        public override string Description => Translations.MISSING_SLIDE_NUMBERS;

        public override CleanElementType Type => CleanElementType.MissingSlideNumbers;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.MissingSlideNumbers;
    }
}
