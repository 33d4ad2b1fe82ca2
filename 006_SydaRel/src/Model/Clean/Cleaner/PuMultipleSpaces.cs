/*
 * Multiple-spaces cleaning category, typed MultipleSpaces, with its usage key and translated
 * description; it resolves to the presentation cleaner's MultipleSpaces instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuMultipleSpaces : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.MULTIPLE_BLANKS.FIX";

        public override string Description => Translations.MULTIPLE_SPACES;

        public override CleanElementType Type => CleanElementType.MultipleSpaces;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.MultipleSpaces;


    }
}
