/*
 * Strikethrough cleaning category, typed Strikethrough; it resolves to the presentation cleaner's
 * StrikethroughContent property and has a translated description.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuStrikethroughContent : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.STRIKETHROUGH_CONTENT.FIX";

        public override string Description => Translations.STRIKETHROUGH_TEXT;

        public override CleanElementType Type => CleanElementType.Strikethrough;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.StrikethroughContent;
    }
}
