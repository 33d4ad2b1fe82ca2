/*
 * Unused-layouts cleaning category, typed UnusedLayouts, with its usage key and translated
 * description; it resolves to the presentation cleaner's UnusedLayouts instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuUnusedLayouts : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.UNUSED_LAYOUTS.FIX";

        public override string Description => Translations.UNUSED_LAYOUTS;

        public override CleanElementType Type => CleanElementType.UnusedLayouts;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.UnusedLayouts;
    }
}
