/*
 * Empty-placeholder cleaning category, typed EmptyPlaceHolders, with its usage key and translated
 * description; it resolves to the presentation cleaner's EmptyPlaceHolders instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuEmptyPlaceHolder : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.EMPTY_PLACE_HOLDER.FIX";

        public override string Description => Translations.EMPTY_PLACEHOLDERS;

        public override CleanElementType Type => CleanElementType.EmptyPlaceHolders;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.EmptyPlaceHolders;
    }
}
