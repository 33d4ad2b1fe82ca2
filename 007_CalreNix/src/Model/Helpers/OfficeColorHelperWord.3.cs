/*
 * Provides theme-aware colours for Word documents by reading the active document's theme colour
 * scheme and applying colours to Word ColorFormat objects. Each theme colour property reads the
 * active document live unless LockTheme has taken a snapshot of all ten colours into
 * _themeColorsRGB. UnLockTheme drops the snapshot so reads go live again. SetColor and
 * SetLineAndFillForeColor always write the RGB value first, then also tag the format with a theme
 * colour index when the colour's hex value matches a theme colour. Any error during that second
 * step falls back to RGB alone.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.Helpers;
using CalreNix.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;

namespace CalreNix.Model.Helpers
{
    /// <summary>
    /// Word implementation of the shared colour helper; the theme source is
    /// ConstantsWord.Instance.Application.ActiveDocument.
    /// </summary>
    public class OfficeColorHelperWord : OfficeColorHelper
    {
        public override PuColor CurrentColor
        {
            get
            {
                // After the first read or any assignment the stored value is returned as is, even
                // if the theme changes later.
                if (_isInitialized) { return _currentColor; }

                // Default on first read is Accent1 of the current theme, or of the locked snapshot
                // if LockTheme was called.
                _currentColor = ThemeColorAccent1;
                _isInitialized = true;
                return _currentColor;
            }

            set
            {
                _currentColor = value;
                // Marking initialized here stops a later get from overwriting the assigned colour
                // with Accent1.
                if (!_isInitialized) { _isInitialized = true; }
            }
        }

        public override List<PuColor> GetThemeColors()
        {
            // Ten colours in palette order: two background/text pairs, then Accent1 to Accent6.
            var themeColors = new List<PuColor> { ThemeColorBackground1, ThemeColorText1, ThemeColorBackground2, ThemeColorText2, ThemeColorAccent1, ThemeColorAccent2, ThemeColorAccent3, ThemeColorAccent4, ThemeColorAccent5, ThemeColorAccent6 };
            return themeColors;
        }

        /// <summary>
        /// When unlocked, every read makes a new COM call to the active document, so it needs an
        /// open document and reflects theme changes at once.
        /// </summary>
        public override PuColor ThemeColorBackground1 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB);
        public override PuColor ThemeColorText1 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark1] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB);
        public override PuColor ThemeColorBackground2 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight2] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB);
        public override PuColor ThemeColorText2 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB);

        /// <summary>
        /// Accent1 also feeds the default value of CurrentColor.
        /// </summary>
        public override PuColor ThemeColorAccent1 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent1] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB);
        public override PuColor ThemeColorAccent2 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent2] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB);
        public override PuColor ThemeColorAccent3 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent3] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB);
        public override PuColor ThemeColorAccent4 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent4] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB);
        public override PuColor ThemeColorAccent5 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent5] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB);
        public override PuColor ThemeColorAccent6 => _themeColorsRGB != null 
            ? _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6] 
            : new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB);

        public override void LockTheme()
        {
            // The scheme is read once, and each of the ten slots read by the properties is
            // captured here, so the indexers above find every key while locked.
            var ttheme = ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme;
            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>
            {
                { MsoThemeColorSchemeIndex.msoThemeLight1, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeDark1, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeLight2, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeDark2, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeAccent1, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeAccent2, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeAccent3, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeAccent4, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeAccent5, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB) },
                { MsoThemeColorSchemeIndex.msoThemeAccent6, new PuColor(ttheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB) }
            };
        }

        public override void UnLockTheme()
        {
            // Returns all theme properties to live reads.
            _themeColorsRGB = null;
        }

        public void SetColor(Microsoft.Office.Interop.Word.ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                // RGB is set before the theme index so the format keeps the right colour even if
                // setting ObjectThemeColor throws.
                colorFormat.RGB = puColor.Rgb;

                var themeColor = GetWordThemeColor(puColor);
                // Only colours that exactly match a theme slot get a theme index; others stay
                // plain RGB.
                if (themeColor != Microsoft.Office.Interop.Word.WdThemeColorIndex.wdNotThemeColor)
                {
                    colorFormat.ObjectThemeColor = themeColor;
                }
            }
            catch (Exception)
            {
                // Any failure, including in the lookup, is retried as a plain RGB assignment.
                colorFormat.RGB = puColor.Rgb;
            }
        }

        public void SetLineAndFillForeColor(Microsoft.Office.Interop.Word.ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                colorFormat.RGB = puColor.Rgb;

                // Uses the base class lookup, which returns Office core theme indices instead of
                // Word ones.
                var shapeThemeColor = GetThemeColor(puColor);
                if (shapeThemeColor != MsoThemeColorIndex.msoNotThemeColor)
                {
                    // The cast keeps the numeric value of the Office core index and reads it as a
                    // Word theme index.
                    colorFormat.ObjectThemeColor = (Microsoft.Office.Interop.Word.WdThemeColorIndex)shapeThemeColor;
                }                
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.Rgb;
            }
        }

        /// <summary>
        /// Matches by exact HexaColor string against the current theme colours and returns the
        /// first hit, checking Accent1 to Accent6, then Text1, Text2, Background1 and Background2.
        /// </summary>
        private Microsoft.Office.Interop.Word.WdThemeColorIndex GetWordThemeColor(PuColor puColor)
        {
            try
            {
                // Order settles ties: if Accent2 and Text1 have the same hex value, Accent2 is
                // returned.
                if (puColor.HexaColor == ThemeColorAccent1.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent1;
                }
                else if (puColor.HexaColor == ThemeColorAccent2.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent2;
                }
                else if (puColor.HexaColor == ThemeColorAccent3.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent3;
                }
                else if (puColor.HexaColor == ThemeColorAccent4.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent4;
                }
                else if (puColor.HexaColor == ThemeColorAccent5.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent5;
                }
                else if (puColor.HexaColor == ThemeColorAccent6.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent6;
                }
                else if (puColor.HexaColor == ThemeColorText1.HexaColor)
                {
                    // Text colours map to Word's main dark slots and backgrounds to the main light
                    // slots.
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainDark1;
                }
                else if (puColor.HexaColor == ThemeColorText2.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainDark2;
                }
                else if (puColor.HexaColor == ThemeColorBackground1.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainLight1;
                }
                else if (puColor.HexaColor == ThemeColorBackground2.HexaColor)
                {
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainLight2;
                }
                else
                {
                    // A colour that matches no theme slot is reported as not a theme colour, and
                    // callers then keep the RGB value alone.
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdNotThemeColor;
                }
            }
            catch (Exception)
            {
                // Errors reading the theme, such as when no document is active, are treated the
                // same as no match.
                return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdNotThemeColor;
            }
        }
    }
}
