/*
 * Supplies Excel color data to the shared color helper: a current color that gets a default on
 * first read, and the ten theme colors of the active workbook. CurrentColor uses _isInitialized so
 * that the default ZALTAVAN_BLUE color is created only when nothing was set before the first read;
 * a value set earlier, even null, is kept. GetThemeColors reads the scheme afresh on each call, so
 * it follows whichever workbook is active and needs one to be open.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using Color = System.Drawing.Color;

namespace ZalbeVik.Model.Helpers
{
    public class ColorHelperExcel : ColorHelper
    {
        /// <summary>
        /// Becomes true on the first read or the first assignment, whichever comes first.
        /// </summary>
        private bool _isInitialized;
        private PuColor _currentColor;

        public override PuColor CurrentColor
        {
            get
            {
                if (_isInitialized) return _currentColor;
                // A new PuColor is built only on this first read; later reads return the same
                // object.
                _currentColor = new PuColor(ZALTAVAN_BLUE);
                _isInitialized = true;

                return _currentColor;
            }
            set
            {
                // Assigning marks the color as initialized, so a later read never replaces it with
                // the default.
                _currentColor = value;
                if (!_isInitialized) _isInitialized = true;
            }
        }

        public override List<PuColor> GetThemeColors()
        {
            // Entries come in a fixed order, Light1, Dark1, Light2, Dark2, then Accent1 to
            // Accent6, and the list index follows that order. Office RGB values hold red in the
            // low byte, so Color.FromArgb(int) puts red in the blue channel. FromArgb(255, ...)
            // makes the color opaque, since the high byte of the Office value is zero.
            // ActiveWorkbook is null when no workbook is open, and the call then throws.
            return new List<PuColor>()
            {
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)))),
                new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB)))),
            };
        }
    }
}
