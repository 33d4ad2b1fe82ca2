/*
 * Decides whether a font name is one of a slide's Latin theme fonts for a given role. It compares
 * the name with the title or body Latin font the helper returns for that slide, or with the OOXML
 * references +mj-lt and +mn-lt. Headings accepts either the title or the body font, Title only the
 * title font and Body only the body font, and any other role returns false.
 */
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Clean.Cleaner.Font
{
    internal class ThemeFontManager : IThemeFontManager
    {
        private readonly OfficeFontHelperPpt _fontHelper;

        public ThemeFontManager(OfficeFontHelperPpt fontHelper)
        {
            _fontHelper = fontHelper;
        }

        public bool IsThemeFont(string fontName, ThemeFontType themeFontType, int slideIndex)
        {
            return themeFontType switch
            {
                ThemeFontType.Headings => IsHeadingOrTitleThemeFont(fontName, slideIndex),
                ThemeFontType.Title => IsHeadingsThemeFont(fontName, slideIndex),
                ThemeFontType.Body => IsBodyThemeFont(fontName, slideIndex),
                _ => false,
            };
        }

        /// <summary>
        /// The pattern 'is var font' always matches, and &amp;&amp; binds tighter than ||, so the
        /// result is the name equal to the slide's title Latin font or to +mj-lt.
        /// </summary>
        private bool IsHeadingsThemeFont(string fontName, int slideIndex)
        {
            return fontName is var font 
                              && font == _fontHelper.GetThemeFontTitleLatin(slideIndex) 
                              || fontName == "+mj-lt";
        }

        private bool IsBodyThemeFont(string fontName, int slideIndex)
        {
            return fontName is var font 
                              && font == _fontHelper.GetThemeFontBodyLatin(slideIndex) 
                              || fontName == "+mn-lt";
        }

        private bool IsHeadingOrTitleThemeFont(string fontName, int slideIndex)
        {
            return IsHeadingsThemeFont(fontName, slideIndex) || IsBodyThemeFont(fontName, slideIndex);
        }
    }
}
