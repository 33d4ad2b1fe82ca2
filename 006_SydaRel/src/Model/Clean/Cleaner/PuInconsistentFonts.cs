/*
 * Inconsistent-fonts cleaning category that also carries a font and two flags marking it as the
 * heading or body theme font, all set only at initialization. Its presentation-cleaner lookup
 * returns null.
 */
using ZaltaVan.Model;
using PuTranslations.Properties;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuInconsistentFonts : PuCleaner
    {
        public PuFont PuFont { get; init; }

        private bool _isHeadingsThemeFont;

        public bool IsHeadingsThemeFont
        {
            get => _isHeadingsThemeFont;
            // Goes through the base SetProperty, yet as init-only it can be set only in an object
            // initializer.
            init => SetProperty(ref _isHeadingsThemeFont, value);
        }

        private bool _isBodyThemeFont;

        public bool IsBodyThemeFont
        {
            get => _isBodyThemeFont;
            init => SetProperty(ref _isBodyThemeFont, value);
        }

        public override string FeatureUsageFixKey => "PPT.CLEANER.INCONSISTENT_FONTS.FIX";

        public override string Description => Translations.INCONSISTENT_FONTS;

        public override CleanElementType Type => CleanElementType.InconsistentFonts;

        public override PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner) => null;
    }
}
