/*
 * Supplies Excel theme colors to the shared color helper. Each of the ten theme slots is read from
 * a snapshot dictionary when LockTheme has filled it, and otherwise live from the active
 * workbook's theme color scheme. GetThemeColors gathers the ten slots in a fixed order.
 * CurrentColor falls back to the first accent color until something is stored. SetColor writes a
 * color into an Excel ColorFormat and adds the matching theme index when there is one. Calling
 * LockTheme before many reads keeps the values fixed and avoids repeated interop calls, and
 * UnLockTheme switches back to live reads.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.Helpers
{
    public class OfficeColorHelperExcel : OfficeColorHelper
    {
        #region SettingsThemeColors

        public override PuColor CurrentColor
        {
            get
            {
                // Lazy default: on the first read with nothing set, the getter stores
                // ThemeColorAccent1, taken from the snapshot or the live workbook. Later reads
                // return that stored value even if the theme changes afterwards.
                if (_isInitialized)
                {
                    return _currentColor;
                }
                else
                {
                    var puColor = ThemeColorAccent1;
                    _currentColor = puColor;
                    _isInitialized = true;
                    return _currentColor;
                }
            }
            set
            {
                _currentColor = value;
                // Marking the property initialized here stops the getter from replacing an
                // explicitly set color with the Accent1 default.
                if (!_isInitialized) _isInitialized = true;
            }
        }

        public override List<PuColor> GetThemeColors()
        {
            // The order is Background1, Text1, Background2, Text2, then Accent1 to Accent6, so
            // callers can rely on index positions. A new list is built on each call, and each
            // entry follows the same snapshot-or-live rule as its property.
            var colors = new List<PuColor>
            {
                ThemeColorBackground1,
                ThemeColorText1,
                ThemeColorBackground2,
                ThemeColorText2,
                ThemeColorAccent1,
                ThemeColorAccent2,
                ThemeColorAccent3,
                ThemeColorAccent4,
                ThemeColorAccent5,
                ThemeColorAccent6
            };
            return colors;
        }

        /// <summary>
        /// With no snapshot, every read queries the active workbook's theme through interop, so the
        /// result follows the workbook's current theme. Light1 maps to Background1 and Dark1 maps
        /// to Text1, and the other properties follow the same pattern.
        /// </summary>
        public override PuColor ThemeColorBackground1 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB);

        public override PuColor ThemeColorText1 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark1] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB);

        public override PuColor ThemeColorBackground2 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight2] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB);

        public override PuColor ThemeColorText2 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB);

        public override PuColor ThemeColorAccent1 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent1] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB);

        public override PuColor ThemeColorAccent2 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent2] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB);

        public override PuColor ThemeColorAccent3 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent3] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB);

        public override PuColor ThemeColorAccent4 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent4] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB);

        public override PuColor ThemeColorAccent5 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent5] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB);

        public override PuColor ThemeColorAccent6 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6] 
            : new PuColor(ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB);
        #endregion

        public void SetColor(Excel.ColorFormat colorFormat, PuColor puColor)
        {
            // RGB is written first so the target already shows the right color if the theme lookup
            // or the ObjectThemeColor assignment throws. The catch block then only rewrites that
            // same RGB. ObjectThemeColor is assigned only when GetThemeColor returns a value other
            // than msoNotThemeColor, which links the format to the workbook theme instead of a
            // fixed color.
            try
            {
                // first set the normal RGB color
                colorFormat.RGB = puColor.Rgb;

                // maybe we're changing a theme color
                var matchingThemeIndex = GetThemeColor(puColor);

                // set theme color (OfficeColorHelper needs it to detect theme colors if someone hangs up a 
                // hardcoded color instead of one of our theme colors)
                if (matchingThemeIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = matchingThemeIndex;
            }
            catch (Exception)
            {
                // (sometimes the theme is weird, and we cannot change the color).
                // So we just "hardcode" the color
                colorFormat.RGB = puColor.Rgb;
            }
        }

        public override void LockTheme()
        {
            // The snapshot is taken from whichever workbook is active at call time and replaces
            // any earlier snapshot. Its ten keys are exactly the indexes the ThemeColor properties
            // look up, so none of those lookups can miss.
            var theme = ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme;
            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>
            {
                {MsoThemeColorSchemeIndex.msoThemeLight1, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeDark1, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeLight2, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeDark2, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeAccent1, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeAccent2,new PuColor( theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeAccent3, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeAccent4, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeAccent5, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)},
                {MsoThemeColorSchemeIndex.msoThemeAccent6, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB)}
            };
        }

        public override void UnLockTheme()
        {
            // Dropping the snapshot makes the ThemeColor properties read the workbook again. A
            // color already stored in CurrentColor is kept as it is.
            _themeColorsRGB = null;
        }
    }
}
