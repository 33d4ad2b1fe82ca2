/*
 * Document-properties cleaning category whose lookup on a presentation cleaner returns null
 * instead of that cleaner's DocumentProperties instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuDocumentProperties : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.DOCUMENT_PROPERTIES.FIX";

        public override string Description => Translations.DOCUMENT_PROPERTIES;

        public override CleanElementType Type => CleanElementType.DocumentProperties;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => null;
    }
}
