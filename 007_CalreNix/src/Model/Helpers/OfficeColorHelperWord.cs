/*
 * Exposes Word's ten theme colors to the shared coloring code and applies colors to Word
 * ColorFormat objects. Each theme property reads the active document's theme directly from Word
 * unless LockTheme has taken a snapshot of all ten scheme entries. After a snapshot, reads come
 * from it until UnLockTheme discards it. CurrentColor falls back to Accent 1, captured on its
 * first read. SetColor and SetLineAndFillForeColor write the RGB value first. When the color's hex
 * matches a theme entry, they also set the object's theme color index, and if anything fails they
 * fall back to plain RGB.
 */
using ZaltaVan.Model.Helpers;
using PuCommon.Model;
using Microsoft.Office.Core;
using System;
using System.Collections.Generic;
using CalreNix.Model.Helpers;
using ZaltaVan.Model;
using System.Linq;
using PuCommon.Model.Coloring;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;

namespace CalreNix.Model.Helpers
{
    public class OfficeColorHelperWord : OfficeColorHelper
    {
        /// <summary>
        /// Records whether _currentColor has been assigned, either by the setter or by the first
        /// getter call.
        /// </summary>
        private bool _isInitialized;
        private PuColor _currentColor;
        /// <summary>
        /// Null means unlocked, so theme getters read from Word; when set, it holds exactly the ten
        /// keys the getters look up.
        /// </summary>
        private Dictionary<MsoThemeColorSchemeIndex, PuColor> _themeColorsRGB;

        #region Propriétés

        public override PuColor CurrentColor
        {
            get
            {
                // A first read with no prior set captures Accent 1 as it is at that moment and
                // keeps it, even if the theme changes later.
                if (_isInitialized) return _currentColor;

                _currentColor = ThemeColorAccent1;
                _isInitialized = true;

                return _currentColor;
            }
            set
            {
                _currentColor = value;

                // Marking the value as initialized here stops the getter from replacing an
                // explicit value with Accent 1.
                if (!_isInitialized)
                    _isInitialized = true;
            }
        }

        public override List<PuColor> GetThemeColors()
        {
            // Ten entries in the order light 1, dark 1, light 2, dark 2, then accents 1 to 6. When
            // unlocked, building the list makes ten separate reads from Word.
            return new List<PuColor> {
            ThemeColorBackground1,
            ThemeColorText1,
            ThemeColorBackground2,
            ThemeColorText2,
            ThemeColorAccent1,
            ThemeColorAccent2,
            ThemeColorAccent3,
            ThemeColorAccent4,
            ThemeColorAccent5,
            ThemeColorAccent6};
        }

