/*
 * Supplies the Excel version of the shared color helper. Each of the ten theme color properties
 * reads its RGB value live from the active workbook's theme. After LockTheme has taken a snapshot
 * into a dictionary, the properties return the snapshot instead, until UnLockTheme clears it.
 * GetThemeColors gathers those properties into a fixed, ordered list, and CurrentColor falls back
 * to the first accent color on its first read. SetColor writes a color to an Excel ColorFormat as
 * plain RGB and, when the base class matches it to a theme index, also as an object theme color.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Helpers;
using PuCommon.Model;
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using System.Linq;
using PuCommon.Model.Coloring;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;

namespace ZalbeVik.Model.Helpers
{
    public class OfficeColorHelperExcel : OfficeColorHelper
    {
        /// <summary>
        /// Set by the first read or by any write of CurrentColor, so a color assigned explicitly
        /// wins over the lazy accent default.
        /// </summary>
        private bool _isInitialized;
        private PuColor _currentColor;
        /// <summary>
        /// Theme snapshot taken by LockTheme. Null means unlocked, and the theme properties then
        /// query the active workbook on every access. When it is not null it holds all ten keys the
        /// properties look up, so the indexers below always find their key.
        /// </summary>
        private Dictionary<MsoThemeColorSchemeIndex, PuColor> _themeColorsRGB;

        public override PuColor CurrentColor
        {
            get
            {
                if (_isInitialized)
                {
                    return _currentColor;
                }
                // Reached only on the first read with no earlier assignment. The default is the
                // first accent color as it is at that moment, from the snapshot or live, and it is
                // kept even if the theme changes later.
                if (!_isInitialized)
                {
                    _currentColor = ThemeColorAccent1;
                    _isInitialized = true;
                }
                return _currentColor;
            }
            set
            {
                // Assigning also marks the property as initialized, so a later read returns this
                // value instead of replacing it with the accent default.
                _currentColor = value;
                if (!_isInitialized)
                {
                    _isInitialized = true;
                }
            }
        }

        public override List<PuColor> GetThemeColors()
        {
            // Builds a new list on every call, always with ten entries in this order: Background1,
            // Text1, Background2, Text2, then Accent1 to Accent6. When the theme is not locked,
            // each entry is a separate read of the active workbook's theme, so calling LockTheme
            // first makes all ten come from one snapshot.
            return
                new List<PuColor>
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
        }

        /// <summary>
        /// Background1 maps to the theme's Light1 slot and Text1 below to Dark1; every theme
        /// property repeats the same choice between live read and snapshot. The live path goes
        /// through ActiveWorkbook.Theme, so it needs an active workbook.
        /// </summary>
        public override PuColor ThemeColorBackground1 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeLight1).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1];

        public override PuColor ThemeColorText1 => _themeColorsRGB == null
            ? new PuColor(
            ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeDark1).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark1];

        /// <summary>
        /// Background2 and Text2 map to the Light2 and Dark2 slots.
        /// </summary>
        public override PuColor ThemeColorBackground2 => _themeColorsRGB == null
            ? new PuColor(
            ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeLight2).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight2];

        public override PuColor ThemeColorText2 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeDark2).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2];

        public override PuColor ThemeColorAccent1 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeAccent1).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent1];

        public override PuColor ThemeColorAccent2 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeAccent2).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent2];

        public override PuColor ThemeColorAccent3 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeAccent3).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent3];

        public override PuColor ThemeColorAccent4 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeAccent4).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent4];

        public override PuColor ThemeColorAccent5 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeAccent5).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent5];

        public override PuColor ThemeColorAccent6 => _themeColorsRGB == null
            ? new PuColor(
                ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex
                    .msoThemeAccent6).RGB)
            : _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6];

        /// <summary>
        /// Writes RGB first, so the format gets the exact color even when no theme index matches.
        /// If GetThemeColor returns any index other than msoNotThemeColor, that index is also
        /// assigned to ObjectThemeColor.
        /// </summary>
        public void SetColor(Microsoft.Office.Interop.Excel.ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                colorFormat.RGB = puColor.Rgb;
                var themeColor = GetThemeColor(puColor);
                if (themeColor != MsoThemeColorIndex.msoNotThemeColor)
                {
                    colorFormat.ObjectThemeColor = themeColor;
                }

            }
            catch (Exception)
            {
                // If the theme lookup or the ObjectThemeColor assignment throws, the plain RGB
                // value is written again so the format ends on the requested color.
                colorFormat.RGB = puColor.Rgb;
            }
        }

        public override void LockTheme()
        {
            // Reads the active workbook's color scheme once and copies all ten slots into a new
            // dictionary. The new snapshot replaces any earlier one, so calling LockTheme again
            // refreshes it.
            var theme = ConstantsExcel.Instance.Application.ActiveWorkbook.Theme.ThemeColorScheme;
            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>
            {
                {
                    MsoThemeColorSchemeIndex.msoThemeLight1,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeDark1, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeLight2,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeDark2, new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent1,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent2,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent3,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent4,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent5,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent6,
                    new PuColor(theme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB)
                }
            };
        }

        public override void UnLockTheme()
        {
            // Dropping the snapshot returns every theme property to live reads; CurrentColor keeps
            // its value.
            _themeColorsRGB = null;
        }
    }
}
