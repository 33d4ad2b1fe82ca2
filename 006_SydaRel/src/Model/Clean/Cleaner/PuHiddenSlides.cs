/*
 * Hidden-slides cleaning category whose lookup on a presentation cleaner returns null rather than
 * that cleaner's HiddenSlides property.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuHiddenSlides : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.HIDDEN_SLIDES.FIX";
        public override string Description => Translations.HIDDEN_SLIDES;

        public override CleanElementType Type => CleanElementType.HiddenSlides;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => null;
    }
}
