/*
 * Cleaning category for content lying partly off the slide, typed PartiallyOffSlideContent, with
 * its usage key and description; it resolves to the presentation cleaner's matching instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuPartiallyOffSlideContent : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.PARTIALLY_OFF_SLIDE_CONTENT.FIX";
        public override string Description => Translations.PARTIALLY_OFF_SLIDE_CONTENT;

        public override CleanElementType Type => CleanElementType.PartiallyOffSlideContent;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.PartiallyOffSlideContent;
    }
}
