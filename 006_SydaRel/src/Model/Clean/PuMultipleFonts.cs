/*
 * Font issue category that adds a PuFont value and an IsThemeFont flag, set through SetProperty,
 * to PuCleaner.
 */
using ZaltaVan.Model;

namespace SydaRel.Model.Clean
{
    class PuMultipleFonts : PuCleaner
    {
        #region Properties

        public PuFont PuFont { get; set; }

        private bool _isThemeFont = false;

        public bool IsThemeFont
        {
            get => _isThemeFont;
            set { SetProperty(() => IsThemeFont, ref _isThemeFont, value); }
        }

        #endregion
    }
}
