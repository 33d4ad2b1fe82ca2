/*
 * Supplies PowerPoint-specific colors on top of the base ColorHelper: a current color defaulting
 * to the active presentation's accent 1 theme color, a sticky-note color, the ten theme colors,
 * and hex conversion of a PowerPoint color format. Theme colors are read through the slide
 * master's color scheme, made opaque, and passed through the inherited GetHexaFromInvertedColor
 * before becoming PuColor values. CurrentColor caches its first read, while GetThemeColors reads
 * the presentation again on every call.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using DrawingColor = System.Drawing.Color;
using PptColor = Microsoft.Office.Interop.PowerPoint.ColorFormat;
using Point = Microsoft.Office.Interop.PowerPoint.Point;

namespace SydaRel.Model.Helpers
{
    public class ColorHelperPpt : ColorHelper
    {
        /// <summary>
        /// Set once CurrentColor has a value, either from the first get or from any set; after that
        /// the getter never rereads the theme.
        /// </summary>
        private bool _isInitialized;
        private PuColor _currentColor;

        #region Public fields

        #region Accessors

        public override PuColor CurrentColor
        {
            get
            {
                if (!_isInitialized)
                {
                    // Office packs RGB with red in the low byte, whereas Color.FromArgb(int) reads
                    // the low byte as blue, so the color built below has red and blue swapped;
                    // FromArgb(255, ...) then replaces the alpha byte so the result is opaque.
                    var color =
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeAccent1).RGB;
                    var hexaColor = GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                        DrawingColor.FromArgb(color)));
                    _currentColor = new PuColor(System.Drawing.ColorTranslator.FromHtml(hexaColor));
                    _isInitialized = true;
                }
                return _currentColor;
            }
            set
            {
                // Marking initialized here keeps a later get from overwriting the assigned color
                // with the theme's accent 1.
                _currentColor = value;
                if (!_isInitialized)
                {
                    _isInitialized = true;
                }
            }
        }

        public PuColor StickyNotesColor { get; private set; }
        #endregion

        #endregion

        #region Constructors

        public ColorHelperPpt()
        {
            Initialize();
        }

        #endregion

        #region Private methods

        private void Initialize()
        {
            // Formats to #FFFF80, the default sticky-note color used until GetStickyNotesColor
            // finds a current color.
            var color = string.Format("#{0:X2}{1:X2}{2:X2}", 255, 255, 128);
            StickyNotesColor = new PuColor(System.Drawing.ColorTranslator.FromHtml(color));
        }

        #endregion

        #region Public methods

        public string GetHexadecimal(PptColor colorFormat)
        {
            // FromArgb(int) puts the low byte of the Office RGB into B and the next two into G and
            // R; writing B, G, R back out restores the Office byte order as #RRGGBB. Example: RGB
            // 0x000000FF gives B=255, G=0, R=0 here and returns #FF0000.
            var color = DrawingColor.FromArgb(colorFormat.RGB);
            var mediaColor = new System.Windows.Media.Color
            {
                R = color.R,
                G = color.G,
                B = color.B
            };
            return string.Format("#{0:X2}{1:X2}{2:X2}", mediaColor.B, mediaColor.G,
                mediaColor.R);
        }

        public PuColor GetStickyNotesColor()
        {
            // A non-null current color from the base class replaces StickyNotesColor for good, so
            // later calls return it even if GetCurrentColor then yields null; otherwise the
            // #FFFF80 default or the last stored color is returned.
            var currentColor = base.GetCurrentColor(false);
            if (currentColor != null)
            {
                StickyNotesColor = currentColor;
            } 
            return StickyNotesColor;
        }

        public override List<PuColor> GetThemeColors()
        {
            // Order is fixed: Light1, Dark1, Light2, Dark2, then Accent1 through Accent6; each
            // entry is converted the same way as CurrentColor, with no caching.
            return new List<PuColor>
            {
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeLight1).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeDark1).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeLight2).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeDark2).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)))),
                new PuColor(GetHexaFromInvertedColor(DrawingColor.FromArgb(255,
                    DrawingColor.FromArgb(
                        ConstantsPpt.Instance.Application.ActivePresentation.SlideMaster.Theme.ThemeColorScheme.Colors(
                            MsoThemeColorSchemeIndex.msoThemeAccent6).RGB))))
            };
        }
        #endregion

    }
}
