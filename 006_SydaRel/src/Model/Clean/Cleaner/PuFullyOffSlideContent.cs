/*
 * Cleaning category for content lying fully off the slide, with its usage key and translated
 * description; it resolves to the presentation cleaner's FullyOffSlideContent instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuFullyOffSlideContent : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.FULLY_OFF_SLIDE_CONTENT.FIX";
        public override string Description => Translations.FULLY_OFF_SLIDE_CONTENT;

        public override CleanElementType Type => CleanElementType.FullyOffSlideContent;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.FullyOffSlideContent;
    }
}
