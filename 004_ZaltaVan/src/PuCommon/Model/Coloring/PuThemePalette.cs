using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;

namespace PuCommon.Model.Coloring
{
    /// <summary>
    /// A theme's colours, each with SubColorsCount tints and shades.
    /// </summary>
    public class PuThemePalette
    {
        public PuThemePalette(IEnumerable<PuThemeColors> themeColors)
        {
            ThemeColors = themeColors.ToList();
            SubColorsCount = ThemeColors.Count == 0 ? 0 : ThemeColors.Min(c => c.SecondaryColors.Count);
        }

        public IReadOnlyList<PuThemeColors> ThemeColors { get; }

        public int SubColorsCount { get; }

        /// <summary>
        /// The theme colour the colour is, or one of whose tints it is; None when it is neither.
        /// </summary>
        public ThemeColorType IsInTheme(PuColor color)
        {
            var themeColor = ThemeColors.FirstOrDefault(c => c.PrincipalColor.Rgb == color.Rgb)
                             ?? ThemeColors.FirstOrDefault(c => c.SecondaryColors.Any(s => s.Rgb == color.Rgb));
            return themeColor?.ColorType ?? ThemeColorType.None;
        }
    }
}
