/*
 * Comments cleaning category: it supplies its usage key, translated description and type, and
 * resolves to the presentation cleaner's Comments instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuComments : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.COMMENTS.FIX";
        public override string Description => Translations.COMMENTS;

        public override CleanElementType Type => CleanElementType.Comments;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.Comments;
    }
}
