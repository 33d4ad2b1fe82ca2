/*
 * Text-highlight cleaning category, typed Highlights, with its usage key and translated
 * description; it resolves to the presentation cleaner's Highlights instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuHighlights : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.HIGHLIGHTS.FIX";

        public override string Description => Translations.TEXT_HIGHLIGHT;

        public override CleanElementType Type => CleanElementType.Highlights;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.Highlights;
    }
}
