/*
 * Remove-central-footers cleaning category, typed RemoveCentralFooters. It is paired with the
 * missing-footers category in HasFootersIssues and resolves to the presentation cleaner's
 * RemoveCentralFooters instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuRemoveCentralFooters : PuCleaner
    {

        public override string FeatureUsageFixKey => "PPT.CLEANER.REMOVE_CENTRAL_FOOTERS.FIX";

        public override string Description => Translations.REMOVE_FOOTERS;

        public override CleanElementType Type => CleanElementType.RemoveCentralFooters;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.RemoveCentralFooters;
    }
}
