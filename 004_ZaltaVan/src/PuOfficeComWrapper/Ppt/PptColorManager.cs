/*
 * Supplies PowerPoint theme colours from the design of the slide in the active window, or else
 * from the presentation's first design. Each ThemeColor property reads through GetThemeColor. That
 * method answers from the snapshot LockTheme stores until UnLockTheme clears it, and otherwise
 * queries the slide master's theme live on every read. GetThemePalette pairs the ten theme colours
 * with the five tints and shades ChangeLuminance makes from each. GetThemeColorType matches a
 * colour against that palette.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Coloring;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// PowerPoint's IOfficeColorManager (IPptApplication.OfficeColorManager): the theme colours of the
    /// design of the slide in view (else of the presentation's first design), read live or from the
    /// snapshot LockTheme takes; CurrentColor defaults to Accent 1 on its first read.
    /// </summary>
    public class PptColorManager : IOfficeColorManager
    {
        // Office's palette: each theme colour, then lighter 80%, 60%, 40%, darker 25%, 50%.
        private static readonly double[] LuminanceSteps = { 0.8, 0.6, 0.4, -0.25, -0.5 };

        private readonly IApplicationPpt _application;
        /// <summary>
        /// Null while unlocked. While it is set, theme colours come from here, and later theme
        /// changes in the presentation are not seen.
        /// </summary>
        private Dictionary<MsoThemeColorSchemeIndex, PuColor> _lockedTheme;
        private bool _isCurrentColorSet;
        private PuColor _currentColor;

        public PptColorManager(IApplicationPpt application)
        {
            _application = application;
        }

        public PuColor ThemeColorDark1 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeDark1);
        public PuColor ThemeColorDark2 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeDark2);
        public PuColor ThemeColorLight1 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeLight1);
        public PuColor ThemeColorLight2 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeLight2);
        public PuColor ThemeColorAccent1 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeAccent1);
        public PuColor ThemeColorAccent2 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeAccent2);
        public PuColor ThemeColorAccent3 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeAccent3);
        public PuColor ThemeColorAccent4 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeAccent4);
        public PuColor ThemeColorAccent5 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeAccent5);
        public PuColor ThemeColorAccent6 => GetThemeColor(MsoThemeColorSchemeIndex.msoThemeAccent6);

        public PuColor CurrentColor
        {
            // On the first read with nothing set, Accent 1 of the theme at that moment is stored,
            // and later theme changes do not alter it.
            get
            {
                if (!_isCurrentColorSet)
                {
                    _currentColor = ThemeColorAccent1;
                    _isCurrentColorSet = true;
                }

                return _currentColor;
            }
            set
            {
                _currentColor = value;
                _isCurrentColorSet = true;
            }
        }

        public PuThemePalette GetThemePalette(ColorBackgroundStyle backgroundStyle)
        {
            // Background 1 and 2 map to the Light colours, and Text 1 and 2 map to the Dark ones.
            var colors = new (ThemeColorType type, PuColor color)[]
            {
                (ThemeColorType.Background1, ThemeColorLight1),
                (ThemeColorType.Text1, ThemeColorDark1),
                (ThemeColorType.Background2, ThemeColorLight2),
                (ThemeColorType.Text2, ThemeColorDark2),
                (ThemeColorType.Accent1, ThemeColorAccent1),
                (ThemeColorType.Accent2, ThemeColorAccent2),
                (ThemeColorType.Accent3, ThemeColorAccent3),
                (ThemeColorType.Accent4, ThemeColorAccent4),
                (ThemeColorType.Accent5, ThemeColorAccent5),
                (ThemeColorType.Accent6, ThemeColorAccent6)
            };

            // Each entry pairs the base colour with its five variants, in the order of
            // LuminanceSteps.
            return new PuThemePalette(colors.Select(c => new PuThemeColors(c.type, c.color,
                LuminanceSteps.Select(step => ChangeLuminance(c.color, step)).ToList())));
        }

        /// <summary>
        /// Builds the whole palette on every call, so unless the theme is locked, this reads the
        /// theme ten times before matching.
        /// </summary>
        public ThemeColorType GetThemeColorType(PuColor color) =>
            GetThemePalette(ColorBackgroundStyle.Unspecified).IsInTheme(color);

        public void LockTheme(ColorBackgroundStyle backgroundStyle = ColorBackgroundStyle.Unspecified)
        {
            var colorScheme = CurrentDesign.SlideMaster.Theme.ThemeColorScheme;
            // Indices 1 to 10 run from Dark 1 to Accent 6 in MsoThemeColorSchemeIndex, which are
            // the ten keys GetThemeColor is asked for. A later LockTheme replaces the snapshot.
            _lockedTheme = Enumerable.Range(1, 10).Cast<MsoThemeColorSchemeIndex>()
                .ToDictionary(index => index, index => new PuColor(colorScheme.Colors(index).RGB));
        }

        public void UnLockTheme()
        {
            _lockedTheme = null;
        }

        /// <summary>
        /// Falls back to Designs[1], the 1-based first design, when no window is open or the window
        /// shows no slide. ActiveWindow is checked before ActiveWindow2 is read.
        /// </summary>
        private Design CurrentDesign => (_application.ActiveWindow != null ? _application.ActiveWindow2.ActiveSlide?.Design : null)
                                        ?? _application.ActivePresentation.Designs[1];

        private PuColor GetThemeColor(MsoThemeColorSchemeIndex index) =>
            _lockedTheme != null
                ? _lockedTheme[index]
                : new PuColor(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(index).RGB);

        /// <summary>
        /// A positive step lightens by that share of the way to white, a negative one darkens by
        /// that share, on the colour's HSL luminance.
        /// </summary>
        private static PuColor ChangeLuminance(PuColor color, double step)
        {
            var c = color.Color;
            double h = c.GetHue() / 360.0, s = c.GetSaturation(), l = c.GetBrightness();
            // With lightness 0.5, a step of 0.8 gives 0.5 + 0.5 × 0.8 = 0.9, and a step of -0.25
            // gives 0.5 × 0.75 = 0.375. Hue and saturation stay unchanged.
            l = step > 0 ? l + (1 - l) * step : l * (1 + step);

            // HSL to RGB: q and p bound each channel's range. For pure red lightened to 0.9, with
            // saturation 1, q = 1 and p = 0.8.
            double q = l < 0.5 ? l * (1 + s) : l + s - l * s, p = 2 * l - q;
            int Channel(double t)
            {
                // Wraps t back into 0..1 so that the hue offsets of plus and minus one third stay
                // in range.
                t = t < 0 ? t + 1 : t > 1 ? t - 1 : t;
                // A piecewise ramp: it rises from p to q over the first sixth, holds at q up to
                // one half, falls back to p by two thirds, and then stays at p.
                var v = t < 1.0 / 6 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2.0 / 3 ? p + (q - p) * (2.0 / 3 - t) * 6 : p;
                return (int)Math.Round(v * 255);
            }

            // Red, green and blue take the hue shifted by +1/3, 0 and -1/3. Pure red at lightness
            // 0.9 comes out as 255, 204, 204.
            return PuColor.CreateFromRgb(Channel(h + 1.0 / 3), Channel(h), Channel(h - 1.0 / 3));
        }
    }
}
