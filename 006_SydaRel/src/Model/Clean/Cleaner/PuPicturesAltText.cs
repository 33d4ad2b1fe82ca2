/*
 * Picture alt-text cleaning category, described by a translated string; it resolves to the
 * presentation cleaner's PicturesAltText instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuPicturesAltText : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.PICTURES_ALT_TEXT.FIX";
        public override string Description => Translations.ALT_TEXT;

        public override CleanElementType Type => CleanElementType.PicturesAltText;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.PicturesAltText;
    }
}
