using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt.Extensions
{
    /// <summary>
    /// The theme font a shape's text follows: titles take the theme's major (heading) font, every
    /// other shape its minor (body) font.
    /// </summary>
    public static class ShapeThemeFontExtension
    {
        private const string MAJOR_LATIN_THEME_FONT = "+mj-lt";
        private const string MINOR_LATIN_THEME_FONT = "+mn-lt";

        public static ThemeFontType ThemeFontType(this Shape shape)
        {
            return shape.IsTitle() ? Office.ThemeFontType.Title : Office.ThemeFontType.Body;
        }

        /// <summary>
        /// The theme token to give a font so that it follows the theme.
        /// </summary>
        public static string ThemeFontName(this Shape shape)
        {
            return shape.IsTitle() ? MAJOR_LATIN_THEME_FONT : MINOR_LATIN_THEME_FONT;
        }
    }
}
