/*
 * Shape-effects cleaning category whose smooth-clean support is switchable rather than fixed at
 * true, resolving to the presentation cleaner's ShapeEffects instance.
 */
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuShapeEffects : PuCleaner
    {
        public override string FeatureUsageFixKey => "PPT.CLEANER.SHAPE_EFFECTS.FIX";

        public override string Description => Translations.SHAPE_EFFECTS;

        public override CleanElementType Type => CleanElementType.ShapeEffects;
        public bool ForceSmoothClean { get; set; } = true;
        /// <summary>
        /// Reflects ForceSmoothClean, which defaults to true, so it matches the base default until
        /// set to false.
        /// </summary>
        public override bool HasSmoothClean => ForceSmoothClean;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => presentationCleaner.ShapeEffects;
    }
}
