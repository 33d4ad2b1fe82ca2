/*
 * Declares per-shape font collection for a slide index, and font renaming for interop Font, Office
 * Font2 and ChartFont.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Clean.Cleaner.Font
{
    internal interface IFontManager
    {
        void GetFonts(int slideIndex, Shape shape, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts);

        /// <summary>
        /// The two Font overloads return a bool outcome, while the ChartFont overload returns
        /// nothing.
        /// </summary>
        bool UpdateFontNames(Microsoft.Office.Interop.PowerPoint.Font font, string targetFontName);

        bool UpdateFontNames(Microsoft.Office.Core.Font2 font, string targetFontName);

        void UpdateFontNames(ChartFont chartFont, string targetFontName);
    }
}
