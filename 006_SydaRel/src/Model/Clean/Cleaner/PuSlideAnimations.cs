/*
 * Slide-animations cleaning category, typed SlideAnimations, with its usage key and translated
 * description; it resolves to the presentation cleaner's SlideAnimations instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuSlideAnimations : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.SLIDE_ANIMATIONS.FIX";
        public override string Description => Translations.SLIDE_ANIMATIONS;

        public override CleanElementType Type => CleanElementType.SlideAnimations;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.SlideAnimations;
    }
}
