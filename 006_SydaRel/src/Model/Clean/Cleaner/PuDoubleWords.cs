/*
 * Double-words cleaning category: it gives its usage key, translated description and type, and
 * resolves to the presentation cleaner's DoubleWords instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuDoubleWords : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.DOUBLE_WORDS.FIX";
        public override string Description => Translations.DOUBLE_WORDS;

        public override CleanElementType Type => CleanElementType.DoubleWords;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.DoubleWords;
    }
}
