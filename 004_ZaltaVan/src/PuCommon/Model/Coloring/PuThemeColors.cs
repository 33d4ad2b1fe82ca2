using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;

namespace PuCommon.Model.Coloring
{
    /// <summary>
    /// One theme colour with its tints and shades, in the order the palette shows them.
    /// </summary>
    public class PuThemeColors
    {
        public PuThemeColors(ThemeColorType colorType, PuColor principalColor, IList<PuColor> secondaryColors)
        {
            ColorType = colorType;
            PrincipalColor = principalColor;
            SecondaryColors = secondaryColors;
        }

        public ThemeColorType ColorType { get; }

        public PuColor PrincipalColor { get; }

        public IList<PuColor> SecondaryColors { get; }
    }
}
