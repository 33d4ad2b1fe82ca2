/*
 * Missing-central-footers cleaning category. With the remove-footers category it feeds the
 * presentation cleaner's HasFootersIssues, and it resolves to the MissingCentralFooters instance
 * there.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuMissingCentralFooters : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.MISSING_CENTRAL_FOOTERS.FIX";

        public override string Description => Translations.MISSING_FOOTERS;

        public override CleanElementType Type => CleanElementType.MissingCentralFooters;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.MissingCentralFooters;
    }
}
