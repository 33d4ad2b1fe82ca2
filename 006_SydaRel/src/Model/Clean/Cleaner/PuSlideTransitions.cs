/*
 * Slide-transitions cleaning category, typed SlideTransitions, with its usage key and translated
 * description; it resolves to the presentation cleaner's SlideTransitions instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuSlideTransitions : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.SLIDE_TRANSITIONS.FIX";
        public override string Description => Translations.SLIDE_TRANSITIONS;

        public override CleanElementType Type => CleanElementType.SlideTransitions;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.SlideTransitions;
    }
}
