/*
 * Supplies PowerPoint colors taken from the active presentation's slide-master theme. Each theme
 * slot property converts the Office RGB value into a PuColor on every read. GetThemeColors,
 * SetColor and IsThemeColor all collect or compare through those properties, so they reflect the
 * theme as it is at the moment of the call. CurrentColor is read from Accent1 once and then cached
 * until it is set. The sticky-notes color starts as a fixed value built in the constructor and can
 * be replaced by GetStickyNotesColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Helpers
{
    // ReSharper disable once InconsistentNaming
    public class OfficeColorHelperPpt : OfficeColorHelper
    {
        public OfficeColorHelperPpt()
        {
            Initialize();
        }

        private void Initialize()
        {
            // Each component is formatted as two uppercase hex digits: 255 becomes FF and 128
            // becomes 80, giving "#FFFF80", which ColorTranslator.FromHtml parses back into a
            // Color.
            var hexa = $"#{((int)255).ToString("X2")}{((int)255).ToString("X2")}{((int)128).ToString("X2")}";
            StickyNotesColor = new PuColor(ColorTranslator.FromHtml(hexa));

        }

        public override PuColor CurrentColor
        {
            get
            {
                // Lazy: the theme is queried only on the first read that happens before any set;
                // later reads return the cached value even if the theme has changed since.
                if (!_isInitialized)
                {
                    var colorRgb = ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB;
                    // Office stores red in the low byte, while Color.FromArgb(int) reads the low
                    // byte as blue, so red and blue are exchanged in this Color; the high byte of
                    // the Office value is zero, so the outer FromArgb(255, …) forces full opacity
                    // before the hex helper gets it.
                    var hexa = GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(colorRgb)));

                    _currentColor = new PuColor(ColorTranslator.FromHtml(hexa));
                    _isInitialized = true;
                }

                return _currentColor;
            }
            set
            {
                _currentColor = value;
                // Marking the cache as filled stops a later get from overwriting the assigned
                // color with the theme's Accent1.
                if (!_isInitialized)
                {
                    _isInitialized = true;
                }
            }
        }


        public PuColor GetStickyNotesColor()
        {
            // Only a non-null result replaces the stored color, so it persists for later calls;
            // otherwise the previous value, initially the constructor's color, is returned.
            var color = GetCurrentColor(false);
            if (color != null)
            {
                StickyNotesColor = color;
            }
            return StickyNotesColor;
        }
        



        public override List<PuColor> GetThemeColors()
        {
            // Ten entries in a fixed order: Light1, Dark1, Light2, Dark2, then Accent1 to Accent6;
            // every entry is a fresh theme read.
            var colors = new List<PuColor>
            {
                ThemeColorLight1,
                ThemeColorDark1,
                ThemeColorLight2,
                ThemeColorDark2,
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
        /// Not cached: each read goes to the active presentation's slide master and repeats the
        /// byte-order and opacity conversion described at CurrentColor; the nine properties below
        /// follow the same pattern for their own slot.
        /// </summary>
        public override PuColor ThemeColorLight1 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB))));

        public override PuColor ThemeColorDark1 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB))));

        public override PuColor ThemeColorLight2 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB))));

        public override PuColor ThemeColorDark2 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB))));

        public override PuColor ThemeColorAccent1 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB))));

        public override PuColor ThemeColorAccent2 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB))));

        public override PuColor ThemeColorAccent3 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB))));

        public override PuColor ThemeColorAccent4 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB))));

        public override PuColor ThemeColorAccent5 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB))));

        public override PuColor ThemeColorAccent6 =>
            new PuColor(GetHexaFromInvertedColor(Color.FromArgb(255, Color.FromArgb(ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB))));

        internal void SetColor(Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                // RGB is applied first, so the shape has the right color even when none of the
                // theme slots below matches.
                colorFormat.RGB = puColor.Rgb;

                // Accents are tested before Dark and Light, and the first match wins; if Accent1
                // and Dark1 share a hex value, the shape is bound to Accent1. Each test reads the
                // theme again, so up to ten theme queries happen per call.
                if (puColor.HexaColor == ThemeColorAccent1.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorAccent1;
                }
                else if (puColor.HexaColor == ThemeColorAccent2.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorAccent2;
                }
                else if (puColor.HexaColor == ThemeColorAccent3.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorAccent3;
                }
                else if (puColor.HexaColor == ThemeColorAccent4.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorAccent4;
                }
                else if (puColor.HexaColor == ThemeColorAccent5.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorAccent5;
                }
                else if (puColor.HexaColor == ThemeColorAccent6.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorAccent6;
                }
                else if (puColor.HexaColor == ThemeColorDark1.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorDark1;
                }
                else if (puColor.HexaColor == ThemeColorDark2.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorDark2;
                }
                else if (puColor.HexaColor == ThemeColorLight1.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorLight1;
                }
                else if (puColor.HexaColor == ThemeColorLight2.HexaColor)
                {
                    colorFormat.ObjectThemeColor = MsoThemeColorIndex.msoThemeColorLight2;
                }
            }
            catch (Exception)
            {
                // If binding a theme slot throws, the plain RGB value is applied again, so the
                // shape keeps the requested color without a theme link.
                colorFormat.RGB = puColor.Rgb;
            }
        }

        internal bool IsThemeColor(PuColor puColor)
        {
            // Uses the same ten hex comparisons as SetColor, so a true result here means SetColor
            // will bind some theme slot for this color.
            return (puColor.HexaColor == ThemeColorLight1.HexaColor ||
                    puColor.HexaColor == ThemeColorDark1.HexaColor ||
                    puColor.HexaColor == ThemeColorLight2.HexaColor ||
                    puColor.HexaColor == ThemeColorDark2.HexaColor ||
                    puColor.HexaColor == ThemeColorAccent1.HexaColor ||
                    puColor.HexaColor == ThemeColorAccent2.HexaColor ||
                    puColor.HexaColor == ThemeColorAccent3.HexaColor ||
                    puColor.HexaColor == ThemeColorAccent4.HexaColor ||
                    puColor.HexaColor == ThemeColorAccent5.HexaColor ||
                    puColor.HexaColor == ThemeColorAccent6.HexaColor);

        }
    }
}
