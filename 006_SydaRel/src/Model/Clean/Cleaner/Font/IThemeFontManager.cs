/*
 * Declares a check of whether a font name is a theme font of a given type for a slide index.
 */
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Clean.Cleaner.Font
{
    internal interface IThemeFontManager
    {
        bool IsThemeFont(string fontName, ThemeFontType themeFontType, int slideIndex);
    }
}