        /// <summary>
        /// Background 1 maps to the Light1 scheme slot. When unlocked, it needs Word to have an
        /// active document on each read; the remaining theme properties follow the same pattern.
        /// </summary>
        public override PuColor ThemeColorBackground1
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1];
            }
        }

        /// <summary>
        /// Text 1 maps to the Dark1 scheme slot.
        /// </summary>
        public override PuColor ThemeColorText1
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark1];
            }
        }

        /// <summary>
        /// Background 2 maps to the Light2 scheme slot.
        /// </summary>
        public override PuColor ThemeColorBackground2
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight2];
            }
        }

        /// <summary>
        /// Text 2 maps to the Dark2 scheme slot.
        /// </summary>
        public override PuColor ThemeColorText2
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2];
            }
        }

        /// <summary>
        /// Accents 1 to 6 map one-to-one onto the matching scheme accent slots.
        /// </summary>
        public override PuColor ThemeColorAccent1
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent1];
            }
        }

        public override PuColor ThemeColorAccent2
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent2];
            }
        }

        public override PuColor ThemeColorAccent3
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent3];
            }
        }

        public override PuColor ThemeColorAccent4
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent4];
            }
        }

        public override PuColor ThemeColorAccent5
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent5];
            }
        }

        public override PuColor ThemeColorAccent6
        {
            get
            {
                if (_themeColorsRGB == null)
                    return new PuColor(ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB);

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6];
            }
        }

        public override void LockTheme()
        {
            // The scheme is fetched once, and all ten entries are read from it, so the snapshot
            // reflects a single theme state.
            ThemeColorScheme themeScheme = ConstantsWord.Instance.Application.ActiveDocument.DocumentTheme.ThemeColorScheme;

            // Calling LockTheme again replaces the snapshot with the current theme's colors.
            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>{
            {MsoThemeColorSchemeIndex.msoThemeLight1, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeDark1, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeLight2, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeDark2, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeAccent1, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeAccent2, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeAccent3, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeAccent4, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeAccent5, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)},
            {MsoThemeColorSchemeIndex.msoThemeAccent6, new PuColor(themeScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB)},
        };
        }

        public override void UnLockTheme()
        {
            // Returns the getters to reading from Word on every access.
            _themeColorsRGB = null;
        }

        #endregion //Propriétés

        #region Méthodes publiques

        public void SetColor(Microsoft.Office.Interop.Word.ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                // RGB is written before the theme lookup, so the color is already applied if the
                // lookup or the theme assignment fails.
                colorFormat.RGB = puColor.Rgb;

                // Compares the color against each theme entry by hex value and returns
                // wdNotThemeColor when none match.
                Microsoft.Office.Interop.Word.WdThemeColorIndex WdThemeColorIndex = GetWordThemeColor(puColor);

                // Colors with no theme match keep only the plain RGB value.
                if (WdThemeColorIndex != Microsoft.Office.Interop.Word.WdThemeColorIndex.wdNotThemeColor)
                {
                    colorFormat.ObjectThemeColor = WdThemeColorIndex;
                }
            }
            catch (Exception)
            {
                // Retries the plain RGB write; if this also throws, the exception reaches the
                // caller.
                colorFormat.RGB = puColor.Rgb;
            }
        }

        public void SetLineAndFillForeColor(Microsoft.Office.Interop.Word.ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                colorFormat.RGB = puColor.Rgb;

                // Uses the base class's Office-wide lookup instead of GetWordThemeColor; the
                // result is cast to Word's index type by its underlying integer value.
                MsoThemeColorIndex msoThemeColorIndex = GetThemeColor(puColor);

                if (msoThemeColorIndex != MsoThemeColorIndex.msoNotThemeColor)
                {
                    colorFormat.ObjectThemeColor = (Microsoft.Office.Interop.Word.WdThemeColorIndex)msoThemeColorIndex;
                }
            }
            catch (Exception)
            {
                // Same fallback as SetColor: RGB is reapplied, and a second failure propagates.
                colorFormat.RGB = puColor.Rgb;
            }
        }

        private Microsoft.Office.Interop.Word.WdThemeColorIndex GetWordThemeColor(PuColor puColor)
        {
            try
            {
                // Checks run accents 1 to 6 first, then Text 1, Text 2, Background 1 and
                // Background 2, and the first match wins. For example, if Accent 2 and Text 1
                // share a hex value, the result is Accent 2. When unlocked, a color matching
                // nothing costs ten theme reads from Word.
                if (puColor.HexaColor == ThemeColorAccent1.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent1;

                if (puColor.HexaColor == ThemeColorAccent2.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent2;

                if (puColor.HexaColor == ThemeColorAccent3.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent3;

                if (puColor.HexaColor == ThemeColorAccent4.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent4;

                if (puColor.HexaColor == ThemeColorAccent5.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent5;

                if (puColor.HexaColor == ThemeColorAccent6.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorAccent6;

                if (puColor.HexaColor == ThemeColorText1.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainDark1;

                if (puColor.HexaColor == ThemeColorText2.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainDark2;

                if (puColor.HexaColor == ThemeColorBackground1.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainLight1;

                if (puColor.HexaColor == ThemeColorBackground2.HexaColor)
                    return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdThemeColorMainLight2;

                // No theme entry has this hex value, so the caller keeps the color as plain RGB.
                return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdNotThemeColor;
            }
            catch (Exception)
            {
                // Any failure while reading theme colors, such as having no active document, is
                // treated as no theme match.
                return Microsoft.Office.Interop.Word.WdThemeColorIndex.wdNotThemeColor;
            }
        }
        #endregion //Méthodes publiques
    }
}
